/*
 * Defines three ASN.1 value types, each a subclass of Lanviria.Asn1's BaseType: a
 * latitude/longitude pair, an integer identifier with an optional byte payload, and a source
 * record that nests the position with a flag, speed, heading, a fixed 8-byte address and an
 * optional timestamp. Each type provides value equality and hashing, validation, copying,
 * value-notation printing, and a PER and an XER encode/decode pair. Every encoder and its decoder
 * walk the fields in one fixed order. An optional field is marked by a leading presence bit in PER
 * and by whether its element is present in XER. Failures are rethrown after
 * Asn1Exception.AppendContext adds the field name and then the enclosing type name.
 */
namespace ITS_Application.ITS_XFER_Gateway {
    using System;
    using Lanviria.Asn1;
    
    
    /// <summary>
    /// A pair of doubles, lat then lon, with no range constraints. Its Validate is empty, so any
    /// double value passes validation, NaN and infinity included.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItsXferPosition", Namespace="ITS-XFER-Gateway")]
    public class ItsXferPosition : BaseType {
        
        /// <summary>
        /// Required in the data contract. It is always the first field encoded in both PER and XER,
        /// so both decoders read it before lon.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="lat", IsRequired=true)]
        public double lat {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="lon", IsRequired=true)]
        public double lon {
            get;
            set;
        }
        
