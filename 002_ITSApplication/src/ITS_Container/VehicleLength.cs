/*
 * Holds a vehicle length reading as an integer value plus a confidence indication enum, and
 * implements the operations the ASN.1 runtime's BaseType calls on it: equality, hashing, copying,
 * constraint validation, value-notation printing, and PER and XER encoding and decoding. Every
 * printer, encoder and decoder handles the two fields in the same fixed order, value then
 * confidence, so the decode side must keep that order. Failures are wrapped twice before being
 * rethrown. A per-field catch first adds that field's context, then an outer catch adds the
 * VehicleLength context, so one exception carries both levels.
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
[DataContract(Namespace="ITS-Container", Name="VehicleLength")]
public partial class VehicleLength : BaseType
{
    /// <summary>
    /// Validate accepts 1..1023 here, and EncodePer writes it as a 10-bit offset from 1. The
    /// printer names 1, 1022 and 1023 and writes all other values as numbers.
    /// </summary>
    [DataMember(Name = "vehicleLengthValue", IsRequired = true)]
    public int vehicleLengthValue {get; set;}

    /// <summary>
    /// An integer cast into the enum can be stored here even when it matches none of the five
    /// members 0..4. Validate and both encoders are where such values are rejected.
    /// </summary>
    [DataMember(Name = "vehicleLengthConfidenceIndication", IsRequired = true)]
    public ITS_Container.VehicleLengthConfidenceIndication vehicleLengthConfidenceIndication {get; set;}

    /// <summary>
    /// Two instances are equal only when their runtime types match exactly, so a subclass instance
    /// never equals a base instance, and both fields are equal.
    /// </summary>
    public override bool Equals(Object right)
    {
        if (right == null) return false;
        if (object.ReferenceEquals(this, right)) return true;
        if (this.GetType() != right.GetType()) return false;

        VehicleLength temp = (VehicleLength) right;

        if (vehicleLengthValue != temp.vehicleLengthValue) return false;
        if (vehicleLengthConfidenceIndication != temp.vehicleLengthConfidenceIndication) return false;

        return true;
    }

    /// <summary>
    /// XORs the type hash with both field hashes, so objects that are equal under Equals always get
    /// the same hash.
    /// </summary>
    public override int GetHashCode()
    {
        return (
            this.GetType().GetHashCode()
            ^ vehicleLengthValue.GetHashCode()
            ^ vehicleLengthConfidenceIndication.GetHashCode()
        );
    }

    /// <summary>
    /// Returns the ASN.1 type name as a fixed string rather than taking it from the CLR class.
    /// </summary>
    public override string GetAsn1TypeName()
    {
         return "VehicleLength";
    }

    /// <summary>
    /// Checks the value first, then the confidence, and throws on the first violation found;
    /// returning normally means both fields passed.
    /// </summary>
    public override void Validate()
    {
        try
        {
            /* vehicleLengthValue */
            try
            {
                // The lower and upper bounds are tested separately, so 0, negative values and 1024
                // or more all raise the same value-range error.
                if (vehicleLengthValue < 1L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                if (vehicleLengthValue > 1023L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthValue", "int", "vehicleLengthValue", "VehicleLengthValue", false);
                throw;
            }

            /* vehicleLengthConfidenceIndication */
            try
            {
                // Switching on the integer form catches enum values that match no named member.
                // For example, a stored 7 reaches the default case and is rejected as not
                // enumerated.
                switch ((int) vehicleLengthConfidenceIndication)
                {
                case 0 /* noTrailerPresent */: break;
                case 1 /* trailerPresentWithKnownLength */: break;
                case 2 /* trailerPresentWithUnknownLength */: break;
                case 3 /* trailerPresenceIsUnknown */: break;
                case 4 /* unavailable */: break;
                default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthConfidenceIndication", "ITS_Container.VehicleLengthConfidenceIndication", "vehicleLengthConfidenceIndication", "VehicleLengthConfidenceIndication", false);
                throw;
            }

            /* no extension */
        }
        catch (Exception e)
        {
            // This catch runs after the field-level catch has already added the field context, so
            // the type context is layered on top of it.
            Asn1Exception.AppendContext(e, "", "VehicleLength", null, "VehicleLength", false);
            throw;
        }
    }

    /// <summary>
    /// Both fields are value types, so the new instance shares no state with this one.
    /// </summary>
    public override object Copy()
    {
        VehicleLength temp;
        temp = new VehicleLength();
        temp.vehicleLengthValue = (int) vehicleLengthValue;
        temp.vehicleLengthConfidenceIndication = (ITS_Container.VehicleLengthConfidenceIndication) vehicleLengthConfidenceIndication;

        return temp;
    }

#region PrintAsn1

    /// <summary>
    /// Writes a braced value-notation block with one field per line and a comma after the first
    /// field. On any error the indent is reset before rethrowing, so later output is not left
    /// mis-indented.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();

            prt.Write("vehicleLengthValue ");
            // Special values print as names and all others as numbers. For example, 1022 prints
            // outOfRange and 500 prints 500.
            switch ((int) vehicleLengthValue)
            {
            case 1 /* tenCentimeters */: prt.Write("tenCentimeters"); break;
            case 1022 /* outOfRange */: prt.Write("outOfRange"); break;
            case 1023 /* unavailable */: prt.Write("unavailable"); break;
            default: prt.Write(vehicleLengthValue); break;
            }
            prt.WriteLine(",");

            prt.Write("vehicleLengthConfidenceIndication ");
            switch ((int) vehicleLengthConfidenceIndication)
            {
            case 0 /* noTrailerPresent */: prt.Write("noTrailerPresent"); break;
            case 1 /* trailerPresentWithKnownLength */: prt.Write("trailerPresentWithKnownLength"); break;
            case 2 /* trailerPresentWithUnknownLength */: prt.Write("trailerPresentWithUnknownLength"); break;
            case 3 /* trailerPresenceIsUnknown */: prt.Write("trailerPresenceIsUnknown"); break;
            case 4 /* unavailable */: prt.Write("unavailable"); break;
            // An enum value outside the named members falls back to its integer, so printing does
            // not throw for it.
            default: prt.Write((int) vehicleLengthConfidenceIndication); break;
            }

            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // Resetting the indent here undoes a partly written constructed block before the
            // exception propagates.
            prt.ResetIndent();
            throw;
        }
    }

