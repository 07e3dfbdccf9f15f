/*
 * Holds one intersection's description: an optional name, an eight-character tlcId, a reference
 * id, a revision counter, a 3D reference point, a list of lanes and a base URL string. It moves
 * that data between objects and two wire forms, aligned PER bits and XER markup. Validate enforces
 * the size, range and presence rules that the PER encoder otherwise hits only partway through a
 * stream. Each codec method wraps every member in its own try/catch that appends that member's
 * name and ASN.1 type before rethrowing, and an outer catch adds the enclosing type, so an error
 * deep inside a lane reports the path leading to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using ITS_Application;
using ITS_Application.DSRC;
using ITS_Application.MapSpatDataLight;
using Internal = Lanviria.Asn1.Internal;

namespace ITS_Application.MapSpatDataLight {
    /// <summary>
    /// The DataContract names match the property names, so DataContractSerializer output uses the
    /// same element names as XER. Under DataContractSerializer, IsRequired=true makes
    /// deserialization fail when that element is missing.
    /// </summary>
    [Serializable]
    [DataContract(Name="IntersectionLightGeometry", Namespace="MapSpatDataLight")]
    public class IntersectionLightGeometry : BaseType {
        /// <summary>
        /// Optional member: null means absent and clears the PER presence bit. When set, it must be
        /// 1 to 63 characters and pass the S0 character check.
        /// </summary>
        [DataMember(Name="name", IsRequired=false)]
        public string name {
            get;
            set;
        }

        /// <summary>
        /// Required member whose length must be exactly 8. An 8-character string passes, while 7 or
        /// 9 characters raise a size-constraint error in Validate.
        /// </summary>
        [DataMember(Name="tlcId", IsRequired=true)]
        public string tlcId {
            get;
            set;
        }

        /// <summary>
        /// Required member; Validate delegates to its own Validate.
        /// </summary>
        [DataMember(Name="id", IsRequired=true)]
        public DSRC.IntersectionReferenceID id {
            get;
            set;
        }

        /// <summary>
        /// Must lie in 0..127, which fits in 7 bits. A value of 128 needs 8 bits and is rejected by
        /// both Validate and EncodePer.
        /// </summary>
        [DataMember(Name="revision", IsRequired=true)]
        public int revision {
            get;
            set;
        }

        /// <summary>
        /// Required member, compared, copied and encoded as a nested type.
        /// </summary>
        [DataMember(Name="refPoint", IsRequired=true)]
        public DSRC.Position3D refPoint {
            get;
            set;
        }

        /// <summary>
        /// Required member; Validate demands between 1 and 255 entries.
        /// </summary>
        [DataMember(Name="laneSet", IsRequired=true)]
        public LaneLightList laneSet {
            get;
            set;
        }

        /// <summary>
        /// Required member with a character-set check but no length limit, so PER uses the
        /// unbounded string overload for it.
        /// </summary>
        [DataMember(Name="spatBaseUrl", IsRequired=true)]
        public string spatBaseUrl {
            get;
            set;
        }

        /// <summary>
        /// Compares member by member and returns on the first difference. Two nulls count as equal,
        /// and null against non-null counts as unequal. The GetType check makes a subclass never
        /// equal a base instance, and it also guarantees that the as-cast below yields a non-null
        /// valueObj.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (GetType() != right.GetType()) {
                return false;
            }
            MapSpatDataLight.IntersectionLightGeometry valueObj = right as MapSpatDataLight.IntersectionLightGeometry;
            if (this.name != null) {
                if (this.name.Equals(valueObj.name) == false) {
                    return false;
                }
            }
            else {
                if (valueObj.name != null) {
                    return false;
                }
            }
            if (this.tlcId != null) {
                if (this.tlcId.Equals(valueObj.tlcId) == false) {
                    return false;
                }
            }
            else {
                if (valueObj.tlcId != null) {
                    return false;
                }
            }
            if (this.id != null) {
                if (this.id.Equals(valueObj.id) == false) {
                    return false;
                }
            }
            else {
                if (valueObj.id != null) {
                    return false;
                }
            }
            // Revision is a value type, so it needs no null branch.
            if ((this.revision == valueObj.revision) == false) {
                return false;
            }
            if (this.refPoint != null) {
                if (this.refPoint.Equals(valueObj.refPoint) == false) {
                    return false;
                }
            }
            else {
                if (valueObj.refPoint != null) {
                    return false;
                }
            }
            if (this.laneSet != null) {
                // The lane list is compared through Internal.Comparer.CompareSeqOf. This pairs
                // with HashSeqOf in GetHashCode.
                if (Internal.Comparer.CompareSeqOf(this.laneSet, valueObj.laneSet) == false) {
                    return false;
                }
            }
            else {
                if (valueObj.laneSet != null) {
                    return false;
                }
            }
            if (this.spatBaseUrl != null) {
                if (this.spatBaseUrl.Equals(valueObj.spatBaseUrl) == false) {
                    return false;
                }
            }
            else {
                if (valueObj.spatBaseUrl != null) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each non-null member; null members
        /// contribute nothing. Because XOR ignores which field a hash came from, name "A" with
        /// tlcId "B" hashes the same as name "B" with tlcId "A", although Equals tells them apart.
        /// </summary>
        public override int GetHashCode() {
            int ret = this.GetType().GetHashCode();
            if (this.name != null) {
                ret ^= this.name.GetHashCode();
            }
            if (this.tlcId != null) {
                ret ^= this.tlcId.GetHashCode();
            }
            if (this.id != null) {
                ret ^= this.id.GetHashCode();
            }
            ret ^= this.revision.GetHashCode();
            if (this.refPoint != null) {
                ret ^= this.refPoint.GetHashCode();
            }
            if (this.laneSet != null) {
                ret ^= Internal.Comparer.HashSeqOf(this.laneSet);
            }
            if (this.spatBaseUrl != null) {
                ret ^= this.spatBaseUrl.GetHashCode();
            }
            return ret;
        }

        public override string GetAsn1TypeName() {
            return "IntersectionLightGeometry";
        }

        /// <summary>
        /// Checks members in declaration order, so the first failing member stops the rest. A null
        /// required member throws Asn1InvalidDataException, while a length or range breach throws
        /// Asn1ConstraintException.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if (this.name != null) {
                        // The character check runs before the length checks. A name that is both
                        // too long and contains a rejected character therefore reports the
                        // character error.
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
                        if (this.name.Length < 1) {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if (this.name.Length > 63) {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception e) {
                    // AppendContext attaches member context to the same exception object, and the
                    // bare throw keeps the original stack trace.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try {
                    if (this.tlcId == null) {
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    }
                    else {
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.tlcId, _InternalMetadata.CommonMetaData.S0);
                        // Exact-length check: only length 8 passes.
                        if (this.tlcId.Length != 8) {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                    throw;
                }
                try {
                    if (this.id == null) {
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    }
                    else {
                        // Nested validation errors get this member's context added in the catch
                        // below, on top of whatever context the nested type added itself.
                        this.id.Validate();
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "DSRC.IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try {
                    // Lower bound 0 and upper bound 127, so -1 and 128 both fail with the
                    // value-range descriptor.
                    if (this.revision < 0) {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.revision > 127) {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try {
                    if (this.refPoint == null) {
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    }
                    else {
                        ((BaseType)this.refPoint).Validate();
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "refPoint", "DSRC.Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                try {
                    if (this.laneSet == null) {
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    }
                    else {
                        // Entries are validated before the count is checked. A 300-entry list that
                        // holds an invalid lane reports the lane's error, not the size error.
                        this.laneSet.Validate();
                        if (this.laneSet.Count < 1) {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if (this.laneSet.Count > 255) {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneSet", "LaneLightList", "laneSet", "LaneLightList", false);
                    throw;
                }
                try {
                    if (this.spatBaseUrl == null) {
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    }
                    else {
                        // Only the character set is checked here, and any length is accepted.
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.spatBaseUrl, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "spatBaseUrl", "string", "spatBaseUrl", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e) {
                // The outer catch adds the type-level context with an empty field name after the
                // member-level context added above.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "IntersectionLightGeometry", null, "IntersectionLightGeometry", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance. Strings are assigned directly because .NET strings are immutable.
        /// The id and refPoint members go through CopyUtil.CopyType, and the lane list goes through
        /// its own Copy behind a null guard.
        /// </summary>
        public override object Copy() {
            MapSpatDataLight.IntersectionLightGeometry retObj = new MapSpatDataLight.IntersectionLightGeometry();
            retObj.name = this.name;
            retObj.tlcId = this.tlcId;
            retObj.id = Internal.CopyUtil.CopyType(this.id);
            retObj.revision = this.revision;
            retObj.refPoint = Internal.CopyUtil.CopyType(this.refPoint);
            retObj.laneSet = (this.laneSet == null) ? null : (LaneLightList)this.laneSet.Copy();
            retObj.spatBaseUrl = this.spatBaseUrl;
            return retObj;
        }

        /// <summary>
        /// Writes ASN.1 value notation through the helper. Required members that are null print the
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of throwing, so an unvalidated object can
        /// still be printed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt) {
            try {
                // Tracks whether anything has been written yet. When name is absent, the line
                // before tlcId gets no leading comma; when name is present, a comma follows it.
                bool firstElement = true;
                prt.BeginConstructedValue();
                string name = this.name;
                if (name != null) {
                    prt.WriteLine();
                    firstElement = false;
                    prt.Write("name ");
                    prt.PrintString(name);
                }
                prt.WriteLine(firstElement ? "" : ",");
                prt.Write("tlcId ");
                if (this.tlcId == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintString(this.tlcId);
                }
                prt.WriteLine(",");
                prt.Write("id ");
                if (this.id == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(this.id);
                }
                prt.WriteLine(",");
                prt.Write("revision ");
                prt.Write(this.revision);
                prt.WriteLine(",");
                prt.Write("refPoint ");
                if (this.refPoint == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(this.refPoint);
                }
                LaneLightList laneSet = this.laneSet;
                prt.WriteLine(",");
                prt.Write("laneSet ");
                if (laneSet == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    // The lane list prints through its own method rather than through
                    // PrintContent.
                    laneSet.PrintAsn1ValueNotation(prt);
                }
                prt.WriteLine(",");
                prt.Write("spatBaseUrl ");
                if (this.spatBaseUrl == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintString(this.spatBaseUrl);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Resets the helper's indentation on failure so later output is not left indented
                // mid-structure, then rethrows.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the extension bit, then a one-bit presence map, then every member in declaration
        /// order. DecodePer reads in the same order, so reordering members in one method requires
        /// the same change in the other.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc) {
            try {
                // The extension bit is always written as false, so this encoder never emits
                // extension additions.
                bool ext = false;
                byte[] optionalBits = new byte[1];
                enc.Output.WriteBool(ext);
                // Puts name's presence into the top bit of a one-byte buffer, and WriteBits then
                // emits only that single bit. A non-null name gives 0x80, so bit 1 is written; a
                // null name gives 0, so bit 0 is written.
                optionalBits[0] |= (byte)(((this.name != null) ? 128 : 0));
                enc.Output.WriteBits(optionalBits, 0, 1);
                try {
                    if (this.name != null) {
                        // Length bounds 1..63 match the checks in Validate.
                        enc.EncodeKMCString(this.name, 1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try {
                    // The fixed-length overload takes 8, the same exact length Validate demands.
                    enc.EncodeKMCString(this.tlcId, 8, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                    throw;
                }
                try {
                    // There is no null check on required members here. Validate is where a missing
                    // member is reported with a null-component error.
                    enc.EncodeType(this.id);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "DSRC.IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try {
                    // BitCount must not exceed 7 and the value must not be negative. For example,
                    // 127 needs 7 bits and passes, while 128 needs 8 bits and throws a range error
                    // whose message carries the value.
                    if ((enc.BitCount(this.revision) > 7) || (this.revision < 0)) {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + this.revision.ToString());
                    }
                    enc.Output.Write7BitInt(this.revision);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try {
                    enc.EncodeType(this.refPoint);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "refPoint", "DSRC.Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                try {
                    // The lane list encodes itself directly, not through EncodeType.
                    this.laneSet.EncodePer(enc);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneSet", "LaneLightList", "laneSet", "LaneLightList", false);
                    throw;
                }
                try {
                    enc.EncodeKMCString(this.spatBaseUrl, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "spatBaseUrl", "string", "spatBaseUrl", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "IntersectionLightGeometry", null, "IntersectionLightGeometry", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer step for step: extension bit, presence bit, then members in
        /// declaration order.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec) {
            try {
                bool ext = dec.Input.ReadBool();
                byte[] optionaBits = new byte[1];
                dec.Input.ReadBits(optionaBits, 1);
                // Tests the same 128 bit that the encoder set for name.
                if ((optionaBits[0] & 128) != 0) {
                    try {
                        this.name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                else {
                    // Sets name to null explicitly, so decoding into a reused object clears any
                    // earlier name.
                    this.name = null;
                }
                try {
                    this.tlcId = dec.DecodeKMCString(8, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                    throw;
                }
                try {
                    // Decodes into a fresh object and assigns it only after DecodeType returns. If
                    // decoding throws, the previous id stays in place.
                    DSRC.IntersectionReferenceID t35 = new DSRC.IntersectionReferenceID();
                    dec.DecodeType(t35);
                    this.id = t35;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "DSRC.IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try {
                    // Unlike EncodePer, this step applies no explicit range check of its own.
                    this.revision = dec.Input.Read7BitInt();
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try {
                    DSRC.Position3D t36 = new DSRC.Position3D();
                    dec.DecodeType(t36);
                    this.refPoint = t36;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "refPoint", "DSRC.Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                try {
                    LaneLightList t37 = new LaneLightList();
                    t37.DecodePer(dec);
                    this.laneSet = t37;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneSet", "LaneLightList", "laneSet", "LaneLightList", false);
                    throw;
                }
                try {
                    this.spatBaseUrl = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "spatBaseUrl", "string", "spatBaseUrl", "IA5String", false);
                    throw;
                }
                // A set extension bit means the sender included extensions. The preamble is read
                // and the extensions skipped because this type knows none of them (0 known), which
                // lets it decode data from encoders that add fields.
                if (ext) {
                    int nExts;
                    byte[] extBits = dec.DecodeExtensionPreamble(out nExts);
                    dec.SkipUnknownExtensions(extBits, nExts, 0);
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "IntersectionLightGeometry", null, "IntersectionLightGeometry", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the caller supplies the wrapper element. This method
        /// does the same when it encodes id, refPoint and laneSet with true inside their member
        /// tags.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (encodeContentOnly == false) {
                    enc.StartTag("IntersectionLightGeometry");
                }
                // An absent name is left out entirely rather than written as an empty element.
                if (this.name != null) {
                    try {
                        enc.StartTag("name");
                        enc.EncodeString(this.name);
                        enc.EndTag("name");
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                try {
                    enc.StartTag("tlcId");
                    enc.EncodeString(this.tlcId);
                    enc.EndTag("tlcId");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                    throw;
                }
                try {
                    enc.StartTag("id");
                    enc.EncodeType(this.id, true);
                    enc.EndTag("id");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "DSRC.IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try {
                    enc.StartTag("revision");
                    // Writes the integer as-is, without the 7-bit check that EncodePer applies.
                    enc.EncodeInteger(this.revision);
                    enc.EndTag("revision");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try {
                    enc.StartTag("refPoint");
                    enc.EncodeType(this.refPoint, true);
                    enc.EndTag("refPoint");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "refPoint", "DSRC.Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                try {
                    enc.StartTag("laneSet");
                    this.laneSet.EncodeXer(enc, true);
                    enc.EndTag("laneSet");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneSet", "LaneLightList", "laneSet", "LaneLightList", false);
                    throw;
                }
                try {
                    enc.StartTag("spatBaseUrl");
                    enc.EncodeString(this.spatBaseUrl);
                    enc.EndTag("spatBaseUrl");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "spatBaseUrl", "string", "spatBaseUrl", "IA5String", false);
                    throw;
                }
                if (encodeContentOnly == false) {
                    enc.EndTag("IntersectionLightGeometry");
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "IntersectionLightGeometry", null, "IntersectionLightGeometry", false);
                throw;
            }
        }

        /// <summary>
        /// Reads elements in a fixed order. Each required member must appear as a start tag in
        /// turn, and the optional name is probed first.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (decodeContentOnly == false) {
                    dec.StartTag("IntersectionLightGeometry");
                }
                // Probes for an optional name element without requiring it; if none is found, name
                // is reset to null.
                if (dec.HasStartTag("name", false)) {
                    try {
                        this.name = (string)dec.DecodeString();
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                    dec.EndTag("name");
                }
                else {
                    this.name = null;
                }
                // From here on every element is required and must arrive in this exact order.
                dec.StartTag("tlcId");
                try {
                    this.tlcId = (string)dec.DecodeString();
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                    throw;
                }
                dec.EndTag("tlcId");
                dec.StartTag("id");
                try {
                    DSRC.IntersectionReferenceID t55 = new DSRC.IntersectionReferenceID();
                    dec.DecodeType(t55, true);
                    this.id = t55;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "DSRC.IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                dec.EndTag("id");
                dec.StartTag("revision");
                try {
                    // Reads the value as given, with no range check; Validate is what enforces
                    // 0..127.
                    this.revision = dec.DecodeInt();
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                dec.EndTag("revision");
                dec.StartTag("refPoint");
                try {
                    DSRC.Position3D t56 = new DSRC.Position3D();
                    dec.DecodeType(t56, true);
                    this.refPoint = t56;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "refPoint", "DSRC.Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                dec.EndTag("refPoint");
                dec.StartTag("laneSet");
                try {
                    LaneLightList t57 = new LaneLightList();
                    t57.DecodeXer(dec, true);
                    this.laneSet = t57;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneSet", "LaneLightList", "laneSet", "LaneLightList", false);
                    throw;
                }
                dec.EndTag("laneSet");
                dec.StartTag("spatBaseUrl");
                try {
                    this.spatBaseUrl = (string)dec.DecodeString();
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "spatBaseUrl", "string", "spatBaseUrl", "IA5String", false);
                    throw;
                }
                dec.EndTag("spatBaseUrl");
                // Skips any trailing elements this type does not know, the XER counterpart of
                // skipping unknown PER extensions.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (decodeContentOnly == false) {
                    dec.EndTag("IntersectionLightGeometry");
                }
            }
            catch (Asn1Exception e) {
                // Only Asn1Exception receives the type-level context here, so exceptions of other
                // types pass up without it.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "IntersectionLightGeometry", null, "IntersectionLightGeometry", false);
                throw;
            }
        }
    }
}
