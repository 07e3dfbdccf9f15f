/*
 * Carries one ASN.1 DangerousGoodsExtended record as a plain object and converts it to and from
 * three forms: PER bits, XER elements and printed ASN.1 value notation. Every codec method walks
 * the eight members in the same declaration order: the five required members first, then the three
 * optional strings, where null marks an absent optional. Each member step sits in a try/catch that
 * appends the member's name and types to the exception before rethrowing, and an outer catch
 * appends the record name, so a failure reports where it happened. Range and size constraints are
 * checked mostly in Validate rather than in the decoders.
 */
namespace ITS_Application.ITS_Container {

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

/// <summary>
/// Definition from ASN.1 module "ITS-Container"
/// <code>
///   DangerousGoodsExtended ::= SEQUENCE {
///       dangerousGoodsType      DangerousGoodsBasic,
///       unNumber                INTEGER (0..9999),
///       elevatedTemperature     BOOLEAN,
///       tunnelsRestricted       BOOLEAN,
///       limitedQuantity         BOOLEAN,
///       emergencyActionCode     IA5String (SIZE(1..24)) OPTIONAL,
///       phoneNumber             IA5String (SIZE(1..24)) OPTIONAL,
///       companyName             UTF8String (SIZE(1..24)) OPTIONAL
///   }
/// </code>
/// </summary>
[Serializable]
[DataContract(Name="DangerousGoodsExtended", Namespace="ITS-Container")]
public class DangerousGoodsExtended : BaseType {
    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.dangerousGoodsType"
    /// </summary>
    [DataMember(Name = "dangerousGoodsType", IsRequired = true)] public DangerousGoodsBasic dangerousGoodsType { get; set; }

    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.unNumber"
    /// </summary>
    [DataMember(Name = "unNumber", IsRequired = true)] public int unNumber { get; set; }

    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.elevatedTemperature"
    /// </summary>
    [DataMember(Name = "elevatedTemperature", IsRequired = true)] public bool elevatedTemperature { get; set; }

    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.tunnelsRestricted"
    /// </summary>
    [DataMember(Name = "tunnelsRestricted", IsRequired = true)] public bool tunnelsRestricted { get; set; }

    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.limitedQuantity"
    /// </summary>
    [DataMember(Name = "limitedQuantity", IsRequired = true)] public bool limitedQuantity { get; set; }

    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.emergencyActionCode"
    /// </summary>
    [DataMember(Name = "emergencyActionCode")] public string emergencyActionCode { get; set; }

    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.phoneNumber"
    /// </summary>
    [DataMember(Name = "phoneNumber")] public string phoneNumber { get; set; }

    /// <summary>
    /// Definition from ASN.1 type "DangerousGoodsExtended.companyName"
    /// </summary>
    [DataMember(Name = "companyName")] public string companyName { get; set; }

