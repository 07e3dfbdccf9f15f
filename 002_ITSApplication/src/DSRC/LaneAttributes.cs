/*
 * Represents the LaneAttributes ASN.1 sequence: two named-bit strings of fixed size, a nested
 * LaneTypeAttributes value, and an optional regional extension whose content type depends on its
 * region id. Every operation handles the fields in the same order (directionalUse, sharedWith,
 * laneType, then regional), and each decoder must read them in exactly the order its encoder
 * writes them. The regional extension is tied to the Reg_LaneAttributes object set. Validate
 * checks the id and the decoded content type against that set, and both decoders look up the id
 * there to decide whether to decode the extension into a typed value or keep it raw. Failures
 * inside each field's handler are tagged with the field name and rethrown, and the outer handler
 * then adds the type name.
 */
using System;
using System.Text;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// The DataContract attributes expose the four properties in the DSRC namespace, and regional
    /// is the only one marked as not required.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract(Name = "LaneAttributes", Namespace = "DSRC")]
    public class LaneAttributes : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Holds the optional regional extension: a region id, which Validate requires to be in
        /// 0..255 and listed in Reg_LaneAttributes, and an open-type value whose type is selected
        /// by that id.
        /// </summary>
        [Serializable()]
        [System.Runtime.Serialization.DataContract(Namespace = "DSRC")]
        public class regionalType
        {
            /// <summary>
            /// In PER this value is written as a single 8-bit integer, so EncodePer rejects
            /// anything outside 0..255.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "regionId", IsRequired = true)]
            public int regionId { get; set; }

            /// <summary>
            /// Validate accepts this value only if it has Encoded bytes or a Decoded value. Which
            /// of the two a decoder fills depends on the object-set lookup and the AutoDecode
            /// option.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "regExtValue", IsRequired = true)]
            public Lanviria.Asn1.OpenType regExtValue { get; set; }



            /// <summary>
            /// regionId is compared first, then regExtValue. Two null values count as equal, and a
            /// null against a non-null counts as different.
            /// </summary>
            public override bool Equals(Object right)
            {
                if (right == null) return false;
                if (Object.ReferenceEquals(this, right)) return true;
                if (GetType() != right.GetType()) return false;
                regionalType rightCast = right as regionalType;
                if (this.regionId != rightCast.regionId) return false;
                if (this.regExtValue != null)
                {
                    if (!this.regExtValue.Equals(rightCast.regExtValue)) return false;
                }
                else if (rightCast.regExtValue != null) return false;
                return true;
            }

            /// <summary>
            /// Null members are skipped, which keeps the hash consistent with Equals, where two
            /// nulls compare equal.
            /// </summary>
            public override int GetHashCode()
            {
                int __result__ = GetType().GetHashCode();
                __result__ ^= regionId.GetHashCode();
                if (this.regExtValue != null)
                    __result__ ^= this.regExtValue.GetHashCode();
                return __result__;
            }
        }

        /// <summary>
        /// Property of ASN.1 type LaneDirection.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "directionalUse", IsRequired = true)]
        public Lanviria.Asn1.BitStringWithNamedBits directionalUse { get; set; }

        /// <summary>
        /// Property of ASN.1 type LaneSharing.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "sharedWith", IsRequired = true)]
        public Lanviria.Asn1.BitStringWithNamedBits sharedWith { get; set; }

        /// <summary>
        /// Property of ASN.1 type LaneTypeAttributes.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "laneType", IsRequired = true)]
        public LaneTypeAttributes laneType { get; set; }

        /// <summary>
        /// Property of ASN.1 type regionalType.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "regional", IsRequired = false)]
        public regionalType regional { get; set; }    


        /// <summary>
        /// Compares this instance with the other object.
        /// Returns true if both objects and all their data members are equal.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if (Object.ReferenceEquals(this, right)) return true;
            // Because the runtime types must match exactly, a subclass instance never equals a
            // LaneAttributes.
            if (GetType() != right.GetType()) return false;
            LaneAttributes rightCast = right as LaneAttributes;
            // Each field is compared in declaration order with the same null handling, and the
            // first mismatch returns false.
            if (this.directionalUse != null)
            {
                if (!this.directionalUse.Equals(rightCast.directionalUse)) return false;
            }
            else if (rightCast.directionalUse != null) return false;
            if (this.sharedWith != null)
            {
                if (!this.sharedWith.Equals(rightCast.sharedWith)) return false;
            }
            else if (rightCast.sharedWith != null) return false;
            if (this.laneType != null)
            {
                if (!this.laneType.Equals(rightCast.laneType)) return false;
            }
            else if (rightCast.laneType != null) return false;
            if (this.regional != null)
            {
                if (!this.regional.Equals(rightCast.regional)) return false;
            }
            else if (rightCast.regional != null) return false;
            return true;
        }

        /// <summary>
        /// Returns integer hash key value of this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The type hash is XORed with each non-null field's hash. Null fields add nothing,
            // which matches Equals treating null as equal to null.
            int result__ = GetType().GetHashCode();
            if (this.directionalUse != null)
                result__ ^= this.directionalUse.GetHashCode();
            if (this.sharedWith != null)
                result__ ^= this.sharedWith.GetHashCode();
            if (this.laneType != null)
                result__ ^= this.laneType.GetHashCode();
            if (this.regional != null)
                result__ ^= this.regional.GetHashCode();
            return result__;
        }

        /// <summary>
        /// Returns ASN.1 type name "LaneAttributes".
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "LaneAttributes";
        }

        /// <summary>
        /// Throws Asn1Exception if this instance does not satisfy all constraints.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // directionalUse must be present and hold exactly 2 bits; for example, a 3-bit
                    // value fails with the size constraint error. The cast to BitString is only
                    // there to read the bit count.
                    if (this.directionalUse == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    if (((Lanviria.Asn1.BitString)this.directionalUse).Count != 2) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "directionalUse", "Lanviria.Asn1.BitStringWithNamedBits", "directionalUse", "LaneDirection", false);
                    throw;
                }
                try
                {
                    // sharedWith must be present and hold exactly 10 bits, the same number of bit
                    // names PrintAsn1ValueNotation knows.
                    if (this.sharedWith == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    if (((Lanviria.Asn1.BitString)this.sharedWith).Count != 10) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "sharedWith", "Lanviria.Asn1.BitStringWithNamedBits", "sharedWith", "LaneSharing", false);
                    throw;
                }
                try
                {
                    // laneType is required, and it checks its own constraints through its
                    // Validate.
                    if (this.laneType == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.laneType.Validate();
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "laneType", "LaneTypeAttributes", "laneType", "LaneTypeAttributes", false);
                    throw;
                }
                try
                {
                    // regional is optional, so a null value passes without any checks.
                    if (this.regional != null)
                    {
                        try
                        {
                            // Example: regionId 300 fails the range check. regionId 7 passes the
                            // range check but still fails with the table constraint error unless a
                            // Reg_LaneAttributes row has id 7.
                            if (regional.regionId < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            if (regional.regionId > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            bool found__ = false;
                            foreach (REG_EXT_ID_AND_TYPE row__ in ITS_Application.REGION.ObjectSets.Reg_LaneAttributes)
                            {
                                if (row__.id == regional.regionId) {found__ = true; break;}
                            }
                            if (!found__) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regionId", "int", "regionId", "RegionId", false);
                            throw;
                        }
                        try
                        {
                            // The open type must carry raw Encoded bytes or a Decoded value. Only
                            // a Decoded value is checked further, so content kept as raw bytes is
                            // not matched against the table.
                            if (regional.regExtValue == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            if (regional.regExtValue.Encoded == null && regional.regExtValue.Decoded == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                            if (regional.regExtValue.Decoded != null)
                            {
                                ((Lanviria.Asn1.BaseType)regional.regExtValue.Decoded).Validate();
                                // The decoded value's runtime type must equal the instance type of
                                // a row with this same regionId. Content of a type that belongs to
                                // another id fails with the component relation error, even if its
                                // own constraints hold.
                                bool classFound__ = false;
                                foreach (REG_EXT_ID_AND_TYPE row__ in ITS_Application.REGION.ObjectSets.Reg_LaneAttributes)
                                {
                                    if (regional.regExtValue.Decoded.GetType() == row__.Type.GetInstanceType() && row__.id == regional.regionId) {classFound__ = true; break;}
                                }
                                if (!classFound__) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                            }
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                            throw;
                        }
                    }
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regional", "regionalType", "regional", "SEQUENCE", false);
                    throw;
                }
            }
            catch (Exception e__)
            {
                // The outermost handler adds the LaneAttributes name after the field handlers have
                // added their field names.
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "LaneAttributes", null, "LaneAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Creates and returns a copy of this ASN.1 value.
        /// </summary>
        public override Object Copy()
        {
            // Builds a deep copy through the copy helpers. regional is rebuilt field by field
            // because regionalType has no Copy method of its own, and it stays null when absent.
            LaneAttributes result__ = new LaneAttributes();
            result__.directionalUse = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.directionalUse);
            result__.sharedWith = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.sharedWith);
            result__.laneType = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.laneType);
            regionalType copyRegional__ = null;
            if (this.regional != null)
            {
                copyRegional__ = new regionalType();
                copyRegional__.regionId = this.regional.regionId;
                copyRegional__.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(this.regional.regExtValue);
            }
            result__.regional = copyRegional__;
            return result__;
        }

        /// <summary>
        /// Writes ASN.1 value notation representation of this instance using ValueNotationHelper.Write methods.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Writes an opening bracket, then name and value pairs separated by commas, with
                // regional added only when present.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("directionalUse ");
                if (this.directionalUse == null) prt.Write("<<<NULL>>>");
                else prt.PrintBitString(this.directionalUse, delegate(int index) { switch(index) { case 0: return "ingressPath";
                case 1: return "egressPath";
                default: return null; } });
                prt.WriteLine(",");
                prt.Write("sharedWith ");
                if (this.sharedWith == null) prt.Write("<<<NULL>>>");
                else prt.PrintBitString(this.sharedWith, delegate(int index) { switch(index) { case 0: return "overlappingLaneDescriptionProvided";
                case 1: return "multipleLanesTreatedAsOneLane";
                case 2: return "otherNonMotorizedTrafficTypes";
                case 3: return "individualMotorizedVehicleTraffic";
                case 4: return "busVehicleTraffic";
                case 5: return "taxiVehicleTraffic";
                case 6: return "pedestriansTraffic";
                case 7: return "cyclistVehicleTraffic";
                case 8: return "trackedVehicleTraffic";
                case 9: return "pedestrianTraffic";
                default: return null; } });
                prt.WriteLine(",");
                prt.Write("laneType ");
                {
                    var __tmp_field_42__ = this.laneType;
                    // A null laneType prints the marker rather than failing, so an invalid value
                    // can still be shown.
                    if (__tmp_field_42__ == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(__tmp_field_42__);
                }
                {
                    var __tmp_field_43__ = this.regional;
                    if (__tmp_field_43__ != null)
                    {
                        // The comma between laneType and regional is written only here, so an
                        // absent regional leaves no trailing comma.
                        prt.WriteLine(",");
                        prt.Write("regional ");
                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write("regionId ");
                        prt.Write(__tmp_field_43__.regionId);
                        prt.WriteLine(",");
                        prt.Write("regExtValue ");
                        if (__tmp_field_43__.regExtValue == null) prt.Write("<<<NULL>>>"); else prt.PrintOpenType(__tmp_field_43__.regExtValue);
                        prt.EndConstructedValue();
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resetting the indent stops a failed print from leaving the shared printer
                // indented for later output.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance using Packed Encoding Rules (PER).
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // The one-bit preamble records whether regional is present. 0x80 sets the byte's
                // top bit, which is the bit DecodePer tests after reading the preamble back.
                byte[] header__ = new byte[1];
                header__[0] |= (byte)((this.regional != null) ? 0x80 : 0);
                enc.Output.WriteBits(header__, 0, 1);
                try
                {
                    // The bit strings are written at fixed sizes of 2 and 10 bits, the same sizes
                    // DecodePer passes when reading them.
                    enc.EncodeBitStringWithNamedBits(this.directionalUse, 2U);
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "directionalUse", "Lanviria.Asn1.BitStringWithNamedBits", "directionalUse", "LaneDirection", false);
                    throw;
                }
                try
                {
                    enc.EncodeBitStringWithNamedBits(this.sharedWith, 10U);
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "sharedWith", "Lanviria.Asn1.BitStringWithNamedBits", "sharedWith", "LaneSharing", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(this.laneType);
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "laneType", "LaneTypeAttributes", "laneType", "LaneTypeAttributes", false);
                    throw;
                }
                try
                {
                    var __tmp_field_44__ = this.regional;
                    if (__tmp_field_44__ != null)
                    {
                        try
                        {
                            // Example: regionId 255 needs 8 bits and passes, while 256 needs 9
                            // bits and -1 is negative, so both are rejected before anything of
                            // regional is written. Membership in Reg_LaneAttributes is not checked
                            // here; Validate checks it.
                            if (enc.BitCount(__tmp_field_44__.regionId) > 8 || __tmp_field_44__.regionId < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + __tmp_field_44__.regionId);
                            // In aligned mode the id starts on an octet boundary, and DecodePer
                            // skips the same padding before reading it.
                            if (enc.IsAligned) enc.Output.WritePadding();
                            enc.Output.Write8BitInt(__tmp_field_44__.regionId);
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regionId", "int", "regionId", "RegionId", false);
                            throw;
                        }
                        try
                        {
                            // The extension value follows the id as an open type, and DecodePer
                            // reads it back as an octet string.
                            enc.EncodeOpenType(__tmp_field_44__.regExtValue);
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                            throw;
                        }
                    }
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regional", "regionalType", "regional", "SEQUENCE", false);
                    throw;
                }
            }
            catch (Exception e__)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "LaneAttributes", null, "LaneAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes this instance using Packed Encoding Rules (PER).
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] header__ = new byte[1];
                // Reads the one-bit preamble. Its top bit, tested below, says whether regional
                // follows laneType.
                dec.Input.ReadBits(header__, 1);
                try
                {
                    // Fields are read in the same order and at the same sizes EncodePer writes
                    // them, so changing one side needs the matching change on the other.
                    this.directionalUse = dec.DecodeBitStringWithNamedBits(2U);
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "directionalUse", "Lanviria.Asn1.BitStringWithNamedBits", "directionalUse", "LaneDirection", false);
                    throw;
                }
                try
                {
                    this.sharedWith = dec.DecodeBitStringWithNamedBits(10U);
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "sharedWith", "Lanviria.Asn1.BitStringWithNamedBits", "sharedWith", "LaneSharing", false);
                    throw;
                }
                try
                {
                    // laneType is decoded into a new instance and assigned only if decoding
                    // succeeds.
                    LaneTypeAttributes laneType__ = new LaneTypeAttributes();
                    dec.DecodeType(laneType__);
                    this.laneType = laneType__;
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "laneType", "LaneTypeAttributes", "laneType", "LaneTypeAttributes", false);
                    throw;
                }
                if ((header__[0] & 0x80) != 0)
                {
                    try
                    {
                        regionalType regional__ = new regionalType();
                        try
                        {
                            if (dec.IsAligned) dec.Input.SkipPadding();
                            // The id is read as one 8-bit value after the same optional padding,
                            // mirroring Write8BitInt in EncodePer.
                            regional__.regionId = dec.Input.Read8BitInt();
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regionId", "int", "regionId", "RegionId", false);
                            throw;
                        }
                        try
                        {
                            // The extension bytes are always read first, so the input moves past
                            // them whether or not the content is then decoded into a typed value.
                            byte[] temp = dec.DecodeOctetString();
                            // The object set is indexed by the decoded regionId. If an entry is
                            // found and AutoDecode is on, the bytes are decoded into an instance
                            // of that entry's type; otherwise they are kept raw in an OpenType.
                            REG_EXT_ID_AND_TYPE objSet = ITS_Application.REGION.ObjectSets.Reg_LaneAttributes[regional__.regionId];
                            if (objSet != null && dec.Options.AutoDecode)
                            {
                                // The decoder's input is switched to a reader over just the
                                // extension bytes, so the typed decode reads only those bytes. The
                                // outer input is then restored so the rest of the message
                                // continues from where it was.
                                Lanviria.Asn1.Internal.IBitInput parent__ = dec.Input;
                                dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(temp);
                                regional__.regExtValue = dec.DecodeOpenType(objSet.Type.CreateInstance());
                                dec.Input = parent__;
                            }
                            else regional__.regExtValue = new Lanviria.Asn1.OpenType(temp);
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                            throw;
                        }
                        // regional is assigned only after both parts decode. The else branch
                        // clears it, so a reused instance does not keep an earlier extension.
                        this.regional = regional__;
                    }
                    catch (Exception e__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regional", "regionalType", "regional", "SEQUENCE", false);
                        throw;
                    }
                }
                else this.regional = null;
            }
            catch (Exception e__)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "LaneAttributes", null, "LaneAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance using XML Encoding Rules (XER).
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the caller writes the LaneAttributes tag. The fields
                // are written as child elements in declaration order.
                if (!encodeContentOnly) enc.StartTag("LaneAttributes");
                try
                {
                    enc.StartTag("directionalUse");
                    enc.EncodeBitString(this.directionalUse);
                    enc.EndTag("directionalUse");
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "directionalUse", "Lanviria.Asn1.BitStringWithNamedBits", "directionalUse", "LaneDirection", false);
                    throw;
                }
                try
                {
                    enc.StartTag("sharedWith");
                    enc.EncodeBitString(this.sharedWith);
                    enc.EndTag("sharedWith");
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "sharedWith", "Lanviria.Asn1.BitStringWithNamedBits", "sharedWith", "LaneSharing", false);
                    throw;
                }
                try
                {
                    enc.StartTag("laneType");
                    // laneType's own encoding is placed inside the laneType element written here.
                    enc.EncodeType(this.laneType, true);
                    enc.EndTag("laneType");
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "laneType", "LaneTypeAttributes", "laneType", "LaneTypeAttributes", false);
                    throw;
                }
                {
                    var __tmp_field_45__ = this.regional;
                    // An absent regional produces no element at all, which DecodeXer reads back as
                    // null.
                    if (__tmp_field_45__ != null)
                    {
                        try
                        {
                            var value45 = __tmp_field_45__;
                            enc.StartTag("regional");
                            try
                            {
                                enc.StartTag("regionId");
                                // regionId is written as a plain integer, without the 0..255 check
                                // that EncodePer performs.
                                enc.EncodeInteger(value45.regionId);
                                enc.EndTag("regionId");
                            }
                            catch (Exception e__)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regionId", "int", "regionId", "RegionId", false);
                                throw;
                            }
                            try
                            {
                                enc.StartTag("regExtValue");
                                enc.EncodeOpenType(value45.regExtValue);
                                enc.EndTag("regExtValue");
                            }
                            catch (Exception e__)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                            enc.EndTag("regional");
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regional", "regionalType", "regional", "SEQUENCE", false);
                            throw;
                        }
                    }
                }
                if (!encodeContentOnly) enc.EndTag("LaneAttributes");
            }
            catch (Exception e__)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "LaneAttributes", null, "LaneAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes this instance using XML Encoding Rules (XER).
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // The elements are read in the fixed order EncodeXer writes them, each by its tag
                // name.
                if (!decodeContentOnly) dec.StartTag("LaneAttributes");
                dec.StartTag("directionalUse");
                try
                {
                    this.directionalUse = dec.DecodeBitStringWithNamedBits();
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "directionalUse", "Lanviria.Asn1.BitStringWithNamedBits", "directionalUse", "LaneDirection", false);
                    throw;
                }
                dec.EndTag("directionalUse");
                dec.StartTag("sharedWith");
                try
                {
                    this.sharedWith = dec.DecodeBitStringWithNamedBits();
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "sharedWith", "Lanviria.Asn1.BitStringWithNamedBits", "sharedWith", "LaneSharing", false);
                    throw;
                }
                dec.EndTag("sharedWith");
                dec.StartTag("laneType");
                try
                {
                    LaneTypeAttributes laneType__ = new LaneTypeAttributes();
                    dec.DecodeType(laneType__, true);
                    this.laneType = laneType__;
                }
                catch (Exception e__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "laneType", "LaneTypeAttributes", "laneType", "LaneTypeAttributes", false);
                    throw;
                }
                dec.EndTag("laneType");
                // regional is optional. If its element is absent, this.regional is set to null.
                if (dec.HasStartTag("regional", false))
                {
                    try
                    {
                        regionalType regional__ = new regionalType();
                        dec.StartTag("regionId");
                        try
                        {
                            regional__.regionId = dec.DecodeInt();
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regionId", "int", "regionId", "RegionId", false);
                            throw;
                        }
                        dec.EndTag("regionId");
                        dec.StartTag("regExtValue");
                        try
                        {
                            // Uses the same lookup as DecodePer: a found entry with AutoDecode on
                            // gives a typed value, and otherwise the raw open-type content is
                            // kept.
                            REG_EXT_ID_AND_TYPE objSet = ITS_Application.REGION.ObjectSets.Reg_LaneAttributes[regional__.regionId];
                            if (objSet != null && dec.Options.AutoDecode) regional__.regExtValue = dec.DecodeOpenType(objSet.Type.CreateInstance());
                            else regional__.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                        }
                        catch (Exception e__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                            throw;
                        }
                        dec.EndTag("regExtValue");
                        // Any child element left inside regional after regExtValue is rejected as
                        // an unknown field, and the error names that tag.
                        if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                        this.regional = regional__;
                    }
                    catch (Exception e__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__, "regional", "regionalType", "regional", "SEQUENCE", false);
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else this.regional = null;
                // Likewise, any element after the last known field of LaneAttributes fails as an
                // unknown field.
                if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("LaneAttributes");
            }
            catch (Lanviria.Asn1.Asn1Exception e__)
            {
                // Only Asn1Exception gets the LaneAttributes context here. Other exception types
                // leave with only the context the field handlers added.
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "LaneAttributes", null, "LaneAttributes", false);
                throw;
            }
        }
    }
}