        /// <summary>
        /// Equality needs the exact same runtime type, so a subclass instance never equals a plain
        /// ItsXferPosition, even when the coordinates are identical.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if ((this == right)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            ItsXferPosition val = ((ItsXferPosition)(right));
            // double.Equals, unlike ==, treats NaN as equal to NaN, so two positions that both
            // hold NaN in the same field compare equal here.
            if ((this.lat.Equals(val.lat) == false)) {
                return false;
            }
            if ((this.lon.Equals(val.lon) == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Combines the runtime type's hash with both coordinate hashes by XOR. XOR ignores order,
        /// so (lat 1, lon 2) and (lat 2, lon 1) get the same hash, while Equals still tells them
        /// apart. Equal coordinates cancel out: lat = lon = 5.0 hashes to the type hash alone.
        /// </summary>
        public override int GetHashCode() {
            return
                ((((this.GetType().GetHashCode() ^ this.lat.GetHashCode())
                            ^ this.lon.GetHashCode())));
        }
        
        public override string GetAsn1TypeName() {
            return "ItsXferPosition";
        }
        
        /// <summary>
        /// Nothing to check: both members are plain doubles with no null state and no declared
        /// range.
        /// </summary>
        public override void Validate() {
        }
        
        /// <summary>
        /// Both members are value types, so the new instance shares no state with this one.
        /// </summary>
        public override object Copy() {
            ItsXferPosition dst = new ItsXferPosition();
            dst.lat = this.lat;
            dst.lon = this.lon;
            return dst;
        }
        
        /// <summary>
        /// Writes lat and lon on separate lines between BeginConstructedValue and
        /// EndConstructedValue. Only lat is followed by a comma, so the last field has none.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("lat ");
                prt.PrintDouble(this.lat);
                prt.WriteLine(",");
                prt.Write("lon ");
                prt.PrintDouble(this.lon);
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Restores the helper's indentation before rethrowing, because
                // BeginConstructedValue ran without its matching EndConstructedValue.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes no preamble bits, since both fields are required. The PER form is lat's REAL
        /// followed by lon's REAL, the order DecodePer reads them back in.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                try {
                    enc.EncodeDouble(this.lat);
                }
                catch (Exception e) {
                    // Each inner handler tags the failure with its field, then the outer handler
                    // adds the type. A failure in lon therefore carries lon first and
                    // ItsXferPosition after it.
                    Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL", false);
                    throw;
                }
                try {
                    enc.EncodeDouble(this.lon);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lon", "double", "lon", "REAL", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferPosition", ((string)(null)), "ItsXferPosition", false);
                throw;
            }
        }
        
        /// <summary>
        /// Decodes straight into this instance. If reading lon fails, lat has already been
        /// overwritten with the newly read value.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                try {
                    this.lat = dec.DecodeDouble();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL", false);
                    throw;
                }
                try {
                    this.lon = dec.DecodeDouble();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lon", "double", "lon", "REAL", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferPosition", ((string)(null)), "ItsXferPosition", false);
                throw;
            }
        }
        
        /// <summary>
        /// With encodeContentOnly false, the output is wrapped in an ItsXferPosition element. With
        /// true, only the lat and lon child elements are written and the caller supplies the
        /// surrounding element.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("ItsXferPosition");
                }
                try {
                    enc.StartTag("lat");
                    enc.EncodeDouble(this.lat);
                    enc.EndTag("lat");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL", false);
                    throw;
                }
                try {
                    enc.StartTag("lon");
                    enc.EncodeDouble(this.lon);
                    enc.EndTag("lon");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lon", "double", "lon", "REAL", false);
                    throw;
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("ItsXferPosition");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferPosition", ((string)(null)), "ItsXferPosition", false);
                throw;
            }
        }
        
        /// <summary>
        /// StartTag is called with each expected name in turn, so the lat element is read before
        /// lon. The outer ItsXferPosition tag is consumed only when decodeContentOnly is false.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("ItsXferPosition");
                }
                dec.StartTag("lat");
                try {
                    this.lat = dec.DecodeDouble();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL", false);
                    throw;
                }
                dec.EndTag("lat");
                dec.StartTag("lon");
                try {
                    this.lon = dec.DecodeDouble();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lon", "double", "lon", "REAL", false);
                    throw;
                }
                dec.EndTag("lon");
                // Any element still left after lon is rejected. Its tag name, read by the
                // argument-free StartTag, is appended to the message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("ItsXferPosition");
                }
            }
            catch (Asn1Exception e) {
                // Unlike the field-level handlers, this one catches only Asn1Exception, so other
                // exception types leave without the ItsXferPosition context.
                Asn1Exception.AppendContext(((Exception)(e)), "", "ItsXferPosition", ((string)(null)), "ItsXferPosition", false);
                throw;
            }
        }
    }
    
    /// <summary>
    /// An integer aid that is always present plus an optional byte payload ssp, where null means
    /// absent. Neither field has a range or size limit in this code.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItsXferSecurity", Namespace="ITS-XFER-Gateway")]
    public class ItsXferSecurity : BaseType {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="aid", IsRequired=true)]
        public int aid {
            get;
            set;
        }
        
        /// <summary>
        /// Optional. Null marks it absent in PER, XER and printing, and only a non-null array sets
        /// the PER presence bit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ssp")]
        public byte[] ssp {
            get;
            set;
        }
        
        /// <summary>
        /// When both ssp values are null, equality rests on aid alone. When this.ssp is set, the
        /// two arrays are compared through Comparer.CompareArrays.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if ((this == right)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            ItsXferSecurity val = ((ItsXferSecurity)(right));
            if ((this.aid != val.aid)) {
                return false;
            }
            if ((this.ssp != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareArrays(this.ssp, val.ssp) == false)) {
                    return false;
                }
            }
            else {
                if ((val.ssp != null)) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// A null ssp adds nothing, so an instance without ssp hashes as the type hash XOR aid. For
        /// example, aid 0 gives the bare type hash, because 0.GetHashCode() is 0.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = this.GetType().GetHashCode();
            hashCode = (hashCode ^ this.aid.GetHashCode());
            if ((this.ssp != null)) {
                hashCode = (hashCode ^ Lanviria.Asn1.Internal.Comparer.HashArray(this.ssp));
            }
            return hashCode;
        }
        
        public override string GetAsn1TypeName() {
            return "ItsXferSecurity";
        }
        
        public override void Validate() {
            try {
                try {
                    byte[] _ov_ssp = this.ssp;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "ssp", "byte[]", "ssp", "OCTET STRING", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSecurity", ((string)(null)), "ItsXferSecurity", false);
                throw;
            }
        }
        
        /// <summary>
        /// aid is copied by value, and the ssp reference is passed through CopyUtil.CopyByteArray,
        /// a null ssp included.
        /// </summary>
        public override object Copy() {
            ItsXferSecurity dst = new ItsXferSecurity();
            dst.aid = this.aid;
            dst.ssp = ((byte[])(Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.ssp)));
            return dst;
        }
        
        /// <summary>
        /// ssp and its leading comma are printed only when ssp is non-null. When ssp is absent, aid
        /// is the last printed field and has no trailing comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("aid ");
                prt.Write(this.aid);
                byte[] _ssp = this.ssp;
                if ((_ssp != null)) {
                    prt.WriteLine(",");
                    prt.Write("ssp ");
                    prt.PrintOctetString(_ssp);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER layout: one presence bit for ssp, then aid as an unconstrained integer, then ssp's
        /// octets only if the bit is set.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                {
                    // The flag sits in the high bit (128) of a one-byte buffer, and one bit is
                    // written from that buffer. DecodePer tests the same bit with & 128.
                    byte[] _p_bits = new byte[1];
                    _p_bits[0] = ((byte)((byte)((this.ssp != null) 
                                    ? 128 : 0)));
                    enc.Output.WriteBits(_p_bits, 0, 1);
                }
                // aid is encoded whether or not ssp is present, since aid is required.
                try {
                    enc.EncodeUnconstrainedInteger(this.aid);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "aid", "int", "aid", "INTEGER", false);
                    throw;
                }
                try {
                    if ((this.ssp != null)) {
                        enc.EncodeOctetString(this.ssp);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "ssp", "byte[]", "ssp", "OCTET STRING", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSecurity", ((string)(null)), "ItsXferSecurity", false);
                throw;
            }
        }
        
        /// <summary>
        /// The presence bit has to be read before aid because the encoder wrote it first. It is
        /// only tested after aid has been decoded.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                byte[] _p_bits = new byte[1];
                dec.Input.ReadBits(_p_bits, 1);
                try {
                    this.aid = dec.DecodeUnconstrainedInteger();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "aid", "int", "aid", "INTEGER", false);
                    throw;
                }
                // A set bit means ssp follows aid. A clear bit resets ssp to null, so an array
                // held from before the decode does not survive it.
                if (((_p_bits[0] & 128) 
                            != 0)) {
                    try {
                        this.ssp = dec.DecodeOctetString();
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "ssp", "byte[]", "ssp", "OCTET STRING", false);
                        throw;
                    }
                }
                else {
                    this.ssp = null;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSecurity", ((string)(null)), "ItsXferSecurity", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes an ssp element only when ssp is non-null. aid is widened to long for
        /// EncodeInteger and read back with DecodeInt.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("ItsXferSecurity");
                }
                try {
                    enc.StartTag("aid");
                    enc.EncodeInteger(((long)(this.aid)));
                    enc.EndTag("aid");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "aid", "int", "aid", "INTEGER", false);
                    throw;
                }
                if ((this.ssp != null)) {
                    try {
                        enc.StartTag("ssp");
                        enc.EncodeOctetString(this.ssp);
                        enc.EndTag("ssp");
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "ssp", "byte[]", "ssp", "OCTET STRING", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("ItsXferSecurity");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSecurity", ((string)(null)), "ItsXferSecurity", false);
                throw;
            }
        }
        
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("ItsXferSecurity");
                }
                dec.StartTag("aid");
                try {
                    this.aid = dec.DecodeInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "aid", "int", "aid", "INTEGER", false);
                    throw;
                }
                dec.EndTag("aid");
                // An ssp element is optional. When it is not next, ssp is set to null, matching
                // the encoder, which omits the element for a null ssp.
                if (dec.HasStartTag("ssp", false)) {
                    try {
                        this.ssp = dec.DecodeOctetString();
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "ssp", "byte[]", "ssp", "OCTET STRING", false);
                        throw;
                    }
                    dec.EndTag("ssp");
                }
                else {
                    this.ssp = null;
                }
                // An unexpected element after aid and ssp is rejected, and its tag name is quoted
                // in the message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("ItsXferSecurity");
                }
            }
            catch (Asn1Exception e) {
                Asn1Exception.AppendContext(((Exception)(e)), "", "ItsXferSecurity", ((string)(null)), "ItsXferSecurity", false);
                throw;
            }
        }
    }
    
    /// <summary>
    /// Combines a nested ItsXferPosition with a boolean, two bounded integers, a fixed 8-byte
    /// address and an optional timestamp. tst is the only field that may be absent, and it signals
    /// absence with a null Nullable&lt;long&gt;.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItsXferSource", Namespace="ITS-XFER-Gateway")]
    public class ItsXferSource : BaseType {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="position", IsRequired=true)]
        public ItsXferPosition position {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pai", IsRequired=true)]
        public bool pai {
            get;
            set;
        }
        
        /// <summary>
        /// Valid range is 0..16383, checked by Validate and by EncodePer's 14-bit width test. The
        /// print method shows 0, 1 and 16383 by name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="speed", IsRequired=true)]
        public int speed {
            get;
            set;
        }
        
        /// <summary>
        /// Valid range is 0..3601 per Validate. The values 0, 900, 1800, 2700 and 3601 have printed
        /// names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="head", IsRequired=true)]
        public int head {
            get;
            set;
        }
        
        /// <summary>
        /// Required and exactly 8 bytes long. Validate rejects null and any other length.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="addr", IsRequired=true)]
        public byte[] addr {
            get;
            set;
        }
        
        /// <summary>
        /// Optional. When set, it must lie in 0..4398046511103, which is 2^42 − 1, the largest
        /// value the 42-bit PER field holds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="tst")]
        public Nullable<long> tst {
            get;
            set;
        }
        
        /// <summary>
        /// Compares position through ItsXferPosition.Equals and addr through CompareArrays. A null
        /// position or null addr is equal only to another null.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if ((this == right)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            ItsXferSource val = ((ItsXferSource)(right));
            if ((this.position != null)) {
                if ((this.position.Equals(val.position) == false)) {
                    return false;
                }
            }
            else {
                if ((val.position != null)) {
                    return false;
                }
            }
            if ((this.pai != val.pai)) {
                return false;
            }
            if ((this.speed != val.speed)) {
                return false;
            }
            if ((this.head != val.head)) {
                return false;
            }
            if ((this.addr != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareArrays(this.addr, val.addr) == false)) {
                    return false;
                }
            }
            else {
                if ((val.addr != null)) {
                    return false;
                }
            }
            // A tst present on one side and absent on the other makes the instances unequal.
            // Values are compared only when both are present.
            if ((this.tst.HasValue != val.tst.HasValue)) {
                return false;
            }
            else {
                if ((this.tst.HasValue && (this.tst.Value != val.tst.Value))) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// A null position, a null addr and an absent tst each add nothing to the hash. For
        /// example, with position and addr null and tst absent, the hash is type ^ pai ^ speed ^
        /// head.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = this.GetType().GetHashCode();
            if ((this.position != null)) {
                hashCode = (hashCode ^ this.position.GetHashCode());
            }
            hashCode = (hashCode ^ this.pai.GetHashCode());
            hashCode = (hashCode ^ this.speed.GetHashCode());
            hashCode = (hashCode ^ this.head.GetHashCode());
            if ((this.addr != null)) {
                hashCode = (hashCode ^ Lanviria.Asn1.Internal.Comparer.HashArray(this.addr));
            }
            if (this.tst.HasValue) {
                hashCode = (hashCode ^ this.tst.GetHashCode());
            }
            return hashCode;
        }
        
        public override string GetAsn1TypeName() {
            return "ItsXferSource";
        }
        
        /// <summary>
        /// Checks fields in declaration order and stops at the first failure; pai needs no check.
        /// After its null check, position runs its own Validate, so its rules apply as well.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if ((this.position == null)) {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.position.Validate();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
                    throw;
                }
                try {
                    // Both bounds are inclusive: 16383 passes, and 16384 throws
                    // Asn1ConstraintException with the valueRange descriptor.
                    if ((this.speed < 0)) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if ((this.speed > 16383)) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "speed", "int", "speed", "SpeedValue", false);
                    throw;
                }
                try {
                    // Both bounds are inclusive: 3601 passes and 3602 throws. This is tighter than
                    // the 4095 that the 12-bit PER field could hold.
                    if ((this.head < 0)) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if ((this.head > 3601)) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "head", "int", "head", "HeadingValue", false);
                    throw;
                }
                try {
                    // A null addr is reported as a data error, separately from the size error
                    // raised for a wrong length such as 6 or 16 bytes.
                    if ((this.addr == null)) {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    if ((this.addr.Length != 8)) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
                try {
                    // An absent tst is valid; only a present value is range-checked, against 0 and
                    // 2^42 − 1.
                    if (this.tst.HasValue) {
                        if ((this.tst.Value < 0)) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((this.tst.Value > 4398046511103)) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "tst.Value", "long", "tst", "TimestampIts", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSource", ((string)(null)), "ItsXferSource", false);
                throw;
            }
        }
        
        /// <summary>
        /// position goes through CopyUtil.CopyType and addr through CopyByteArray. The remaining
        /// members are value types, and assigning a Nullable&lt;long&gt; carries over both its
        /// presence and its value.
        /// </summary>
        public override object Copy() {
            ItsXferSource dst = new ItsXferSource();
            dst.position = ((ItsXferPosition)(Lanviria.Asn1.Internal.CopyUtil.CopyType(this.position)));
            dst.pai = this.pai;
            dst.speed = this.speed;
            dst.head = this.head;
            dst.addr = ((byte[])(Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.addr)));
            dst.tst = this.tst;
            return dst;
        }
        
        /// <summary>
        /// Required fields are always printed, with a null position or addr shown as the
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker. Only tst adds its comma and line conditionally, so
        /// the output never ends in a trailing comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("position ");
                if ((this.position == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(this.position);
                }
                prt.WriteLine(",");
                prt.Write("pai ");
                prt.Write((this.pai ? "TRUE" : "FALSE"));
                prt.WriteLine(",");
                prt.Write("speed ");
                // Three speed values print by name; any other value, for example 250, prints as
                // the number.
                switch (this.speed) {
                    case 0:
                        prt.Write("standstill");
                        break;
                    case 1:
                        prt.Write("oneCentimeterPerSec");
                        break;
                    case 16383:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.speed);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("head ");
                // The four compass values and 3601 print by name; any other heading, for example
                // 450, prints as the number.
                switch (this.head) {
                    case 0:
                        prt.Write("wgs84North");
                        break;
                    case 900:
                        prt.Write("wgs84East");
                        break;
                    case 1800:
                        prt.Write("wgs84South");
                        break;
                    case 2700:
                        prt.Write("wgs84West");
                        break;
                    case 3601:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.head);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("addr ");
                if ((this.addr == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintOctetString(this.addr);
                }
                Nullable<long> _tst = this.tst;
                if (_tst.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("tst ");
                    // Timestamps 0 and 1 print by name; any other value, for example 1000, prints
                    // as the number.
                    switch (_tst.Value) {
                        case 0:
                            prt.Write("utcStartOf2004");
                            break;
                        case 1:
                            prt.Write("oneMillisecAfterUTCStartOf2004");
                            break;
                        default:
                            prt.Write(_tst.Value);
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
        
        /// <summary>
        /// PER layout: one presence bit for tst, then position, pai, speed in 14 bits, head in 12
        /// bits and the 8-byte addr, with tst in 42 bits only if the bit is set. DecodePer reads
        /// this same sequence.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                {
                    // Only tst is optional, so a single preamble bit is enough. It is the buffer's
                    // high bit, which the decoder tests with & 128.
                    byte[] _p_bits = new byte[1];
                    _p_bits[0] = ((byte)((byte)((this.tst.HasValue 
                                    ? 128 : 0))));
                    enc.Output.WriteBits(_p_bits, 0, 1);
                }
                try {
                    enc.EncodeType(this.position);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
                    throw;
                }
                try {
                    enc.EncodeBool(this.pai);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "pai", "bool", "pai", "BOOLEAN", false);
                    throw;
                }
                try {
                    // Rejects negative values and any value BitCount reports as needing more than
                    // 14 bits, so 16384 (2^14) throws with the value in the message. The accepted
                    // range matches Validate's 0..16383.
                    if (((enc.BitCount(this.speed) > 14) 
                                || (this.speed < 0))) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.speed.ToString());
                    }
                    enc.EncodeConstrainedInteger(this.speed, 14);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "speed", "int", "speed", "SpeedValue", false);
                    throw;
                }
                try {
                    // The 12-bit test accepts values up to 4095 (2^12 − 1), so 3602 to 4095 get
                    // through here; the 3601 bound is enforced by Validate.
                    if (((enc.BitCount(this.head) > 12) 
                                || (this.head < 0))) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.head.ToString());
                    }
                    enc.EncodeConstrainedInteger(this.head, 12);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "head", "int", "head", "HeadingValue", false);
                    throw;
                }
                try {
                    // Passes the fixed size 8, which matches DecodeOctetString(8) in DecodePer and
                    // the length rule in Validate.
                    enc.EncodeOctetString(this.addr, 8);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
                try {
                    if (this.tst.HasValue) {
                        // Checked only when tst is present: 4398046511103 (2^42 − 1) fits in the
                        // 42-bit field, and any larger value or a negative one throws.
                        if (((enc.BitCount(this.tst.Value) > 42) 
                                    || (this.tst.Value < 0))) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.tst.Value.ToString());
                        }
                        enc.EncodeConstrainedLongInteger(this.tst.Value, 42);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "tst.Value", "long", "tst", "TimestampIts", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSource", ((string)(null)), "ItsXferSource", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the presence bit first but acts on it last, after addr, because tst is the final
        /// field in the encoded order.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                byte[] _p_bits = new byte[1];
                dec.Input.ReadBits(_p_bits, 1);
                try {
                    // A fresh ItsXferPosition is filled in and only then assigned, so a failure
                    // while decoding position leaves this.position unchanged.
                    ItsXferPosition _position = new ItsXferPosition();
                    dec.DecodeType(_position);
                    this.position = _position;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
                    throw;
                }
                try {
                    this.pai = dec.DecodeBool();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "pai", "bool", "pai", "BOOLEAN", false);
                    throw;
                }
                try {
                    // Reads the 14-bit field EncodePer wrote for speed; head's 12-bit field
                    // follows.
                    this.speed = dec.DecodeConstrainedInteger(14, 0);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "speed", "int", "speed", "SpeedValue", false);
                    throw;
                }
                try {
                    this.head = dec.DecodeConstrainedInteger(12, 0);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "head", "int", "head", "HeadingValue", false);
                    throw;
                }
                try {
                    this.addr = dec.DecodeOctetString(8);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
                // When the bit is clear, tst becomes null, so a timestamp held by this instance
                // before the decode is dropped.
                if (((_p_bits[0] & 128) 
                            != 0)) {
                    try {
                        this.tst = dec.DecodeConstrainedLongInteger(42, 0);
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "tst", "long", "tst", "TimestampIts", false);
                        throw;
                    }
                }
                else {
                    this.tst = null;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSource", ((string)(null)), "ItsXferSource", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes the required elements in fixed order and tst only when it is present. speed and
        /// head are widened to long for EncodeInteger.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("ItsXferSource");
                }
                try {
                    enc.StartTag("position");
                    // The position element's tags are written here, and EncodeType receives true,
                    // the same flag value that the content-only path of ItsXferPosition.EncodeXer
                    // takes.
                    enc.EncodeType(this.position, true);
                    enc.EndTag("position");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
                    throw;
                }
                try {
                    enc.StartTag("pai");
                    enc.EncodeBoolean(this.pai, false);
                    enc.EndTag("pai");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "pai", "bool", "pai", "BOOLEAN", false);
                    throw;
                }
                try {
                    enc.StartTag("speed");
                    enc.EncodeInteger(((long)(this.speed)));
                    enc.EndTag("speed");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "speed", "int", "speed", "SpeedValue", false);
                    throw;
                }
                try {
                    enc.StartTag("head");
                    enc.EncodeInteger(((long)(this.head)));
                    enc.EndTag("head");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "head", "int", "head", "HeadingValue", false);
                    throw;
                }
                try {
                    enc.StartTag("addr");
                    // Unlike the PER path, no fixed size is passed here.
                    enc.EncodeOctetString(this.addr);
                    enc.EndTag("addr");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
                if (this.tst.HasValue) {
                    try {
                        enc.StartTag("tst");
                        enc.EncodeInteger(this.tst.Value);
                        enc.EndTag("tst");
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "tst.Value", "long", "tst", "TimestampIts", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("ItsXferSource");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferSource", ((string)(null)), "ItsXferSource", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads elements in the encoder's order. Required ones are opened by name with StartTag,
        /// while tst is probed with HasStartTag and set to null when missing.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("ItsXferSource");
                }
                dec.StartTag("position");
                try {
                    // As in DecodePer, the nested position is decoded into a new instance before
                    // it is assigned to this.position.
                    ItsXferPosition _position = new ItsXferPosition();
                    dec.DecodeType(_position, true);
                    this.position = _position;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
                    throw;
                }
                dec.EndTag("position");
                dec.StartTag("pai");
                try {
                    this.pai = dec.DecodeBoolean();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "pai", "bool", "pai", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("pai");
                dec.StartTag("speed");
                try {
                    // speed and head are read as plain ints, and this method applies no range
                    // check to them.
                    this.speed = dec.DecodeInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "speed", "int", "speed", "SpeedValue", false);
                    throw;
                }
                dec.EndTag("speed");
                dec.StartTag("head");
                try {
                    this.head = dec.DecodeInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "head", "int", "head", "HeadingValue", false);
                    throw;
                }
                dec.EndTag("head");
                dec.StartTag("addr");
                try {
                    this.addr = dec.DecodeOctetString();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
                dec.EndTag("addr");
                if (dec.HasStartTag("tst", false)) {
                    try {
                        this.tst = dec.DecodeLong();
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "tst.Value", "long", "tst", "TimestampIts", false);
                        throw;
                    }
                    dec.EndTag("tst");
                }
                else {
                    this.tst = null;
                }
                // Any element left after the last known one is rejected, with its tag name quoted
                // in the message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("ItsXferSource");
                }
            }
            catch (Asn1Exception e) {
                Asn1Exception.AppendContext(((Exception)(e)), "", "ItsXferSource", ((string)(null)), "ItsXferSource", false);
                throw;
            }
        }
    }
}
