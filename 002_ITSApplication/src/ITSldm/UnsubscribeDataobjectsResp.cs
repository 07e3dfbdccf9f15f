/*
 * Holds a response that pairs an application identifier with an accepted or rejected result. It
 * converts that response to and from PER and XER, prints it in ASN.1 value notation, validates it,
 * copies it and compares it. Every encoder, decoder and printer walks applicationId first and then
 * result, so each encode/decode pair must keep that shared order. Neither field is optional, so
 * the PER form has no presence bitmap. When a step fails, the exception is rethrown after context
 * is attached, first for the failing field and then for this type.
 */
namespace ITS_Application.ITSldm {
    using System;
    using System.Runtime.Serialization;
    using System.Numerics;
    using Lanviria.Asn1;
    
    
    /// <summary>
    /// The data-contract names repeat the ASN.1 type and field names, and both members are marked
    /// required for serializers that read these attributes.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="ITSldm", Name="UnsubscribeDataobjectsResp")]
    [System.SerializableAttribute()]
    public class UnsubscribeDataobjectsResp : Lanviria.Asn1.BaseType {

        /// <summary>
        /// applicationId ITSaid0v0.VarLengthNumber,
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="applicationId", IsRequired=true)]
        public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }
        
        /// <summary>
        /// result UnsubscribeDataobjectsResult
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="result", IsRequired=true)]
        public ITS_Application.ITSldm.UnsubscribeDataobjectsResult result { get; set; }

        /// <summary>
        /// Two instances are equal only when their runtime types are identical and both fields
        /// match. Because GetType is compared instead of using a type test, a derived-class
        /// instance never equals a base instance even with identical fields.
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
            UnsubscribeDataobjectsResp rightSnce = ((UnsubscribeDataobjectsResp)(right));
            // Compare fields.
            if ((this.applicationId != null)) {
                // A non-null applicationId defers to the component's own Equals, which also
                // decides the case where the other side is null.
                if ((this.applicationId.Equals(rightSnce.applicationId) == false)) {
                    return false;
                }
            }
            else {
                // A null applicationId matches only another null one, so null against non-null is
                // unequal in both directions.
                if ((rightSnce.applicationId != null)) {
                    return false;
                }
            }
            // The enum is compared by its underlying value, so two out-of-range values cast from
            // the same integer still count as equal.
            if ((this.result != rightSnce.result)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The hash starts from the runtime type's hash and XORs in each field's hash. A null
        /// applicationId contributes nothing, which mirrors Equals treating two nulls as equal.
        /// Equal instances hash alike as long as the component's hash agrees with its Equals.
        /// </summary>
        public override int GetHashCode() {
            int result = this.GetType().GetHashCode();
            if ((this.applicationId != null)) {
                result = (result ^ this.applicationId.GetHashCode());
            }
            result = (result ^ this.result.GetHashCode());
            return result;
        }

        public override string GetAsn1TypeName() {
            return "UnsubscribeDataobjectsResp";
        }

        /// <summary>
        /// Fields are checked in declaration order and the first failure stops the check. Each
        /// inner catch tags the exception with the failing field. The outer catch then adds this
        /// type's name, so the context reads from the field outward, and the bare throw keeps the
        /// original stack trace.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // applicationId is required, so a missing value is reported as a
                    // null-component data error instead of being skipped.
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
                    // Only the two named members pass. Any other value, such as one produced by
                    // casting an unrelated integer to the enum, is rejected as not enumerated.
                    switch (this.result) {
                    case ITS_Application.ITSldm.UnsubscribeDataobjectsResult.accepted:
                        break;
                    case ITS_Application.ITSldm.UnsubscribeDataobjectsResult.rejected:
                        break;
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "result", "UnsubscribeDataobjectsResult", "result", "UnsubscribeDataobjectsResult", false);
                    throw;
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UnsubscribeDataobjectsResp", null, "UnsubscribeDataobjectsResp", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance. applicationId goes through the runtime's CopyType helper, while
        /// result is an enum value type and is assigned directly.
        /// </summary>
        public override object Copy() {
            UnsubscribeDataobjectsResp copy = new UnsubscribeDataobjectsResp();
            copy.applicationId = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(this.applicationId);
            copy.result = this.result;
            return copy;
        }

        /// <summary>
        /// A null applicationId is printed as a &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of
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
                // print result
                prt.Write("result ");
                switch (this.result) {
                case ITS_Application.ITSldm.UnsubscribeDataobjectsResult.accepted:
                    prt.Write("accepted");
                    break;
                case ITS_Application.ITSldm.UnsubscribeDataobjectsResult.rejected:
                    prt.Write("rejected");
                    break;
                default:
                    // An out-of-range result prints as its underlying integer here, whereas
                    // Validate and EncodeXer throw for the same value.
                    prt.Write(((int)(this.result)));
                    break;
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                // The printer's indentation is reset before the exception is rethrown, so a
                // failure partway through a nested value does not leave the helper's indentation
                // mid-value.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes applicationId and then result with no preamble bits, because this type has no
        /// optional fields. DecodePer must read the two fields in exactly this order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // Encode component 'applicationId' (defined as: ITSaid0v0.VarLengthNumber)
                try {
                    enc.EncodeType(this.applicationId);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                // Encode component 'result' (defined as: UnsubscribeDataobjectsResult)
                try {
                    // Passes the same SortedEnum75 metadata table that DecodePer reads with. Both
                    // calls must use the same table for a value to round-trip.
                    enc.EncodeEnum(((int)(this.result)), _InternalMetadata.PerCodecMetaData.SortedEnum75);
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "result", "UnsubscribeDataobjectsResult", "result", "UnsubscribeDataobjectsResult", false);
                    throw;
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UnsubscribeDataobjectsResp", null, "UnsubscribeDataobjectsResp", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes applicationId into a fresh object and assigns it only after DecodeType returns.
        /// If decoding fails, the field keeps whatever it held before.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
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
                // Decoding component 'result' (defined as: UnsubscribeDataobjectsResult)
                try {
                    // The cast from the decoded integer to the enum performs no membership check
                    // of its own.
                    this.result = ((ITS_Application.ITSldm.UnsubscribeDataobjectsResult)(dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum75)));
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "result", "UnsubscribeDataobjectsResult", "result", "UnsubscribeDataobjectsResult", false);
                    throw;
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UnsubscribeDataobjectsResp", null, "UnsubscribeDataobjectsResp", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is false, the fields are wrapped in an UnsubscribeDataobjectsResp
        /// element. Passing true writes only the inner field elements, which is how this method
        /// encodes applicationId inside a field tag it has already opened.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("UnsubscribeDataobjectsResp");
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
                // result
                try {
                    enc.StartTag("result");
                    // result is written by member name, for example accepted. A value outside the
                    // two members throws instead of emitting a number.
                    switch (this.result) {
                    case ITS_Application.ITSldm.UnsubscribeDataobjectsResult.accepted:
                        enc.EncodeEnumerated("accepted", false);
                        break;
                    case ITS_Application.ITSldm.UnsubscribeDataobjectsResult.rejected:
                        enc.EncodeEnumerated("rejected", false);
                        break;
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("result");
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "result", "UnsubscribeDataobjectsResult", "result", "UnsubscribeDataobjectsResult", false);
                    throw;
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("UnsubscribeDataobjectsResp");
                }
            }
            catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UnsubscribeDataobjectsResp", null, "UnsubscribeDataobjectsResp", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the applicationId and result elements in that fixed order, each inside its own
        /// tag. The outer element is consumed only when decodeContentOnly is false.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("UnsubscribeDataobjectsResp");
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
                // result
                dec.StartTag("result");
                try {
                    // EmptyTag supplies the member name as a string, and the switch matches it
                    // case-sensitively. Only the exact names accepted and rejected are recognised,
                    // and any other name is reported with its text.
                    string valueName = dec.EmptyTag();
                    switch (valueName) {
                    case "accepted":
                        this.result = ITS_Application.ITSldm.UnsubscribeDataobjectsResult.accepted;
                        break;
                    case "rejected":
                        this.result = ITS_Application.ITSldm.UnsubscribeDataobjectsResult.rejected;
                        break;
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, (": \'" 
                                        + (valueName + "\'")));
                    }
                }
                catch (System.Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "result", "UnsubscribeDataobjectsResult", "result", "UnsubscribeDataobjectsResult", false);
                    throw;
                }
                dec.EndTag("result");
                // An element left over after result is rejected, and the error names the first
                // unexpected tag. Unknown fields are therefore not skipped.
                if (dec.HasMoreItems()) {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, (": \'" 
                                    + (dec.StartTag() + "\'")));
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("UnsubscribeDataobjectsResp");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "UnsubscribeDataobjectsResp", null, "UnsubscribeDataobjectsResp", false);
                throw;
            }
        }
    }
}
