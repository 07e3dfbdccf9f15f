/*
 * Defines an ASN.1 SEQUENCE with one optional enumerated field, the reason a movement state
 * changed, held as a nullable enum. The type converts to and from aligned PER and XER and supports
 * equality, hashing, copying and value-notation printing. PER sends the field as an index into
 * sorted root and extension tables from shared codec metadata; XER sends it as the member's name.
 * Unlisted values are handled differently on each path: printing writes the number, XER encoding
 * throws, and XER decoding maps unknown names to a fixed value from the metadata.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.AddGrpC
{
[Serializable]
[DataContract(Namespace="AddGrpC", Name="MovementEvent-addGrpC")]
public class MovementEvent_addGrpC : Lanviria.Asn1.BasePdu
{
    /// <summary>
    /// The enum is wrapped in Nullable so that absence, written as null, can be told apart from any
    /// member, including unknown.
    /// </summary>
    [DataMember(Name="stateChangeReason")]
    public System.Nullable<ITS_Application.AddGrpC.ExceptionalCondition> stateChangeReason
    {
        get;
        set;
    }

    /// <summary>
    /// Equality follows the field's presence. Two absent reasons are equal, one absent reason makes
    /// the values unequal, and two present reasons must be the same enum member.
    /// </summary>
    public override bool Equals(object right)
    {
        if (right == null) {
            return false;
        }
        if ((object)this == right) {
            return true;
        }
        if (GetType() != right.GetType()) {
            return false;
        }

        MovementEvent_addGrpC rightValue = right as MovementEvent_addGrpC;
        if (stateChangeReason != null) {
            // Lifted != on Nullable compares the underlying enum values. The outer check already
            // ensures the left side has a value.
            if (this.stateChangeReason != rightValue.stateChangeReason) {
                return false;
            }
        }
        else if (rightValue.stateChangeReason != null)  {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Equal values have equal presence and equal enum values, so they XOR in the same enum hash
    /// and stay consistent with Equals.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = GetType().GetHashCode();
        if (stateChangeReason != null) {
            hashCode ^= ((ITS_Application.AddGrpC.ExceptionalCondition)this.stateChangeReason).GetHashCode();
        }
        return hashCode;
    }

    public override string GetAsn1TypeName()
    {
        return "MovementEvent-addGrpC";
    }

    /// <summary>
    /// Failures are wrapped first with the field's context and then with the type's context,
    /// matching the pattern the other operations use.
    /// </summary>
    public override void Validate()
    {
        try {
            try {
                if (stateChangeReason.HasValue) {
                }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "stateChangeReason.Value", "ExceptionalCondition", "stateChangeReason", "ExceptionalCondition");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MovementEvent_addGrpC", null, "MovementEvent-addGrpC");
            throw;
        }
    }

    /// <summary>
    /// A plain assignment is a full copy, because a nullable enum is a value type with nothing
    /// nested to share.
    /// </summary>
    public override object Copy()
    {
        return new MovementEvent_addGrpC { stateChangeReason = stateChangeReason };
    }
    /// <summary>
    /// Prints the field only when present, using the member name. An integer value outside the
    /// listed members, such as one produced by decoding, is printed as its number instead of
    /// failing.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try {
            prt.BeginConstructedValue();
            System.Nullable<ITS_Application.AddGrpC.ExceptionalCondition> tmp_stateChangeReason = stateChangeReason;
            if (tmp_stateChangeReason.HasValue) {
                prt.WriteLine();
                prt.Write("stateChangeReason ");
                switch (tmp_stateChangeReason.Value) {
                    case ITS_Application.AddGrpC.ExceptionalCondition.unknown:
                        prt.Write("unknown");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.publicTransportPriority:
                        prt.Write("publicTransportPriority");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.emergencyVehiclePriority:
                        prt.Write("emergencyVehiclePriority");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.trainPriority:
                        prt.Write("trainPriority");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.bridgeOpen:
                        prt.Write("bridgeOpen");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.vehicleHeight:
                        prt.Write("vehicleHeight");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.weather:
                        prt.Write("weather");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.trafficJam:
                        prt.Write("trafficJam");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.tunnelClosure:
                        prt.Write("tunnelClosure");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.meteringActive:
                        prt.Write("meteringActive");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.truckPriority:
                        prt.Write("truckPriority");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.bicyclePlatoonPriority:
                        prt.Write("bicyclePlatoonPriority");
                        break;
                    case ITS_Application.AddGrpC.ExceptionalCondition.vehiclePlatoonPriority:
                        prt.Write("vehiclePlatoonPriority");
                        break;
                    // For example, an out-of-range value of 42 would print as "stateChangeReason
                    // 42".
                    default:
                        prt.Write((int)tmp_stateChangeReason.Value);
                        break;
                }
            }
            prt.EndConstructedValue();
        }
        catch (Exception) {
            prt.ResetIndent();
            throw;
        }
    }
    protected override void EncodePer(PerEncoder enc)
    {
        try {
            // The extension marker is always written as false because this encoder emits no
            // extension additions. DecodePer still accepts a true marker from other senders.
            bool extensionBit = false;
            byte[] content = new byte[1];
            enc.Output.WriteBool(extensionBit);
            // encode preamble
            content[0] |= (byte)(stateChangeReason != null ? 0x80 : 0x00);
            enc.Output.WriteBits(content, 0, 1);
            // encode root fields
            try {
                System.Nullable<ITS_Application.AddGrpC.ExceptionalCondition> tmp_stateChangeReason = stateChangeReason;
                if (tmp_stateChangeReason.HasValue) {
                    // The enum is encoded as its position in the sorted root or extension table,
                    // not as its raw integer value. DecodePer must pass the same two tables or it
                    // will map the position to a different member.
                    enc.EncodeEnumWithExtension((int)tmp_stateChangeReason.Value, _InternalMetadata.PerCodecMetaData.SortedEnum44, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum44);
                }
            }
            catch (Exception ex) {
                // This is the only catch around the field's encoding, so it tags any failure with
                // the field's name before the outer catch adds the type's name.
                Asn1Exception.AppendContext(ex, "stateChangeReason.Value", "ExceptionalCondition", "stateChangeReason", "ExceptionalCondition");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MovementEvent_addGrpC", null, "MovementEvent-addGrpC");
            throw;
        }
    }

    protected override void DecodePer(PerDecoder dec)
    {
        try {
            // Fields are read in the encoder's order: the extension marker, the 1-bit presence
            // preamble, and then the enumerated index when its bit is set.
            bool extensionBit = dec.Input.ReadBool();
            // decode preamble
            byte[] content = new byte[1];
            dec.Input.ReadBits(content, 1);
            // decode root fields
            if ((content[0] & 0x80) != 0) {
                try {
                    // The decoder turns the encoded index back into the enum's integer value using
                    // the same sorted tables as EncodePer, along with a third entry from the
                    // metadata. The Int64 result is then cast to the enum.
                    Int64 item = (Int64)dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum44, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum44, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum44);
                    stateChangeReason = (ITS_Application.AddGrpC.ExceptionalCondition)item;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "stateChangeReason", "ExceptionalCondition", "stateChangeReason", "ExceptionalCondition");
                    throw;
                }
            }
            else {
                // Assigning null on absence clears any value left over from an earlier decode into
                // the same object.
                stateChangeReason = null;
            }
            // When the sender set the extension marker, the extension preamble is read after the
            // root fields and every addition is skipped, so encodings with extra fields still
            // decode.
            if (extensionBit) {
                int extCount;
                byte[] presentFlags = dec.DecodeExtensionPreamble(out extCount);
                dec.SkipUnknownExtensions(presentFlags, extCount);
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MovementEvent_addGrpC", null, "MovementEvent-addGrpC");
            throw;
        }
    }
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        try {
            // When encodeContentOnly is true, the caller writes the enclosing element itself, so
            // only the inner field element is produced here.
            if (!encodeContentOnly) {
                enc.StartTag("MovementEvent-addGrpC");
            }
            if (stateChangeReason != null) {
                try {
                    System.Nullable<ITS_Application.AddGrpC.ExceptionalCondition> item_tmp = stateChangeReason;
                    enc.StartTag("stateChangeReason");
                    // XER writes the enum as its member name inside the field element. Each listed
                    // member maps to its own name.
                    switch (item_tmp.Value) {
                        case ITS_Application.AddGrpC.ExceptionalCondition.unknown:
                            enc.EncodeEnumerated("unknown", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.publicTransportPriority:
                            enc.EncodeEnumerated("publicTransportPriority", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.emergencyVehiclePriority:
                            enc.EncodeEnumerated("emergencyVehiclePriority", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.trainPriority:
                            enc.EncodeEnumerated("trainPriority", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.bridgeOpen:
                            enc.EncodeEnumerated("bridgeOpen", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.vehicleHeight:
                            enc.EncodeEnumerated("vehicleHeight", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.weather:
                            enc.EncodeEnumerated("weather", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.trafficJam:
                            enc.EncodeEnumerated("trafficJam", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.tunnelClosure:
                            enc.EncodeEnumerated("tunnelClosure", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.meteringActive:
                            enc.EncodeEnumerated("meteringActive", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.truckPriority:
                            enc.EncodeEnumerated("truckPriority", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.bicyclePlatoonPriority:
                            enc.EncodeEnumerated("bicyclePlatoonPriority", false);
                            break;
                        case ITS_Application.AddGrpC.ExceptionalCondition.vehiclePlatoonPriority:
                            enc.EncodeEnumerated("vehiclePlatoonPriority", false);
                            break;
                        // Any value without a listed name throws invalid-data here, unlike the
                        // printer, which falls back to the number.
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("stateChangeReason");
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "stateChangeReason.Value", "ExceptionalCondition", "stateChangeReason", "ExceptionalCondition");
                    throw;
                }
            }
            if (!encodeContentOnly) {
                enc.EndTag("MovementEvent-addGrpC");
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MovementEvent_addGrpC", null, "MovementEvent-addGrpC");
            throw;
        }
    }

    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("MovementEvent-addGrpC");
            }
            // The field element is optional in XER. If it is missing, the field is set to null.
            if (dec.HasStartTag("stateChangeReason", false)) {
                try {
                    // EmptyTag yields the member name written inside the field element, which the
                    // switch below maps back to the enum.
                    System.String tmp = dec.EmptyTag();
                    switch (tmp) {
                        case "unknown":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.unknown;
                            break;
                        case "publicTransportPriority":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.publicTransportPriority;
                            break;
                        case "emergencyVehiclePriority":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.emergencyVehiclePriority;
                            break;
                        case "trainPriority":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.trainPriority;
                            break;
                        case "bridgeOpen":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.bridgeOpen;
                            break;
                        case "vehicleHeight":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.vehicleHeight;
                            break;
                        case "weather":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.weather;
                            break;
                        case "trafficJam":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.trafficJam;
                            break;
                        case "tunnelClosure":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.tunnelClosure;
                            break;
                        case "meteringActive":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.meteringActive;
                            break;
                        case "truckPriority":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.truckPriority;
                            break;
                        case "bicyclePlatoonPriority":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.bicyclePlatoonPriority;
                            break;
                        case "vehiclePlatoonPriority":
                            stateChangeReason = ITS_Application.AddGrpC.ExceptionalCondition.vehiclePlatoonPriority;
                            break;
                        // A name that is not listed does not fail the decode. It is stored as the
                        // fixed UnknownExtensionEnum44 value from the codec metadata, so the field
                        // still reads as present.
                        default:
                            stateChangeReason = (ITS_Application.AddGrpC.ExceptionalCondition)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum44;
                            break;
                    }
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "stateChangeReason.Value", "ExceptionalCondition", "stateChangeReason", "ExceptionalCondition");
                    throw;
                }
                dec.EndTag("stateChangeReason");
            }
            else {
                stateChangeReason = null;
            }
            // Any further child elements, such as ones added by a newer schema, are read and
            // discarded so the closing tag can be matched.
            while (dec.HasMoreItems()) {
                dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly) {
                dec.EndTag("MovementEvent-addGrpC");
            }
        }
        catch (Asn1Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MovementEvent_addGrpC", null, "MovementEvent-addGrpC");
            throw;
        }
    }
}
}
