/*
 * Wraps a single integer sub-cause code in the range 0..255 as a top-level BasePdu, with equality,
 * hashing, copying, range validation, value-notation printing, and PER and XER codecs. The nested
 * Values enum names codes 0, 1 and 2. Value itself stays a plain int, so Validate and the encoders
 * also accept other numbers in range, and the printer writes those as numbers.
 */
using System;
using System.Runtime.Serialization; // DataContractAttribute, DataMemberAttribute
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
namespace ITS_Container
{
[Serializable]
[DataContract(Namespace="ITS-Container", Name="WrongWayDrivingSubCauseCode")]
public partial class WrongWayDrivingSubCauseCode : BasePdu
{
    /// <summary>
    /// Holds the raw code, which Validate and EncodePer accept only within 0..255.
    /// </summary>
    [DataMember(IsRequired = true)]
    public int Value {get; set;}

    /// <summary>
    /// Two instances are equal when their runtime types match exactly and they hold the same Value.
    /// </summary>
    public override bool Equals(Object right)
    {
        if (right == null) return false;
        if (Object.ReferenceEquals(this, right)) return true;
        if (this.GetType() != right.GetType()) return false;

        WrongWayDrivingSubCauseCode temp = (WrongWayDrivingSubCauseCode) right;

        return ((this.Value == temp.Value));
    }

    public override int GetHashCode()
    {
        return this.GetType().GetHashCode() ^ (this.Value.GetHashCode());
    }

    public override string GetAsn1TypeName()
    {
         return "WrongWayDrivingSubCauseCode";
    }

    /// <summary>
    /// Errors get context naming the Value member and this type. There is no separate outer
    /// wrapping, because there is only one field.
    /// </summary>
    public override void Validate()
    {
        try
        {
            if (this.Value < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            if (this.Value > 255) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "Value", "WrongWayDrivingSubCauseCode", null, "WrongWayDrivingSubCauseCode", false);
            throw;
        }
    }

    public override object Copy()
    {
        WrongWayDrivingSubCauseCode temp;
        temp = new WrongWayDrivingSubCauseCode();
        temp.Value = this.Value;

        return temp;
    }

#region PrintAsn1

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            // Prints a bare name or number with no braces, since the value is not constructed. For
            // example, 2 prints wrongDirection and 9 prints 9.
            switch (this.Value) 
            {
                  case 0 /* unavailable */ : prt.Write("unavailable"); break;
                  case 1 /* wrongLane */ : prt.Write("wrongLane"); break;
                  case 2 /* wrongDirection */ : prt.Write("wrongDirection"); break;
                  default: prt.Write(this.Value); break;
            }
        }
        catch (Exception)
        {
            // Resets the indent before rethrowing so that printing by an enclosing value is not
            // left mis-indented.
            prt.ResetIndent();
            throw;
        }
    }

#endregion
#region EncDec

    /// <summary>
    /// Writes Value as a single 8-bit field. In aligned mode the output is first padded to an octet
    /// boundary.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            // Rejects values that need more than 8 bits or are below 0, so only 0..255 pass. For
            // example, 256 fails.
            if (enc.BitCount(Value) > 8 || Value < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.Value);
            if (enc.IsAligned) enc.Output.WritePadding();
            enc.Output.Write8BitInt(Value);
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "Value", "WrongWayDrivingSubCauseCode", null, "WrongWayDrivingSubCauseCode", false);
            throw;
        }
    }

    /// <summary>
    /// Mirrors EncodePer by skipping padding in aligned mode before the 8-bit read. Both sides must
    /// agree on alignment, or the bits are read from the wrong position.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            if (dec.IsAligned) dec.Input.SkipPadding();
            Value = dec.Input.Read8BitInt();
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "Value", "WrongWayDrivingSubCauseCode", null, "WrongWayDrivingSubCauseCode", false);
            throw;
        }
    }

    /// <summary>
    /// Writes Value as plain integer content, inside the type's own tags unless encodeContentOnly
    /// is true.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly) enc.StartTag("WrongWayDrivingSubCauseCode");
            enc.EncodeInteger(Value);
            if (!encodeContentOnly) enc.EndTag("WrongWayDrivingSubCauseCode");
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "Value", "WrongWayDrivingSubCauseCode", null, "WrongWayDrivingSubCauseCode", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the integer with no range check. Only ASN.1 exceptions gain context here.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("WrongWayDrivingSubCauseCode");
            Value = dec.DecodeInt();
            if (!decodeContentOnly) dec.EndTag("WrongWayDrivingSubCauseCode");
        }
        catch (Lanviria.Asn1.Asn1Exception e)
        {
            Asn1Exception.AppendContext(e, "Value", "WrongWayDrivingSubCauseCode", null, "WrongWayDrivingSubCauseCode", false);
            throw;
        }
    }
#endregion

    /// <summary>
    /// Names for the codes Value can hold. The EnumMember strings match the names the printer
    /// writes.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="ITS-Container", Name="Values")]
    public enum Values : int
    {
        [EnumMember(Value = "unavailable")]
        unavailable = 0,
        [EnumMember(Value = "wrongLane")]
        wrongLane = 1,
        [EnumMember(Value = "wrongDirection")]
        wrongDirection = 2,
    }
}
}
}
