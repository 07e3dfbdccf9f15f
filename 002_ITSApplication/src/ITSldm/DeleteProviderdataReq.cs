/*
 * DeleteProviderdataReq is an ASN.1 SEQUENCE message with a required applicationId, a required
 * dataObjectID and an optional timeStamp, and it can be checked, copied, printed, and encoded or
 * decoded as aligned PER or XER. Validate checks the applicationId and the timeStamp range before
 * encoding. EncodePer and DecodePer must walk the same fixed order: a one-bit presence flag for
 * timeStamp, then applicationId, dataObjectID and timeStamp. The XER pair uses the same field
 * order as element tags. Every failing step rethrows its exception after
 * Asn1Exception.AppendContext adds the component name and then the enclosing type name.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm {
    [Serializable()]
    [DataContract(Namespace="ITSldm", Name="DeleteProviderdataReq")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
    public class DeleteProviderdataReq : BasePdu {
        
        /// <summary>
        /// Required in both serializer contracts. Validate, EncodePer and EncodeXer all use it, and
        /// Validate throws when it is null.
        /// </summary>
        [DataMember(Name="applicationId", IsRequired=true)]
        public VarLengthNumber applicationId { get; set; }
        
        /// <summary>
        /// Plain int with no range check in Validate. PER writes it as an unconstrained integer, so
        /// any int value can be encoded.
        /// </summary>
        [DataMember(Name="dataObjectID", IsRequired=true)]
        public int dataObjectID { get; set; }
        
        /// <summary>
        /// Optional component: null means absent. PER marks its presence with the single preamble
        /// bit, and XER marks it by whether the element exists. When present it must lie in
        /// 0..4398046511103.
        /// </summary>
        [DataMember(Name="timeStamp")]
        public long? timeStamp { get; set; }

        
        /// <summary>
        /// Two messages are equal only when they have exactly the same runtime type, so an instance
        /// of a subclass never equals a base instance, and all three components must match.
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
            DeleteProviderdataReq other = ((DeleteProviderdataReq)(right));
            // Null-aware comparison: if ours is null, they are equal only when the other is also
            // null. Otherwise VarLengthNumber.Equals decides.
            if (((this.applicationId != null) 
                        ? (!(this.applicationId.Equals(other.applicationId))) 
                        : (other.applicationId != null))) {
                return false;
            }
            if (this.dataObjectID != other.dataObjectID) {
                return false;
            }
            // Lifted nullable comparison: two nulls are equal, null against a value is not, and
            // two values are compared numerically.
            if (!((this.timeStamp == other.timeStamp))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// XORs the type's hash with each component's hash and skips null components. This keeps it
        /// consistent with Equals, because equal messages hash the same way.
        /// </summary>
        public override int GetHashCode() {
            int result = this.GetType().GetHashCode();
            if ((this.applicationId != null)) {
                result = (result ^ this.applicationId.GetHashCode());
            }
            result = (result ^ this.dataObjectID.GetHashCode());
            if ((this.timeStamp != null)) {
                result = (result ^ this.timeStamp.GetHashCode());
            }
            return result;
        }
        
        public override string GetAsn1TypeName() {
            return "DeleteProviderdataReq";
        }
        
        /// <summary>
        /// Checks only what this type constrains: applicationId must be present and valid, and
        /// timeStamp, if present, must be in range. Each inner catch adds the field context and the
        /// outer catch adds the type name, so an error shows its full path.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if ((this.applicationId == null)) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.applicationId.Validate();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    if (this.timeStamp.HasValue) {
                        // The upper bound 4398046511103 is 2^42 - 1, the largest value that fits
                        // in the 42 bits EncodePer uses for this field. For example, 4398046511104
                        // would fail here and also in EncodePer.
                        if (((this.timeStamp.Value < (long)(((long)(0)))) 
                                    || (this.timeStamp.Value > (long)(((long)(4398046511103)))))) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "timeStamp.Value", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeleteProviderdataReq", null, "DeleteProviderdataReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// Field-by-field copy. applicationId is duplicated through CopyUtil.CopyType, while
        /// dataObjectID and the nullable timeStamp are value types and are assigned directly. A
        /// null applicationId stays null in the copy.
        /// </summary>
        public override object Copy() {
            DeleteProviderdataReq copy = new DeleteProviderdataReq();
            if ((this.applicationId != null)) {
                copy.applicationId = CopyUtil.CopyType<VarLengthNumber>(this.applicationId);
            }
            copy.dataObjectID = this.dataObjectID;
            copy.timeStamp = this.timeStamp;
            return copy;
        }
        
        /// <summary>
        /// Writes the message in ASN.1 value notation. It prints a null applicationId as a marker
        /// instead of failing, and leaves out timeStamp entirely when it is absent, in the same way
        /// the encoders omit it.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                VarLengthNumber applicationId = this.applicationId;
                prt.WriteLine();
                prt.Write("applicationId ");
                if ((applicationId == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(applicationId);
                }
                // The comma goes after applicationId unconditionally because dataObjectID always
                // follows. The comma before timeStamp is written only when timeStamp is present.
                prt.WriteLine(",");
                prt.Write("dataObjectID ");
                prt.Write(this.dataObjectID);
                long? timeStamp = this.timeStamp;
                if (timeStamp.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("timeStamp ");
                    // The values 0 and 1 are printed by their named identifiers, and any other
                    // value as a plain number. For example, 1 prints as
                    // oneMillisecAfterUTCStartOf2004 and 5000 prints as 5000.
                    if ((timeStamp.Value == 0)) {
                        prt.Write("utcStartOf2004");
                    }
                    else {
                        if ((timeStamp.Value == 1)) {
                            prt.Write("oneMillisecAfterUTCStartOf2004");
                        }
                        else {
                            prt.Write(timeStamp.Value);
                        }
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Resets the printer's indentation before rethrowing, so an exception part-way
                // through a constructed value does not leave later output mis-indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER layout: one preamble bit for the optional timeStamp, then applicationId,
        /// dataObjectID and, only if present, timeStamp in 42 bits. DecodePer reads the fields in
        /// this exact order, so reordering either method breaks round-tripping.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                {
                    byte[] optionalBits = new byte[1];
                    // The presence flag sits in the top bit (128) of the byte, and WriteBits with
                    // length 1 writes only that bit. DecodePer tests the same 128 mask after
                    // reading one bit.
                    optionalBits[0] |= (byte)((this.timeStamp != null) ? 128 : 0);
                    enc.Output.WriteBits(optionalBits, 0, 1);
                }
                try {
                    enc.EncodeType(this.applicationId);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    enc.EncodeUnconstrainedInteger(this.dataObjectID);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                try {
                    if (this.timeStamp.HasValue) {
                        // Repeats the range check here so that encoding without a prior Validate
                        // still rejects a value that is negative or needs more than 42 bits. The
                        // exception message includes the offending value.
                        if (((enc.BitCount(this.timeStamp.Value) > (uint)(42)) 
                                    || (this.timeStamp.Value < (long)(((long)(0)))))) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + (this.timeStamp.Value.ToString()));
                        }
                        enc.EncodeConstrainedLongInteger(this.timeStamp.Value, (uint)(42));
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "timeStamp.Value", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeleteProviderdataReq", null, "DeleteProviderdataReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the one-bit presence preamble first, then the fields in the EncodePer order. Each
        /// decoded VarLengthNumber is built in a local and assigned only after DecodeType succeeds,
        /// so a failure leaves the current field untouched.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                {
                    byte[] optional = new byte[1];
                    dec.Input.ReadBits(optional, 1);
                    try {
                        VarLengthNumber applicationId = new VarLengthNumber();
                        dec.DecodeType(applicationId);
                        this.applicationId = applicationId;
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                        throw;
                    }
                    try {
                        this.dataObjectID = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                        throw;
                    }
                    // Bit 128 is set only when the encoder found a non-null timeStamp. In that
                    // case the value is read using the same 42-bit width as the encoder.
                    if ((((optional[0] & 128) 
                                != 0) 
                                == true)) {
                        try {
                            this.timeStamp = dec.DecodeConstrainedLongInteger((uint)(42), 0);
                        }
                        catch (Exception e) {
                            Asn1Exception.AppendContext(e, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                            throw;
                        }
                    }
                    else {
                        // Clears the field explicitly, so decoding into a reused instance cannot
                        // keep a timeStamp from earlier data.
                        this.timeStamp = null;
                    }
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeleteProviderdataReq", null, "DeleteProviderdataReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// With encodeContentOnly false, the fields are wrapped in a DeleteProviderdataReq element.
        /// With it true, only the field elements are written, for use inside an outer element.
        /// timeStamp gets no element when null.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("DeleteProviderdataReq");
                }
                try {
                    enc.StartTag("applicationId");
                    enc.EncodeType(this.applicationId, true);
                    enc.EndTag("applicationId");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    enc.StartTag("dataObjectID");
                    enc.EncodeInteger(this.dataObjectID);
                    enc.EndTag("dataObjectID");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                if (this.timeStamp.HasValue) {
                    try {
                        enc.StartTag("timeStamp");
                        enc.EncodeInteger(this.timeStamp.Value);
                        enc.EndTag("timeStamp");
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "timeStamp.Value", "long", "timeStamp", "TimestampIts", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("DeleteProviderdataReq");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeleteProviderdataReq", null, "DeleteProviderdataReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects applicationId and dataObjectID elements in that order, then an optional
        /// timeStamp element. Any element left over after these is rejected as an unknown field.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("DeleteProviderdataReq");
                }
                dec.StartTag("applicationId");
                try {
                    VarLengthNumber applicationId = new VarLengthNumber();
                    dec.DecodeType(applicationId, true);
                    this.applicationId = applicationId;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                dec.EndTag("applicationId");
                dec.StartTag("dataObjectID");
                try {
                    this.dataObjectID = dec.DecodeInt();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                dec.EndTag("dataObjectID");
                // Only a timeStamp start tag at this position counts as present. Otherwise the
                // field is set to null, as in DecodePer.
                if ((dec.HasStartTag("timeStamp", false) == true)) {
                    try {
                        this.timeStamp = dec.DecodeLong();
                    }
                    catch (Exception e) {
                        Asn1Exception.AppendContext(e, "timeStamp.Value", "long", "timeStamp", "TimestampIts", false);
                        throw;
                    }
                    dec.EndTag("timeStamp");
                }
                else {
                    this.timeStamp = null;
                }
                if ((dec.HasMoreItems() == true)) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("DeleteProviderdataReq");
                }
            }
            catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "DeleteProviderdataReq", null, "DeleteProviderdataReq", false);
                throw;
            }
        }
    }
}
