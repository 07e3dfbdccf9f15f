/*
 * Holds one public transport vehicle record: two required fields (a flag and an activation byte
 * string) and four optional ones, where null means absent. The record is converted to and from PER
 * bits, XER XML and ASN.1 value notation. Every codec handles the fields in the same order:
 * embarkationStatus, ptActivationData, route, transitStatus, transitOccupancy, transitSchedule.
 * Range checks live mainly in Validate; the PER encoder also checks the two integers, while the
 * XER paths and the decoders take values as they come. Field failures get the field context first,
 * then the record's type context, and are rethrown.
 */
using System;
using System.Collections;

using Lanviria.Asn1;

using ITS_Application.DSRC;

namespace ITS_Application.FloatingCarData
{
/// <summary>
/// The two required members are marked IsRequired for the data contract; the four optional members
/// are nullable or reference types, and their null state decides the PER presence bits and whether
/// an XER element is written.
/// </summary>
[System.Serializable]
[System.Runtime.Serialization.DataContract(Namespace = "FloatingCarData", Name = "PublicTransportInformation")]
public class PublicTransportInformation : Lanviria.Asn1.BaseType
{
    /// <summary>
    /// Required and never absent, so it is always encoded and always printed.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "embarkationStatus", IsRequired = true)]
    public bool embarkationStatus
    {
        get;
        set;
    }

    /// <summary>
    /// Required octet string; Validate treats null as invalid data and demands a length of 1 to 20
    /// bytes, and the PER codec passes the same 1..20 bounds to the encoder and decoder.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "ptActivationData", IsRequired = true)]
    public byte[] ptActivationData
    {
        get;
        set;
    }

    /// <summary>
    /// Optional; when present it must pass ValidateKMCString with the S0 metadata and hold 1 to 63
    /// characters, the same bounds PER uses.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "route")]
    public string route
    {
        get;
        set;
    }

    /// <summary>
    /// Optional integer limited to 0..255 by Validate; PER writes it as one 8-bit field.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "transitStatus")]
    public System.Nullable<System.Int32> transitStatus
    {
        get;
        set;
    }

    /// <summary>
    /// Optional enumeration; Validate accepts only underlying values 0 to 7, the eight named
    /// members handled by the printer and the XER codec.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "transitOccupancy")]
    public System.Nullable<ITS_Application.DSRC.TransitVehicleOccupancy> transitOccupancy
    {
        get;
        set;
    }

    /// <summary>
    /// Optional value limited to -122..121 by Validate; it is stored as a long, but PER sends it as
    /// a single byte offset from -122.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "transitSchedule")]
    public System.Nullable<System.Int64> transitSchedule
    {
        get;
        set;
    }