    /// <summary>
    /// Value equality over all eight members. The five required ones are compared directly. Each
    /// optional string is equal only when both sides are null or both hold the same characters, so
    /// an absent field never equals an empty string.
    /// </summary>
    public override bool Equals(object right) {
        if (right == null) {
            return false;
        }
        else if (ReferenceEquals(this, right)) {
            return true;
        }
        else if (GetType() != right.GetType()) {
            return false;
        }

        // The cast cannot fail here because the type check above has already matched.
        DangerousGoodsExtended t = (DangerousGoodsExtended)right;
        if (dangerousGoodsType != t.dangerousGoodsType) {
            return false;
        }
        if (unNumber != t.unNumber) {
            return false;
        }
        if (elevatedTemperature != t.elevatedTemperature) {
            return false;
        }
        if (tunnelsRestricted != t.tunnelsRestricted) {
            return false;
        }
        if (limitedQuantity != t.limitedQuantity) {
            return false;
        }
        // Handles the null case first because calling Equals on a null member would throw. A
        // non-null member against a null counterpart falls through to string.Equals, which returns
        // false.
        if (emergencyActionCode == null) {
            if (t.emergencyActionCode != null) {
                return false;
            }
        }
        else if(!emergencyActionCode.Equals(t.emergencyActionCode)) {
            return false;
        }
        if (phoneNumber == null) {
            if (t.phoneNumber != null) {
                return false;
            }
        }
        else if(!phoneNumber.Equals(t.phoneNumber)) {
            return false;
        }
        if (companyName == null) {
            if (t.companyName != null) {
                return false;
            }
        }
        else if(!companyName.Equals(t.companyName)) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Combines the type's hash with each member's hash by XOR, using the same members Equals
    /// compares, so equal objects get equal hashes. XOR is order-free and self-cancelling, so
    /// swapping true and false between elevatedTemperature and tunnelsRestricted gives the same
    /// hash. Equals still tells those two objects apart.
    /// </summary>
    public override int GetHashCode() {
        int hash = GetType().GetHashCode();
        hash ^= dangerousGoodsType.GetHashCode();
        hash ^= unNumber.GetHashCode();
        hash ^= elevatedTemperature.GetHashCode();
        hash ^= tunnelsRestricted.GetHashCode();
        hash ^= limitedQuantity.GetHashCode();
        // Null optionals are skipped instead of hashed, which matches Equals treating two nulls as
        // equal.
        if (emergencyActionCode != null) {
            hash ^= emergencyActionCode.GetHashCode();
        }
        if (phoneNumber != null) {
            hash ^= phoneNumber.GetHashCode();
        }
        if (companyName != null) {
            hash ^= companyName.GetHashCode();
        }
        return hash;
    }

    /// <summary>
    /// Reports the ASN.1 type name. The same literal is used in this class for the XER wrapper tag
    /// and the record-level error context.
    /// </summary>
    public override string GetAsn1TypeName() {
        return "DangerousGoodsExtended";
    }

    /// <summary>
    /// Checks the constraints the property types cannot express: the enumeration range, unNumber
    /// within 0..9999, and the character set and 1..24 size of each present optional string. The
    /// three bools need no check, since every bool is a legal BOOLEAN. Checks run in member order
    /// and stop at the first failure. The inner catch adds the member context and the outer catch
    /// adds the record context, so the exception carries both.
    /// </summary>
    public override void Validate() {
        try {
            try {
                // Treats any value from explosives1 through miscellaneousDangerousSubstances as a
                // member. An integer cast into the enum outside that span, such as one below the
                // first member, is rejected as not enumerated.
                if (dangerousGoodsType < DangerousGoodsBasic.explosives1 || dangerousGoodsType > DangerousGoodsBasic.miscellaneousDangerousSubstances) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
            }
            catch (Exception __pargs) {
                // Adds the member name and both the C# and ASN.1 type names to the exception. The
                // bare throw then rethrows the same exception object with its stack trace kept.
                Asn1Exception.AppendContext(__pargs, "dangerousGoodsType", "DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic");
                throw ;
            }
            try {
                // These bounds come from INTEGER (0..9999). For example, 10000 fails the second
                // test even though it would still fit the 14-bit PER field, which holds up to
                // 16383.
                if (unNumber < 0) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (unNumber > 9999) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "unNumber", "int", "unNumber", "INTEGER");
                throw ;
            }
            try {
                // An absent optional (null) skips every check; only a present string is tested for
                // characters and length.
                if (emergencyActionCode != null) {
                    Validator.ValidateKMCString(emergencyActionCode, _InternalMetadata.CommonMetaData.S0);
                    // A present but empty string breaks SIZE(1..24) and is rejected, so callers
                    // must use null, not "", to leave the field out.
                    if (emergencyActionCode.Length < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (emergencyActionCode.Length > 24) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "emergencyActionCode", "string", "emergencyActionCode", "IA5String");
                throw ;
            }
            try {
                if (phoneNumber != null) {
                    Validator.ValidateKMCString(phoneNumber, _InternalMetadata.CommonMetaData.S0);
                    if (phoneNumber.Length < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (phoneNumber.Length > 24) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "phoneNumber", "string", "phoneNumber", "IA5String");
                throw ;
            }
            try {
                if (companyName != null) {
                    // companyName goes through the UTF-8 string validator rather than the
                    // character table used for the two IA5String fields. Its size check then
                    // applies to string.Length, which counts UTF-16 code units.
                    Validator.ValidateUtf8String(companyName);
                    if (companyName.Length < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (companyName.Length > 24) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "companyName", "string", "companyName", "UTF8String");
                throw ;
            }
        }
        catch (Exception __pa) {
            // Outermost catch, reached after any member-level catch above. It adds the
            // record-level context with an empty member name and null for the member's ASN.1 name,
            // so the final message lists the member and then this record.
            Asn1Exception.AppendContext(__pa, "", "DangerousGoodsExtended", null, "DangerousGoodsExtended");
            throw ;
        }
    }

    /// <summary>
    /// Copies member by member. Every member is an enum, int, bool or immutable string, so the new
    /// object shares no mutable state with this one and either can be changed independently.
    /// </summary>
    public override object Copy() {
        return new DangerousGoodsExtended { dangerousGoodsType = dangerousGoodsType, unNumber = unNumber, elevatedTemperature = elevatedTemperature, tunnelsRestricted = tunnelsRestricted, limitedQuantity = limitedQuantity, emergencyActionCode = emergencyActionCode, phoneNumber = phoneNumber, companyName = companyName };
    }

    /// <summary>
    /// Writes the value in ASN.1 value notation between BeginConstructedValue and
    /// EndConstructedValue, each member as its name, a space and its value. The comma is written
    /// before the next member rather than after the current one, so absent optional strings are
    /// simply left out and no comma dangles at the end.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
        try {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("dangerousGoodsType ");
            switch (dangerousGoodsType) {
            case DangerousGoodsBasic.explosives1:
                prt.Write("explosives1");
                break;
            case DangerousGoodsBasic.explosives2:
                prt.Write("explosives2");
                break;
            case DangerousGoodsBasic.explosives3:
                prt.Write("explosives3");
                break;
            case DangerousGoodsBasic.explosives4:
                prt.Write("explosives4");
                break;
            case DangerousGoodsBasic.explosives5:
                prt.Write("explosives5");
                break;
            case DangerousGoodsBasic.explosives6:
                prt.Write("explosives6");
                break;
            case DangerousGoodsBasic.flammableGases:
                prt.Write("flammableGases");
                break;
            case DangerousGoodsBasic.nonFlammableGases:
                prt.Write("nonFlammableGases");
                break;
            case DangerousGoodsBasic.toxicGases:
                prt.Write("toxicGases");
                break;
            case DangerousGoodsBasic.flammableLiquids:
                prt.Write("flammableLiquids");
                break;
            case DangerousGoodsBasic.flammableSolids:
                prt.Write("flammableSolids");
                break;
            case DangerousGoodsBasic.substancesLiableToSpontaneousCombustion:
                prt.Write("substancesLiableToSpontaneousCombustion");
                break;
            case DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater:
                prt.Write("substancesEmittingFlammableGasesUponContactWithWater");
                break;
            case DangerousGoodsBasic.oxidizingSubstances:
                prt.Write("oxidizingSubstances");
                break;
            case DangerousGoodsBasic.organicPeroxides:
                prt.Write("organicPeroxides");
                break;
            case DangerousGoodsBasic.toxicSubstances:
                prt.Write("toxicSubstances");
                break;
            case DangerousGoodsBasic.infectiousSubstances:
                prt.Write("infectiousSubstances");
                break;
            case DangerousGoodsBasic.radioactiveMaterial:
                prt.Write("radioactiveMaterial");
                break;
            case DangerousGoodsBasic.corrosiveSubstances:
                prt.Write("corrosiveSubstances");
                break;
            case DangerousGoodsBasic.miscellaneousDangerousSubstances:
                prt.Write("miscellaneousDangerousSubstances");
                break;
            // An enum value with no named member is printed as its integer rather than failing,
            // whereas EncodeXer throws for the same value.
            default:
                prt.Write((int)dangerousGoodsType);
                break;
            }
            prt.WriteLine(",");
            prt.Write("unNumber ");
            prt.Write(unNumber);
            prt.WriteLine(",");
            prt.Write("elevatedTemperature ");
            // BOOLEAN values print as the ASN.1 keywords TRUE and FALSE, not the True/False that
            // bool.ToString would give.
            prt.Write(elevatedTemperature ? "TRUE" : "FALSE");
            prt.WriteLine(",");
            prt.Write("tunnelsRestricted ");
            prt.Write(tunnelsRestricted ? "TRUE" : "FALSE");
            prt.WriteLine(",");
            prt.Write("limitedQuantity ");
            prt.Write(limitedQuantity ? "TRUE" : "FALSE");
            // Each optional is read into a local once and tested for null. The comma and line
            // break before it are written only when it is present. For example, with only
            // phoneNumber set, the output goes straight from limitedQuantity to phoneNumber.
            string ie_emergencyActionCode = emergencyActionCode;
            if (ie_emergencyActionCode != null) {
                prt.WriteLine(",");
                prt.Write("emergencyActionCode ");
                prt.PrintString(ie_emergencyActionCode);
            }
            string ie_phoneNumber = phoneNumber;
            if (ie_phoneNumber != null) {
                prt.WriteLine(",");
                prt.Write("phoneNumber ");
                prt.PrintString(ie_phoneNumber);
            }
            string ie_companyName = companyName;
            if (ie_companyName != null) {
                prt.WriteLine(",");
                prt.Write("companyName ");
                prt.PrintString(ie_companyName);
            }
            prt.EndConstructedValue();
        }
        catch (Exception) {
            // Restores the helper's indentation before rethrowing, so a failure part-way through
            // the constructed value does not leave later output indented.
            prt.ResetIndent();
            throw ;
        }
    }

    /// <summary>
    /// Writes the PER form in this order: a 3-bit presence bitmap for the optional strings, the
    /// enumerated type, unNumber as a 14-bit constrained integer, the three bools, and finally each
    /// present optional string. The order must mirror DecodePer exactly, since PER carries no field
    /// tags and the decoder finds each member by position alone.
    /// </summary>
    protected override void EncodePer(PerEncoder enc) {
        try {
            // Presence flags are packed from the top of one byte: 128 for emergencyActionCode, 64
            // for phoneNumber and 32 for companyName. With only phoneNumber present the byte is
            // 64, which is 010 in its top three bits.
            byte[] __opt = new byte[1];
            __opt[0] |= (byte)((emergencyActionCode != null) ? 128 : 0);
            __opt[0] |= (byte)((phoneNumber != null) ? 64 : 0);
            __opt[0] |= (byte)((companyName != null) ? 32 : 0);
            // Only three bits are written, one per optional member in declaration order. DecodePer
            // reads three bits back and tests them with the same masks.
            enc.Output.WriteBits(__opt, 0, 3);
            try {
                // The enumeration is encoded through the SortedEnum10 metadata, which DecodePer
                // also uses. Both sides must name the same metadata for values to round-trip.
                enc.EncodeEnum((int)dangerousGoodsType, _InternalMetadata.PerCodecMetaData.SortedEnum10);
            }
            catch (Exception __pargs) {
                Asn1Exception.AppendContext(__pargs, "dangerousGoodsType", "DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic");
                throw ;
            }
            try {
                // The range 0..9999 spans 10000 values, which needs 14 bits because 2^13 is 8192
                // and 2^14 is 16384. This guard rejects negatives and anything BitCount reports as
                // wider than 14 bits before the fixed-width write. Values 10000 to 16383 pass this
                // guard; Validate is where they are rejected.
                if ((enc.BitCount(unNumber) > 14) || (unNumber < 0)) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + unNumber);
                }
                // With a lower bound of 0, PER writes the value itself in 14 bits. For example,
                // unNumber 1202 becomes 00010010110010.
                enc.EncodeConstrainedInteger(unNumber, 14);
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "unNumber", "int", "unNumber", "INTEGER");
                throw ;
            }
            try {
                enc.EncodeBool(elevatedTemperature);
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "elevatedTemperature", "bool", "elevatedTemperature", "BOOLEAN");
                throw ;
            }
            try {
                enc.EncodeBool(tunnelsRestricted);
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "tunnelsRestricted", "bool", "tunnelsRestricted", "BOOLEAN");
                throw ;
            }
            try {
                enc.EncodeBool(limitedQuantity);
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "limitedQuantity", "bool", "limitedQuantity", "BOOLEAN");
                throw ;
            }
            try {
                // Optional strings are written only when their presence bit was set above, which
                // keeps the body consistent with the bitmap. The bounds 1 and 24 match the SIZE
                // constraint.
                if (emergencyActionCode != null) {
                    enc.EncodeKMCString(emergencyActionCode, 1, 24, _InternalMetadata.CommonMetaData.S0);
                }
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "emergencyActionCode", "string", "emergencyActionCode", "IA5String");
                throw ;
            }
            try {
                if (phoneNumber != null) {
                    enc.EncodeKMCString(phoneNumber, 1, 24, _InternalMetadata.CommonMetaData.S0);
                }
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "phoneNumber", "string", "phoneNumber", "IA5String");
                throw ;
            }
            try {
                if (companyName != null) {
                    // companyName goes through the UTF-8 string encoder, which is given no size
                    // bounds here, unlike the two IA5String fields.
                    enc.EncodeUtf8String(companyName);
                }
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "companyName", "string", "companyName", "UTF8String");
                throw ;
            }
        }
        catch (Exception __pa) {
            Asn1Exception.AppendContext(__pa, "", "DangerousGoodsExtended", null, "DangerousGoodsExtended");
            throw ;
        }
    }

    /// <summary>
    /// Reads the PER form in the exact order EncodePer writes it and assigns every member of this
    /// instance. Absent optional strings are set to null explicitly, so decoding into an object
    /// that already held values leaves no old strings behind.
    /// </summary>
    protected override void DecodePer(PerDecoder dec) {
        try {
            // A fresh zeroed byte receives the three presence bits, which are tested below with
            // the same masks EncodePer set.
            byte[] __opt = new byte[1];
            dec.Input.ReadBits(__opt, 3);
            try {
                // Must use the same SortedEnum10 metadata as EncodePer, or the decoded index would
                // map to the wrong member.
                dangerousGoodsType = (DangerousGoodsBasic)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum10);
            }
            catch (Exception __pargs) {
                Asn1Exception.AppendContext(__pargs, "dangerousGoodsType", "DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic");
                throw ;
            }
            try {
                // Reads back the 14-bit field written by EncodeConstrainedInteger. The width must
                // stay equal on both sides, or every later member would be read from the wrong bit
                // offset.
                unNumber = (int)dec.DecodeConstrainedInteger(14, 0);
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "unNumber", "int", "unNumber", "INTEGER");
                throw ;
            }
            try {
                elevatedTemperature = dec.DecodeBool();
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "elevatedTemperature", "bool", "elevatedTemperature", "BOOLEAN");
                throw ;
            }
            try {
                tunnelsRestricted = dec.DecodeBool();
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "tunnelsRestricted", "bool", "tunnelsRestricted", "BOOLEAN");
                throw ;
            }
            try {
                limitedQuantity = dec.DecodeBool();
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "limitedQuantity", "bool", "limitedQuantity", "BOOLEAN");
                throw ;
            }
            // Bit 128 set means emergencyActionCode follows in the stream. Testing the bits in the
            // order they were written keeps the read position in step with the encoder.
            if ((__opt[0] & 128) != 0) {
                try {
                    emergencyActionCode = dec.DecodeKMCString(1, 24, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "emergencyActionCode", "string", "emergencyActionCode", "IA5String");
                    throw ;
                }
            }
            else emergencyActionCode = null;
            if ((__opt[0] & 64) != 0) {
                try {
                    phoneNumber = dec.DecodeKMCString(1, 24, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "phoneNumber", "string", "phoneNumber", "IA5String");
                    throw ;
                }
            }
            else phoneNumber = null;
            // companyName is read with the UTF-8 decoder to match EncodeUtf8String on the encoding
            // side.
            if ((__opt[0] & 32) != 0) {
                try {
                    companyName = dec.DecodeUtf8String();
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "companyName", "string", "companyName", "UTF8String");
                    throw ;
                }
            }
            else companyName = null;
        }
        catch (Exception __pa) {
            Asn1Exception.AppendContext(__pa, "", "DangerousGoodsExtended", null, "DangerousGoodsExtended");
            throw ;
        }
    }

    /// <summary>
    /// Writes the XER form: an optional DangerousGoodsExtended wrapper element, then one child
    /// element per member in declaration order. An absent optional string produces no element at
    /// all, which DecodeXer reads back as null. When encodeContentOnly is true the wrapper tags are
    /// skipped, leaving only the member elements.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
        try {
            if (!encodeContentOnly) {
                enc.StartTag("DangerousGoodsExtended");
            }
            try {
                enc.StartTag("dangerousGoodsType");
                switch (dangerousGoodsType) {
                case DangerousGoodsBasic.explosives1:
                    enc.EncodeEnumerated("explosives1");
                    break;
                case DangerousGoodsBasic.explosives2:
                    enc.EncodeEnumerated("explosives2");
                    break;
                case DangerousGoodsBasic.explosives3:
                    enc.EncodeEnumerated("explosives3");
                    break;
                case DangerousGoodsBasic.explosives4:
                    enc.EncodeEnumerated("explosives4");
                    break;
                case DangerousGoodsBasic.explosives5:
                    enc.EncodeEnumerated("explosives5");
                    break;
                case DangerousGoodsBasic.explosives6:
                    enc.EncodeEnumerated("explosives6");
                    break;
                case DangerousGoodsBasic.flammableGases:
                    enc.EncodeEnumerated("flammableGases");
                    break;
                case DangerousGoodsBasic.nonFlammableGases:
                    enc.EncodeEnumerated("nonFlammableGases");
                    break;
                case DangerousGoodsBasic.toxicGases:
                    enc.EncodeEnumerated("toxicGases");
                    break;
                case DangerousGoodsBasic.flammableLiquids:
                    enc.EncodeEnumerated("flammableLiquids");
                    break;
                case DangerousGoodsBasic.flammableSolids:
                    enc.EncodeEnumerated("flammableSolids");
                    break;
                case DangerousGoodsBasic.substancesLiableToSpontaneousCombustion:
                    enc.EncodeEnumerated("substancesLiableToSpontaneousCombustion");
                    break;
                case DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater:
                    enc.EncodeEnumerated("substancesEmittingFlammableGasesUponContactWithWater");
                    break;
                case DangerousGoodsBasic.oxidizingSubstances:
                    enc.EncodeEnumerated("oxidizingSubstances");
                    break;
                case DangerousGoodsBasic.organicPeroxides:
                    enc.EncodeEnumerated("organicPeroxides");
                    break;
                case DangerousGoodsBasic.toxicSubstances:
                    enc.EncodeEnumerated("toxicSubstances");
                    break;
                case DangerousGoodsBasic.infectiousSubstances:
                    enc.EncodeEnumerated("infectiousSubstances");
                    break;
                case DangerousGoodsBasic.radioactiveMaterial:
                    enc.EncodeEnumerated("radioactiveMaterial");
                    break;
                case DangerousGoodsBasic.corrosiveSubstances:
                    enc.EncodeEnumerated("corrosiveSubstances");
                    break;
                case DangerousGoodsBasic.miscellaneousDangerousSubstances:
                    enc.EncodeEnumerated("miscellaneousDangerousSubstances");
                    break;
                // An enum value with no named member has no XER name, so encoding fails here with
                // a not-enumerated error instead of writing a number as PrintAsn1ValueNotation
                // does.
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("dangerousGoodsType");
            }
            catch (Exception __pargs) {
                Asn1Exception.AppendContext(__pargs, "dangerousGoodsType", "DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic");
                throw ;
            }
            try {
                enc.StartTag("unNumber");
                // unNumber is written as a plain integer with no bounds passed in; the 0..9999
                // limit is enforced in Validate.
                enc.EncodeInteger(unNumber);
                enc.EndTag("unNumber");
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "unNumber", "int", "unNumber", "INTEGER");
                throw ;
            }
            try {
                enc.StartTag("elevatedTemperature");
                enc.EncodeBoolean(elevatedTemperature);
                enc.EndTag("elevatedTemperature");
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "elevatedTemperature", "bool", "elevatedTemperature", "BOOLEAN");
                throw ;
            }
            try {
                enc.StartTag("tunnelsRestricted");
                enc.EncodeBoolean(tunnelsRestricted);
                enc.EndTag("tunnelsRestricted");
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "tunnelsRestricted", "bool", "tunnelsRestricted", "BOOLEAN");
                throw ;
            }
            try {
                enc.StartTag("limitedQuantity");
                enc.EncodeBoolean(limitedQuantity);
                enc.EndTag("limitedQuantity");
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "limitedQuantity", "bool", "limitedQuantity", "BOOLEAN");
                throw ;
            }
            // The element is emitted for any non-null value. An empty string therefore still
            // yields an element, while null yields none.
            if (emergencyActionCode != null) {
                try {
                    enc.StartTag("emergencyActionCode");
                    enc.EncodeString(emergencyActionCode);
                    enc.EndTag("emergencyActionCode");
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "emergencyActionCode", "string", "emergencyActionCode", "IA5String");
                    throw ;
                }
            }
            if (phoneNumber != null) {
                try {
                    enc.StartTag("phoneNumber");
                    enc.EncodeString(phoneNumber);
                    enc.EndTag("phoneNumber");
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "phoneNumber", "string", "phoneNumber", "IA5String");
                    throw ;
                }
            }
            if (companyName != null) {
                try {
                    enc.StartTag("companyName");
                    enc.EncodeString(companyName);
                    enc.EndTag("companyName");
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "companyName", "string", "companyName", "UTF8String");
                    throw ;
                }
            }
            // The closing wrapper tag depends on the same flag as the opening one, so the two
            // always balance.
            if (!encodeContentOnly) {
                enc.EndTag("DangerousGoodsExtended");
            }
        }
        catch (Exception __pa) {
            Asn1Exception.AppendContext(__pa, "", "DangerousGoodsExtended", null, "DangerousGoodsExtended");
            throw ;
        }
    }

    /// <summary>
    /// Reads the XER form, expecting the member elements in declaration order with the five
    /// required ones present. Tags are opened and closed outside the member try blocks, so a tag
    /// mismatch carries only the record context, while a bad value also gets the member context.
    /// Absent optional elements set their member to null, and any element left over after
    /// companyName is reported as an unknown field.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("DangerousGoodsExtended");
            }
            dec.StartTag("dangerousGoodsType");
            try {
                // The enumerated value arrives as the name of an empty element and is matched to
                // the member with that name. Any other name, including a misspelling, is rejected
                // with the text quoted in the message.
                string __val = dec.EmptyTag();
                switch (__val) {
                case "explosives1":
                    dangerousGoodsType = DangerousGoodsBasic.explosives1;
                    break;
                case "explosives2":
                    dangerousGoodsType = DangerousGoodsBasic.explosives2;
                    break;
                case "explosives3":
                    dangerousGoodsType = DangerousGoodsBasic.explosives3;
                    break;
                case "explosives4":
                    dangerousGoodsType = DangerousGoodsBasic.explosives4;
                    break;
                case "explosives5":
                    dangerousGoodsType = DangerousGoodsBasic.explosives5;
                    break;
                case "explosives6":
                    dangerousGoodsType = DangerousGoodsBasic.explosives6;
                    break;
                case "flammableGases":
                    dangerousGoodsType = DangerousGoodsBasic.flammableGases;
                    break;
                case "nonFlammableGases":
                    dangerousGoodsType = DangerousGoodsBasic.nonFlammableGases;
                    break;
                case "toxicGases":
                    dangerousGoodsType = DangerousGoodsBasic.toxicGases;
                    break;
                case "flammableLiquids":
                    dangerousGoodsType = DangerousGoodsBasic.flammableLiquids;
                    break;
                case "flammableSolids":
                    dangerousGoodsType = DangerousGoodsBasic.flammableSolids;
                    break;
                case "substancesLiableToSpontaneousCombustion":
                    dangerousGoodsType = DangerousGoodsBasic.substancesLiableToSpontaneousCombustion;
                    break;
                case "substancesEmittingFlammableGasesUponContactWithWater":
                    dangerousGoodsType = DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater;
                    break;
                case "oxidizingSubstances":
                    dangerousGoodsType = DangerousGoodsBasic.oxidizingSubstances;
                    break;
                case "organicPeroxides":
                    dangerousGoodsType = DangerousGoodsBasic.organicPeroxides;
                    break;
                case "toxicSubstances":
                    dangerousGoodsType = DangerousGoodsBasic.toxicSubstances;
                    break;
                case "infectiousSubstances":
                    dangerousGoodsType = DangerousGoodsBasic.infectiousSubstances;
                    break;
                case "radioactiveMaterial":
                    dangerousGoodsType = DangerousGoodsBasic.radioactiveMaterial;
                    break;
                case "corrosiveSubstances":
                    dangerousGoodsType = DangerousGoodsBasic.corrosiveSubstances;
                    break;
                case "miscellaneousDangerousSubstances":
                    dangerousGoodsType = DangerousGoodsBasic.miscellaneousDangerousSubstances;
                    break;
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": \'" + __val + "\'");
                }
            }
            catch (Exception __pargs) {
                Asn1Exception.AppendContext(__pargs, "dangerousGoodsType", "DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic");
                throw ;
            }
            dec.EndTag("dangerousGoodsType");
            // Required members are read strictly in this sequence, each opened and closed around
            // its value.
            dec.StartTag("unNumber");
            try {
                unNumber = dec.DecodeInt();
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "unNumber", "int", "unNumber", "INTEGER");
                throw ;
            }
            dec.EndTag("unNumber");
            dec.StartTag("elevatedTemperature");
            try {
                elevatedTemperature = dec.DecodeBoolean();
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "elevatedTemperature", "bool", "elevatedTemperature", "BOOLEAN");
                throw ;
            }
            dec.EndTag("elevatedTemperature");
            dec.StartTag("tunnelsRestricted");
            try {
                tunnelsRestricted = dec.DecodeBoolean();
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "tunnelsRestricted", "bool", "tunnelsRestricted", "BOOLEAN");
                throw ;
            }
            dec.EndTag("tunnelsRestricted");
            dec.StartTag("limitedQuantity");
            try {
                limitedQuantity = dec.DecodeBoolean();
            }
            catch (Exception __pa) {
                Asn1Exception.AppendContext(__pa, "limitedQuantity", "bool", "limitedQuantity", "BOOLEAN");
                throw ;
            }
            dec.EndTag("limitedQuantity");
            // HasStartTag tests whether the optional element is at the current position. When it
            // is not, the member is set to null and reading moves on to the next optional element.
            if (dec.HasStartTag("emergencyActionCode", false)) {
                try {
                    emergencyActionCode = dec.DecodeString();
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "emergencyActionCode", "string", "emergencyActionCode", "IA5String");
                    throw ;
                }
                dec.EndTag("emergencyActionCode");
            }
            else {
                emergencyActionCode = null;
            }
            if (dec.HasStartTag("phoneNumber", false)) {
                try {
                    phoneNumber = dec.DecodeString();
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "phoneNumber", "string", "phoneNumber", "IA5String");
                    throw ;
                }
                dec.EndTag("phoneNumber");
            }
            else {
                phoneNumber = null;
            }
            if (dec.HasStartTag("companyName", false)) {
                try {
                    companyName = dec.DecodeString();
                }
                catch (Exception __pa) {
                    Asn1Exception.AppendContext(__pa, "companyName", "string", "companyName", "UTF8String");
                    throw ;
                }
                dec.EndTag("companyName");
            }
            else {
                companyName = null;
            }
            // Anything still present after the last known member is an error. The name of the
            // unexpected element, taken from StartTag, is included in the message.
            if (dec.HasMoreItems()) {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
            }
            // The closing wrapper is read only when the opening one was, mirroring how EncodeXer
            // handles encodeContentOnly.
            if (!decodeContentOnly) {
                dec.EndTag("DangerousGoodsExtended");
            }
        }
        catch (Asn1Exception __pa) {
            // This outer handler catches only Asn1Exception. Other exception types leave without
            // the record-level context that the other methods in this class add.
            Asn1Exception.AppendContext(__pa, "", "DangerousGoodsExtended", null, "DangerousGoodsExtended");
            throw ;
        }
    }
}

}
