/*
 * Represents a prioritization response message as an ASN.1 value and converts it between object
 * form and two encodings, PER bits and XER elements. Six properties hold the message. Every codec
 * method visits them in one fixed order: vehicleId, customerId, timestamp, the optional
 * correlationId, intersectionReferenceId, then requestStatus. Each encoder and its decoder must
 * keep that same order or the stream is misread. Validate checks the same rules the PER encoder
 * relies on, and equality, hashing, copying and value-notation printing all work field by field.
 * Every codec step wraps a failure first with field context and then with type context before
 * rethrowing, so an error names the failing field inside PriorityResponse.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ITS_Application.FloatingCarData {
    /// <summary>
    /// Message type derived from BasePdu; its overrides supply the ASN.1 type name, validation,
    /// copying, printing and the PER and XER codecs for these six fields. The DataContract and
    /// DataMember names also let the same properties be serialized by name outside the ASN.1
    /// codecs.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = @"FloatingCarData", Name = "PriorityResponse")]
    public class PriorityResponse : BasePdu {
        /// <summary>
        /// Required IA5String. Validate rejects null, and both Validate and PER encoding check the
        /// text against the S0 constraint metadata.
        /// </summary>
        [DataMember(Name = "vehicleId", IsRequired = true)]
        
        public string vehicleId { get; set; }

        /// <summary>
        /// Required IA5String, checked against the same S0 metadata as vehicleId.
        /// </summary>
        [DataMember(Name = "customerId", IsRequired = true)]
        
        public string customerId { get; set; }

        /// <summary>
        /// Integer whose only checked rule is the lower bound 1072915200000. Values below it fail
        /// Validate and PER encoding, and PER carries the value as an offset from that bound.
        /// </summary>
        [DataMember(Name = "timestamp", IsRequired = true)]
        
        public long timestamp { get; set; }

        /// <summary>
        /// The only optional field. Null means absent: the PER presence bit is 0 and the XER
        /// element is left out.
        /// </summary>
        [DataMember(Name = "correlationId", IsRequired = false)]
        
        public string correlationId { get; set; }

        /// <summary>
        /// Nested ASN.1 type that is validated, encoded and decoded through its own methods.
        /// Validate rejects null.
        /// </summary>
        [DataMember(Name = "intersectionReferenceId", IsRequired = true)]
        
        public ITS_Application.DSRC.IntersectionReferenceID intersectionReferenceId { get; set; }

        /// <summary>
        /// Extensible enumeration. It is a value type, so it is never null, and both decoders can
        /// yield UnknownExtensionEnum98 for values they do not recognize.
        /// </summary>
        [DataMember(Name = "requestStatus", IsRequired = true)]
        
        public PrioritizationResponseStatus requestStatus { get; set; }

        /// <summary>
        /// Value equality. It returns true only when right has exactly the same runtime type and
        /// every field matches, so a subclass instance never equals a PriorityResponse. Two null
        /// reference fields count as equal; otherwise the field's own Equals decides.
        /// </summary>
        public override bool Equals(object right) {
            if ((object)right == null) return false;
            if (((object)(this)) == right) return true;
            // Comparing GetType values, rather than using an is-check, also guarantees that the
            // cast below succeeds, so t is never null.
            if (!GetType().Equals(right.GetType())) {
                return false;
            }
            PriorityResponse t = (right as PriorityResponse);
            if (this.vehicleId != null) {
                if (!this.vehicleId.Equals(t.vehicleId)) {
                    return false;
                }
            } else if (t.vehicleId != null) {
                return false;
            }
            if (this.customerId != null) {
                if (!this.customerId.Equals(t.customerId)) {
                    return false;
                }
            } else if (t.customerId != null) {
                return false;
            }
            // timestamp and requestStatus are value types, so they are compared directly with no
            // null handling.
            if (this.timestamp != t.timestamp) {
                return false;
            }
            if (this.correlationId != null) {
                if (!this.correlationId.Equals(t.correlationId)) {
                    return false;
                }
            } else if (t.correlationId != null) {
                return false;
            }
            // Delegates to IntersectionReferenceID.Equals, so nested equality follows whatever
            // that type defines.
            if (this.intersectionReferenceId != null) {
                if (!this.intersectionReferenceId.Equals(t.intersectionReferenceId)) {
                    return false;
                }
            } else if (t.intersectionReferenceId != null) {
                return false;
            }
            if (this.requestStatus != t.requestStatus) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the hash from the same fields Equals compares, so equal objects hash alike. It
        /// starts from the type's hash and XORs in each non-null field; a null field leaves num
        /// unchanged. XOR ignores order, so swapping the vehicleId and customerId values gives the
        /// same hash.
        /// </summary>
        public override int GetHashCode() {
            int num = GetType().GetHashCode();
            unchecked {
                if (vehicleId != null) {
                    num ^= vehicleId.GetHashCode();
                }
                if (customerId != null) {
                    num ^= customerId.GetHashCode();
                }
                num ^= timestamp.GetHashCode();
                if (correlationId != null) {
                    num ^= correlationId.GetHashCode();
                }
                if (intersectionReferenceId != null) {
                    num ^= intersectionReferenceId.GetHashCode();
                }
                num ^= requestStatus.GetHashCode();
            }
            return num;
        }

        /// <summary>
        /// Type name that matches the outer XER tag and the context string used by the codecs
        /// below.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "PriorityResponse";
        }

        /// <summary>
        /// Checks constraints without encoding and stops at the first failing field. Each field has
        /// its own try, so the exception first gains that field's context and then the outer catch
        /// adds PriorityResponse context. A bad vehicleId therefore reports both the field and the
        /// enclosing type. requestStatus is not checked here.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // Null is rejected explicitly before the string constraint check runs.
                    if (vehicleId == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(vehicleId, _InternalMetadata.CommonMetaData.S0);
                    
                }
                catch(Exception ex) {
                    // AppendContext records the field name, its C# type and its ASN.1 type name.
                    // The bare throw then rethrows the same exception object and keeps its stack
                    // trace.
                    Asn1Exception.AppendContext(ex, "vehicleId", "string", "vehicleId", "IA5String", false);
                    throw;
                }
                try {
                    if (customerId == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(customerId, _InternalMetadata.CommonMetaData.S0);
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "customerId", "string", "customerId", "IA5String", false);
                    throw;
                }
                try {
                    // Example: a timestamp of 1072915199999 is one below the bound and throws a
                    // value-range exception, while 1072915200000 passes. No upper bound is
                    // checked.
                    if (timestamp < 1072915200000)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false);
                    throw;
                }
                try {
                    // A null value skips the check entirely, so only a present correlationId must
                    // satisfy S0.
                    if (correlationId != null) {
                        Validator.ValidateKMCString(correlationId, _InternalMetadata.CommonMetaData.S0);
                        
                    }
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                    throw;
                }
                try {
                    if (intersectionReferenceId == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // Nested validation; its errors also pass through this catch, which adds
                    // intersectionReferenceId to the context.
                    intersectionReferenceId.Validate();
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "intersectionReferenceId", "DSRC.IntersectionReferenceID", "intersectionReferenceId", "IntersectionReferenceID", false);
                    throw;
                }
            }
            catch(Exception ex) {
                // An empty field name together with the type name marks the enclosing-type level
                // of the context chain.
                Asn1Exception.AppendContext(ex, "", "PriorityResponse", null, "PriorityResponse", false);
                throw;
            }
        }

        /// <summary>
        /// Copies each field into a new instance. Strings are immutable and the long and enum are
        /// values, so direct assignment cannot tie those fields to this object. Only
        /// intersectionReferenceId goes through CopyUtil.CopyType.
        /// </summary>
        public override Object Copy() {
            return new PriorityResponse {
                vehicleId = this.vehicleId,
                customerId = this.customerId,
                timestamp = this.timestamp,
                correlationId = this.correlationId,
                intersectionReferenceId = CopyUtil.CopyType<ITS_Application.DSRC.IntersectionReferenceID>(this.intersectionReferenceId),
                requestStatus = this.requestStatus,
            };
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation: field name, a space, then the value, with
        /// commas between fields. A null required field prints a &lt;&lt;&lt;NULL&gt;&gt;&gt;
        /// marker instead of throwing, so an invalid object can still be shown.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("vehicleId ");
                if (vehicleId == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString(vehicleId);
                prt.WriteLine(",");
                    prt.Write("customerId ");
                if (customerId == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString(customerId);
                prt.WriteLine(",");
                prt.Write("timestamp ");
                prt.Write(timestamp);
                // correlationId is read once into a local. Its separator and entry appear only
                // when it is present, so an absent value leaves no trace in the output.
                string tmp_correlationId = correlationId;
                if (tmp_correlationId != null) {
                    prt.WriteLine(",");
                    prt.Write("correlationId ");
                    prt.PrintString(tmp_correlationId);
                }
                // This comma is always written, whether timestamp or correlationId was the last
                // field printed.
                prt.WriteLine(",");
                    prt.Write("intersectionReferenceId ");
                if (intersectionReferenceId == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(intersectionReferenceId);
                prt.WriteLine(",");
                prt.Write("requestStatus ");
                
                // Known members print by name. Any other numeric value, such as an unrecognized
                // extension, prints as its integer instead of failing.
                switch (requestStatus) {
                    
                    case PrioritizationResponseStatus.unknown:
                        prt.Write("unknown");
                        break;
                    
                    case PrioritizationResponseStatus.requested:
                        prt.Write("requested");
                        break;
                    
                    case PrioritizationResponseStatus.processing:
                        prt.Write("processing");
                        break;
                    
                    case PrioritizationResponseStatus.watchOtherTraffic:
                        prt.Write("watchOtherTraffic");
                        break;
                    
                    case PrioritizationResponseStatus.granted:
                        prt.Write("granted");
                        break;
                    
                    case PrioritizationResponseStatus.rejected:
                        prt.Write("rejected");
                        break;
                    
                    case PrioritizationResponseStatus.maxPresence:
                        prt.Write("maxPresence");
                        break;
                    
                    case PrioritizationResponseStatus.reserviceLocked:
                        prt.Write("reserviceLocked");
                        break;
                    
                    case PrioritizationResponseStatus.cancelled:
                        prt.Write("cancelled");
                        break;
                    
                    case PrioritizationResponseStatus.noAnswer:
                        prt.Write("noAnswer");
                        break;
                    
                    case PrioritizationResponseStatus.noPbcMatch:
                        prt.Write("noPbcMatch");
                        break;
                    
                    case PrioritizationResponseStatus.maxEtaExceeded:
                        prt.Write("maxEtaExceeded");
                        break;
                    
                    case PrioritizationResponseStatus.wrongSeqNo:
                        prt.Write("wrongSeqNo");
                        break;
                    
                    case PrioritizationResponseStatus.noRoute:
                        prt.Write("noRoute");
                        break;
                    
                    default:
                        prt.Write((int)requestStatus);
                        break;
                    }
                prt.EndConstructedValue();
            }
            catch {
                // ResetIndent undoes indentation opened by BeginConstructedValue, so the helper
                // stays usable after the failure; the bare throw keeps the original exception.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER encoding writes a one-bit preamble for the optional field, then each field in
        /// declaration order. DecodePer must read them in exactly this order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                // Presence bitmap, where bit 7 (0x80) of the byte is the first bit written.
                // Example: correlationId "abc" makes the byte 0x80, so a single 1 bit is emitted;
                // null leaves 0x00 and emits a 0 bit.
                byte[] bitEncodingField = new byte[1];
                if (correlationId != null)
                    bitEncodingField[0] |= (1 << 7);
                // Writes only one bit, starting at bit offset 0 of the byte.
                enc.Output.WriteBits(bitEncodingField, 0, 1);

                try {
                    enc.EncodeKMCString(vehicleId, _InternalMetadata.CommonMetaData.S0);
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "vehicleId", "string", "vehicleId", "IA5String", false);
                    throw;
                }
                try {
                    enc.EncodeKMCString(customerId, _InternalMetadata.CommonMetaData.S0);
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "customerId", "string", "customerId", "IA5String", false);
                    throw;
                }
                try {
                    // The range check is repeated here because encoding can run without Validate;
                    // the exception message includes the offending value.
                    if (timestamp < 1072915200000)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = " + timestamp));
                    // Sent as a semi-constrained integer, i.e. an offset from the lower bound.
                    // Example: a timestamp of 1072915200500 encodes 500, and the bound itself
                    // encodes 0.
                    enc.EncodeSemiconstrainedLongInteger((timestamp - 1072915200000));
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false);
                    throw;
                }
                try {
                    // Written only when the preamble bit was set, so the bit and the content
                    // always agree.
                    if (correlationId != null) {
                        enc.EncodeKMCString(correlationId, _InternalMetadata.CommonMetaData.S0);
                        
                    }
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                    throw;
                }
                try {
                    // The nested type encodes itself into the same bit stream, at this position in
                    // the sequence.
                    enc.EncodeType(intersectionReferenceId);
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "intersectionReferenceId", "DSRC.IntersectionReferenceID", "intersectionReferenceId", "IntersectionReferenceID", false);
                    throw;
                }
                try {
                    // Encoded against the SortedEnum98 and SortedExtensionEnum98 tables. DecodePer
                    // passes the same pair, so both sides must keep using matching tables.
                    enc.EncodeEnumWithExtension((int)requestStatus, _InternalMetadata.PerCodecMetaData.SortedEnum98, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum98);
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestStatus", "PrioritizationResponseStatus", "requestStatus", "PrioritizationResponseStatus", false);
                    throw;
                }
            }
            catch(Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PriorityResponse", null, "PriorityResponse", false);
                throw;
            }
        }

        /// <summary>
        /// Reverses EncodePer in the same order and assigns each field as soon as it is read. If a
        /// later field throws, the fields already decoded keep their new values.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                byte[] bitEncodingField = new byte[1];
                // Reads the single preamble bit into the high bit of the byte, where the
                // correlationId step tests it.
                dec.Input.ReadBits(bitEncodingField, 1);

                try {
                    vehicleId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "vehicleId", "string", "vehicleId", "IA5String", false);
                    throw;
                }
                try {
                    customerId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "customerId", "string", "customerId", "IA5String", false);
                    throw;
                }
                try {
                    // Passes the encoder's lower bound, so the transmitted offset is turned back
                    // into the full timestamp.
                    timestamp = dec.DecodeSemiconstrainedLongInteger(1072915200000);
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false);
                    throw;
                }
                try {
                    // When the preamble bit is set, the string follows in the stream. Otherwise no
                    // bits are consumed and correlationId is cleared, so a reused object does not
                    // keep an earlier value.
                    if ((bitEncodingField[0] & (1 << 7)) != 0) {
                        correlationId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                        
                    }
                    else {
                        correlationId = null;
                    }
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                    throw;
                }
                try {
                    // Decodes into a fresh instance and assigns it only after success, so a failed
                    // nested decode leaves the previous intersectionReferenceId in place.
                    ITS_Application.DSRC.IntersectionReferenceID newVar_intersectionReferenceId = new ITS_Application.DSRC.IntersectionReferenceID();
                    dec.DecodeType(newVar_intersectionReferenceId);
                    intersectionReferenceId = newVar_intersectionReferenceId;
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "intersectionReferenceId", "DSRC.IntersectionReferenceID", "intersectionReferenceId", "IntersectionReferenceID", false);
                    throw;
                }
                try {
                    // The extra UnknownExtensionEnum98 argument is the value the decoder can fall
                    // back to for an extension the tables do not list, instead of failing.
                    long newVar_requestStatus = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum98, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum98, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum98);
                    requestStatus = (PrioritizationResponseStatus) newVar_requestStatus;
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestStatus", "PrioritizationResponseStatus", "requestStatus", "PrioritizationResponseStatus", false);
                    throw;
                }
            }
            catch(Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PriorityResponse", null, "PriorityResponse", false);
                throw;
            }
        }

        /// <summary>
        /// XER encoding turns each field into a named element, in declaration order. When
        /// encodeContentOnly is true, the outer PriorityResponse tag is left to the caller, as this
        /// method itself does for the nested type.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) enc.StartTag("PriorityResponse");
                try {
                    enc.StartTag("vehicleId");
                    enc.EncodeString(vehicleId);
                    enc.EndTag("vehicleId");
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "vehicleId", "string", "vehicleId", "IA5String", false);
                    throw;
                }
                try {
                    enc.StartTag("customerId");
                    enc.EncodeString(customerId);
                    enc.EndTag("customerId");
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "customerId", "string", "customerId", "IA5String", false);
                    throw;
                }
                try {
                    enc.StartTag("timestamp");
                    enc.EncodeInteger(timestamp);
                    enc.EndTag("timestamp");
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false);
                    throw;
                }
                // The optional element is omitted entirely when null. DecodeXer detects it by
                // checking for its start tag.
                if (correlationId != null) {
                    try {
                        enc.StartTag("correlationId");
                        enc.EncodeString(correlationId);
                        enc.EndTag("correlationId");
                    }
                    catch(Exception ex) {
                        Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                        throw;
                    }
                }
                try {
                    enc.StartTag("intersectionReferenceId");
                    // true asks the nested type to write only its content, because the
                    // intersectionReferenceId tag is already written around it here.
                    enc.EncodeType(intersectionReferenceId, true);
                    enc.EndTag("intersectionReferenceId");
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "intersectionReferenceId", "DSRC.IntersectionReferenceID", "intersectionReferenceId", "IntersectionReferenceID", false);
                    throw;
                }
                try {
                    enc.StartTag("requestStatus");
                    // Enumeration names are written as the element value. Unlike the printer, an
                    // unnamed numeric value is refused with a not-enumerated error, so a fallback
                    // value read by a decoder cannot be re-encoded as XER.
                    switch (requestStatus) {
                        
                        case PrioritizationResponseStatus.unknown:
                            enc.EncodeEnumerated("unknown", false);
                            break;
                        
                        case PrioritizationResponseStatus.requested:
                            enc.EncodeEnumerated("requested", false);
                            break;
                        
                        case PrioritizationResponseStatus.processing:
                            enc.EncodeEnumerated("processing", false);
                            break;
                        
                        case PrioritizationResponseStatus.watchOtherTraffic:
                            enc.EncodeEnumerated("watchOtherTraffic", false);
                            break;
                        
                        case PrioritizationResponseStatus.granted:
                            enc.EncodeEnumerated("granted", false);
                            break;
                        
                        case PrioritizationResponseStatus.rejected:
                            enc.EncodeEnumerated("rejected", false);
                            break;
                        
                        case PrioritizationResponseStatus.maxPresence:
                            enc.EncodeEnumerated("maxPresence", false);
                            break;
                        
                        case PrioritizationResponseStatus.reserviceLocked:
                            enc.EncodeEnumerated("reserviceLocked", false);
                            break;
                        
                        case PrioritizationResponseStatus.cancelled:
                            enc.EncodeEnumerated("cancelled", false);
                            break;
                        
                        case PrioritizationResponseStatus.noAnswer:
                            enc.EncodeEnumerated("noAnswer", false);
                            break;
                        
                        case PrioritizationResponseStatus.noPbcMatch:
                            enc.EncodeEnumerated("noPbcMatch", false);
                            break;
                        
                        case PrioritizationResponseStatus.maxEtaExceeded:
                            enc.EncodeEnumerated("maxEtaExceeded", false);
                            break;
                        
                        case PrioritizationResponseStatus.wrongSeqNo:
                            enc.EncodeEnumerated("wrongSeqNo", false);
                            break;
                        
                        case PrioritizationResponseStatus.noRoute:
                            enc.EncodeEnumerated("noRoute", false);
                            break;
                        
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                    enc.EndTag("requestStatus");
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestStatus", "PrioritizationResponseStatus", "requestStatus", "PrioritizationResponseStatus", false);
                    throw;
                }
                // The closing wrapper tag is written only when the opening one was.
                if (!encodeContentOnly) enc.EndTag("PriorityResponse");
            }
            catch(Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PriorityResponse", null, "PriorityResponse", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodeXer's element order. Required tags are consumed directly with StartTag and
        /// EndTag, so a missing or reordered element raises an error from the decoder.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                // Skipped for nested use, matching the encodeContentOnly rule of the encoder.
                if (!decodeContentOnly) dec.StartTag("PriorityResponse");
                dec.StartTag("vehicleId");
                try {
                    vehicleId = dec.DecodeString();
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "vehicleId", "string", "vehicleId", "IA5String", false);
                    throw;
                }
                dec.EndTag("vehicleId");
                dec.StartTag("customerId");
                try {
                    customerId = dec.DecodeString();
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "customerId", "string", "customerId", "IA5String", false);
                    throw;
                }
                dec.EndTag("customerId");
                dec.StartTag("timestamp");
                try {
                    timestamp = dec.DecodeLong();
                    
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false);
                    throw;
                }
                dec.EndTag("timestamp");
                // Checks for the optional element. When it is absent, correlationId is set to null
                // so stale data is not kept.
                if (dec.HasStartTag("correlationId", false)) {
                    try {
                        correlationId = dec.DecodeString();
                        
                    }
                    catch(Exception ex) {
                        Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("correlationId");
                }
                else {
                    correlationId = null;
                }
                dec.StartTag("intersectionReferenceId");
                try {
                    ITS_Application.DSRC.IntersectionReferenceID newVar_intersectionReferenceId = new ITS_Application.DSRC.IntersectionReferenceID();
                    // true matches the encoder's content-only call, since the wrapper tag was
                    // consumed just above.
                    dec.DecodeType(newVar_intersectionReferenceId, true);
                    intersectionReferenceId = newVar_intersectionReferenceId;
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "intersectionReferenceId", "DSRC.IntersectionReferenceID", "intersectionReferenceId", "IntersectionReferenceID", false);
                    throw;
                }
                dec.EndTag("intersectionReferenceId");
                dec.StartTag("requestStatus");
                try {
                    // Reads the enumeration name from the element and maps each of the fourteen
                    // known names to its member.
                    switch (dec.EmptyTag()) {
                        
                        case "unknown":
                            requestStatus = PrioritizationResponseStatus.unknown;
                            break;
                        
                        case "requested":
                            requestStatus = PrioritizationResponseStatus.requested;
                            break;
                        
                        case "processing":
                            requestStatus = PrioritizationResponseStatus.processing;
                            break;
                        
                        case "watchOtherTraffic":
                            requestStatus = PrioritizationResponseStatus.watchOtherTraffic;
                            break;
                        
                        case "granted":
                            requestStatus = PrioritizationResponseStatus.granted;
                            break;
                        
                        case "rejected":
                            requestStatus = PrioritizationResponseStatus.rejected;
                            break;
                        
                        case "maxPresence":
                            requestStatus = PrioritizationResponseStatus.maxPresence;
                            break;
                        
                        case "reserviceLocked":
                            requestStatus = PrioritizationResponseStatus.reserviceLocked;
                            break;
                        
                        case "cancelled":
                            requestStatus = PrioritizationResponseStatus.cancelled;
                            break;
                        
                        case "noAnswer":
                            requestStatus = PrioritizationResponseStatus.noAnswer;
                            break;
                        
                        case "noPbcMatch":
                            requestStatus = PrioritizationResponseStatus.noPbcMatch;
                            break;
                        
                        case "maxEtaExceeded":
                            requestStatus = PrioritizationResponseStatus.maxEtaExceeded;
                            break;
                        
                        case "wrongSeqNo":
                            requestStatus = PrioritizationResponseStatus.wrongSeqNo;
                            break;
                        
                        case "noRoute":
                            requestStatus = PrioritizationResponseStatus.noRoute;
                            break;
                        
                        // Any name outside the fourteen listed, such as a later extension, becomes
                        // the UnknownExtensionEnum98 value instead of an error, the same fallback
                        // PER decoding uses.
                        default:
                            requestStatus = (PrioritizationResponseStatus)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum98;
                            break;
                        }
                }
                catch(Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestStatus", "PrioritizationResponseStatus", "requestStatus", "PrioritizationResponseStatus", false);
                    throw;
                }
                dec.EndTag("requestStatus");
                // Any element left after requestStatus is an unknown field and is rejected, with
                // its tag name in the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("PriorityResponse");
            }
            catch(Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PriorityResponse", null, "PriorityResponse", false);
                throw;
            }
        }
    }
}
