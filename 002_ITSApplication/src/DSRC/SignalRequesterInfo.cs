/*
 * Holds one signal requester record (a vehicle identifier, a request number limited to 0..255, a
 * sequence number limited to 0..127, an optional vehicle role and optional requestor type data)
 * and gives it value equality, deep copying, range checks, a text dump and two wire forms.
 * Validate enforces the ranges and the required id. EncodePer and DecodePer write and read a
 * compact bit-packed form, while EncodeXer and DecodeXer write and read an XML element per field.
 * Each codec pair must keep the same field order and the same presence rules. Optional members use
 * null as "absent" throughout, and every codec and Equals branch on that.
 */
namespace ITS_Application.DSRC {
    using System;
    using Lanviria.Asn1;
    using System.Numerics;


    /// <summary>
    /// Serializable and exposed as a data contract in the "DSRC" namespace, so the five properties
    /// below are its data members; the ASN.1 codecs read the backing fields directly instead.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="DSRC", Name="SignalRequesterInfo")]
    public class SignalRequesterInfo : Lanviria.Asn1.BaseType {
        
        /// <summary>
        /// Mandatory nested identifier; Validate rejects null, and EncodePer and EncodeXer always
        /// try to encode it.
        /// </summary>
        private ITS_Application.DSRC.VehicleID _id;
        
        /// <summary>
        /// Request number; Validate and EncodePer accept only 0..255, so it fits one octet on the
        /// wire.
        /// </summary>
        private int _request;
        
        /// <summary>
        /// Sequence counter; Validate and EncodePer accept only 0..127, so it fits seven bits on
        /// the wire.
        /// </summary>
        private int _sequenceNumber;
        
        /// <summary>
        /// Optional role; null means the member is absent, which clears its presence bit in
        /// EncodePer and omits its element in EncodeXer.
        /// </summary>
        private ITS_Application.DSRC.BasicVehicleRole? _role;
        
        /// <summary>
        /// Optional requestor details; null means absent, and when present it is validated, copied
        /// and encoded as a nested value.
        /// </summary>
        private ITS_Application.DSRC.RequestorType _typeData;
        
