/*
 * Holds one accident sub-cause code as a plain int and converts it to and from PER and XER, and
 * prints it as ASN.1 value notation. Because the value is an int and not the Values enumeration,
 * numbers with no name are still kept, checked and encoded; only the printer turns 0 to 8 into
 * names. Validate enforces the 0 to 255 range, and the PER encoder checks it again on its own, so
 * encoding refuses a bad value even when Validate was never called.
 */
namespace ITS_Application.ITS_Container
{
using System;
using System.Runtime.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

[Serializable]
[DataContract(Namespace="ITS-Container", Name="AccidentSubCauseCode")]
public class AccidentSubCauseCode : BasePdu
{
    [Serializable]
    [DataContract(Namespace="ITS-Container", Name="Values")]
    public enum Values
    {
        [EnumMember] unavailable = 0,
        [EnumMember] multiVehicleAccident = 1,
        [EnumMember] heavyAccident = 2,
        [EnumMember] accidentInvolvingLorry = 3,
        [EnumMember] accidentInvolvingBus = 4,
        [EnumMember] accidentInvolvingHazardousMaterials = 5,
        [EnumMember] accidentOnOppositeLane = 6,
        [EnumMember] unsecuredAccident = 7,
        [EnumMember] assistanceRequested = 8
    }

    [DataMember(IsRequired=true)]
    public int Value { get; set; }

    public override bool Equals(Object right)
    {
        if (right == null) return false;
        if ((Object)this == right) return true;
        // The check demands the exact same type, so a subclass instance never equals an instance
        // of this class, even with the same Value.
        if (this.GetType() != right.GetType()) return false;
        AccidentSubCauseCode r = right as AccidentSubCauseCode;
        return (Value == r.Value);
    }

    public override int GetHashCode()
    {
        // Mixes in the type the same way Equals demands an exact type match, so objects that
        // compare equal also hash alike.
        return this.GetType().GetHashCode() ^ Value.GetHashCode();
    }

    public override string GetAsn1TypeName() { return "AccidentSubCauseCode"; }

    public override void Validate()
    {
        try
        {
            if (Value < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            if (Value > 255) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
        }
        catch (System.Exception exc)
        {
            // Adds the field and type names to the exception and rethrows it, so the caller sees
            // where the range check failed.
            Asn1Exception.AppendContext(exc, "Value", "AccidentSubCauseCode", (string)null, "AccidentSubCauseCode", false);
            throw;
        }
    }

    public override object Copy()
    {
        AccidentSubCauseCode copy = new AccidentSubCauseCode();
        copy.Value = Value;
        return copy;
    }

    /*
     * Print out the ASN.1 object as ASN.1 value notation.
     */
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
        try
        {
            switch (Value)
            {
            case 0:
                prt.Write("unavailable");
                break;

            case 1:
                prt.Write("multiVehicleAccident");
                break;

            case 2:
                prt.Write("heavyAccident");
                break;

            case 3:
                prt.Write("accidentInvolvingLorry");
                break;

            case 4:
                prt.Write("accidentInvolvingBus");
                break;

            case 5:
                prt.Write("accidentInvolvingHazardousMaterials");
                break;

            case 6:
                prt.Write("accidentOnOppositeLane");
                break;

            case 7:
                prt.Write("unsecuredAccident");
                break;

            case 8:
                prt.Write("assistanceRequested");
                break;

            // Codes with no name print as their number; for example, Value 9 prints as 9.
            default:
                prt.Write(Value);
                break;
            }
        }
        catch (Exception)
        {
            // Resets the printer's indentation before the exception leaves, so the printer does
            // not keep a half-finished indent.
            prt.ResetIndent();
            throw;
        }
    }

    /*
     * Encode ITS_Application.ITS_Container.AccidentSubCauseCode as PER.
     */
    protected override void EncodePer(PerEncoder enc)
    {
        try
        {
            // Negatives and values needing more than 8 bits are refused before anything is
            // written, because the field is written as a fixed 8-bit integer; 255 passes and 256
            // is refused.
            if (enc.BitCount(Value) > 8 || Value < 0)
                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value);
            // In aligned PER the field starts on an octet boundary, so padding comes first;
            // DecodePer skips the same padding, and the two must stay in step.
            if (enc.IsAligned) enc.Output.WritePadding();
            enc.Output.Write8BitInt(Value);
        }
        catch (System.Exception exc)
        {
            Asn1Exception.AppendContext(exc, "Value", "AccidentSubCauseCode", (string)null, "AccidentSubCauseCode", false);
            throw;
        }
    }

    /*
     * Decode ITS_Application.ITS_Container.AccidentSubCauseCode from PER.
     */
    protected override void DecodePer(PerDecoder dec)
    {
        try
        {
            if (dec.IsAligned) dec.Input.SkipPadding();
            // No range check follows the read; call Validate afterwards to check the decoded
            // value.
            Value = dec.Input.Read8BitInt();
        }
        catch (System.Exception exc)
        {
            Asn1Exception.AppendContext(exc, "Value", "AccidentSubCauseCode", (string)null, "AccidentSubCauseCode", false);
            throw;
        }
    }

    /*
     * Encode ITS_Application.ITS_Container.AccidentSubCauseCode as XER.
     */
    protected override void EncodeXer(XerEncoder enc, Boolean encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly) enc.StartTag("AccidentSubCauseCode");
            // XER carries the number, not the enumeration name, so unnamed codes round-trip the
            // same way.
            enc.EncodeInteger(Value);
            if (!encodeContentOnly) enc.EndTag("AccidentSubCauseCode");
        }
        catch (System.Exception exc)
        {
            Asn1Exception.AppendContext(exc, "Value", "AccidentSubCauseCode", (string)null, "AccidentSubCauseCode", false);
            throw;
        }
    }

    /*
     * Decode ITS_Application.ITS_Container.AccidentSubCauseCode from XER.
     */
    protected override void DecodeXer(XerDecoder dec, Boolean decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("AccidentSubCauseCode");
            Value = dec.DecodeInt();
            if (!decodeContentOnly) dec.EndTag("AccidentSubCauseCode");
        }
        catch (Lanviria.Asn1.Asn1Exception exc)
        {
            Asn1Exception.AppendContext(exc, "Value", "AccidentSubCauseCode", (string)null, "AccidentSubCauseCode", false);
            throw;
        }
    }

}

}
