/*
 * Holds one three-dimensional position (latitude, longitude, an optional elevation and an optional
 * list of one to four regional extensions) and converts it to and from ASN.1 PER and XER, checks
 * its constraints, copies it, compares it and prints it in value notation. Validate enforces the
 * value ranges and the list size. For each extension it also checks that regionId appears in the
 * Reg_Position3D object set and that a decoded payload has the type that set pairs with that id.
 * EncodePer writes an extension bit and two presence bits before the fields, and DecodePer reads
 * them in the same order to learn which optional fields follow. Both decoders look up regionId in
 * Reg_Position3D to choose between decoding the extension payload into a typed value and keeping
 * it undecoded. Every step wraps failures with AppendContext, so an error carries the path of the
 * field that failed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;namespace ITS_Application.DSRC{

/**
 * This class represents the Information Object "Position3D"
 */
[Serializable]
[DataContract(Namespace = "DSRC", Name = "Position3D")]
public class Position3D : BasePdu{
    /**
     * This property corresponds to the ASN.1 element "lat"
     */
    [DataMember(Name = "lat", IsRequired = true)]
    public long lat { get; set; }

    /**
     * This property corresponds to the ASN.1 element "long"
     */
    [DataMember(Name = "long", IsRequired = true)]
    public long longField { get; set; }

    /**
     * This property corresponds to the ASN.1 element "elevation"
     */
    [DataMember(Name = "elevation")]
    public long? elevation { get; set; }

    /**
     * This property corresponds to the ASN.1 element "regional"
     */
    [DataMember(Name = "regional")]
    public regionalType regional { get; set; }

