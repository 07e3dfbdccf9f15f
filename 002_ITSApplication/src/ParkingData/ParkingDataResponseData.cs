/*
 * Represents a response carrying a result code, an optional text message and optional parking
 * data, and converts it between objects and ASN.1 PER and XER encodings. Callers set the
 * properties, can call Validate to check constraints before encoding, and the base PDU class
 * drives the protected encode, decode and print overrides. The PER encoder and decoder must handle
 * fields in the same order (presence bits, result, message, parkingData), and the XER pair uses
 * the same element order. Every failure along the way gets context appended for the field and then
 * for this type before it is rethrown, so an error names its path.
 */
namespace ITS_Application.ParkingData
{
    using System.Runtime.Serialization;

    /*
     - - The payload shall only include one response code
    ParkingDataResponseData ::= SEQUENCE { 
     result ENUMERATED {ok, failure, unauthorized, unknown},
     message IA5String OPTIONAL,
     parkingData ParkingDataPublishData OPTIONAL
    } 
    */
    [System.Serializable]
    [DataContract(Name="ParkingDataResponseData", Namespace="ParkingData")]
    public class ParkingDataResponseData : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Values 0 to 3 are the only ones the codecs and Validate accept; EnumMember names give
        /// the text used by DataContract serialization.
        /// </summary>
        [System.Serializable]
        [DataContract(Name="resultType", Namespace="ParkingData")]
        public enum resultType
        {
            #region Enumeration values
            [EnumMember(Value = "ok")]
            ok = 0,
            [EnumMember(Value = "failure")]
            failure = 1,
            [EnumMember(Value = "unauthorized")]
            unauthorized = 2,
            [EnumMember(Value = "unknown")]
            unknown = 3,
            #endregion
        }
        /// <summary>
        /// Always present; DataContract serialization treats it as required, unlike message and
        /// parkingData.
        /// </summary>
        [DataMember(Name="result", IsRequired=true)]
        public resultType result { get; set; }
        /// <summary>
        /// Optional: null means absent, and the PER presence bit, the XER element and the printed
        /// field are all left out.
        /// </summary>
        [DataMember(Name="message")]
        public string message { get; set; }
        /// <summary>
        /// Optional nested record: null means absent; when set it is validated, copied, encoded and
        /// decoded through its own overrides.
        /// </summary>
        [DataMember(Name="parkingData")]
        public ParkingDataPublishData parkingData { get; set; }

        #region Constructor

        /// Default constructor
        public ParkingDataResponseData()
            : base()
        {
        }

        #endregion Constructor

        /// Implement deep equality check
        public override bool Equals(object right)
        {
            // quick reference equality
            if (right == null) return false;
            // Without an == overload on this class, this comparison is reference identity, a
            // shortcut before the field-by-field checks.
            if (this == right) return true;
            // Requiring the exact runtime type keeps a derived instance from comparing equal to a
            // base one, and ensures the cast below never yields null.
            if (GetType() != right.GetType()) return false;
            // Class type is the same

            ParkingDataResponseData obj = right as ParkingDataResponseData;
            // Fields are compared in declaration order; a null member on one side only makes the
            // objects unequal, and two nulls count as equal.
            if (this.result != obj.result) return false;
            if (this.message != null) {
                if (!this.message.Equals(obj.message)) return false;
            }
            else if (obj.message != null) return false;
            if (this.parkingData != null) {
                // Equality of the nested data depends on ParkingDataPublishData's own Equals
                // override.
                if (!this.parkingData.Equals(obj.parkingData)) return false;
            }
            else if (obj.parkingData != null) return false;
            return true;
        }

        /// Implement content-based hash code
        public override int GetHashCode()
        {
            // The type hash is XORed with each member's hash; null members add nothing, matching
            // Equals, which treats two nulls as equal.
            int result = GetType().GetHashCode();
            result ^= this.result.GetHashCode();
            if (this.message != null) result ^= this.message.GetHashCode();
            if (this.parkingData != null) result ^= this.parkingData.GetHashCode();
            return result;
        }