    /// <summary>
    /// Compares field by field after checking for null, same reference and exact runtime type, so a
    /// subclass instance never equals a base instance. Arrays are compared by content, and the
    /// nullable fields use lifted comparison, so two absent values are equal and absent never
    /// equals present.
    /// </summary>
    public override bool Equals(Object right)
    {
        // Check for null
        if ((object)right == null)
        {
            return false;
        }

        // Check for same reference (optimization only)
        if (this == right)
        {
            return true;
        }

        // Check for same type
        if (GetType() != right.GetType())
        {
            return false;
        }

        // The exact type check above means this cast cannot produce null.
        PublicTransportInformation t = right as PublicTransportInformation;

        // Check each field for differences
        if (this.embarkationStatus != t.embarkationStatus)
        {
            return false;
        }
        // A null array equals only another null array; otherwise CompareArrays compares the
        // contents.
        if (this.ptActivationData != null)
        {
            if (Lanviria.Asn1.Internal.Comparer.CompareArrays(this.ptActivationData, t.ptActivationData) == false)
            {
                return false;
            }
        }
        else if (t.ptActivationData != null)
        {
            return false;
        }
        // String.Equals compares by value; a null route matches only a null route.
        if (this.route != null)
        {
            if (!this.route.Equals(t.route))
            {
                return false;
            }
        }
        else if (t.route != null)
        {
            return false;
        }
        // Lifted != on Nullable<T>: null vs null is equal, null vs 5 differs, 5 vs 5 is equal.
        if (this.transitStatus != t.transitStatus)
        {
            return false;
        }
        if (this.transitOccupancy != t.transitOccupancy)
        {
            return false;
        }
        if (this.transitSchedule != t.transitSchedule)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Combines with XOR the type's hash and the hash of each present field, so objects that Equals
    /// calls equal get equal hashes. Absent fields add nothing, and the array is hashed by content
    /// through HashArray to match CompareArrays in Equals.
    /// </summary>
    public override int GetHashCode()
    {
        int result;

        // Seeding with the runtime type hash separates this record from other types whose fields
        // hash the same.
        result = this.GetType().GetHashCode();
        result ^= this.embarkationStatus.GetHashCode();
        if (this.ptActivationData != null)
        {
            result ^= Lanviria.Asn1.Internal.Comparer.HashArray(this.ptActivationData);
        }
        if (this.route != null)
        {
            result ^= this.route.GetHashCode();
        }
        if (this.transitStatus.HasValue)
        {
            result ^= this.transitStatus.GetHashCode();
        }
        if (this.transitOccupancy.HasValue)
        {
            result ^= this.transitOccupancy.GetHashCode();
        }
        if (this.transitSchedule.HasValue)
        {
            result ^= this.transitSchedule.GetHashCode();
        }

        return result;
    }

    /// <summary>
    /// The name this record reports as its ASN.1 type; it is the same string used as the outer XER
    /// tag and in error context.
    /// </summary>
    public override string GetAsn1TypeName()
    {
        return "PublicTransportInformation";
    }

    /// <summary>
    /// Check if the constraints for this generated class are satisfied. NOTE: This does not check the constraints of nested types.
    /// </summary>
    public override void Validate()
    {
        // The outer handler adds the record-level context after the inner handlers have added
        // field-level context, so a failure message names both the field and
        // PublicTransportInformation.
        try
        {
            /* constrained octet or bitstring */
            try
            {
                // A missing required array is reported as invalid data, a different exception from
                // the size-constraint failures below.
                if (this.ptActivationData == null)
                {
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                // Length is never negative, so the uint cast leaves it unchanged; an empty array
                // fails here and a 21-byte array fails the upper check.
                if ((uint)this.ptActivationData.Length < 1)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                if ((uint)this.ptActivationData.Length > 20)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData");
                throw;
            }

            /* constrained string (AsciiString, Utf8String, PrintableString, etc.) */
            try
            {
                // An absent route skips all checks; the character check runs first, so a string
                // that is both too long and holds a bad character reports the character error.
                if (this.route != null)
                {
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.route, _InternalMetadata.CommonMetaData.S0);
                    if ((uint)this.route.Length < 1)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    if ((uint)this.route.Length > 63)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "route", "string", "route", "DescriptiveName");
                throw;
            }

            /* integer value with a defined range */
            try
            {
                // Checks both ends inclusively; 0 and 255 pass, while -1 and 256 fail with a
                // value-range error.
                if (this.transitStatus.HasValue)
                {
                    if (this.transitStatus.Value < 0)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.transitStatus.Value > 255)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitStatus.Value", "int", "transitStatus", "INTEGER");
                throw;
            }

            /* validate enumeration constraints */
            try
            {
                if (this.transitOccupancy.HasValue)
                {
                    ITS_Application.DSRC.TransitVehicleOccupancy enumerationValue = this.transitOccupancy.Value;
                    // The uint cast turns any negative underlying value into a huge number, so
                    // (TransitVehicleOccupancy)(-1) becomes 4294967295 and fails the same single
                    // test as 8 does.
                    if ((uint)enumerationValue > 7)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitOccupancy.Value", "DSRC.TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy");
                throw;
            }

            /* integer value with a defined range */
            try
            {
                // Inclusive range -122..121 gives 244 legal values, which is why PER can send the
                // value as one byte after subtracting -122.
                if (this.transitSchedule.HasValue)
                {
                    if (this.transitSchedule.Value < -122)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.transitSchedule.Value > 121)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitSchedule.Value", "long", "transitSchedule", "DeltaTime");
                throw;
            }
        }
        catch (Exception ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "PublicTransportInformation", null, "PublicTransportInformation");
            throw;
        }
    }


    /// <summary>
    /// Creates a new PublicTransportInformation object and deep copies all fields to the new object.
    /// </summary>
    public override object Copy()
    {
        // Builds a new instance. The byte array goes through CopyByteArray, while the string
        // reference is shared, which is harmless because .NET strings are immutable. The nullable
        // fields are value types and are copied by assignment.
        return new PublicTransportInformation
        {
            embarkationStatus = this.embarkationStatus,
            ptActivationData = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.ptActivationData),
            route = this.route,
            transitStatus = this.transitStatus,
            transitOccupancy = this.transitOccupancy,
            transitSchedule = this.transitSchedule,
        };
    }


