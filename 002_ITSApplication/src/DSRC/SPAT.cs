/*
 * Holds one SPAT value of an ASN.1 schema and converts it between object form, PER bits, XER text
 * and ASN.1 value notation through overrides of BasePdu. Validate checks the declared ranges,
 * sizes and Reg_SPAT table rules as a step separate from encoding. The PER and XER encoders and
 * decoders visit members in one fixed order: timeStamp, name, intersections, regional. Validate
 * and the four coding methods wrap each member step in a try/catch that calls
 * Asn1Exception.AppendContext and rethrows, so an error from deep inside reports the full route to
 * the failing field. The nested regionalType list and its Element type carry the regional
 * extensions, each pairing a regionId with an open-type payload.
 */
namespace ITS_Application.DSRC {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    
    
    /// <summary>
    /// Class SPAT.
    /// </summary>
    /// <seealso cref="Lanviria.Asn1.BasePdu" />
    [Serializable()]
    [DataContract(Namespace = "DSRC", Name = "SPAT")]
    public class SPAT : Lanviria.Asn1.BasePdu {
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>The time stamp.</value>
        [DataMember(Name = "timeStamp")]
        public System.Nullable<int> timeStamp {
            // Optional, and null means absent: an absent value is not encoded and is skipped by
            // Equals and GetHashCode. When present, Validate accepts 0 through 527040 inclusive,
            // and PER writes it as a 20-bit unsigned field.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(Name = "name")]
        public string name {
            // Optional, and null means absent. When present, Validate requires 1 to 63 characters
            // and checks them against the S0 metadata through ValidateKMCString; PER encodes with
            // the same 1 and 63 bounds.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the remark.
        /// </summary>
        /// <value>The remark.</value>
        [DataMember(Name = "remark")]
        public string remark {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the intersections.
        /// </summary>
        /// <value>The intersections.</value>
        [DataMember(Name = "intersections", IsRequired = true)]
        public IntersectionStateList intersections {
            // The only member that PER writes with no presence bit and no null check, so it must
            // be set before encoding. Validate reports null as a data error and also requires 1 to
            // 32 entries.
            get;
            set;
        }
        
        /// <summary>
        /// Optional list of regional extensions where null means absent. A non-null list must hold
        /// 1 to 4 elements for both Validate and EncodePer, so an empty list is rejected rather
        /// than treated as absent.
        /// </summary>
        [DataMember(Name = "regional")]
        public ITS_Application.DSRC.SPAT.regionalType regional {
            get;
            set;
        }
        
        [DataMember(Name = "tlcInformation")]
        public ITS_Application.MapSpatDataLight.TlcInformation tlcInformation {
            get;
            set;
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="right">The object to compare with this instance.</param>
        /// <returns>bool.</returns>
        public override bool Equals(object right) {
            // Equality is by value. After the null, same-reference and exact-type checks,
            // timeStamp, name, intersections and regional are compared in turn, and the first
            // mismatch returns false.
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            // Requires an exact runtime type match, so an instance of a subclass never equals a
            // plain SPAT even when the member values match.
            if (this.GetType() != right.GetType()) {
                return false;
            }
            SPAT comp = ((SPAT)(right));
            // When this side has a value, the lifted != also returns true if the other side is
            // null. The else branch handles the case where only the other side has a value.
            if (this.timeStamp.HasValue) {
                if ((this.timeStamp != comp.timeStamp)) {
                    return false;
                }
            }
            else if (comp.timeStamp.HasValue) {
                return false;
            }
            // Uses string equality, which is ordinal. A null name here equals only a null name on
            // the other side.
            if ((this.name != null)) {
                if ((this.name.Equals(comp.name) == false)) {
                    return false;
                }
            }
            else if ((comp.name != null)) {
                return false;
            }
            // Lists are compared with the library's sequence comparer. The surrounding null checks
            // make two absent lists equal and an absent list unequal to a present one.
            if ((this.intersections != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.intersections, comp.intersections) == false)) {
                    return false;
                }
            }
            else if ((comp.intersections != null)) {
                return false;
            }
            if ((this.regional != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.regional, comp.regional) == false)) {
                    return false;
                }
            }
            else if ((comp.regional != null)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode() {
            // XORs the type's hash with the hashes of the same four members that Equals compares,
            // skipping absent ones. For example, a SPAT with only intersections set hashes to the
            // type hash XOR HashSeqOf(intersections).
            int value = this.GetType().GetHashCode();
            if (this.timeStamp.HasValue) {
                value = (value ^ this.timeStamp.GetHashCode());
            }
            if ((this.name != null)) {
                value = (value ^ this.name.GetHashCode());
            }
            if ((this.intersections != null)) {
                value = (value ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.intersections));
            }
            if ((this.regional != null)) {
                value = (value ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.regional));
            }
            return value;
        }
        