        /// <summary>
        /// The ASN.1 type name reported to the base class, for example in messages and type
        /// lookups.
        /// </summary>
        public override string GetAsn1TypeName() { return "ParkingDataResponseData"; }

        /// Indicate if all mandatory elements are present within the PDU and within all nested data members
        /// Throws:  Asn1UnboundedValueException, Asn1MissingRequiredException, Asn1InvalidDataException, Asn1UnexpectedElementException
        public override void Validate()
        {
            // Inner try blocks add the failing field's context and the outer one adds this type's,
            // so a nested parkingData error carries both levels.
            try
            {
                // Validate member variables
                try
                {
                    // The property can hold any int cast to the enum, for example (resultType)7;
                    // that value fails here rather than being encoded.
                    if ((int)this.result < 0 || (int)this.result > 3)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (System.Exception ex)
                {
                    // The bare throw keeps the original exception and stack trace; AppendContext
                    // only enriches it.
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "resultType", "result", "ENUMERATED"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
                try
                {
                    if (this.message != null)
                    {
                        // The string is checked against the constraint data in S0 only when the
                        // optional message is present.
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.message, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "message", "string", "message", "IA5String"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
                try
                {
                    if (this.parkingData != null)
                    {
                        // Recursive validation: the nested record checks its own mandatory fields
                        // and constraints.
                        this.parkingData.Validate();
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "parkingData", "ParkingDataPublishData", "parkingData", "ParkingDataPublishData"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ParkingDataResponseData", /*fullModuleName*/ null, "ParkingDataResponseData");
                throw;
            }
        }

        public override object Copy()
        {
            // The result is a value and strings are immutable in .NET, so plain assignment is
            // enough for those two fields; the nested record goes through CopyType.
            ParkingDataResponseData dest = new ParkingDataResponseData();
            #region Copy this transaction
            // Copying the result
            dest.result = this.result;
            // Copying the message
            dest.message = this.message;
            // Copying the parkingData
            dest.parkingData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ParkingDataPublishData>(this.parkingData);
            #endregion Copy this transaction
            return dest;
        }

        #region Encoding Implementation
        /// <summary>
        /// Writes ASN.1 value notation such as a braced list starting with result ok, then message
        /// and parkingData only when they are set.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("result ");
                switch (this.result)
                {
                    case ParkingDataResponseData.resultType.ok:
                        prt.Write("ok");
                        break;
                    case ParkingDataResponseData.resultType.failure:
                        prt.Write("failure");
                        break;
                    case ParkingDataResponseData.resultType.unauthorized:
                        prt.Write("unauthorized");
                        break;
                    case ParkingDataResponseData.resultType.unknown:
                        prt.Write("unknown");
                        break;
                    default:
                        // Out-of-range enum values are printed as their number rather than
                        // throwing, so diagnostic output still works for data that would fail
                        // Validate.
                        prt.Write((int)this.result);
                        break;
                }
                var tmp_message = this.message;
                if (tmp_message != null)
                {
                    // A comma and line break come before each present optional field, because
                    // result is always written first.
                    prt.WriteLine(",");
                    prt.Write("message ");
                    prt.PrintString(tmp_message);
                }
                var tmp_parkingData = this.parkingData;
                if (tmp_parkingData != null)
                {
                    prt.WriteLine(",");
                    prt.Write("parkingData ");
                    prt.PrintContent(tmp_parkingData);
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Restores the printer's indentation so a failed nested print does not leave later
                // output misaligned.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Field order here must match DecodePer exactly, since PER output carries no field tags.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // The leading extension bit is always written as false, so no extension additions
                // are ever emitted by this encoder.
                bool hasExtensionGroups = false;
                // Preamble bits
                byte[] preambleBits = new byte[1];
                enc.Output.WriteBool(hasExtensionGroups);
                // Encode optional field presence bits
                preambleBits[0] |= (byte)(this.message != null ? 0x80 : 0x00);
                // Presence bits use the top bits of one byte: message is 0x80 and parkingData
                // 0x40. For example, with only message set the byte is 0x80 and the two bits
                // written are 1 then 0.
                preambleBits[0] |= (byte)(this.parkingData != null ? 0x40 : 0x00);
                // Only the two presence bits are written, one per optional field, in declaration
                // order.
                enc.Output.WriteBits(preambleBits, 0, 2);
                // Encode result
                try
                {
                    // The enum is encoded through the sorted value table, so an out-of-range value
                    // is expected to fail here rather than produce bits.
                    enc.EncodeEnum((int)this.result, _InternalMetadata.PerCodecMetaData.SortedEnum92);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "resultType", "result", "ENUMERATED"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
                // Encode message
                try
                {
                    if (this.message != null)
                    {
                        // The same S0 constraint data Validate uses, so the encoded length and
                        // characters follow the same rules.
                        enc.EncodeKMCString(this.message, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "message", "string", "message", "IA5String"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
                // Encode parkingData
                try
                {
                    if (this.parkingData != null)
                    {
                        // The nested record writes its own preamble and fields inline; PER adds no
                        // wrapper around it.
                        enc.EncodeType(this.parkingData);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "parkingData", "ParkingDataPublishData", "parkingData", "ParkingDataPublishData"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ParkingDataResponseData", /*fullModuleName*/ null, "ParkingDataResponseData");
                throw;
            }
        }

        /// <summary>
        /// Reads the same layout EncodePer writes: extension bit, two presence bits, result, then
        /// whichever optional fields the bits mark.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Preamble bits
                bool hasExtensionGroups = dec.Input.ReadBool();
                byte[] preambleBits = new byte[1];
                // The two presence bits are tested below with the same 0x80 and 0x40 masks
                // EncodePer used to set them.
                dec.Input.ReadBits(preambleBits, 2);
                //decode result
                try
                {
                    // The decoded index is mapped back through the sorted value table and cast to
                    // resultType.
                    this.result = (ParkingDataResponseData.resultType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum92);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "resultType", "result", "ENUMERATED"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
                //decode message
                if ((preambleBits[0] & 0x80) != 0)
                {
                    try
                    {
                        this.message = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "message", "string", "message", "IA5String"/*cTmplt_BasicTypeEncodingStyle*/);
                        throw;
                    }
                }
                else
                {
                    // Absent fields are set to null explicitly, so reusing an instance for
                    // decoding cannot leave values from an earlier message.
                    this.message = null;
                }
                //decode parkingData
                if ((preambleBits[0] & 0x40) != 0)
                {
                    try
                    {
                        // A fresh instance is filled and assigned only after decoding succeeds, so
                        // a failure leaves the previous parkingData in place.
                        ParkingDataPublishData optVal = new ParkingDataPublishData();
                        dec.DecodeType(optVal);
                        this.parkingData = optVal;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "parkingData", "ParkingDataPublishData", "parkingData", "ParkingDataPublishData"/*cTmplt_BasicTypeEncodingStyle*/);
                        throw;
                    }
                }
                else
                {
                    this.parkingData = null;
                }
                // Input from an encoder that set the extension bit is accepted: extension
                // additions are read and skipped, not stored.
                if (hasExtensionGroups)
                {
                    // The Codec has to determine from the usage context if the decoded sequence contains
                    // extensions data. It calls the SkipUnknownExtensions() method to process them.                    
                    int extensionCount;
                    byte[] extensionFlag = dec.DecodeExtensionPreamble(out extensionCount);
                    dec.SkipUnknownExtensions(extensionFlag, extensionCount);
                }
            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ParkingDataResponseData", /*fullModuleName*/ null, "ParkingDataResponseData");
                throw;
            }
        }

        /// None of this message's ancestors are defined in a different module (that will also have XER component=EncodingRule enabled).
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly the outer element is left to the caller, as happens when
                // this type is nested inside another record's field element.
                if (!encodeContentOnly) enc.StartTag("ParkingDataResponseData");
                // encode result
                try
                {
                    enc.StartTag("result");
                    switch (this.result)
                    {
                        // Each enumerated value is written by its identifier; the names must match
                        // the strings DecodeXer accepts.
                        case ParkingDataResponseData.resultType.ok: enc.EncodeEnumerated("ok", false); break;
                        case ParkingDataResponseData.resultType.failure: enc.EncodeEnumerated("failure", false); break;
                        case ParkingDataResponseData.resultType.unauthorized: enc.EncodeEnumerated("unauthorized", false); break;
                        case ParkingDataResponseData.resultType.unknown: enc.EncodeEnumerated("unknown", false); break;
                        // This error should not happen
                        default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("result");
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "resultType", "result", "ENUMERATED"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
                // Encode message
                if (this.message != null)
                {
                    try
                    {
                        enc.StartTag("message");
                        enc.EncodeString(this.message);
                        enc.EndTag("message");
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "message", "string", "message", "IA5String"/*cTmplt_BasicTypeEncodingStyle*/);
                        throw;
                    }
                }
                // Encode parkingData
                if (this.parkingData != null)
                {
                    try
                    {
                        enc.StartTag("parkingData");
                        // The true argument writes only the nested content, because the
                        // parkingData element around it is written here.
                        enc.EncodeType(this.parkingData, true);
                        enc.EndTag("parkingData");
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "parkingData", "ParkingDataPublishData", "parkingData", "ParkingDataPublishData"/*cTmplt_BasicTypeEncodingStyle*/);
                        throw;
                    }
                }
                // Must mirror the condition on the start tag so the outer element is balanced.
                if (!encodeContentOnly) enc.EndTag("ParkingDataResponseData");
            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ParkingDataResponseData", /*fullModuleName*/ null, "ParkingDataResponseData");
                throw;
            }
        }

        /// None of this message's ancestors are defined in a different module (that will also have XER component=EncodingRule enabled).
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Elements must arrive in the order result, message, parkingData; an optional
                // element found out of order is not picked up as that field.
                if (!decodeContentOnly) dec.StartTag("ParkingDataResponseData");
                // decode result
                dec.StartTag("result");
                try
                {
                    // The result element's content is read through EmptyTag and matched against
                    // the four identifiers; any other text throws, with the text included.
                    string str = dec.EmptyTag();
                    switch (str)
                    {
                        case "ok": this.result = ParkingDataResponseData.resultType.ok; break;
                        case "failure": this.result = ParkingDataResponseData.resultType.failure; break;
                        case "unauthorized": this.result = ParkingDataResponseData.resultType.unauthorized; break;
                        case "unknown": this.result = ParkingDataResponseData.resultType.unknown; break;
                        default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" +  str + "'");
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "resultType", "result", "ENUMERATED"/*cTmplt_BasicTypeEncodingStyle*/);
                    throw;
                }
                dec.EndTag("result");
                // decode message
                if (dec.HasStartTag("message"))
                {
                    try
                    {
                        this.message = dec.DecodeString();
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "message", "string", "message", "IA5String"/*cTmplt_BasicTypeEncodingStyle*/);
                        throw;
                    }
                    dec.EndTag("message");
                }
                else
                {
                    this.message = null;
                }
                // decode parkingData
                if (dec.HasStartTag("parkingData"))
                {
                    try
                    {
                        ParkingDataPublishData opt = new ParkingDataPublishData();
                        // The true argument decodes content only, because the parkingData element
                        // is opened by HasStartTag and closed below.
                        dec.DecodeType(opt, true);
                        this.parkingData = opt;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "parkingData", "ParkingDataPublishData", "parkingData", "ParkingDataPublishData"/*cTmplt_BasicTypeEncodingStyle*/);
                        throw;
                    }
                    dec.EndTag("parkingData");
                }
                else
                {
                    this.parkingData = null;
                }
                // Any remaining child elements, for example ones from a newer schema, are skipped
                // by name instead of failing the decode.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(/*skipUnknownElementName=*/dec.StartTag());
                }
                if (!decodeContentOnly) dec.EndTag("ParkingDataResponseData");
            }
            catch (Lanviria.Asn1.Asn1Exception ex)
            {
                // Only Asn1Exception receives this type's context here; other exception types pass
                // through without it, unlike in the other methods.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ParkingDataResponseData", /*fullModuleName*/ null, "ParkingDataResponseData");
                throw;
            }
        }        
        #endregion Encoding Implementation
    }
}