    /// <summary>
    /// Writes the record as a braced value with one field per line. Both required fields are always
    /// written, with a placeholder for a null array, and each optional field is written only when
    /// present. Each present optional field writes the comma that ends the previous line, so the
    /// last field never carries a trailing comma.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();

            prt.Write("embarkationStatus ");
            prt.Write(embarkationStatus ? "TRUE" : "FALSE");
            prt.WriteLine(",");

            prt.Write("ptActivationData ");
            if (ptActivationData != null)
            {
                prt.PrintOctetString(ptActivationData);
            }
            else
            {
                // A null array is shown with a marker instead of throwing, so a record that fails
                // Validate can still be printed.
                prt.Write("<<<NULL>>>");
            }

            if (route != null)
            {
                prt.WriteLine(",");

                prt.Write("route ");
                prt.PrintString(route);
            }

            if (transitStatus.HasValue)
            {
                prt.WriteLine(",");

                prt.Write("transitStatus ");
                prt.Write(transitStatus.Value);
            }

            if (transitOccupancy.HasValue)
            {
                prt.WriteLine(",");

                prt.Write("transitOccupancy ");
                switch (transitOccupancy.Value)
                {
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyUnknown: prt.Write("occupancyUnknown"); break;
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyEmpty: prt.Write("occupancyEmpty"); break;
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyVeryLow: prt.Write("occupancyVeryLow"); break;
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyLow: prt.Write("occupancyLow"); break;
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyMed: prt.Write("occupancyMed"); break;
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyHigh: prt.Write("occupancyHigh"); break;
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyNearlyFull: prt.Write("occupancyNearlyFull"); break;
                case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyFull: prt.Write("occupancyFull"); break;
                // Values outside the eight named members are printed as their number rather than
                // rejected, unlike EncodeXer, which throws for them.
                default: prt.Write((int)transitOccupancy.Value); break;
                }
            }