        public override string GetAsn1TypeName() {
            return "SPAT";
        }

        /// <summary>
        /// Runs all constraint validations on this instance and all subinstances.
        /// </summary>
        public override void Validate() {
            // This outer try adds the "SPAT" context to any failure from the member blocks below.
            // Each member block first adds its own field name, so the message is built from the
            // innermost field outward.
            try {
                try {
                    if (timeStamp.HasValue) {
                        // Both bounds are inclusive: 0 and 527040 pass, while -1 or 527041 throws
                        // a value-range error. An absent timeStamp is not checked at all.
                        if ((this.timeStamp < 0)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((this.timeStamp > ((int)(527040)))) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (System.Exception exception) {
                    // Tags the error with the member path, its C# type and its ASN.1 type name.
                    // The bare throw; then rethrows the same exception object with its original
                    // stack.
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
                    throw;
                }
                try {
                    if ((name != null)) {
                        // The character check runs before the length checks. If a name fails both,
                        // the error raised by ValidateKMCString is the one reported.
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
                        // Length bounds are inclusive, so 1 and 63 characters pass. An empty
                        // string is not treated as absent: it is present and fails this size
                        // check.
                        if ((name.Length < 1)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if ((name.Length > 63)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try {
                    #pragma warning restore
                    // A missing required member is raised as invalid data rather than as a
                    // constraint error.
                    if ((this.intersections == null)) {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // intersections.Validate runs before the count checks. If it throws, that
                    // error is reported even when the count is also outside 1 to 32.
                    intersections.Validate();
                    // Count bounds are inclusive, 1 to 32, so a non-null but empty list fails
                    // here.
                    if ((this.intersections.Count < 1)) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    if ((this.intersections.Count > 32)) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    #pragma warning restore
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "intersections", "IntersectionStateList", "intersections", "IntersectionStateList", false);
                    throw;
                }
                try {
                    // Each element is first checked for its regionId, then for its payload. The
                    // list size is checked only after the loop, so a 5-element list whose first
                    // element is bad reports the element error, not the size error.
                    if ((this.regional != null)) {
                        for (int i = 0; (i < this.regional.Count); i = (i + 1)) {
                            try {
                                try {
                                    // regionId must lie in 0..255 and must also equal the id of
                                    // some row in Reg_SPAT. For example, id 7 passes only if some
                                    // row has id 7.
                                    if ((this.regional[i].regionId < 0)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    if ((this.regional[i].regionId > ((int)(255)))) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    bool m_2_isExpected = false;
                                    // Linear scan over the object set that stops at the first row
                                    // with a matching id.
                                    foreach (REG_EXT_ID_AND_TYPE m_2_tableRow in ITS_Application.REGION.ObjectSets.Reg_SPAT) {
                                        if ((m_2_tableRow.id == this.regional[i].regionId)) {
                                            m_2_isExpected = true;
                                            break;
                                        }
                                    }
                                    if ((m_2_isExpected == false)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                                    }
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try {
                                    // The payload must exist and carry encoded bytes, a decoded
                                    // value, or both. An OpenType with both Encoded and Decoded
                                    // null is rejected as a bad pointer.
                                    if ((regional[i].regExtValue == null)) {
                                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    if (((regional[i].regExtValue.Encoded == null) 
                                                && (regional[i].regExtValue.Decoded == null))) {
                                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                    }
                                    // Only a decoded payload is checked further. It is validated
                                    // itself, and its runtime type must equal the instance type of
                                    // a Reg_SPAT row with the same id, so a registered type paired
                                    // with another id fails as a component-relation error. A
                                    // payload held only as encoded bytes is not inspected.
                                    if ((regional[i].regExtValue.Decoded != null)) {
                                        ((Lanviria.Asn1.BaseType)(this.regional[i].regExtValue.Decoded)).Validate();
                                        bool m_4_isExpected = false;
                                        foreach (REG_EXT_ID_AND_TYPE m_4_tableRow in ITS_Application.REGION.ObjectSets.Reg_SPAT) {
                                            if (((this.regional[i].regExtValue.Decoded.GetType() == m_4_tableRow.Type.GetInstanceType()) 
                                                        && (m_4_tableRow.id == this.regional[i].regionId))) {
                                                m_4_isExpected = true;
                                                break;
                                            }
                                        }
                                        if ((m_4_isExpected == false)) {
                                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                        }
                                    }
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (System.Exception exception) {
                                // Adds the element index to the path. A bad regionId in the third
                                // element therefore reports regionId, then [2], then regional,
                                // then SPAT.
                                Lanviria.Asn1.Asn1Exception.AppendContext(exception, string.Format("[{0}]", i), "regionalType.Element", ("#" + i), "SEQUENCE", false);
                                throw;
                            }
                        }
                        // Size bounds for a present list are inclusive, 1 to 4. This check runs
                        // only when regional is not null.
                        if ((this.regional.Count < 1)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if ((this.regional.Count > 4)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (System.Exception exception) {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "SPAT", null, "SPAT", false);
                throw;
            }
        }

        /// <summary>
        /// Creates a deep copy of this instance.
        /// </summary>
        /// <returns>Object.</returns>
        public override object Copy() {
            // Builds a new SPAT member by member. timeStamp is a value type and name is an
            // immutable string, so both are assigned directly; intersections is duplicated through
            // its own Copy, and regional is rebuilt below.
            SPAT clone = new SPAT();
            clone.timeStamp = this.timeStamp;
            clone.name = this.name;
            clone.intersections = ((this.intersections == null) ? null : ((IntersectionStateList)(this.intersections.Copy())));
            ITS_Application.DSRC.SPAT.regionalType TempOriginal_0 = this.regional;
            ITS_Application.DSRC.SPAT.regionalType TempClone_0 = null;
            // A null regional stays null. Otherwise every element gets a fresh Element with the
            // same regionId and a payload duplicated by CopyOpenType.
            if ((TempOriginal_0 != null)) {
                TempClone_0 = new ITS_Application.DSRC.SPAT.regionalType();
                for (int i = 0; (i < TempOriginal_0.Count); i = (i + 1)) {
                    ITS_Application.DSRC.SPAT.regionalType.Element Temp_0 = null;
                    if ((TempOriginal_0[i] != null)) {
                        Temp_0 = new ITS_Application.DSRC.SPAT.regionalType.Element();
                        Temp_0.regionId = TempOriginal_0[i].regionId;
                        Temp_0.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(TempOriginal_0[i].regExtValue);
                    }
                    // A null source element is added as a null entry, so the clone has the same
                    // count and indexes as the source.
                    TempClone_0.Add(Temp_0);
                }
            }
            clone.regional = TempClone_0;
            return clone;
        }
        
        /// <summary>
        /// Writes the value in ASN.1 value notation through the helper. The value is opened and
        /// closed with Begin/EndConstructedValue, and each member starts on a new line.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                // True while nothing has been written inside the value yet; it decides whether a
                // new member line is preceded by a comma. For example, with timeStamp absent and
                // name present, name gets no comma before it and intersections gets one.
                bool LastPrinted_0 = true;
                prt.BeginConstructedValue();
                int? Temp_0 = this.timeStamp;
                if (Temp_0.HasValue) {
                    prt.WriteLine();
                    LastPrinted_0 = false;
                    prt.Write("timeStamp ");
                    prt.Write((int)Temp_0.Value);
                }
                string Temp_1 = this.name;
                if ((Temp_1 != null)) {
                    // WriteLine with "" or "," ends the previous line, adding the separator only
                    // when a member was already printed.
                    prt.WriteLine((LastPrinted_0 ? "" : ","));
                    LastPrinted_0 = false;
                    prt.Write("name ");
                    prt.PrintString(Temp_1);
                }
                IntersectionStateList Temp_2 = this.intersections;
                // intersections is always printed, as the marker <<<NULL>>> when null. Because of
                // this, regional can always use a leading comma.
                prt.WriteLine((LastPrinted_0 ? "" : ","));
                prt.Write("intersections ");
                if ((Temp_2 == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    Temp_2.PrintAsn1ValueNotation(prt);
                }
                ITS_Application.DSRC.SPAT.regionalType Temp_3 = this.regional;
                if ((Temp_3 != null)) {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    prt.BeginConstructedValue();
                    // Elements are separated by commas. Each one prints regionId and then
                    // regExtValue as a nested value, and a null element or null payload prints the
                    // NULL marker instead of throwing.
                    for (int i = 0; (i < Temp_3.Count); i = (i + 1)) {
                        if ((i != 0)) {
                            prt.Write(",");
                        }
                        if ((Temp_3[i] == null)) {
                            prt.Write("<<<NULL>>>");
                        }
                        else {
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                            prt.Write("regionId ");
                            prt.Write((int)Temp_3[i].regionId);
                            prt.WriteLine(",");
                            prt.Write("regExtValue ");
                            if ((Temp_3[i].regExtValue == null)) {
                                prt.Write("<<<NULL>>>");
                            }
                            else {
                                prt.PrintOpenType(Temp_3[i].regExtValue);
                            }
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Resets the helper's indentation so a failure partway through a nested value does
                // not skew later output, then rethrows.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Encodes the value of this intance, using PER.
        /// </summary>
        /// <param name="enc">The coder to use when encoding.</param>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // This encoder always writes the extension bit as false, so no extension additions
                // follow the root members in its output.
                bool HasAnyExtValues_0 = false;
                byte[] eBits_0 = new byte[1];
                enc.Output.WriteBool(HasAnyExtValues_0);
                // Presence bitmap for the three optional members, highest bit first: timeStamp
                // 128, name 64, regional 32. For example, timeStamp and regional present with name
                // absent gives 160, whose top three bits 1,0,1 are written. DecodePer tests the
                // same masks in the same order.
                eBits_0[0] |= (byte)(this.timeStamp.HasValue ? 128 : 0);
                eBits_0[0] |= (byte)((this.name != null) ? 64 : 0);
                eBits_0[0] |= (byte)(this.regional != null ? 32 : 0);
                enc.Output.WriteBits(eBits_0, 0, 3);
                try {
                    #pragma warning restore
                    if (timeStamp.HasValue) {
                        #pragma warning restore
                        // Rejects negative values and values that need more than 20 bits, then
                        // writes a 20-bit constrained integer. For example, 527040 is below 2^20 =
                        // 1048576 and fits.
                        if ((enc.BitCount(this.timeStamp.Value) > 20) || (this.timeStamp.Value < 0)) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + timeStamp.Value.ToString());
                        }
                        enc.EncodeConstrainedInteger(this.timeStamp.Value, 20);
                    }
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
                    throw;
                }
                try {
                    if ((this.name != null)) {
                        // Written with length bounds 1 and 63 and the S0 metadata, the same bounds
                        // Validate uses. An absent name writes nothing here because its presence
                        // bit is already 0.
                        enc.EncodeKMCString(name, 1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try {
                    #pragma warning restore
                    // No presence bit and no null check: intersections must be non-null before
                    // encoding.
                    intersections.EncodePer(enc);
                    #pragma warning restore
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "intersections", "IntersectionStateList", "intersections", "IntersectionStateList", false);
                    throw;
                }
                try {
                    ITS_Application.DSRC.SPAT.regionalType Temp_0 = this.regional;
                    if ((Temp_0 != null)) {
                        int Length_ = 0;
                        // The size is checked against 1 to 4 before EncodeConstrainedLength writes
                        // the count. An empty or 5-element list throws here, and the message
                        // includes the actual count.
                        if (((Temp_0.Count < 1) 
                                    || (Temp_0.Count > 4))) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + Temp_0.Count.ToString());
                        }
                        // The count is encoded relative to the 1..4 range, and DecodePer reads it
                        // back with the same bounds.
                        enc.EncodeConstrainedLength(Temp_0.Count, 1, 4);
                        Length_ = 0;
                        for (; (Length_ < Temp_0.Count); Length_ = (Length_ + 1)) {
                            try {
                                #pragma warning restore
                                try {
                                    // regionId is written as a single octet, so it must be 0 to
                                    // 255. In aligned PER the output is first padded to an octet
                                    // boundary, and DecodePer skips the same padding before
                                    // reading.
                                    if (((enc.BitCount(Temp_0[Length_].regionId) > 8) 
                                                || (Temp_0[Length_].regionId < 0))) {
                                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + Temp_0[Length_].regionId.ToString());
                                    }
                                    if (enc.IsAligned) {
                                        enc.Output.WritePadding();
                                    }
                                    enc.Output.Write8BitInt(Temp_0[Length_].regionId);
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try {
                                    // The payload is written by the library's open-type routine.
                                    // DecodePer reads it back as an octet string before deciding
                                    // whether to decode its content.
                                    enc.EncodeOpenType(Temp_0[Length_].regExtValue);
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                #pragma warning restore
                            }
                            catch (System.Exception exception) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(exception, string.Format("[{0}]", Length_), "regionalType.Element", ("#" + Length_.ToString()), "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (System.Exception exception) {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "SPAT", null, "SPAT", false);
                throw;
            }
        }
        
        /// <summary>
        /// Decodes a PER encoded value.
        /// </summary>
        /// <param name="dec">The decoder to use.</param>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // Reads in the order EncodePer writes: extension bit, three presence bits, then
                // the present members. The extension bit is acted on only after all root members
                // have been read.
                bool hasAnyExtValues_0 = dec.Input.ReadBool();
                byte[] eBits_0 = new byte[1];
                // The three presence bits land where the encoder's masks put them, so 128, 64 and
                // 32 select timeStamp, name and regional.
                dec.Input.ReadBits(eBits_0, 3);
                if (((eBits_0[0] & 128) != 0)) {
                    try {
                        #pragma warning restore
                        // Reads a 20-bit constrained integer with lower bound 0, matching the
                        // encoder's field width.
                        this.timeStamp = new System.Nullable<int>(dec.DecodeConstrainedInteger(20, 0));
                        #pragma warning restore
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "timeStamp", "int", "timeStamp", "MinuteOfTheYear", false);
                        throw;
                    }
                }
                else {
                    // Absent members are reset rather than kept. Without this, decoding into an
                    // instance used before would leave an earlier timeStamp in place.
                    this.timeStamp = default(System.Nullable<int>);
                }
                if (((eBits_0[0] & 64) != 0)) {
                    try {
                        name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                else {
                    name = null;
                }
                try {
                    #pragma warning restore
                    // Decodes into a fresh list and assigns it only on success, so a failure
                    // leaves the previous intersections value untouched.
                    IntersectionStateList tempVal_0 = new IntersectionStateList();
                    tempVal_0.DecodePer(dec);
                    this.intersections = tempVal_0;
                    #pragma warning restore
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "intersections", "IntersectionStateList", "intersections", "IntersectionStateList", false);
                    throw;
                }
                if (((eBits_0[0] & 32) != 0)) {
                    try {
                        #pragma warning restore
                        ITS_Application.DSRC.SPAT.regionalType decVal_0 = new ITS_Application.DSRC.SPAT.regionalType();
                        int Length_ = 0;
                        int SeqOfLength_ = 0;
                        bool isLastFragment = false;
                        #pragma warning restore
                        do {
                            // Each pass reads a count constrained to 1..4 and then that many
                            // elements. The do-while repeats until the decoder reports the last
                            // fragment, and all elements collect into one list.
                            SeqOfLength_ = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            Length_ = 0;
                            for (; (Length_ < SeqOfLength_); Length_ = (Length_ + 1)) {
                                try {
                                    #pragma warning restore
                                    ITS_Application.DSRC.SPAT.regionalType.Element decVal_1 = new ITS_Application.DSRC.SPAT.regionalType.Element();
                                    try {
                                        #pragma warning restore
                                        // Mirrors the encoder: skip aligned padding, then read one
                                        // octet as regionId, so the decoded id is always 0 to 255.
                                        if (dec.IsAligned) {
                                            dec.Input.SkipPadding();
                                        }
                                        decVal_1.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (System.Exception exception) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try {
                                        #pragma warning restore
                                        // The payload bytes are read first, then the Reg_SPAT row
                                        // for the regionId is fetched. If there is no row or
                                        // AutoDecode is off, the raw bytes are kept in an OpenType
                                        // without parsing.
                                        byte[] TempValue_0 = dec.DecodeOctetString();
                                        REG_EXT_ID_AND_TYPE tta_0 = ITS_Application.REGION.ObjectSets.Reg_SPAT[decVal_1.regionId];
                                        if (((tta_0 == null) 
                                                    || !dec.Options.AutoDecode)) {
                                            decVal_1.regExtValue = new Lanviria.Asn1.OpenType(TempValue_0);
                                        }
                                        else {
                                            // Switches the decoder's input to a bit reader over
                                            // the payload bytes, so the nested value is decoded
                                            // from those bytes alone. The outer input is then
                                            // restored so reading continues after the payload.
                                            Lanviria.Asn1.Internal.IBitInput tempLanviriaInput_0 = dec.Input;
                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(TempValue_0);
                                            decVal_1.regExtValue = dec.DecodeOpenType(tta_0.Type.CreateInstance());
                                            dec.Input = tempLanviriaInput_0;
                                        }
                                        #pragma warning restore
                                    }
                                    catch (System.Exception exception) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    // An element is added only after both of its fields have
                                    // decoded, so the list never holds a half-built element.
                                    decVal_0.Add(decVal_1);
                                    #pragma warning restore
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, string.Format("[{0}]", Length_), "regionalType.Element", ("#" + Length_.ToString()), "SEQUENCE", false);
                                    throw;
                                }
                            }
                        }
                        while (!isLastFragment);
                        // regional is assigned only after every fragment has been read, so a
                        // failure leaves the earlier value of the member untouched.
                        this.regional = decVal_0;
                        #pragma warning restore
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else {
                    this.regional = null;
                }
                // When the extension bit is set, the extension preamble is read and every
                // extension addition is skipped, because this type defines none.
                if (hasAnyExtValues_0) {
                    int warningCount_ = 0;
                    #pragma warning restore
                    byte[] extBits_ = dec.DecodeExtensionPreamble(out warningCount_);
                    dec.SkipUnknownExtensions(extBits_, warningCount_, 0);
                }
            }
            catch (System.Exception exception) {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "SPAT", null, "SPAT", false);
                throw;
            }
        }
        
        /// <summary>
        /// Encodes the value of this intance, using XER.
        /// </summary>
        /// <param name="enc">The encoder to use.</param>
        /// <param name="encodeContentOnly">If set to 
        /// <c>true</c> then nothing will be encoded for this type, 
        /// only for its sub-elements.</param>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                // With encodeContentOnly set, the caller supplies the enclosing element, and only
                // the member elements are written.
                if (!encodeContentOnly) {
                    enc.StartTag("SPAT");
                }
                // Optional members appear only when present, and each one is wrapped in an element
                // named after the member.
                if (this.timeStamp.HasValue) {
                    try {
                        enc.StartTag("timeStamp");
                        enc.EncodeInteger(timeStamp.Value);
                        enc.EndTag("timeStamp");
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
                        throw;
                    }
                }
                if ((this.name != null)) {
                    try {
                        enc.StartTag("name");
                        enc.EncodeString(name);
                        enc.EndTag("name");
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                try {
                    enc.StartTag("intersections");
                    // Passing true lets the intersections tag written here act as the list's
                    // enclosing element, instead of the list adding its own wrapper inside it.
                    intersections.EncodeXer(enc, true);
                    #pragma warning restore
                    enc.EndTag("intersections");
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "intersections", "IntersectionStateList", "intersections", "IntersectionStateList", false);
                    throw;
                }
                // Each regional entry is written as a SEQUENCE element containing regionId and
                // then regExtValue. A null list writes no regional element at all.
                if ((this.regional != null)) {
                    try {
                        ITS_Application.DSRC.SPAT.regionalType oseq0 = this.regional;
                        int SeqOfLength_ = oseq0.Count;
                        int Length_ = 0;
                        enc.StartTag("regional");
                        for (; (Length_ < SeqOfLength_); Length_ = (Length_ + 1)) {
                            try {
                                enc.StartTag("SEQUENCE");
                                try {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger(oseq0[Length_].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(oseq0[Length_].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                            }
                            catch (System.Exception exception) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(exception, string.Format("[{0}]", Length_), "regionalType.Element", ("#" + Length_.ToString()), "SEQUENCE", false);
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                // Closes the SPAT element only if this call opened it.
                if (!encodeContentOnly) {
                    enc.EndTag("SPAT");
                }
            }
            catch (System.Exception exception) {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "SPAT", null, "SPAT", false);
                throw;
            }
        }
        
        /// <summary>
        /// Decodes an XER encoded value.
        /// </summary>
        /// <param name="dec">The decoder to use.</param>
        /// <param name="decodeContentOnly">If set to 
        /// <c>true</c> then nothing will be decoded for this type, 
        /// only for its sub-elements.</param>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("SPAT");
                }
                // Optional elements are matched in schema order with HasStartTag. An absent
                // element leaves its member null, and an element in a different position is not
                // matched by these checks.
                if (dec.HasStartTag("timeStamp", false)) {
                    try {
                        this.timeStamp = new System.Nullable<int>(dec.DecodeInt());
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
                        throw;
                    }
                    dec.EndTag("timeStamp");
                }
                else {
                    this.timeStamp = default(System.Nullable<int>);
                }
                if (dec.HasStartTag("name", false)) {
                    try {
                        this.name = dec.DecodeString();
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                    dec.EndTag("name");
                }
                else {
                    this.name = null;
                }
                // intersections is required, so StartTag is called without any presence test
                // first.
                dec.StartTag("intersections");
                try {
                    IntersectionStateList tempVal_0 = new IntersectionStateList();
                    tempVal_0.DecodeXer(dec, true);
                    #pragma warning restore
                    this.intersections = tempVal_0;
                    #pragma warning restore
                }
                catch (System.Exception exception) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "intersections", "IntersectionStateList", "intersections", "IntersectionStateList", false);
                    throw;
                }
                dec.EndTag("intersections");
                if (dec.HasStartTag("regional", false)) {
                    try {
                        ITS_Application.DSRC.SPAT.regionalType decVal_0 = new ITS_Application.DSRC.SPAT.regionalType();
                        try {
                            // Reads SEQUENCE entries until the regional element has no more
                            // children. Each entry must hold exactly regionId followed by
                            // regExtValue.
                            while (dec.HasMoreItems()) {
                                dec.StartTag("SEQUENCE");
                                ITS_Application.DSRC.SPAT.regionalType.Element decVal_1 = new ITS_Application.DSRC.SPAT.regionalType.Element();
                                dec.StartTag("regionId");
                                try {
                                    decVal_1.regionId = dec.DecodeInt();
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try {
                                    // Same rule as PER: with a Reg_SPAT row for the id and
                                    // AutoDecode on, the content is decoded into a new instance of
                                    // the row's type. Otherwise the raw content is kept in an
                                    // OpenType.
                                    REG_EXT_ID_AND_TYPE tta_0 = ITS_Application.REGION.ObjectSets.Reg_SPAT[decVal_1.regionId];
                                    if (((tta_0 == null) 
                                                || !dec.Options.AutoDecode)) {
                                        decVal_1.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    }
                                    else {
                                        decVal_1.regExtValue = dec.DecodeOpenType(tta_0.Type.CreateInstance());
                                    }
                                }
                                catch (System.Exception exception) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");
                                // Any element left inside an entry after regExtValue is an error,
                                // and its tag name is read so the message can report it.
                                if (dec.HasMoreItems()) {
                                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, (": \'" 
                                                    + (dec.StartTag() + "\'")));
                                }
                                decVal_0.Add(decVal_1);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (System.Exception exception) {
                            // decVal_0.Count equals the index of the entry that failed, because
                            // entries are added only after they decode fully. A failure in the
                            // third entry therefore reports [2].
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception, string.Format("[{0}]", decVal_0.Count), "regionalType.Element", ("#" + decVal_0.Count.ToString()), "SEQUENCE", false);
                            throw;
                        }
                        // Assigned only after all entries decode, so a failure leaves the earlier
                        // regional value untouched.
                        this.regional = decVal_0;
                    }
                    catch (System.Exception exception) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(exception, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else {
                    this.regional = null;
                }
                #pragma warning restore
                // Elements left over after the known members are skipped rather than rejected, so
                // input with extra members still decodes.
                while (dec.HasMoreItems()) {
                    #pragma warning restore
                    dec.SkipElement(dec.StartTag());
                }
                // Closes the SPAT element only if this call opened it.
                if (!decodeContentOnly) {
                    dec.EndTag("SPAT");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception exception) {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "SPAT", null, "SPAT", false);
                throw;
            }
        }
        
        /// <summary>
        /// Class regionalType.
        /// </summary>
        /// <seealso cref="System.Collections.Generic.List{ITS_Application.DSRC.SPAT.regionalType.Element}" />
        [Serializable()]
        [CollectionDataContract(Namespace = "DSRC")]
        public class regionalType : System.Collections.Generic.List<ITS_Application.DSRC.SPAT.regionalType.Element> {
            
            /// <summary>
            /// Initializes a new instance of the <see 
            /// cref="regionalType" /> class.
            /// </summary>
            public regionalType() {
            }
            
            /// <summary>
            /// Initializes a new instance of the <see 
            /// cref="regionalType" /> class.
            /// </summary>
            /// <param name="collection">The collection.</param>
            public regionalType(IEnumerable<ITS_Application.DSRC.SPAT.regionalType.Element> collection) : 
                    base(collection) {
            }
            
            /// <summary>
            /// Initializes a new instance of the <see 
            /// cref="regionalType" /> class.
            /// </summary>
            /// <param name="capacity">The capacity.</param>
            public regionalType(int capacity) : 
                    base(capacity) {
            }
            
            /// <summary>
            /// Determines whether the specified <see cref="object" />, is equal to this instance.
            /// </summary>
            /// <param name="right">The object to compare with this instance.</param>
            /// <returns>bool.</returns>
            public override bool Equals(object right) {
                // Two lists are equal when they have the same exact type and the library's
                // sequence comparer accepts them.
                if (right == null) {
                    return false;
                }
                if (object.ReferenceEquals(this, right)) {
                    return true;
                }
                if (this.GetType() != right.GetType()) {
                    return false;
                }
                ITS_Application.DSRC.SPAT.regionalType comp = ((ITS_Application.DSRC.SPAT.regionalType)(right));
                // Per-element comparison is left to CompareSeqOf; this method adds only the null,
                // reference and type checks.
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, comp) == false)) {
                    return false;
                }
                return true;
            }
            
            public override int GetHashCode() {
                // XOR of the type hash with the library's sequence hash of the elements, mirroring
                // how Equals uses CompareSeqOf.
                int value = this.GetType().GetHashCode();
                value = (value ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this));
                return value;
            }
            
            /// <summary>
            /// Class Element.
            /// </summary>
            [Serializable()]
            [DataContract(Namespace = "DSRC")]
            public class Element {
                /// <summary>
                /// Gets or sets the region identifier.
                /// </summary>
                /// <value>The region identifier.</value>
                [DataMember(Name = "regionId", IsRequired = true)]
                public int regionId {
                    // Required. The 0..255 range and membership in Reg_SPAT are checked by
                    // SPAT.Validate and the PER encoder, not by this class.
                    get;
                    set;
                }
                
                /// <summary>
                /// Gets or sets the reg ext value.
                /// </summary>
                /// <value>The reg ext value.</value>
                [DataMember(Name = "regExtValue", IsRequired = true)]
                public Lanviria.Asn1.OpenType regExtValue {
                    // Required payload whose content type is chosen by regionId through Reg_SPAT.
                    // It may hold encoded bytes, a decoded value or both, and Validate rejects it
                    // only when both are null.
                    get;
                    set;
                }
                
                /// <summary>
                /// Determines whether the specified <see cref="object" />, is equal to this instance.
                /// </summary>
                /// <param name="right">The object to compare with this instance.</param>
                /// <returns>bool.</returns>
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
                    ITS_Application.DSRC.SPAT.regionalType.Element comp = ((ITS_Application.DSRC.SPAT.regionalType.Element)(right));
                    // regionId is compared first, then the payloads through OpenType.Equals. Two
                    // null payloads count as equal.
                    if ((this.regionId != comp.regionId)) {
                        return false;
                    }
                    if ((this.regExtValue != null)) {
                        if ((this.regExtValue.Equals(comp.regExtValue) == false)) {
                            return false;
                        }
                    }
                    else if ((comp.regExtValue != null)) {
                        return false;
                    }
                    return true;
                }
                
                /// <summary>
                /// Returns a hash code for this instance.
                /// </summary>
                /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
                public override int GetHashCode() {
                    // The type hash is XORed with the regionId hash, plus the payload hash when
                    // present. Since an int hashes to itself, regionId 5 with a null payload gives
                    // the type hash XOR 5.
                    int value = this.GetType().GetHashCode();
                    value = (value ^ this.regionId.GetHashCode());
                    if ((this.regExtValue != null)) {
                        value = (value ^ this.regExtValue.GetHashCode());
                    }
                    return value;
                }
            }
        }
    }
}