        /// <summary>
        /// IsRequired marks id, request and sequenceNumber as mandatory for data contract
        /// serialization, while role and typeData may be left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="id", IsRequired=true)]
        public ITS_Application.DSRC.VehicleID id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="request", IsRequired=true)]
        public int request {
            get {
                return this._request;
            }
            set {
                this._request = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="sequenceNumber", IsRequired=true)]
        public int sequenceNumber {
            get {
                return this._sequenceNumber;
            }
            set {
                this._sequenceNumber = value;
            }
        }
        
        /// <summary>
        /// Not marked IsRequired, matching the nullable field, so data contract readers may leave
        /// it unset.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="role")]
        public ITS_Application.DSRC.BasicVehicleRole? role {
            get {
                return this._role;
            }
            set {
                this._role = value;
            }
        }
        
        /// <summary>
        /// Also optional; a missing element leaves the reference null, which the ASN.1 codecs treat
        /// as absent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="typeData")]
        public ITS_Application.DSRC.RequestorType typeData {
            get {
                return this._typeData;
            }
            set {
                this._typeData = value;
            }
        }
        
        /// <summary>
        /// Value equality over all five members: reference types compare through their own Equals,
        /// with two nulls counted as equal, and role is equal only when both are absent or both
        /// hold the same value.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            // Exact type match is required, so a derived instance never equals a base instance
            // even when the fields agree; it also makes the cast below succeed.
            if (this.GetType() != right.GetType()) {
                return false;
            }
            ITS_Application.DSRC.SignalRequesterInfo RC_SignalRequesterInfo = ((ITS_Application.DSRC.SignalRequesterInfo)(right));
            // A null id on this side equals only a null id on the other side; a non-null id defers
            // to VehicleID.Equals, which receives the other side's value even when it is null.
            if (this.id != null) {
                if (!this.id.Equals(RC_SignalRequesterInfo.id)) {
                    return false;
                }
            }
            else {
                if (RC_SignalRequesterInfo.id != null) {
                    return false;
                }
            }
            if (this.request != RC_SignalRequesterInfo.request) {
                return false;
            }
            if (this.sequenceNumber != RC_SignalRequesterInfo.sequenceNumber) {
                return false;
            }
            // Three outcomes: both absent means equal, exactly one absent means unequal, and both
            // present compare the enum values.
            if (this.role.HasValue) {
                if (!RC_SignalRequesterInfo.role.HasValue || this.role.GetValueOrDefault() != RC_SignalRequesterInfo.role.GetValueOrDefault()) {
                    return false;
                }
            }
            else {
                if (RC_SignalRequesterInfo.role.HasValue) {
                    return false;
                }
            }
            // Same null pattern as id, delegating to RequestorType.Equals when this side is
            // present.
            if (this.typeData != null) {
                if (!this.typeData.Equals(RC_SignalRequesterInfo.typeData)) {
                    return false;
                }
            }
            else {
                if (RC_SignalRequesterInfo.typeData != null) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Starts from the runtime type's hash and XORs in each present member, so objects that
        /// Equals accepts share a hash; absent optional members add nothing.
        /// </summary>
        public override int GetHashCode() {
            int RC_hash = this.GetType().GetHashCode();
            if (this.id != null) {
                RC_hash = (RC_hash ^ this.id.GetHashCode());
            }
            // The two integers are folded in directly by XOR; for example request 5 with
            // sequenceNumber 3 and request 3 with sequenceNumber 5 give the same contribution,
            // which only causes a collision, not a wrong Equals result.
            RC_hash = (RC_hash ^ this.request.GetHashCode());
            RC_hash = (RC_hash ^ this.sequenceNumber.GetHashCode());
            if (this.role.HasValue) {
                RC_hash = (RC_hash ^ this.role.GetHashCode());
            }
            if (this.typeData != null) {
                RC_hash = (RC_hash ^ this.typeData.GetHashCode());
            }
            return RC_hash;
        }
        
        /// <summary>
        /// The ASN.1 type name, which also labels this type in the outer exception context below.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "SignalRequesterInfo";
        }
        
        /// <summary>
        /// Checks constraints without changing state and throws on the first failure; each inner
        /// catch adds the field's name to the exception and rethrows, then the outer catch adds the
        /// type name, so an error inside id carries both levels.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // id is mandatory, so null fails before the nested Validate is reached.
                    if (this._id == null) {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this._id.Validate();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }
                try {
                    // Allowed range 0..255: for example 256 and -1 both throw a value range error,
                    // while 0 and 255 pass.
                    if (this._request < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this._request > 255) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "request", "int", "request", "RequestID", false);
                    throw;
                }
                try {
                    // Allowed range 0..127, one bit narrower than request; 128 already throws.
                    if (this._sequenceNumber < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this._sequenceNumber > 127) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }
                try {
                    if (!this._role.HasValue) {
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "role.Value", "BasicVehicleRole", "role", "BasicVehicleRole", false);
                    throw;
                }
                // typeData is optional, so it is only validated when present; a null value passes.
                if (this._typeData != null) {
                    try {
                        this._typeData.Validate();
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "typeData", "RequestorType", "typeData", "RequestorType", false);
                        throw;
                    }
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SignalRequesterInfo", null, "SignalRequesterInfo", false);
                throw;
            }
        }
        
        /// <summary>
        /// Produces an independent object: id and typeData go through CopyType, while the integers
        /// and the nullable enum are value types and are copied by assignment.
        /// </summary>
        public override object Copy() {
            ITS_Application.DSRC.SignalRequesterInfo RC_copy = new ITS_Application.DSRC.SignalRequesterInfo();
            RC_copy._id = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DSRC.VehicleID>(this._id);
            RC_copy._request = this._request;
            RC_copy._sequenceNumber = this._sequenceNumber;
            RC_copy._role = this._role;
            RC_copy._typeData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DSRC.RequestorType>(this._typeData);
            return RC_copy;
        }
        
        /// <summary>
        /// Writes ASN.1 value notation in the form "{ id ..., request n, sequenceNumber n, role
        /// name, typeData ... }"; optional members are skipped when absent, and each comma is
        /// written before the next member so no trailing comma is left.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("id ");
                // A null id is shown as a visible marker instead of failing, so an incomplete
                // object can still be dumped.
                if (this.id == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(this._id);
                }
                prt.WriteLine(",");
                prt.Write("request ");
                prt.Write(this._request);
                prt.WriteLine(",");
                prt.Write("sequenceNumber ");
                prt.Write(this._sequenceNumber);
                if (this._role != null) {
                    prt.WriteLine(",");
                    prt.Write("role ");
                    // Each known role is printed under its ASN.1 identifier; none_unknown is
                    // printed with a hyphen because ASN.1 identifiers use hyphens where C# names
                    // need underscores.
                    switch (this._role.Value) {
                        case BasicVehicleRole.basicVehicle:
                            prt.Write("basicVehicle");
                            break;
                        case BasicVehicleRole.publicTransport:
                            prt.Write("publicTransport");
                            break;
                        case BasicVehicleRole.specialTransport:
                            prt.Write("specialTransport");
                            break;
                        case BasicVehicleRole.dangerousGoods:
                            prt.Write("dangerousGoods");
                            break;
                        case BasicVehicleRole.roadWork:
                            prt.Write("roadWork");
                            break;
                        case BasicVehicleRole.roadRescue:
                            prt.Write("roadRescue");
                            break;
                        case BasicVehicleRole.emergency:
                            prt.Write("emergency");
                            break;
                        case BasicVehicleRole.safetyCar:
                            prt.Write("safetyCar");
                            break;
                        case BasicVehicleRole.none_unknown:
                            prt.Write("none-unknown");
                            break;
                        case BasicVehicleRole.truck:
                            prt.Write("truck");
                            break;
                        case BasicVehicleRole.motorcycle:
                            prt.Write("motorcycle");
                            break;
                        case BasicVehicleRole.roadSideSource:
                            prt.Write("roadSideSource");
                            break;
                        case BasicVehicleRole.police:
                            prt.Write("police");
                            break;
                        case BasicVehicleRole.fire:
                            prt.Write("fire");
                            break;
                        case BasicVehicleRole.ambulance:
                            prt.Write("ambulance");
                            break;
                        case BasicVehicleRole.dot:
                            prt.Write("dot");
                            break;
                        case BasicVehicleRole.transit:
                            prt.Write("transit");
                            break;
                        case BasicVehicleRole.slowMoving:
                            prt.Write("slowMoving");
                            break;
                        case BasicVehicleRole.stopNgo:
                            prt.Write("stopNgo");
                            break;
                        case BasicVehicleRole.cyclist:
                            prt.Write("cyclist");
                            break;
                        case BasicVehicleRole.pedestrian:
                            prt.Write("pedestrian");
                            break;
                        case BasicVehicleRole.nonMotorized:
                            prt.Write("nonMotorized");
                            break;
                        case BasicVehicleRole.military:
                            prt.Write("military");
                            break;
                        // Values outside the named cases, such as an unknown extension value taken
                        // from a decoder, are printed as their integer so the dump still
                        // completes.
                        default:
                            prt.Write((int)this._role.Value);
                            break;
                    }
                }
                // Tested through the property while the field is printed; both give the same
                // reference here.
                ITS_Application.DSRC.RequestorType localVar2 = this.typeData;
                if (localVar2 != null) {
                    prt.WriteLine(",");
                    prt.Write("typeData ");
                    prt.PrintContent(this._typeData);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the bit-packed form in a fixed order: extension bit, two presence bits, id,
        /// request, sequenceNumber, then role and typeData when present. DecodePer reads in the
        /// same order, so any change must be made in both.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // Always false, meaning no extension additions follow; DecodePer still accepts a
                // set bit from other senders.
                bool RC_extMarker = false;
                byte[] RC_pres = new byte[1];
                enc.Output.WriteBool(RC_extMarker);
                // Presence bits are packed from the top of the byte: 128 for role and 64 for
                // typeData, in declaration order. For example, role present and typeData absent
                // gives 0x80, and the two bits written are 1 then 0.
                RC_pres[0] = ((byte)(RC_pres[0] | (this._role != null ? 128 : 0)));
                RC_pres[0] = ((byte)(RC_pres[0] | (this._typeData != null ? 64 : 0)));
                enc.Output.WriteBits(RC_pres, 0, 2);
                try {
                    // id is encoded without a null check here; Validate is the step that rejects a
                    // null id with a clear message.
                    enc.EncodeType(this._id);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }
                try {
                    // The bit-count test and the sign test guard the one-octet field, so an
                    // out-of-range value fails here with the value in the message instead of being
                    // truncated.
                    if (((enc.BitCount(this._request) > 8) 
                                || (this._request < 0))) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this._request.ToString(""));
                    }
                    // With the aligned variant a field of 256 possible values starts on an octet
                    // boundary, so padding comes first; the unaligned variant packs it directly
                    // after the previous bits.
                    if (enc.IsAligned) {
                        enc.Output.WritePadding();
                    }
                    enc.Output.Write8BitInt(this._request);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "request", "int", "request", "RequestID", false);
                    throw;
                }
                try {
                    // Same guard for the seven-bit field; there is no padding step because this
                    // field is narrower than an octet.
                    if (((enc.BitCount(this._sequenceNumber) > 7) 
                                || (this._sequenceNumber < 0))) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this._sequenceNumber.ToString(""));
                    }
                    enc.Output.Write7BitInt(this._sequenceNumber);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }
                try {
                    // The role is written only when its presence bit was set above; the two sorted
                    // tables supply root and extension values so the encoder can choose the index
                    // and extension flag.
                    if (this._role != null) {
                        enc.EncodeEnumWithExtension((int)this._role.Value, _InternalMetadata.PerCodecMetaData.SortedEnum36, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum36);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "role.Value", "BasicVehicleRole", "role", "BasicVehicleRole", false);
                    throw;
                }
                // typeData follows role, matching the order of the presence bits and of DecodePer.
                if (this._typeData != null) {
                    try {
                        enc.EncodeType(this._typeData);
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "typeData", "RequestorType", "typeData", "RequestorType", false);
                        throw;
                    }
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SignalRequesterInfo", null, "SignalRequesterInfo", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the bit-packed form in the order EncodePer writes it and fills the fields in
        /// place, replacing any earlier contents; it does not call Validate, so values are limited
        /// only by the bit widths read.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // A set extension bit means additions follow the root fields; it is acted on only
                // after all root fields are read.
                bool RC_extBit = dec.Input.ReadBool();
                byte[] RC_pres = new byte[1];
                // Two presence bits land in the top bits of the byte, so masks 128 and 64 below
                // match the encoder's flags for role and typeData.
                dec.Input.ReadBits(RC_pres, 2);
                try {
                    // A fresh nested object is decoded and assigned only after success, so a
                    // failed decode leaves the previous id in place.
                    ITS_Application.DSRC.VehicleID localVar5 = new ITS_Application.DSRC.VehicleID();
                    dec.DecodeType(localVar5);
                    this._id = localVar5;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }
                try {
                    // Mirrors the encoder: aligned input skips to the next octet boundary before
                    // the one-octet request.
                    if (dec.IsAligned) {
                        dec.Input.SkipPadding();
                    }
                    this._request = dec.Input.Read8BitInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "request", "int", "request", "RequestID", false);
                    throw;
                }
                try {
                    // Seven bits give a value in 0..127, so this field cannot decode out of range.
                    this._sequenceNumber = dec.Input.Read7BitInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }
                if (((RC_pres[0] & 128) 
                            != 0)) {
                    try {
                        // Decodes the role index with the same tables as the encoder; the third
                        // table gives the value used for extension indexes this version does not
                        // name.
                        this._role = ((ITS_Application.DSRC.BasicVehicleRole)(dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum36, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum36, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36)));
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "role", "BasicVehicleRole", "role", "BasicVehicleRole", false);
                        throw;
                    }
                }
                else {
                    // Absent fields are reset to null explicitly so a reused instance does not
                    // keep a value from an earlier decode.
                    this._role = null;
                }
                if (((RC_pres[0] & 64) 
                            != 0)) {
                    try {
                        ITS_Application.DSRC.RequestorType localVar13 = new ITS_Application.DSRC.RequestorType();
                        dec.DecodeType(localVar13);
                        this._typeData = localVar13;
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "typeData", "RequestorType", "typeData", "RequestorType", false);
                        throw;
                    }
                }
                else {
                    this._typeData = null;
                }
                // Extension additions sent by a newer peer are read from the preamble and skipped;
                // the final argument 0 means none of them are known to this type.
                if (RC_extBit) {
                    int RC_extFieldCount;
                    byte[] RC_nextra = dec.DecodeExtensionPreamble(out RC_extFieldCount);
                    dec.SkipUnknownExtensions(RC_nextra, RC_extFieldCount, 0);
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SignalRequesterInfo", null, "SignalRequesterInfo", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes one XML element per member in declaration order; when encodeContentOnly is true
        /// the enclosing SignalRequesterInfo tag is left to the caller, as the nested EncodeType
        /// calls do for id and typeData.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("SignalRequesterInfo");
                }
                try {
                    enc.StartTag("id");
                    enc.EncodeType(this._id, true);
                    enc.EndTag("id");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }
                try {
                    enc.StartTag("request");
                    // Written as plain integers without the range checks that EncodePer applies;
                    // Validate is where those limits are enforced.
                    enc.EncodeInteger(this._request);
                    enc.EndTag("request");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "request", "int", "request", "RequestID", false);
                    throw;
                }
                try {
                    enc.StartTag("sequenceNumber");
                    enc.EncodeInteger(this._sequenceNumber);
                    enc.EndTag("sequenceNumber");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }
                if (this._role.HasValue) {
                    try {
                        enc.StartTag("role");
                        // Each role becomes its ASN.1 identifier, again with the hyphenated
                        // none-unknown.
                        switch (this._role.Value) {
                            case BasicVehicleRole.basicVehicle:
                                enc.EncodeEnumerated("basicVehicle", false);
                                break;
                            case BasicVehicleRole.publicTransport:
                                enc.EncodeEnumerated("publicTransport", false);
                                break;
                            case BasicVehicleRole.specialTransport:
                                enc.EncodeEnumerated("specialTransport", false);
                                break;
                            case BasicVehicleRole.dangerousGoods:
                                enc.EncodeEnumerated("dangerousGoods", false);
                                break;
                            case BasicVehicleRole.roadWork:
                                enc.EncodeEnumerated("roadWork", false);
                                break;
                            case BasicVehicleRole.roadRescue:
                                enc.EncodeEnumerated("roadRescue", false);
                                break;
                            case BasicVehicleRole.emergency:
                                enc.EncodeEnumerated("emergency", false);
                                break;
                            case BasicVehicleRole.safetyCar:
                                enc.EncodeEnumerated("safetyCar", false);
                                break;
                            case BasicVehicleRole.none_unknown:
                                enc.EncodeEnumerated("none-unknown", false);
                                break;
                            case BasicVehicleRole.truck:
                                enc.EncodeEnumerated("truck", false);
                                break;
                            case BasicVehicleRole.motorcycle:
                                enc.EncodeEnumerated("motorcycle", false);
                                break;
                            case BasicVehicleRole.roadSideSource:
                                enc.EncodeEnumerated("roadSideSource", false);
                                break;
                            case BasicVehicleRole.police:
                                enc.EncodeEnumerated("police", false);
                                break;
                            case BasicVehicleRole.fire:
                                enc.EncodeEnumerated("fire", false);
                                break;
                            case BasicVehicleRole.ambulance:
                                enc.EncodeEnumerated("ambulance", false);
                                break;
                            case BasicVehicleRole.dot:
                                enc.EncodeEnumerated("dot", false);
                                break;
                            case BasicVehicleRole.transit:
                                enc.EncodeEnumerated("transit", false);
                                break;
                            case BasicVehicleRole.slowMoving:
                                enc.EncodeEnumerated("slowMoving", false);
                                break;
                            case BasicVehicleRole.stopNgo:
                                enc.EncodeEnumerated("stopNgo", false);
                                break;
                            case BasicVehicleRole.cyclist:
                                enc.EncodeEnumerated("cyclist", false);
                                break;
                            case BasicVehicleRole.pedestrian:
                                enc.EncodeEnumerated("pedestrian", false);
                                break;
                            case BasicVehicleRole.nonMotorized:
                                enc.EncodeEnumerated("nonMotorized", false);
                                break;
                            case BasicVehicleRole.military:
                                enc.EncodeEnumerated("military", false);
                                break;
                            // Unlike the text dump, a role value with no name cannot be written as
                            // XML and raises an invalid data error, which the catch labels with
                            // the role field.
                            default:
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("role");
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "role.Value", "BasicVehicleRole", "role", "BasicVehicleRole", false);
                        throw;
                    }
                }
                if (this._typeData != null) {
                    try {
                        enc.StartTag("typeData");
                        enc.EncodeType(this._typeData, true);
                        enc.EndTag("typeData");
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "typeData", "RequestorType", "typeData", "RequestorType", false);
                        throw;
                    }
                }
                // Closes the wrapper only if it was opened above, keeping the start and end tags
                // paired.
                if (!encodeContentOnly) {
                    enc.EndTag("SignalRequesterInfo");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SignalRequesterInfo", null, "SignalRequesterInfo", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the XML form with the required elements id, request and sequenceNumber in that
        /// order, followed by the optional role and typeData elements and any unknown trailing
        /// elements.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("SignalRequesterInfo");
                }
                // The start and end tags sit outside the inner try blocks, so a missing or wrong
                // tag gets only the type-level context from the outer catch.
                dec.StartTag("id");
                try {
                    ITS_Application.DSRC.VehicleID localVar16 = new ITS_Application.DSRC.VehicleID();
                    dec.DecodeType(localVar16, true);
                    this._id = localVar16;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }
                dec.EndTag("id");
                dec.StartTag("request");
                try {
                    this._request = dec.DecodeInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "request", "int", "request", "RequestID", false);
                    throw;
                }
                dec.EndTag("request");
                dec.StartTag("sequenceNumber");
                try {
                    this._sequenceNumber = dec.DecodeInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }
                dec.EndTag("sequenceNumber");
                // role is optional: if the next element is not "role", the field is cleared and
                // decoding moves on to typeData.
                if (dec.HasStartTag("role", false)) {
                    try {
                        // The role is carried as the name of an empty element inside "role"; each
                        // known name maps to its enum value.
                        switch (dec.EmptyTag()) {
                            case "basicVehicle":
                                this._role = BasicVehicleRole.basicVehicle;
                                break;
                            case "publicTransport":
                                this._role = BasicVehicleRole.publicTransport;
                                break;
                            case "specialTransport":
                                this._role = BasicVehicleRole.specialTransport;
                                break;
                            case "dangerousGoods":
                                this._role = BasicVehicleRole.dangerousGoods;
                                break;
                            case "roadWork":
                                this._role = BasicVehicleRole.roadWork;
                                break;
                            case "roadRescue":
                                this._role = BasicVehicleRole.roadRescue;
                                break;
                            case "emergency":
                                this._role = BasicVehicleRole.emergency;
                                break;
                            case "safetyCar":
                                this._role = BasicVehicleRole.safetyCar;
                                break;
                            case "none-unknown":
                                this._role = BasicVehicleRole.none_unknown;
                                break;
                            case "truck":
                                this._role = BasicVehicleRole.truck;
                                break;
                            case "motorcycle":
                                this._role = BasicVehicleRole.motorcycle;
                                break;
                            case "roadSideSource":
                                this._role = BasicVehicleRole.roadSideSource;
                                break;
                            case "police":
                                this._role = BasicVehicleRole.police;
                                break;
                            case "fire":
                                this._role = BasicVehicleRole.fire;
                                break;
                            case "ambulance":
                                this._role = BasicVehicleRole.ambulance;
                                break;
                            case "dot":
                                this._role = BasicVehicleRole.dot;
                                break;
                            case "transit":
                                this._role = BasicVehicleRole.transit;
                                break;
                            case "slowMoving":
                                this._role = BasicVehicleRole.slowMoving;
                                break;
                            case "stopNgo":
                                this._role = BasicVehicleRole.stopNgo;
                                break;
                            case "cyclist":
                                this._role = BasicVehicleRole.cyclist;
                                break;
                            case "pedestrian":
                                this._role = BasicVehicleRole.pedestrian;
                                break;
                            case "nonMotorized":
                                this._role = BasicVehicleRole.nonMotorized;
                                break;
                            case "military":
                                this._role = BasicVehicleRole.military;
                                break;
                            // An unrecognized name is kept as the unknown-extension value from the
                            // codec metadata instead of failing, so XML with newer role names
                            // still decodes.
                            default:
                                this._role = ((ITS_Application.DSRC.BasicVehicleRole)(_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36));
                                break;
                        }
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "role.Value", "BasicVehicleRole", "role", "BasicVehicleRole", false);
                        throw;
                    }
                    dec.EndTag("role");
                }
                else {
                    this._role = null;
                }
                // typeData must appear after role; it is read only when its start tag is next.
                if (dec.HasStartTag("typeData", false)) {
                    try {
                        ITS_Application.DSRC.RequestorType localVar26 = new ITS_Application.DSRC.RequestorType();
                        dec.DecodeType(localVar26, true);
                        this._typeData = localVar26;
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "typeData", "RequestorType", "typeData", "RequestorType", false);
                        throw;
                    }
                    dec.EndTag("typeData");
                }
                else {
                    this._typeData = null;
                }
                // Any remaining child elements are skipped one by one, so extra members after
                // typeData do not break decoding.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly) {
                    dec.EndTag("SignalRequesterInfo");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception localVarException) {
                Asn1Exception.AppendContext(localVarException, "", "SignalRequesterInfo", null, "SignalRequesterInfo", false);
                throw;
            }
        }
    }
}