            if (transitSchedule.HasValue)
            {
                prt.WriteLine(",");

                prt.Write("transitSchedule ");
                prt.Write(transitSchedule.Value);
            }

            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // Resets the helper's indentation before rethrowing, so a failure partway through does
            // not leave later output indented.
            prt.ResetIndent();
            throw;
        }
    }


    #region PER encode/decode

    /// <summary>
    /// Writes a 4-bit presence map, then the flag, then the octet string, then each present
    /// optional field in declaration order. DecodePer reads in exactly this order, so the two must
    /// change together. The integer fields are checked here before being written into fixed 8-bit
    /// slots.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            /* encode optional field presence bit map */
            {
                // The four presence bits are packed into the top of one byte and WriteBits sends
                // only its first 4 bits. Example: route and transitSchedule present give 0x80 |
                // 0x10 = 0x90, sent as bits 1001.
                Byte[] optionalMask = new Byte[1];

                optionalMask[0] |= (Byte)(this.route != null ? 0x80 : 0);
                optionalMask[0] |= (Byte)(this.transitStatus.HasValue ? 0x40 : 0);
                optionalMask[0] |= (Byte)(this.transitOccupancy.HasValue ? 0x20 : 0);
                optionalMask[0] |= (Byte)(this.transitSchedule.HasValue ? 0x10 : 0);

                enc.Output.WriteBits(optionalMask, 0, 4);
            }

            try
            {
                enc.EncodeBool(this.embarkationStatus);
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus");
                throw;
            }

            try
            {
                // The size bounds 1..20 given here are the same as in Validate and DecodePer.
                enc.EncodeOctetString(this.ptActivationData, 1, 20);
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData");
                throw;
            }

            try
            {
                if (this.route != null)
                {
                    // Bounds 1..63 and the S0 metadata match both Validate and DecodeKMCString in
                    // DecodePer.
                    enc.EncodeKMCString(this.route, 1, 63, _InternalMetadata.CommonMetaData.S0);
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "route", "string", "route", "DescriptiveName");
                throw;
            }

            try
            {
                if (this.transitStatus.HasValue)
                {
                    // Rejects a negative value or one whose BitCount exceeds 8, so only values
                    // that fit the single 8-bit field below are written; the error includes the
                    // offending value.
                    if (enc.BitCount(this.transitStatus.Value) > 8 || this.transitStatus < 0)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.transitStatus.Value.ToString());
                    }

                    // In the aligned variant the field starts on an octet boundary; DecodePer
                    // skips the same padding under the same condition, so the two must agree.
                    if (enc.IsAligned)
                    {
                        enc.Output.WritePadding();
                    }
                    enc.Output.Write8BitInt(this.transitStatus.Value);
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitStatus.Value", "int", "transitStatus", "INTEGER");
                throw;
            }

            try
            {
                if (this.transitOccupancy.HasValue)
                {
                    // The enumeration is encoded through the SortedEnum41 metadata, the same table
                    // DecodePer uses to turn the encoded value back into a member.
                    enc.EncodeEnum((int)this.transitOccupancy.Value, _InternalMetadata.PerCodecMetaData.SortedEnum41);
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitOccupancy.Value", "DSRC.TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy");
                throw;
            }

            try
            {
                if (this.transitSchedule.HasValue)
                {
                    // The value is sent as its offset from the lower bound -122: -122 is sent as
                    // 0, 0 as 122 and 121 as 243. The test rejects values below -122 and offsets
                    // whose BitCount exceeds 8.
                    if (enc.BitCount(this.transitSchedule.Value - -122) > 8 || this.transitSchedule < -122)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.transitSchedule.Value.ToString());
                    }

                    // The check above bounds the offset to 8 bits, so narrowing the long to int
                    // keeps its value.
                    enc.Output.Write8BitInt((int)(this.transitSchedule.Value - -122));
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitSchedule.Value", "long", "transitSchedule", "DeltaTime");
                throw;
            }

        }
        catch (Exception ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "PublicTransportInformation", null, "PublicTransportInformation");
            throw;
        }
    }

    /// <summary>
    /// Mirrors EncodePer field for field. Each absent optional field is set to null explicitly, so
    /// decoding into a reused instance does not keep values from an earlier decode. Apart from the
    /// octet string and string bounds passed to the decoder, values are not range-checked here.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            /* read optional field presence bit map */
            Byte PER_presenceMask;
            {
                Byte[] optionalMask = new Byte[1];

                // Reads the 4 presence bits into one byte; they are tested below with the same
                // masks EncodePer used to set them (0x80 route, 0x40 transitStatus, 0x20
                // transitOccupancy, 0x10 transitSchedule).
                dec.Input.ReadBits(optionalMask, 4);
                PER_presenceMask = optionalMask[0];
            }

            try
            {
                this.embarkationStatus = dec.DecodeBool();
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus");
                throw;
            }

            try
            {
                this.ptActivationData = dec.DecodeOctetString(1, 20);
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData");
                throw;
            }

            if ((PER_presenceMask & 0x80) != 0)
            {
                try
                {
                    this.route = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "route", "string", "route", "DescriptiveName");
                    throw;
                }
            }
            else
            {
                this.route = null;
            }

            if ((PER_presenceMask & 0x40) != 0)
            {
                try
                {
                    if (dec.IsAligned)
                    {
                        // Must match the encoder's padding before this field, or every later bit
                        // would be read out of place.
                        dec.Input.SkipPadding();
                    }
                    // The whole byte is taken as the value, so any of 0..255 is accepted without a
                    // further check.
                    this.transitStatus = dec.Input.Read8BitInt();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitStatus", "int", "transitStatus", "INTEGER");
                    throw;
                }
            }
            else
            {
                this.transitStatus = null;
            }

            if ((PER_presenceMask & 0x20) != 0)
            {
                try
                {
                    // The cast assumes DecodeEnum yields an underlying value that SortedEnum41
                    // maps to a member.
                    this.transitOccupancy = (ITS_Application.DSRC.TransitVehicleOccupancy)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum41);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitOccupancy", "DSRC.TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy");
                    throw;
                }
            }
            else
            {
                this.transitOccupancy = null;
            }

            if ((PER_presenceMask & 0x10) != 0)
            {
                try
                {
                    // Reverses the encoder's offset: a byte of 0 gives -122, 122 gives 0 and 243
                    // gives 121.
                    this.transitSchedule = (-122 + dec.Input.Read8BitInt());
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitSchedule", "long", "transitSchedule", "DeltaTime");
                    throw;
                }
            }
            else
            {
                this.transitSchedule = null;
            }

        }
        catch (Exception ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "PublicTransportInformation", null, "PublicTransportInformation");
            throw;
        }
    }

    #endregion


    #region XER encode/decode

    /// <summary>
    /// Writes each field as a child element named after the field, in the same order as PER. Absent
    /// optional fields produce no element at all. When encodeContentOnly is true the outer
    /// PublicTransportInformation element is left out, so a caller can wrap the content in its own
    /// element. No range checks are made here.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
            {
                // Tags are opened and closed in pairs; a missing EndTag on any path would leave
                // the XML unbalanced.
                enc.StartTag("PublicTransportInformation");
            }

            try
            {
                enc.StartTag("embarkationStatus");
                enc.EncodeBoolean(this.embarkationStatus, false);
                enc.EndTag("embarkationStatus");
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus");
                throw;
            }

            try
            {
                enc.StartTag("ptActivationData");
                enc.EncodeOctetString(this.ptActivationData);
                enc.EndTag("ptActivationData");
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData");
                throw;
            }

            if (this.route != null)
            {
                try
                {
                    enc.StartTag("route");
                    enc.EncodeString(this.route);
                    enc.EndTag("route");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "route", "string", "route", "DescriptiveName");
                    throw;
                }
            }

            if (this.transitStatus.HasValue)
            {
                try
                {
                    enc.StartTag("transitStatus");
                    enc.EncodeInteger(this.transitStatus.Value);
                    enc.EndTag("transitStatus");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitStatus.Value", "int", "transitStatus", "INTEGER");
                    throw;
                }
            }

            if (this.transitOccupancy.HasValue)
            {
                try
                {
                    enc.StartTag("transitOccupancy");
                    switch (this.transitOccupancy.Value)
                    {
                    // Enumerations are written by their names; the false argument is passed for
                    // every member.
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyUnknown: enc.EncodeEnumerated("occupancyUnknown", false); break;
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyEmpty: enc.EncodeEnumerated("occupancyEmpty", false); break;
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyVeryLow: enc.EncodeEnumerated("occupancyVeryLow", false); break;
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyLow: enc.EncodeEnumerated("occupancyLow", false); break;
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyMed: enc.EncodeEnumerated("occupancyMed", false); break;
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyHigh: enc.EncodeEnumerated("occupancyHigh", false); break;
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyNearlyFull: enc.EncodeEnumerated("occupancyNearlyFull", false); break;
                    case ITS_Application.DSRC.TransitVehicleOccupancy.occupancyFull: enc.EncodeEnumerated("occupancyFull", false); break;
                    // Values with no name cannot be written as XML, so they throw here, whereas
                    // PrintAsn1ValueNotation prints the number instead.
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("transitOccupancy");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitOccupancy.Value", "DSRC.TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy");
                    throw;
                }
            }

            if (this.transitSchedule.HasValue)
            {
                try
                {
                    enc.StartTag("transitSchedule");
                    enc.EncodeInteger(this.transitSchedule.Value);
                    enc.EndTag("transitSchedule");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitSchedule.Value", "long", "transitSchedule", "DeltaTime");
                    throw;
                }
            }


            if (!encodeContentOnly)
            {
                enc.EndTag("PublicTransportInformation");
            }
        }
        catch (Exception ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "PublicTransportInformation", null, "PublicTransportInformation");
            throw;
        }
    }

    /// <summary>
    /// Reads the required elements in fixed order, then checks for each optional element in
    /// declaration order, setting absent ones to null. Elements left over afterwards are reported
    /// as an unknown field. When decodeContentOnly is true the outer element is not expected,
    /// matching EncodeXer.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("PublicTransportInformation");
            }

            // Both required elements must come first and in this order; StartTag with a name is
            // expected to match the next element.
            dec.StartTag("embarkationStatus");
            try
            {
                this.embarkationStatus = dec.DecodeBoolean();
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus");
                throw;
            }
            dec.EndTag("embarkationStatus");

            dec.StartTag("ptActivationData");
            try
            {
                this.ptActivationData = dec.DecodeOctetString();
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData");
                throw;
            }
            dec.EndTag("ptActivationData");

            // An optional element is taken only when it is the next start tag, so optional
            // elements are recognized only in their declaration order.
            if (dec.HasStartTag("route"))
            {
                try
                {
                    this.route = dec.DecodeString();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "route", "string", "route", "DescriptiveName");
                    throw;
                }
                dec.EndTag("route");
            }
            else
            {
                this.route = null;
            }

            if (dec.HasStartTag("transitStatus"))
            {
                try
                {
                    // The integer is taken as decoded; the 0..255 range is checked only by
                    // Validate.
                    this.transitStatus = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitStatus.Value", "int", "transitStatus", "INTEGER");
                    throw;
                }
                dec.EndTag("transitStatus");
            }
            else
            {
                this.transitStatus = null;
            }

            if (dec.HasStartTag("transitOccupancy"))
            {
                try
                {
                    // XER writes an enumeration as an empty element named after the value, so the
                    // element name itself is the value; for example an empty occupancyLow element
                    // gives occupancyLow.
                    String enumerationName = dec.EmptyTag();
                    switch (enumerationName)
                    {
                    case "occupancyUnknown": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyUnknown; break;
                    case "occupancyEmpty": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyEmpty; break;
                    case "occupancyVeryLow": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyVeryLow; break;
                    case "occupancyLow": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyLow; break;
                    case "occupancyMed": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyMed; break;
                    case "occupancyHigh": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyHigh; break;
                    case "occupancyNearlyFull": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyNearlyFull; break;
                    case "occupancyFull": this.transitOccupancy = ITS_Application.DSRC.TransitVehicleOccupancy.occupancyFull; break;
                    default:
                        // A name outside the eight known members fails, and the bad name is quoted
                        // in the message.
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + enumerationName + "'");
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitOccupancy.Value", "DSRC.TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy");
                    throw;
                }
                dec.EndTag("transitOccupancy");
            }
            else
            {
                this.transitOccupancy = null;
            }

            if (dec.HasStartTag("transitSchedule"))
            {
                try
                {
                    // Read as a long with no range check; Validate enforces -122..121.
                    this.transitSchedule = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transitSchedule.Value", "long", "transitSchedule", "DeltaTime");
                    throw;
                }
                dec.EndTag("transitSchedule");
            }
            else
            {
                this.transitSchedule = null;
            }

            // Any element left after the last known field is an error naming that element, so
            // unknown or out-of-order elements are not silently skipped.
            if (dec.HasMoreItems())
            {
                throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }

            if (!decodeContentOnly)
            {
                dec.EndTag("PublicTransportInformation");
            }
        }
        catch (Lanviria.Asn1.Asn1Exception ex)
        {
            // Only Asn1Exception receives the record-level context here; other exception types
            // pass through without it, unlike the other codec methods, which catch Exception.
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "PublicTransportInformation", null, "PublicTransportInformation");
            throw;
        }
    }

    #endregion
}

}