#endregion
#region EncDec

    /// <summary>
    /// Writes the value as a constrained integer, then the confidence through the shared
    /// enumeration table. No extension bits are written, because the type has none.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            /* vehicleLengthValue */
            try
            {
                // Subtracting the lower bound maps 1..1023 onto 0..1022, which fits in 10 bits.
                // For example, 1 becomes 0 and 1023 becomes 1022. Values below 1 are rejected, and
                // the error message includes the offending value.
                if (enc.BitCount(vehicleLengthValue - 1) > 10 || vehicleLengthValue < 1) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + vehicleLengthValue);
                enc.EncodeConstrainedInteger(vehicleLengthValue - 1, 10);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthValue", "int", "vehicleLengthValue", "VehicleLengthValue", false);
                throw;
            }

            /* vehicleLengthConfidenceIndication */
            try
            {
                // SortedEnum12 is shared metadata. DecodePer reads with the same table, and the
                // enum only round-trips if the two sides use matching tables.
                enc.EncodeEnum((int) vehicleLengthConfidenceIndication, _InternalMetadata.PerCodecMetaData.SortedEnum12);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthConfidenceIndication", "ITS_Container.VehicleLengthConfidenceIndication", "vehicleLengthConfidenceIndication", "VehicleLengthConfidenceIndication", false);
                throw;
            }

            /* no extension */
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "VehicleLength", null, "VehicleLength", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the fields in the order EncodePer wrote them, using the same bit width and table
    /// parameters.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            /* vehicleLengthValue */
            try
            {
                // Bit width 10 and lower bound 1 are the same parameters EncodePer used when it
                // wrote the offset.
                vehicleLengthValue = dec.DecodeConstrainedInteger( 10, 1 );
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthValue", "int", "vehicleLengthValue", "VehicleLengthValue", false);
                throw;
            }

            /* vehicleLengthConfidenceIndication */
            try
            {
                // The decoded integer is cast straight into the enum type.
                vehicleLengthConfidenceIndication = (ITS_Container.VehicleLengthConfidenceIndication) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum12);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthConfidenceIndication", "ITS_Container.VehicleLengthConfidenceIndication", "vehicleLengthConfidenceIndication", "VehicleLengthConfidenceIndication", false);
                throw;
            }

            /* no extension */
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "VehicleLength", null, "VehicleLength", false);
            throw;
        }
    }

    /// <summary>
    /// Writes each field as a child element. When encodeContentOnly is true, the enclosing
    /// VehicleLength tags are left to the caller.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            // The opening and closing wrapper tags share the same flag, so the two are always
            // either both written or both omitted.
            if (!encodeContentOnly) enc.StartTag("VehicleLength");

            /* vehicleLengthValue */
            try
            {
                enc.StartTag("vehicleLengthValue");
                    enc.EncodeInteger(vehicleLengthValue);
                enc.EndTag("vehicleLengthValue");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthValue", "int", "vehicleLengthValue", "VehicleLengthValue", false);
                throw;
            }

            /* vehicleLengthConfidenceIndication */
            try
            {
                enc.StartTag("vehicleLengthConfidenceIndication");
                // Each member is written by its name, which DecodeXer reads back through EmptyTag
                // and matches against the same five names.
                switch ((VehicleLengthConfidenceIndication) vehicleLengthConfidenceIndication)
                {
                case ITS_Container.VehicleLengthConfidenceIndication.noTrailerPresent: enc.EncodeEnumerated("noTrailerPresent", false); break;
                case ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithKnownLength: enc.EncodeEnumerated("trailerPresentWithKnownLength", false); break;
                case ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithUnknownLength: enc.EncodeEnumerated("trailerPresentWithUnknownLength", false); break;
                case ITS_Container.VehicleLengthConfidenceIndication.trailerPresenceIsUnknown: enc.EncodeEnumerated("trailerPresenceIsUnknown", false); break;
                case ITS_Container.VehicleLengthConfidenceIndication.unavailable: enc.EncodeEnumerated("unavailable", false); break;
                // An integer with no matching member raises invalid data before the field's end
                // tag is written.
                default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("vehicleLengthConfidenceIndication");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthConfidenceIndication", "ITS_Container.VehicleLengthConfidenceIndication", "vehicleLengthConfidenceIndication", "VehicleLengthConfidenceIndication", false);
                throw;
            }

            if (!encodeContentOnly) enc.EndTag("VehicleLength");
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "VehicleLength", null, "VehicleLength", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the elements in the fixed order EncodeXer writes them and stores the values as read.
    /// No range checks run here, because Validate is where the constraints are applied.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("VehicleLength");

            /* vehicleLengthValue */
            dec.StartTag("vehicleLengthValue");
            // The field's start tag is read before this try, so a failure there gets only the
            // outer type context, not the field context.
            try
            {
                vehicleLengthValue = dec.DecodeInt();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthValue", "int", "vehicleLengthValue", "VehicleLengthValue", false);
                throw;
            }
            dec.EndTag("vehicleLengthValue");

            /* vehicleLengthConfidenceIndication */
            dec.StartTag("vehicleLengthConfidenceIndication");
            try
            {
                // The name returned by EmptyTag selects the member. For example, the name
                // unavailable sets member 4.
                string enumElemName = dec.EmptyTag();
                switch (enumElemName)
                {
                case "noTrailerPresent": vehicleLengthConfidenceIndication = ITS_Container.VehicleLengthConfidenceIndication.noTrailerPresent; break;
                case "trailerPresentWithKnownLength": vehicleLengthConfidenceIndication = ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithKnownLength; break;
                case "trailerPresentWithUnknownLength": vehicleLengthConfidenceIndication = ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithUnknownLength; break;
                case "trailerPresenceIsUnknown": vehicleLengthConfidenceIndication = ITS_Container.VehicleLengthConfidenceIndication.trailerPresenceIsUnknown; break;
                case "unavailable": vehicleLengthConfidenceIndication = ITS_Container.VehicleLengthConfidenceIndication.unavailable; break;
                // An unknown name is rejected, and the message quotes it.
                default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + enumElemName + "'");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "vehicleLengthConfidenceIndication", "ITS_Container.VehicleLengthConfidenceIndication", "vehicleLengthConfidenceIndication", "VehicleLengthConfidenceIndication", false);
                throw;
            }
            dec.EndTag("vehicleLengthConfidenceIndication");
            // Any element left after the last field counts as an unknown field. Its tag is read
            // here only so its name can be quoted in the error.
            if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException( ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'" );

            if (!decodeContentOnly) dec.EndTag("VehicleLength");
        }
        catch (Lanviria.Asn1.Asn1Exception e)
        {
            // Only ASN.1 exceptions get the type context here. Other exception types pass through
            // unchanged, whereas the other methods catch every Exception.
            Asn1Exception.AppendContext(e, "", "VehicleLength", null, "VehicleLength", false);
            throw;
        }
    }
#endregion
}
}
}