    /// <summary>
    /// Value equality needs the same runtime type, equal lat, longField and elevation (two nulls
    /// count as equal), and regional lists that are both null or equal under Comparer.CompareSeqOf.
    /// </summary>
    public override bool Equals(object right) {
        if (right == null) {
            return false;
        }

        if (object.ReferenceEquals(this, right)) {
            return true;
        }

        // The types must match exactly, so a subclass instance never equals a Position3D even with
        // identical fields; this also guarantees the cast below is non-null.
        if (this.GetType() != right.GetType()) {
            return false;
        }

        Position3D casted = right as Position3D;
        if (this.lat != casted.lat) {
            return false;
        }

        if (this.longField != casted.longField) {
            return false;
        }

        if (this.elevation != casted.elevation) {
            return false;
        }

        // Checking this side for null keeps CompareSeqOf from being handed a null list; the else
        // branch rejects the case where only the other list is null.
        if (this.regional != null) {
            if (!Comparer.CompareSeqOf(this.regional, casted.regional)) {
                return false;
            }

        }
        else if (casted.regional != null) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Mixes the type hash with each field's hash by XOR, and absent optional fields are left out
    /// of the mix; objects that Equals treats as equal get the same value as long as HashSeqOf
    /// agrees with CompareSeqOf.
    /// </summary>
    public override int GetHashCode() {
        int result = this.GetType().GetHashCode();
        result = result ^ lat.GetHashCode();
        result = result ^ longField.GetHashCode();
        if (this.elevation != null) {
            result = result ^ elevation.GetHashCode();
        }

        if (this.regional != null) {
            result = result ^ Comparer.HashSeqOf(this.regional);
        }

        return result;
    }

    public override string GetAsn1TypeName() {
        return "Position3D";
    }

    /// <summary>
    /// Checks every constraint without encoding: the lat and longField ranges, the elevation range
    /// when present, and for regional the per-item rules followed by the list size. Each nested try
    /// adds one level of field context and rethrows, so an error in the regionId of item 2 is
    /// wrapped with regionId, then [2], then regional, then Position3D.
    /// </summary>
    public override void Validate() {
        try {
            try {
                /**
                 * Validation for element "lat"
                 */
                {
                    // The inclusive range is -900000000 to 900000001; the upper bound is the value
                    // PrintAsn1ValueNotation prints as unavailable.
                    if (lat < -900000000) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                    if (lat > 900000001) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "lat", "long", "lat", "Latitude", false);
                throw;
            }

            try {
                /**
                 * Validation for element "long"
                 */
                {
                    // The inclusive range is -1800000000 to 1800000001; the upper bound is the
                    // value printed as unavailable.
                    if (longField < -1800000000) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                    if (longField > 1800000001) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "longField", "long", "long", "Longitude", false);
                throw;
            }

            try {
                /**
                 * Validation for element "elevation"
                 */
                if (this.elevation != null) {
                    if (elevation.Value < -4096) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                    if (elevation.Value > 61439) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "elevation.Value", "long", "elevation", "Elevation", false);
                throw;
            }

            try {
                /**
                 * Validation for element "regional", element is OPTIONAL
                 */
                if (this.regional != null) {
                    // Items are checked before the size rule below, so in a five-item list an
                    // out-of-range item is reported instead of the size error. An empty list skips
                    // this loop and fails the size check.
                    for (int i_regional = 0; i_regional < regional.Count; i_regional++) {
                        try {
                            try {
                                /**
                                 * Validation of element "regionId" in sequence "regional"
                                 */
                                {
                                    // regionId must fit 0..255, the same range EncodePer writes as
                                    // one 8-bit value.
                                    if (regional[i_regional].regionId < 0) {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                    }

                                    if (regional[i_regional].regionId > 255) {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                    }

                                    /**
                                     * verify table constraint
                                     */
                                    bool foundInSet = false;
                                    // Table constraint: the id must be one listed in
                                    // Reg_Position3D; the search stops at the first match.
                                    foreach (REG_EXT_ID_AND_TYPE setItem in ITS_Application.REGION.ObjectSets.Reg_Position3D) {
                                        if (setItem.id == regional[i_regional].regionId) {
                                            foundInSet = true;
                                            break;
                                        }

                                    }

                                    if (!foundInSet) {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._tableConstraint);
                                    }

                                }
                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                                throw;
                            }

                            try {
                                /**
                                 * Validation for element "regExtValue" in sequence "regional"
                                 */
                                {
                                    // The open-type value itself is required, and it must carry
                                    // either encoded bytes or a decoded object.
                                    if (regional[i_regional].regExtValue == null) {
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                    }

                                    if (regional[i_regional].regExtValue.Encoded == null && regional[i_regional].regExtValue.Decoded == null) {
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
                                    }

                                    // Only a decoded payload is validated and type-checked; a
                                    // payload held only as encoded bytes passes without further
                                    // checks.
                                    if (regional[i_regional].regExtValue.Decoded != null) {
                                        ((BaseType)regional[i_regional].regExtValue.Decoded).Validate();
                                        /**
                                         * verify componentRelation
                                         */
                                        bool typeConsistent = false;
                                        // Component relation: the payload's runtime type must
                                        // equal the type the object set pairs with this same
                                        // regionId, so a payload whose type is listed only under
                                        // another id fails.
                                        foreach (REG_EXT_ID_AND_TYPE setEntry in ITS_Application.REGION.ObjectSets.Reg_Position3D) {
                                            if (regional[i_regional].regExtValue.Decoded.GetType() == setEntry.Type.GetInstanceType() && setEntry.id == regional[i_regional].regionId) {
                                                typeConsistent = true;
                                                break;
                                            }
                                        }

                                        if (!typeConsistent) {
                                            throw new Asn1ConstraintException(ExceptionDescriptor._componentRelation);
                                        }
                                    }
                                }
                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                        }
                        catch (Exception e) {
                            // Labels the failing item by its index, for example [1] and #1 for the
                            // second item.
                            Asn1Exception.AppendContext(e, $"[{i_regional}]", "regionalType.Element", $"#{i_regional}", "SEQUENCE", false);
                            throw;
                        }

                    }

                    // SIZE(1..4): an empty list is rejected here, while an absent list (null) is
                    // allowed because the field is optional.
                    if (regional.Count < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }

                    if (regional.Count > 4) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }

                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                throw;
            }

        }
        catch (Exception e) {
            Asn1Exception.AppendContext(e, "", "Position3D", null, "Position3D", false);
            throw;
        }
    }

    /// <summary>
    /// Builds a new Position3D with the same values. The regional list and each of its items are
    /// newly allocated, null items stay null, and each regExtValue goes through
    /// CopyUtil.CopyOpenType, so adding, removing or renumbering items in the copy leaves this
    /// object's list unchanged.
    /// </summary>
    public override object Copy() {
        Position3D result = new Position3D();
        result.lat = this.lat;
        result.longField = this.longField;
        // A nullable long is a value type, so the assignment carries the value, or null, across.
        result.elevation = this.elevation;
        regionalType tempregional = this.regional;
        regionalType tempregional2 = null;
        if (tempregional != null) {
            tempregional2 = new regionalType();
            for (int i = 0; i < tempregional.Count; i++) {
                regionalType.Element temp2 = null;
                if (tempregional[i] != null) {
                    temp2 = new regionalType.Element();
                    temp2.regionId = tempregional[i].regionId;
                    temp2.regExtValue = CopyUtil.CopyOpenType(tempregional[i].regExtValue);
                }

                tempregional2.Add(temp2);
            }

        }

        result.regional = tempregional2;
        return result;
    }

    /// <summary>
    /// Writes the value as { lat ..., long ..., elevation ..., regional { ... } } in ASN.1 value
    /// notation, omitting absent optional fields and printing &lt;&lt;&lt;NULL&gt;&gt;&gt; for a
    /// null item or payload.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("lat ");
                // Named values replace three numbers: -10, 10 and 900000001 print as
                // oneMicrodegreeSouth, oneMicrodegreeNorth and unavailable, while any other value,
                // such as 123, prints as the number.
                if (lat == -10L) {
                    prt.Write("oneMicrodegreeSouth");
                }
                else if (lat == 10L) {
                    prt.Write("oneMicrodegreeNorth");
                }
                else if (lat == 900000001L) {
                    prt.Write("unavailable");
                }
                else {
                    prt.Write(lat);
                }
                prt.WriteLine(",");
                prt.Write("long ");
                // Same scheme for longField: -10, 10 and 1800000001 print as oneMicrodegreeWest,
                // oneMicrodegreeEast and unavailable.
                if (longField == -10L) {
                    prt.Write("oneMicrodegreeWest");
                }
                else if (longField == 10L) {
                    prt.Write("oneMicrodegreeEast");
                }
                else if (longField == 1800000001L) {
                    prt.Write("unavailable");
                }
                else {
                    prt.Write(longField);
                }
                // Each optional field writes its own leading comma, so a separator appears only
                // when that field is printed.
                if (elevation != null) {
                    prt.WriteLine(",");
                    prt.Write("elevation ");
                    prt.Write(elevation.Value);
                }

                if (regional != null) {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    prt.BeginConstructedValue();
                    for (int i = 0; i < regional.Count; i++) {
                        // A comma goes before every item except the first.
                        if (i != 0) {
                            prt.Write(",");
                        }

                        if (regional[i] == null) {
                            prt.Write("<<<NULL>>>");
                            continue;
                        }

                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write("regionId ");
                        prt.Write(regional[i].regionId);
                        prt.WriteLine(",");
                        prt.Write("regExtValue ");
                        if (regional[i].regExtValue == null) {
                            prt.Write("<<<NULL>>>");
                        }
                        else {
                            prt.PrintOpenType(regional[i].regExtValue);
                        }

                        prt.EndConstructedValue();
                    }

                    prt.EndConstructedValue();
                }

                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Restores indentation after a failure partway through, because one or more
                // BeginConstructedValue calls may be left without a matching EndConstructedValue.
                prt.ResetIndent();
                throw;
            }
        }
    }

    /// <summary>
    /// PER encoding writes one extension bit (always false here) and two presence bits, then lat,
    /// long, the optional elevation and the optional regional list. Each number is written as its
    /// offset from its lower bound in a fixed number of bits.
    /// </summary>
    protected override void EncodePer(PerEncoder enc) {
        {
            try {
                #region Preambule Encoding
                bool isExtended = false;
                byte[] constructedBitmask = new byte[1];
                enc.Output.WriteBool(isExtended);
                // Presence bits sit at the top of the byte, elevation at bit 7 and regional at bit
                // 6, so with only elevation present the byte is 0x80. DecodePer tests the same two
                // positions.
                constructedBitmask[0] |= (byte)(elevation == null ? 0 : 1 << 7);
                constructedBitmask[0] |= (byte)(regional == null ? 0 : 1 << 6);
                enc.Output.WriteBits(constructedBitmask, 0, 2);
                #endregion
                try {
                    /**
                     * Encode element "lat"
                     */
                    {
                        // The value is written as lat + 900000000 in 31 bits; the span 0 to
                        // 1800000001 fits because 2^31 is 2147483648. For example, lat 0 becomes
                        // 900000000. This check bounds the value by bit width, while Validate
                        // holds the exact upper limit.
                        if (enc.BitCount(lat - -900000000) > 31 || lat < -900000000) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, $", value = {lat}");
                        }
                        enc.EncodeConstrainedLongInteger(lat - -900000000, 31);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lat", "long", "lat", "Latitude", false);
                    throw;
                }

                try {
                    /**
                     * Encode element "long"
                     */
                    {
                        // The value is offset by 1800000000 into 32 bits, because the span 0 to
                        // 3600000001 is too large for 31 bits. For example, longField -1800000000
                        // becomes 0.
                        if (enc.BitCount(longField - -1800000000) > 32 || longField < -1800000000) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, $", value = {longField}");
                        }
                        enc.EncodeConstrainedLongInteger(longField - -1800000000, 32);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "longField", "long", "long", "Longitude", false);
                    throw;
                }

                try {
                    /**
                     * Encode element "elevation"
                     */
                    if (elevation != null) {
                        // The value is offset by 4096 into 16 bits: -4096 maps to 0 and 61439 to
                        // 65535, filling 16 bits exactly.
                        if (enc.BitCount(elevation.Value - -4096) > 16 || elevation.Value < -4096) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, $", value = {elevation.Value}");
                        }
                        enc.EncodeConstrainedLongInteger(elevation.Value - -4096, 16);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "elevation.Value", "long", "elevation", "Elevation", false);
                    throw;
                }

                try {
                    /**
                     * Encode element "regional", element is OPTIONAL
                     */
                    regionalType insregional = this.regional;
                    if (insregional != null) {
                        int i_regional = 0;
                        // The count is checked before its length is written, so a bad size fails
                        // before any item is output.
                        if (insregional.Count < 1 || insregional.Count > 4) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, $", length of value = {insregional.Count}");
                        }
                        enc.EncodeConstrainedLength(insregional.Count, 1, 4);
                        for (i_regional = 0; i_regional < insregional.Count; i_regional++) {
                            try {
                                try {
                                    /**
                                     * Encode element "regionId"
                                     */
                                    {
                                        // regionId must be non-negative and fit 8 bits (0..255);
                                        // the object-set membership check that Validate makes is
                                        // not repeated here.
                                        if (enc.BitCount(insregional[i_regional].regionId) > 8 || insregional[i_regional].regionId < 0) {
                                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, $", value = {insregional[i_regional].regionId}");
                                        }
                                        // In aligned PER the 8-bit regionId starts on an octet
                                        // boundary; DecodePer skips the same padding.
                                        if (enc.IsAligned) {
                                            enc.Output.WritePadding();
                                        }

                                        enc.Output.Write8BitInt(insregional[i_regional].regionId);
                                    }
                                }
                                catch (Exception e) {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                try {
                                    /**
                                     * Encode element "regExtValue"
                                     */
                                    enc.EncodeOpenType(insregional[i_regional].regExtValue);
                                }
                                catch (Exception e) {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext(e, $"[{i_regional}]", "regionalType.Element", $"#{i_regional}", "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "Position3D", null, "Position3D", false);
                throw;
            }
        }
    }

    /// <summary>
    /// Reads the fields in the order EncodePer writes them, and sets absent optional fields to null
    /// so that a reused instance keeps no stale values.
    /// </summary>
    protected override void DecodePer(PerDecoder dec) {
        {
            try {
                #region Preambule Decoding
                // The extension bit is kept until after regional, where the extension additions
                // that follow the root fields are skipped.
                bool isExtended = dec.Input.ReadBool();
                byte[] constructedBitmask = new byte[1];
                // The two presence bits are tested below at bit 7 (elevation) and bit 6
                // (regional), the positions EncodePer sets.
                dec.Input.ReadBits(constructedBitmask, 2);
                #endregion
                try {
                    /**
                     * Decode element "lat"
                     */
                    {
                        // Reverses the offset by reading 31 bits and adding -900000000, so a read
                        // value of 900000000 gives lat 0. The result is bounded only by the field
                        // width; Validate enforces the exact range.
                        lat = dec.DecodeConstrainedLongInteger(31, -900000000);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lat", "long", "lat", "Latitude", false);
                    throw;
                }

                try {
                    /**
                     * Decode element "long"
                     */
                    {
                        // Reads 32 bits and adds -1800000000, so a read value of 1800000000 gives
                        // longField 0.
                        longField = dec.DecodeConstrainedLongInteger(32, -1800000000);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "longField", "long", "long", "Longitude", false);
                    throw;
                }

                // When bit 7 is set, elevation follows as 16 bits plus -4096; a read value of 4096
                // gives elevation 0.
                if ((constructedBitmask[0] & (1 << 7)) != 0) {
                    try {
                        /**
                         * Decode element "elevation"
                         */
                        {
                            elevation = dec.DecodeConstrainedLongInteger(16, -4096);
                        }
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "elevation", "long", "elevation", "Elevation", false);
                        throw;
                    }

                }
                else {
                    elevation = null;
                }
                // This block runs once, and the return ends decoding after any extensions are
                // consumed.
                do {
                    if ((constructedBitmask[0] & (1 << 6)) != 0) {
                        try {
                            /**
                             * Decode element "regional"
                             */
                            {
                                regionalType tempregional = new regionalType();
                                int i_regional = 0;
                                int n_regional;
                                bool isLastFragment;
                                // Reads length-prefixed chunks until the decoder reports the last
                                // fragment, collecting items from every fragment into one list.
                                // The list is assigned to regional only after every item decodes,
                                // so a failure leaves regional as it was.
                                do {
                                    n_regional = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                                    for (i_regional = 0; i_regional < n_regional; i_regional++) {
                                        try {
                                            regionalType.Element temp2 = new regionalType.Element();
                                            try {
                                                /**
                                                 * Decode element "regionId"
                                                 */
                                                {
                                                    // Mirrors the padding EncodePer writes before
                                                    // regionId in aligned mode.
                                                    if (dec.IsAligned) {
                                                        dec.Input.SkipPadding();
                                                    }

                                                    temp2.regionId = dec.Input.Read8BitInt();
                                                }
                                            }
                                            catch (Exception e) {
                                                Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                                                throw;
                                            }

                                            try {
                                                /**
                                                 * Decode element "regExtValue"
                                                 */
                                                {
                                                    // The payload is read as an octet string first, so
                                                    // its extent is known even when its type is not.
                                                    byte[] encodedValue = dec.DecodeOctetString();
                                                    REG_EXT_ID_AND_TYPE temp4 = ITS_Application.REGION.ObjectSets.Reg_Position3D[temp2.regionId];
                                                    // If the object-set lookup for this regionId gives
                                                    // null, or AutoDecode is off, the raw bytes are kept
                                                    // as an undecoded OpenType.
                                                    if (temp4 == null || !dec.Options.AutoDecode) {
                                                        temp2.regExtValue = new OpenType(encodedValue);
                                                    }
                                                    else {
                                                        // Decodes the payload from its own bytes by pointing
                                                        // dec.Input at a reader over them and then restoring
                                                        // the main input, so the inner decode does not move
                                                        // the outer stream.
                                                        IBitInput mainInput = dec.Input;
                                                        dec.Input = new ArrayBitInput(encodedValue);
                                                        temp2.regExtValue = dec.DecodeOpenType(temp4.Type.CreateInstance());
                                                        dec.Input = mainInput;
                                                    }

                                                }
                                            }
                                            catch (Exception e) {
                                                Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                                throw;
                                            }

                                            tempregional.Add(temp2);
                                        }
                                        catch (Exception e) {
                                            Asn1Exception.AppendContext(e, $"[{i_regional}]", "regionalType.Element", $"#{i_regional}", "SEQUENCE", false);
                                            throw;
                                        }

                                    }

                                } while (!isLastFragment);

                                regional = tempregional;
                            }
                        }
                        catch (Exception e) {
                            Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                            throw;
                        }

                    }
                    else {
                        regional = null;
                    }
                    // When the extension bit was set, reads the extension preamble and skips the
                    // extension additions it announces, so the input ends past this value.
                    if (isExtended) {
                        int extensionCnt;
                        byte[] extensionBitmask = dec.DecodeExtensionPreamble(out extensionCnt);
                        dec.SkipUnknownExtensions(extensionBitmask, extensionCnt, 0);
                    }
                    return;
                } while (false);
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "Position3D", null, "Position3D", false);
                throw;
            }
        }
    }

    /// <summary>
    /// XER encoding writes lat, long and elevation as integer elements, and regional as SEQUENCE
    /// elements that each hold regionId and regExtValue. With encodeContentOnly set, the outer
    /// Position3D tag is left out so the elements can sit inside a caller's tag.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
        {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("Position3D");
                }
                try {
                    enc.StartTag("lat");
                    enc.EncodeInteger(lat);
                    enc.EndTag("lat");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lat", "long", "lat", "Latitude", false);
                    throw;
                }

                try {
                    enc.StartTag("long");
                    enc.EncodeInteger(longField);
                    enc.EndTag("long");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "longField", "long", "long", "Longitude", false);
                    throw;
                }

                // An absent optional field produces no element, and DecodeXer detects this with
                // HasStartTag.
                if (elevation != null) {
                    try {
                        enc.StartTag("elevation");
                        enc.EncodeInteger(elevation.Value);
                        enc.EndTag("elevation");
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "elevation.Value", "long", "elevation", "Elevation", false);
                        throw;
                    }

                }
                if (regional != null) {
                    try {
                        regionalType insregional = this.regional;
                        int iMaxregional = insregional.Count;
                        int i_regional = 0;
                        enc.StartTag("regional");
                        // i_regional advances only after a whole item is written, so the index in
                        // an error context is that of the failing item.
                        while (i_regional < iMaxregional) {
                            try {
                                enc.StartTag("SEQUENCE");
                                try {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger(insregional[i_regional].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (Exception e) {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                try {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(insregional[i_regional].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (Exception e) {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }

                                enc.EndTag("SEQUENCE");
                                i_regional++;
                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext(e, $"[{i_regional}]", "regionalType.Element", $"#{i_regional}", "SEQUENCE", false);
                                throw;
                            }

                        }
                        enc.EndTag("regional");
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }

                }
                if (!encodeContentOnly) {
                    enc.EndTag("Position3D");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "Position3D", null, "Position3D", false);
                throw;
            }
        }
    }

    /// <summary>
    /// XER decoding expects lat and long in that order, then the optional elevation and regional
    /// elements, and skips any remaining unknown elements before the closing tag.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
        {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("Position3D");
                }
                dec.StartTag("lat");
                try {
                    lat = dec.DecodeLong();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lat", "long", "lat", "Latitude", false);
                    throw;
                }

                dec.EndTag("lat");
                dec.StartTag("long");
                try {
                    longField = dec.DecodeLong();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "longField", "long", "long", "Longitude", false);
                    throw;
                }

                dec.EndTag("long");
                // HasStartTag with false tests for an optional element; when it is missing,
                // elevation is reset to null.
                if (dec.HasStartTag("elevation", false)) {
                    try {
                        elevation = dec.DecodeLong();
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "elevation.Value", "long", "elevation", "Elevation", false);
                        throw;
                    }

                    dec.EndTag("elevation");
                }
                else {
                    elevation = null;
                }
                if (dec.HasStartTag("regional", false)) {
                    try {
                        regionalType tempregional = new regionalType();
                        try {
                            // Each SEQUENCE child becomes one item; no count check is made here,
                            // so the 1..4 size rule applies only in Validate.
                            while (dec.HasMoreItems()) {
                                dec.StartTag("SEQUENCE");
                                regionalType.Element temp2 = new regionalType.Element();
                                dec.StartTag("regionId");
                                try {
                                    temp2.regionId = dec.DecodeInt();
                                }
                                catch (Exception e) {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try {
                                    // Same choice as in DecodePer: with an object-set entry for
                                    // regionId and AutoDecode on, the payload is decoded into that
                                    // entry's type; otherwise the content is kept as an undecoded
                                    // OpenType.
                                    REG_EXT_ID_AND_TYPE temp4 = ITS_Application.REGION.ObjectSets.Reg_Position3D[temp2.regionId];
                                    if (temp4 == null || !dec.Options.AutoDecode) {
                                        temp2.regExtValue = new OpenType(dec.DecodeOpenType());
                                    }
                                    else {
                                        temp2.regExtValue = dec.DecodeOpenType(temp4.Type.CreateInstance());
                                    }
                                }
                                catch (Exception e) {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }

                                dec.EndTag("regExtValue");
                                // Any element after regExtValue inside an item is rejected as an
                                // unknown field, unlike extra elements after regional, which are
                                // skipped.
                                if (dec.HasMoreItems()) {
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, $": '{dec.StartTag()}'");
                                }
                                tempregional.Add(temp2);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (Exception e) {
                            // tempregional.Count equals the index of the item being decoded,
                            // because an item is added only after it decodes fully.
                            Asn1Exception.AppendContext(e, $"[{tempregional.Count}]", "regionalType.Element", $"#{tempregional.Count}", "SEQUENCE", false);
                            throw;
                        }

                        regional = tempregional;
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }

                    dec.EndTag("regional");
                }
                else {
                    regional = null;
                }
                // Unknown trailing elements are skipped, so input with extra elements after the
                // known fields still decodes.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly) {
                    dec.EndTag("Position3D");
                }
            }
            catch (Asn1Exception e) {
                // Only Asn1Exception is caught at this level, so other exception types leave
                // without the Position3D context.
                Asn1Exception.AppendContext(e, "", "Position3D", null, "Position3D", false);
                throw;
            }
        }
    }
