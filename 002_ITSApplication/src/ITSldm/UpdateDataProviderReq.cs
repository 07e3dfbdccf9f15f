/*
 * Models a request that carries an application identifier, a data object ID, a timestamp, a
 * location, a data container and an optional time validity. It converts that request to and from
 * PER and XER, prints it in ASN.1 value notation, validates it, copies it and compares it. Every
 * encoder, decoder and printer walks the six fields in declaration order, so each encode/decode
 * pair depends on that shared order. Presence of timeValidity, the only optional field, is
 * signalled in PER by a one-bit preamble and in XER by whether its element appears. Validate
 * requires the three reference components to be present and valid. It also keeps timeStamp within
 * the same 42-bit range that EncodePer checks.
 */
namespace ITS_Application.ITSldm {
    using System;
    using System.Runtime.Serialization;
    using System.Numerics;
    using Lanviria.Asn1;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="ITSldm", Name="UpdateDataProviderReq")]
    [System.SerializableAttribute()]
    public class UpdateDataProviderReq : Lanviria.Asn1.BasePdu {

        /// <summary>
        /// applicationId ITSaid0v0.VarLengthNumber,
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="applicationId", IsRequired=true)]
        public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }
        
        /// <summary>
        /// dataObjectID DataObjectID,
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dataObjectID", IsRequired=true)]
        public int dataObjectID { get; set; }
        
        /// <summary>
        /// timeStamp TimestampIts,
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="timeStamp", IsRequired=true)]
        public long timeStamp { get; set; }
        
        /// <summary>
        /// location Location,
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="location", IsRequired=true)]
        public ITS_Application.ITSldm.Location location { get; set; }
        
        /// <summary>
        /// dataObject DataContainer,
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dataObject", IsRequired=true)]
        public ITS_Application.ITSldm.DataContainer dataObject { get; set; }
        
        /// <summary>
        /// timeValidity TimeValidity OPTIONAL
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="timeValidity")]
        public System.Nullable<int> timeValidity { get; set; }

        /// <summary>
        /// Instances are equal only when their runtime types are identical and all six fields
        /// match. Reference components match when both are null or when the component's Equals
        /// agrees. Value fields compare with !=. An absent timeValidity matches only another absent
        /// one.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if ((object.ReferenceEquals(this, right) == true)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            UpdateDataProviderReq rightSnce = ((UpdateDataProviderReq)(right));
            // Compare fields.
            if ((this.applicationId != null)) {
                // A non-null applicationId defers to the component's Equals, which also decides
                // the case where the other side is null. A null applicationId matches only another
                // null one.
                if ((this.applicationId.Equals(rightSnce.applicationId) == false)) {
                    return false;
                }
            }
            else {
                if ((rightSnce.applicationId != null)) {
                    return false;
                }
            }
            // dataObjectID and timeStamp are plain value types, so direct comparison is enough.
            if ((this.dataObjectID != rightSnce.dataObjectID)) {
                return false;
            }
            if ((this.timeStamp != rightSnce.timeStamp)) {
                return false;
            }
            // location and dataObject follow the same null-matching rule as applicationId, with
            // both-null counting as equal.
            if ((this.location != null)) {
                if ((this.location.Equals(rightSnce.location) == false)) {
                    return false;
                }
            }
            else {
                if ((rightSnce.location != null)) {
                    return false;
                }
            }
            if ((this.dataObject != null)) {
                if ((this.dataObject.Equals(rightSnce.dataObject) == false)) {
                    return false;
                }
            }
            else {
                if ((rightSnce.dataObject != null)) {
                    return false;
                }
            }
            if (this.timeValidity.HasValue) {
                // When this side has a value, Nullable.Equals returns false if the other side is
                // absent. Together with the else branch, this catches the present/absent mismatch
                // in both directions. For example, 5 against null is unequal and null against null
                // is equal.
                if ((this.timeValidity.Equals(rightSnce.timeValidity) == false)) {
                    return false;
                }
            }
            else {
                if (rightSnce.timeValidity.HasValue) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The hash starts from the runtime type's hash and XORs in each field's hash. Null
        /// references and an absent timeValidity contribute nothing, which mirrors Equals treating
        /// two absent values as equal.
        /// </summary>
        public override int GetHashCode() {
            int result = this.GetType().GetHashCode();
            if ((this.applicationId != null)) {
                result = (result ^ this.applicationId.GetHashCode());
            }
            result = (result ^ this.dataObjectID.GetHashCode());
            result = (result ^ this.timeStamp.GetHashCode());
            if ((this.location != null)) {
                result = (result ^ this.location.GetHashCode());
            }
            if ((this.dataObject != null)) {
                result = (result ^ this.dataObject.GetHashCode());
            }
            if (this.timeValidity.HasValue) {
                result = (result ^ this.timeValidity.GetHashCode());
            }
            return result;
        }

        public override string GetAsn1TypeName() {
            return "UpdateDataProviderReq";
        }

        /// <summary>
        /// Checks applicationId, timeStamp, location, dataObject and timeValidity in that order,
        /// and the first failure stops the check. No check is made on dataObjectID here, so any int
        /// passes. Inner catches name the failing field, and the outer catch adds this type's name.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // applicationId is required, so a missing value is reported as a
                    // null-component data error before its own Validate is reached.
                    if ((this.applicationId == null)) {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.applicationId.Validate();
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    // timeStamp must lie in 0..4398046511103 inclusive. The upper bound is 2^42 −
                    // 1, the largest value that fits the 42-bit width EncodePer uses. For example,
                    // 0 passes, -1 fails the first test and 4398046511104 fails the second.
                    if ((this.timeStamp < 0)) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if ((this.timeStamp > 4398046511103)) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                try {
                    // location is required, so a missing value is reported as a null-component
                    // data error before its own Validate is reached.
                    if ((this.location == null)) {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.location.Validate();
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                try {
                    // dataObject is required, so a missing value is reported as a null-component
                    // data error before its own Validate is reached.
                    if ((this.dataObject == null)) {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.dataObject.Validate();
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                try {
                    if (this.timeValidity.HasValue) {
                    }
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeValidity.Value", "int", "timeValidity", "TimeValidity", false);
                    throw;
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UpdateDataProviderReq", null, "UpdateDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance. applicationId, location and dataObject go through the runtime's
        /// CopyType helper. dataObjectID, timeStamp and the nullable timeValidity are value types
        /// and are assigned directly, so an absent timeValidity stays absent in the copy.
        /// </summary>
        public override object Copy() {
            UpdateDataProviderReq copy = new UpdateDataProviderReq();
            copy.applicationId = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(this.applicationId);
            copy.dataObjectID = this.dataObjectID;
            copy.timeStamp = this.timeStamp;
            copy.location = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSldm.Location>(this.location);
            copy.dataObject = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSldm.DataContainer>(this.dataObject);
            copy.timeValidity = this.timeValidity;
            return copy;
        }

        /// <summary>
        /// Null components are printed as a &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of
        /// throwing, so objects that have not passed Validate can still be printed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                // print applicationId
                ITS_Application.ITSaid0v0.VarLengthNumber componentVariable_0 = this.applicationId;
                prt.WriteLine();
                prt.Write("applicationId ");
                if ((componentVariable_0 == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(componentVariable_0);
                }
                prt.WriteLine(",");
                // print dataObjectID
                prt.Write("dataObjectID ");
                prt.Write(this.dataObjectID);
                prt.WriteLine(",");
                // print timeStamp
                prt.Write("timeStamp ");
                // A timestamp of 0 or 1 prints as the named value utcStartOf2004 or
                // oneMillisecAfterUTCStartOf2004. Any other timestamp, for example 1000, prints as
                // its number.
                switch (this.timeStamp) {
                case 0L:
                    prt.Write("utcStartOf2004");
                    break;
                case 1L:
                    prt.Write("oneMillisecAfterUTCStartOf2004");
                    break;
                default:
                    prt.Write(this.timeStamp);
                    break;
                }
                prt.WriteLine(",");
                // print location
                ITS_Application.ITSldm.Location componentVariable_1 = this.location;
                prt.Write("location ");
                if ((componentVariable_1 == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(componentVariable_1);
                }
                prt.WriteLine(",");
                // print dataObject
                ITS_Application.ITSldm.DataContainer componentVariable_2 = this.dataObject;
                prt.Write("dataObject ");
                if ((componentVariable_2 == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(componentVariable_2);
                }
                // print timeValidity
                System.Nullable<int> componentVariable_3 = this.timeValidity;
                // The comma after dataObject is written only when timeValidity follows. With
                // timeValidity absent, the value therefore ends at dataObject with no trailing
                // comma.
                if (componentVariable_3.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("timeValidity ");
                    // A timeValidity of 1 prints as the named value oneMilliSec, and any other
                    // value prints as its number.
                    switch (componentVariable_3.Value) {
                    case 1:
                        prt.Write("oneMilliSec");
                        break;
                    default:
                        prt.Write(componentVariable_3.Value);
                        break;
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the presence preamble first, then the five required fields, and last timeValidity
        /// if it is set. DecodePer reads in the same order and uses the preamble to know whether
        /// the final field is in the stream.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // Encode preamble bitmap
                {
                    // The presence flag for timeValidity is the top bit (128) of a one-byte
                    // buffer, and one bit is written from it. With timeValidity = 5 the byte is
                    // 128 and a 1 bit goes out. With timeValidity null the byte stays 0 and a 0
                    // bit goes out.
                    byte[] bitmask = new byte[1];
                    bitmask[0] = ((byte)(0));
                    if ((this.timeValidity.HasValue == true)) {
                        bitmask[0] = ((byte)((bitmask[0] | 128)));
                    }
                    enc.Output.WriteBits(bitmask, 0, 1);
                }
                // Encode component 'applicationId' (defined as: ITSaid0v0.VarLengthNumber)
                try {
                    enc.EncodeType(this.applicationId);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                // Encode component 'dataObjectID' (defined as: 'DataObjectID' CLASS)
                try {
                    // dataObjectID is written in the unconstrained integer form, which DecodePer
                    // mirrors with DecodeUnconstrainedInteger.
                    enc.EncodeUnconstrainedInteger(this.dataObjectID);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                // Encode component 'timeStamp' (defined as: 'TimestampIts' CLASS)
                try {
                    // The timestamp range is checked again here, independently of Validate. A
                    // value below zero or needing more than 42 bits throws a range error whose
                    // message includes the value. For example, -1 fails the sign test.
                    if (((enc.BitCount(this.timeStamp) <= 42) 
                                && (0 <= this.timeStamp))) {
                    }
                    else {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " 
                                        + this.timeStamp.ToString()));
                    }
                    // The width of 42 passed here must match the width DecodePer reads with. A
                    // mismatch would shift every field that follows in the bit stream.
                    enc.EncodeConstrainedLongInteger(this.timeStamp, 42);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                // Encode component 'location' (defined as: ITSldm.Location)
                try {
                    enc.EncodeType(this.location);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                // Encode component 'dataObject' (defined as: DataContainer)
                try {
                    enc.EncodeType(this.dataObject);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                // Encode optional element 'timeValidity' (defined as: 'TimeValidity' CLASS)
                try {
                    // When timeValidity is absent nothing is written, because the preamble bit has
                    // already told the decoder to skip it.
                    if ((this.timeValidity != null)) {
                        enc.EncodeUnconstrainedInteger(this.timeValidity.Value);
                    }
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeValidity.Value", "int", "timeValidity", "TimeValidity", false);
                    throw;
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UpdateDataProviderReq", null, "UpdateDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the preamble, then the five required fields in encoding order, and finally
        /// timeValidity only when its presence bit was set. Each reference component is decoded
        /// into a fresh object and assigned only after DecodeType returns.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // Decode preamble bitmap
                byte[] templateBitmaskArr = new byte[1];
                // The one bit read here lands in the top bit of the byte, where the presence test
                // below checks for 128.
                dec.Input.ReadBits(templateBitmaskArr, 1);
                // Decoding component 'applicationId' (defined as: ITSaid0v0.VarLengthNumber)
                try {
                    ITS_Application.ITSaid0v0.VarLengthNumber component = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(component);
                    this.applicationId = component;
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                // Decoding component 'dataObjectID' (defined as: 'DataObjectID' CLASS)
                try {
                    // dataObjectID is read in the same unconstrained integer form that EncodePer
                    // writes it in.
                    this.dataObjectID = dec.DecodeUnconstrainedInteger();
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                // Decoding component 'timeStamp' (defined as: 'TimestampIts' CLASS)
                try {
                    // The 42 here must equal the width used by EncodeConstrainedLongInteger in
                    // EncodePer. Otherwise location, dataObject and timeValidity would be read
                    // from the wrong bit positions.
                    this.timeStamp = dec.DecodeConstrainedLongInteger(42, 0);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                // Decoding component 'location' (defined as: ITSldm.Location)
                try {
                    ITS_Application.ITSldm.Location component = new ITS_Application.ITSldm.Location();
                    dec.DecodeType(component);
                    this.location = component;
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                // Decoding component 'dataObject' (defined as: DataContainer)
                try {
                    ITS_Application.ITSldm.DataContainer component = new ITS_Application.ITSldm.DataContainer();
                    dec.DecodeType(component);
                    this.dataObject = component;
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                // Decode optional component 'timeValidity' (defined as: 'TimeValidity' CLASS) if preamble bitmap field set and root component
                if (((templateBitmaskArr[0] & 128) != 0)) {
                    try {
                        this.timeValidity = dec.DecodeUnconstrainedInteger();
                    }
                    catch (System.Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeValidity", "int", "timeValidity", "TimeValidity", false);
                        throw;
                    }
                }
                else {
                    // The field is cleared explicitly, so a value held before this decode is not
                    // kept when the incoming encoding omits timeValidity.
                    this.timeValidity = null;
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UpdateDataProviderReq", null, "UpdateDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Each field goes inside an element named after it. Components are encoded content-only
        /// because the field's own tag is already open. When encodeContentOnly is true, the outer
        /// UpdateDataProviderReq element is left for the caller to write.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("UpdateDataProviderReq");
                }
                // applicationId
                try {
                    enc.StartTag("applicationId");
                    enc.EncodeType(this.applicationId, true);
                    enc.EndTag("applicationId");
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                // dataObjectID
                try {
                    enc.StartTag("dataObjectID");
                    // dataObjectID is widened to long for the encoder's integer call, which leaves
                    // its value unchanged.
                    enc.EncodeInteger(((long)(this.dataObjectID)));
                    enc.EndTag("dataObjectID");
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                // timeStamp
                try {
                    enc.StartTag("timeStamp");
                    // timeStamp is written here with no range check. Only EncodePer and Validate
                    // enforce the 42-bit range.
                    enc.EncodeInteger(this.timeStamp);
                    enc.EndTag("timeStamp");
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                // location
                try {
                    enc.StartTag("location");
                    enc.EncodeType(this.location, true);
                    enc.EndTag("location");
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                // dataObject
                try {
                    enc.StartTag("dataObject");
                    enc.EncodeType(this.dataObject, true);
                    enc.EndTag("dataObject");
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                // timeValidity
                if (this.timeValidity.HasValue) {
                    try {
                        enc.StartTag("timeValidity");
                        enc.EncodeInteger(((long)(this.timeValidity.Value)));
                        enc.EndTag("timeValidity");
                    }
                    catch (System.Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeValidity.Value", "int", "timeValidity", "TimeValidity", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("UpdateDataProviderReq");
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UpdateDataProviderReq", null, "UpdateDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the five mandatory elements in declaration order, each inside its own tag, then
        /// the optional timeValidity element if present. Extra trailing elements are rejected. The
        /// outer element is consumed only when decodeContentOnly is false.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("UpdateDataProviderReq");
                }
                // applicationId
                dec.StartTag("applicationId");
                try {
                    ITS_Application.ITSaid0v0.VarLengthNumber component = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(component, true);
                    this.applicationId = component;
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                dec.EndTag("applicationId");
                // dataObjectID
                dec.StartTag("dataObjectID");
                try {
                    // The element text is read as an int, matching how EncodeXer writes
                    // dataObjectID after widening it to long.
                    this.dataObjectID = dec.DecodeInt();
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                dec.EndTag("dataObjectID");
                // timeStamp
                dec.StartTag("timeStamp");
                try {
                    this.timeStamp = dec.DecodeLong();
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                dec.EndTag("timeStamp");
                // location
                dec.StartTag("location");
                try {
                    ITS_Application.ITSldm.Location component = new ITS_Application.ITSldm.Location();
                    dec.DecodeType(component, true);
                    this.location = component;
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                dec.EndTag("location");
                // dataObject
                dec.StartTag("dataObject");
                try {
                    ITS_Application.ITSldm.DataContainer component = new ITS_Application.ITSldm.DataContainer();
                    dec.DecodeType(component, true);
                    this.dataObject = component;
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                dec.EndTag("dataObject");
                // timeValidity
                if (dec.HasStartTag("timeValidity", false)) {
                    try {
                        this.timeValidity = dec.DecodeInt();
                    }
                    catch (System.Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "timeValidity.Value", "int", "timeValidity", "TimeValidity", false);
                        throw;
                    }
                    dec.EndTag("timeValidity");
                }
                else {
                    this.timeValidity = null;
                }
                // An element left over after the last known field is rejected, and the error names
                // the first unexpected tag. Unknown fields are therefore not skipped.
                if (dec.HasMoreItems()) {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, (": \'" 
                                    + (dec.StartTag() + "\'")));
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("UpdateDataProviderReq");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UpdateDataProviderReq", null, "UpdateDataProviderReq", false);
                throw;
            }
        }
    }
}