/// <summary>
/// List type for regional; equality and hashing go through Comparer.CompareSeqOf and HashSeqOf
/// rather than the reference equality that List inherits.
/// </summary>
[Serializable]
[CollectionDataContract(Namespace = "DSRC")]
public class regionalType : List<regionalType.Element> {
    public regionalType() : base() {
    }

    public regionalType(IEnumerable<Element> collection) : base(collection) {
    }

    public regionalType(int capacity) : base(capacity) {
    }

    /// <summary>
    /// Requires the same runtime type, then compares the contents with CompareSeqOf.
    /// </summary>
    public override bool Equals(object right) {
        if (right == null) {
            return false;
        }

        if (object.ReferenceEquals(this, right)) {
            return true;
        }

        if (this.GetType() != right.GetType()) {
            return false;
        }

        regionalType casted = right as regionalType;
        return Comparer.CompareSeqOf(this, casted);
    }

    public override int GetHashCode() {
        return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
    }

    /// <summary>
    /// One regional extension: a regionId and its payload, whose type is tied to regionId through
    /// Reg_Position3D.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC")]
    public class Element{
        /**
         * This property corresponds to the ASN.1 element "regionId"
         */
        [DataMember(Name = "regionId", IsRequired = true)]
        public int regionId { get; set; }

        /**
         * This property corresponds to the ASN.1 element "regExtValue"
         */
        [DataMember(Name = "regExtValue", IsRequired = true)]
        public OpenType regExtValue { get; set; }

        /// <summary>
        /// Two elements are equal when regionId matches and either both payloads are null or
        /// regExtValue.Equals holds.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }

            if (object.ReferenceEquals(this, right)) {
                return true;
            }

            if (this.GetType() != right.GetType()) {
                return false;
            }

            Position3D.regionalType.Element casted = right as Position3D.regionalType.Element;
            if (this.regionId != casted.regionId) {
                return false;
            }

            if (this.regExtValue != null) {
                if (!this.regExtValue.Equals(casted.regExtValue)) {
                    return false;
                }

            }
            else if (casted.regExtValue != null) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null payload is left out of the hash, in line with Equals treating two null payloads
        /// as equal.
        /// </summary>
        public override int GetHashCode() {
            int result = this.GetType().GetHashCode();
            result = result ^ regionId.GetHashCode();
            if (this.regExtValue != null) {
                result = result ^ regExtValue.GetHashCode();
            }

            return result;
        }
    }
}
}
}
