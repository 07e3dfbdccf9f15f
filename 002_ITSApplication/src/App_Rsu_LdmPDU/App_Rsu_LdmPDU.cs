/*
 * Wraps three ASN.1 message types of the App-Rsu-LdmPDU module as BasePdu subclasses: a subscribe
 * response and an unsubscribe response that each carry one nested component, and an unsubscribe
 * request that carries an IA5String apiKey ahead of a nested request. Each class handles its
 * components in one fixed order everywhere: in equality, validation, printing, and the paired PER
 * and XER encoders and decoders, which must write and read in that same order. Any failure is
 * tagged with the field's names and then the type's names before it is rethrown. The decoders
 * accept input from extended peers: PER reads an extension bit and skips unknown additions, and
 * XER skips trailing unknown child elements.
 */
namespace ITS_Application.App_Rsu_LdmPDU
{
    /// <summary>
    /// Response message whose only content is a required SubscribeDataobjectsResp component. Each
    /// encoder and decoder handles that single component inside its format's framing.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="App-Rsu-LdmPDU", Name="SubscribeDataobject-response")]
    public class SubscribeDataobject_response : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required component. Validate rejects null, while Equals, GetHashCode, Copy and printing
        /// all accept a null value without throwing.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="subscribeDataobjectsResp", IsRequired=true)]
        public ITS_Application.ITSldm.SubscribeDataobjectsResp subscribeDataobjectsResp { get; set; }

        /// <summary>
        /// Value equality. Null and any other runtime type compare unequal, so a subclass instance
        /// never equals a base instance. Otherwise the component is compared with its own Equals,
        /// and two null components count as equal.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            if (this.GetType() != right.GetType())
            {
                return false;
            }

            // The GetType check above guarantees this cast succeeds, so rightObj is not null here.
            SubscribeDataobject_response rightObj = right as SubscribeDataobject_response;

            if (this.subscribeDataobjectsResp != null)
            {
                if (!this.subscribeDataobjectsResp.Equals(rightObj.subscribeDataobjectsResp))
                {
                    return false;
                }
            }
            else
            {
                if (rightObj.subscribeDataobjectsResp != null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in the component's hash. A null component
        /// adds nothing, so such an object hashes to the type hash alone.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();
            if (this.subscribeDataobjectsResp != null)
            {
                result ^= this.subscribeDataobjectsResp.GetHashCode();
            }

            return result;
        }

        public override string GetAsn1TypeName()
        {
            return "SubscribeDataobject-response";
        }

        /// <summary>
        /// The inner try tags a failure with the field's names and the outer try then adds the
        /// type's names. An error from deep inside the component therefore reaches the caller with
        /// field context first and type context second.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    // Null is the only case checked directly here. Every other rule is delegated
                    // to the component's own Validate.
                    if (this.subscribeDataobjectsResp == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.subscribeDataobjectsResp.Validate();
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "subscribeDataobjectsResp", "ITSldm.SubscribeDataobjectsResp", "subscribeDataobjectsResp", "SubscribeDataobjectsResp", false);
                    throw;
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_response", null, "SubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance and fills it with the result of CopyUtil.CopyType instead of
        /// assigning this object's component reference.
        /// </summary>
        public override object Copy()
        {
            SubscribeDataobject_response copyObj = new SubscribeDataobject_response();
            copyObj.subscribeDataobjectsResp = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.subscribeDataobjectsResp);
            return copyObj;
        }

        /// <summary>
        /// Writes ASN.1 value notation with one named field. A null field prints as the
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of failing, so objects can be printed before
        /// they are validated.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                ITS_Application.ITSldm.SubscribeDataobjectsResp _subscribeDataobjectsResp = this.subscribeDataobjectsResp;
                prt.WriteLine();
                prt.Write(@"subscribeDataobjectsResp ");
                if (_subscribeDataobjectsResp == null)
                {
                    prt.Write(@"<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(_subscribeDataobjectsResp);
                }

                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failure mid-print does
                // not leave later output indented as if it were still inside this value.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER encoding of an extensible sequence. The extension bit comes first and is always
        /// written as false, so this method emits no extension additions, and the component
        /// follows. No null check happens here, because Validate holds that rule.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extensionBit = false;
                enc.Output.WriteBool(extensionBit);
                try
                {
                    enc.EncodeType(this.subscribeDataobjectsResp);
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "subscribeDataobjectsResp", "ITSldm.SubscribeDataobjectsResp", "subscribeDataobjectsResp", "SubscribeDataobjectsResp", false);
                    throw;
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_response", null, "SubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// Must mirror EncodePer. It reads the extension bit first and then the component. If the
        /// bit was set, it reads the extension preamble and skips the additions, because this type
        /// handles none of them. Data from a sender that adds extensions can therefore still be
        /// decoded.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool extBit;
                extBit = dec.Input.ReadBool();
                try
                {
                    // Decodes into a fresh temporary and assigns it only on success, so a failed
                    // decode leaves the existing property value untouched.
                    ITS_Application.ITSldm.SubscribeDataobjectsResp _subscribeDataobjectsResp_tmp = new ITS_Application.ITSldm.SubscribeDataobjectsResp();
                    dec.DecodeType(_subscribeDataobjectsResp_tmp);

                    this.subscribeDataobjectsResp = _subscribeDataobjectsResp_tmp;
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "subscribeDataobjectsResp", "ITSldm.SubscribeDataobjectsResp", "subscribeDataobjectsResp", "SubscribeDataobjectsResp", false);
                    throw;
                }

                if (extBit)
                {
                    int extLen;
                    byte[] bitmask = dec.DecodeExtensionPreamble(out extLen);
                    dec.SkipUnknownExtensions(bitmask, extLen, 0);
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_response", null, "SubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the outer type tag is omitted. This is how the type is
        /// written when an enclosing element already supplies the tag, just as the component here
        /// is encoded with true inside its own field tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("SubscribeDataobject-response");
                }

                try
                {
                    enc.StartTag("subscribeDataobjectsResp");
                    enc.EncodeType(this.subscribeDataobjectsResp, true);
                    enc.EndTag("subscribeDataobjectsResp");
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "subscribeDataobjectsResp", "ITSldm.SubscribeDataobjectsResp", "subscribeDataobjectsResp", "SubscribeDataobjectsResp", false);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("SubscribeDataobject-response");
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_response", null, "SubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the optional outer tag, then the field element, and then skips any further child
        /// elements so unknown trailing content is tolerated. It closes the outer tag last.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("SubscribeDataobject-response");
                }

                dec.StartTag("subscribeDataobjectsResp");
                try
                {
                    ITS_Application.ITSldm.SubscribeDataobjectsResp _subscribeDataobjectsResp_tmp = new ITS_Application.ITSldm.SubscribeDataobjectsResp();
                    dec.DecodeType(_subscribeDataobjectsResp_tmp, true);

                    this.subscribeDataobjectsResp = _subscribeDataobjectsResp_tmp;
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "subscribeDataobjectsResp", "ITSldm.SubscribeDataobjectsResp", "subscribeDataobjectsResp", "SubscribeDataobjectsResp", false);
                    throw;
                }
                dec.EndTag("subscribeDataobjectsResp");

                // Opens each remaining child and skips it whole, so the outer closing tag is the
                // next item read.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("SubscribeDataobject-response");
                }
            }
            catch(Lanviria.Asn1.Asn1Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_response", null, "SubscribeDataobject-response", false);
                throw;
            }
        }
    }

    /// <summary>
    /// Request message with two required components in a fixed order: an IA5String apiKey, then an
    /// UnsubscribeDataobjectsReq. Every method handles them in that order, and PER encoding and
    /// decoding must keep it, because PER has no field markers.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="App-Rsu-LdmPDU", Name="UnsubscribeDataobject-request")]
    public class UnsubscribeDataobject_request : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required string, named IA5String in the context passed to AppendContext. Validate checks
        /// it against the metadata constraint S0, and both PER methods use the same S0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="apiKey", IsRequired=true)]
        public string apiKey { get; set; }

        [System.Runtime.Serialization.DataMember(Name="unsubscribeDataobjectsReq", IsRequired=true)]
        public ITS_Application.ITSldm.UnsubscribeDataobjectsReq unsubscribeDataobjectsReq { get; set; }

        /// <summary>
        /// Both components must match. apiKey uses string equality, which is ordinal and
        /// case-sensitive, so "Key" and "key" differ. The nested request uses its own Equals. For
        /// each component, null matches only null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            if (this.GetType() != right.GetType())
            {
                return false;
            }

            // Safe to dereference after the type check above, which guarantees the cast yields
            // this class.
            UnsubscribeDataobject_request rightObj = right as UnsubscribeDataobject_request;

            if (this.apiKey != null)
            {
                if (!this.apiKey.Equals(rightObj.apiKey))
                {
                    return false;
                }
            }
            else
            {
                if (rightObj.apiKey != null)
                {
                    return false;
                }
            }

            if (this.unsubscribeDataobjectsReq != null)
            {
                if (!this.unsubscribeDataobjectsReq.Equals(rightObj.unsubscribeDataobjectsReq))
                {
                    return false;
                }
            }
            else
            {
                if (rightObj.unsubscribeDataobjectsReq != null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// XORs the type hash with the hash of each non-null component. For example, when both
        /// components are null, the result is just the type hash. When only apiKey is set, the
        /// result is the type hash XOR the string's hash.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();
            if (this.apiKey != null)
            {
                result ^= this.apiKey.GetHashCode();
            }
            if (this.unsubscribeDataobjectsReq != null)
            {
                result ^= this.unsubscribeDataobjectsReq.GetHashCode();
            }

            return result;
        }

        public override string GetAsn1TypeName()
        {
            return "UnsubscribeDataobject-request";
        }

        /// <summary>
        /// Validates apiKey first and then the nested request. The first failure stops validation,
        /// so an invalid apiKey hides any error in the request until it is corrected.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    if (this.apiKey == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Presence is checked before the constraint, so a null apiKey reports a
                    // missing component rather than a string constraint error.
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.apiKey, _InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                try {
                    if (this.unsubscribeDataobjectsReq == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.unsubscribeDataobjectsReq.Validate();
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsReq", "ITSldm.UnsubscribeDataobjectsReq", "unsubscribeDataobjectsReq", "UnsubscribeDataobjectsReq", false);
                    throw;
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_request", null, "UnsubscribeDataobject-request", false);
                throw;
            }
        }

        /// <summary>
        /// The apiKey reference is shared rather than duplicated, which has no effect on
        /// independence because .NET strings are immutable. The nested request goes through
        /// CopyUtil.CopyType.
        /// </summary>
        public override object Copy()
        {
            UnsubscribeDataobject_request copyObj = new UnsubscribeDataobject_request();
            copyObj.apiKey = this.apiKey;
            copyObj.unsubscribeDataobjectsReq = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.unsubscribeDataobjectsReq);
            return copyObj;
        }

        /// <summary>
        /// Prints both fields in declaration order. Each null field prints the
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker, so a half-built request can still be displayed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write(@"apiKey ");
                if (this.apiKey == null)
                {
                    prt.Write(@"<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.apiKey);
                }

                ITS_Application.ITSldm.UnsubscribeDataobjectsReq _unsubscribeDataobjectsReq = this.unsubscribeDataobjectsReq;
                // The comma is written only between the two fields, so the last field runs
                // straight into the end of the constructed value.
                prt.WriteLine(",");
                prt.Write(@"unsubscribeDataobjectsReq ");
                if (_unsubscribeDataobjectsReq == null)
                {
                    prt.Write(@"<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(_unsubscribeDataobjectsReq);
                }

                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the extension bit (always false), then apiKey under constraint S0, then the
        /// nested request. DecodePer reads them back in exactly this order. Swapping any two steps
        /// would make the decoder read the apiKey bits as the request or the reverse.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extensionBit = false;
                enc.Output.WriteBool(extensionBit);
                try
                {
                    enc.EncodeKMCString(this.apiKey, _InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(this.unsubscribeDataobjectsReq);
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsReq", "ITSldm.UnsubscribeDataobjectsReq", "unsubscribeDataobjectsReq", "UnsubscribeDataobjectsReq", false);
                    throw;
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_request", null, "UnsubscribeDataobject-request", false);
                throw;
            }
        }

        /// <summary>
        /// apiKey is assigned straight from the decoder, while the request goes through a
        /// temporary. If the request fails after apiKey has decoded, the object keeps the new
        /// apiKey next to the old request value.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool extBit;
                extBit = dec.Input.ReadBool();
                try
                {
                    this.apiKey = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }

                try
                {
                    ITS_Application.ITSldm.UnsubscribeDataobjectsReq _unsubscribeDataobjectsReq_tmp = new ITS_Application.ITSldm.UnsubscribeDataobjectsReq();
                    dec.DecodeType(_unsubscribeDataobjectsReq_tmp);

                    this.unsubscribeDataobjectsReq = _unsubscribeDataobjectsReq_tmp;
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsReq", "ITSldm.UnsubscribeDataobjectsReq", "unsubscribeDataobjectsReq", "UnsubscribeDataobjectsReq", false);
                    throw;
                }

                // A set extension bit means the sender appended additions after the root
                // components. They are read past and discarded, so the two known fields are still
                // returned.
                if (extBit)
                {
                    int extLen;
                    byte[] bitmask = dec.DecodeExtensionPreamble(out extLen);
                    dec.SkipUnknownExtensions(bitmask, extLen, 0);
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_request", null, "UnsubscribeDataobject-request", false);
                throw;
            }
        }

        /// <summary>
        /// Writes each component inside an element named after its field. apiKey goes in as plain
        /// string content, and the request goes in as nested content without its own type tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("UnsubscribeDataobject-request");
                }

                try
                {
                    enc.StartTag("apiKey");
                    enc.EncodeString(this.apiKey);
                    enc.EndTag("apiKey");
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("unsubscribeDataobjectsReq");
                    enc.EncodeType(this.unsubscribeDataobjectsReq, true);
                    enc.EndTag("unsubscribeDataobjectsReq");
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsReq", "ITSldm.UnsubscribeDataobjectsReq", "unsubscribeDataobjectsReq", "UnsubscribeDataobjectsReq", false);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("UnsubscribeDataobject-request");
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_request", null, "UnsubscribeDataobject-request", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the field elements in the order apiKey, then unsubscribeDataobjectsReq. After
        /// both are read, any additional child elements are skipped before the closing tag.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("UnsubscribeDataobject-request");
                }

                dec.StartTag("apiKey");
                try
                {
                    this.apiKey = dec.DecodeString();
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                // Each field's closing tag is read outside that field's try, so an error here does
                // not receive the field-level context.
                dec.EndTag("apiKey");
                dec.StartTag("unsubscribeDataobjectsReq");
                try
                {
                    ITS_Application.ITSldm.UnsubscribeDataobjectsReq _unsubscribeDataobjectsReq_tmp = new ITS_Application.ITSldm.UnsubscribeDataobjectsReq();
                    dec.DecodeType(_unsubscribeDataobjectsReq_tmp, true);

                    this.unsubscribeDataobjectsReq = _unsubscribeDataobjectsReq_tmp;
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsReq", "ITSldm.UnsubscribeDataobjectsReq", "unsubscribeDataobjectsReq", "UnsubscribeDataobjectsReq", false);
                    throw;
                }
                dec.EndTag("unsubscribeDataobjectsReq");

                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("UnsubscribeDataobject-request");
                }
            }
            catch(Lanviria.Asn1.Asn1Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_request", null, "UnsubscribeDataobject-request", false);
                throw;
            }
        }
    }

    /// <summary>
    /// Response message with one required UnsubscribeDataobjectsResp component. Every method
    /// follows the same pattern as the subscribe response above and differs only in the component's
    /// type and names.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="App-Rsu-LdmPDU", Name="UnsubscribeDataobject-response")]
    public class UnsubscribeDataobject_response : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required component. Only Validate rejects null; the other methods treat null as an
        /// ordinary value.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="unsubscribeDataobjectsResp", IsRequired=true)]
        public ITS_Application.ITSldm.UnsubscribeDataobjectsResp unsubscribeDataobjectsResp { get; set; }

        /// <summary>
        /// Equal only to another instance of exactly this runtime type whose component is equal by
        /// its own Equals, or is also null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            if (this.GetType() != right.GetType())
            {
                return false;
            }

            UnsubscribeDataobject_response rightObj = right as UnsubscribeDataobject_response;

            if (this.unsubscribeDataobjectsResp != null)
            {
                if (!this.unsubscribeDataobjectsResp.Equals(rightObj.unsubscribeDataobjectsResp))
                {
                    return false;
                }
            }
            else
            {
                if (rightObj.unsubscribeDataobjectsResp != null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Type hash XOR component hash. A null component leaves the type hash unchanged, which
        /// matches Equals treating two null components as equal.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();
            if (this.unsubscribeDataobjectsResp != null)
            {
                result ^= this.unsubscribeDataobjectsResp.GetHashCode();
            }

            return result;
        }

        public override string GetAsn1TypeName()
        {
            return "UnsubscribeDataobject-response";
        }

        /// <summary>
        /// Two nested handlers add field context and then type context to any failure. That
        /// includes the missing-component exception raised below, so the caller sees which field
        /// and which message were involved.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    if (this.unsubscribeDataobjectsResp == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.unsubscribeDataobjectsResp.Validate();
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsResp", "ITSldm.UnsubscribeDataobjectsResp", "unsubscribeDataobjectsResp", "UnsubscribeDataobjectsResp", false);
                    throw;
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_response", null, "UnsubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// Returns a fresh instance holding the result of CopyUtil.CopyType for the component.
        /// </summary>
        public override object Copy()
        {
            UnsubscribeDataobject_response copyObj = new UnsubscribeDataobject_response();
            copyObj.unsubscribeDataobjectsResp = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.unsubscribeDataobjectsResp);
            return copyObj;
        }

        /// <summary>
        /// Same layout as the other printers: one named field, with the
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker in place of a missing value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                ITS_Application.ITSldm.UnsubscribeDataobjectsResp _unsubscribeDataobjectsResp = this.unsubscribeDataobjectsResp;
                prt.WriteLine();
                prt.Write(@"unsubscribeDataobjectsResp ");
                if (_unsubscribeDataobjectsResp == null)
                {
                    prt.Write(@"<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(_unsubscribeDataobjectsResp);
                }

                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Restores indentation so the shared helper can keep printing other values after
                // this failure.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// The extension bit is always written as false before the single component, and DecodePer
        /// expects that bit in the same leading position.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extensionBit = false;
                enc.Output.WriteBool(extensionBit);
                try
                {
                    enc.EncodeType(this.unsubscribeDataobjectsResp);
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsResp", "ITSldm.UnsubscribeDataobjectsResp", "unsubscribeDataobjectsResp", "UnsubscribeDataobjectsResp", false);
                    throw;
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_response", null, "UnsubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the extension bit, then the component. Only when the bit is set are the preamble
        /// and the unknown additions consumed, so a sender without extensions produces no extra
        /// reads.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool extBit;
                extBit = dec.Input.ReadBool();
                try
                {
                    // A temporary keeps the property unchanged if decoding throws partway through
                    // the component.
                    ITS_Application.ITSldm.UnsubscribeDataobjectsResp _unsubscribeDataobjectsResp_tmp = new ITS_Application.ITSldm.UnsubscribeDataobjectsResp();
                    dec.DecodeType(_unsubscribeDataobjectsResp_tmp);

                    this.unsubscribeDataobjectsResp = _unsubscribeDataobjectsResp_tmp;
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsResp", "ITSldm.UnsubscribeDataobjectsResp", "unsubscribeDataobjectsResp", "UnsubscribeDataobjectsResp", false);
                    throw;
                }

                if (extBit)
                {
                    int extLen;
                    byte[] bitmask = dec.DecodeExtensionPreamble(out extLen);
                    dec.SkipUnknownExtensions(bitmask, extLen, 0);
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_response", null, "UnsubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// encodeContentOnly controls only the outer wrapper tag. The field element is always
        /// written around the component.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("UnsubscribeDataobject-response");
                }

                try
                {
                    enc.StartTag("unsubscribeDataobjectsResp");
                    enc.EncodeType(this.unsubscribeDataobjectsResp, true);
                    enc.EndTag("unsubscribeDataobjectsResp");
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsResp", "ITSldm.UnsubscribeDataobjectsResp", "unsubscribeDataobjectsResp", "UnsubscribeDataobjectsResp", false);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("UnsubscribeDataobject-response");
                }
            }
            catch(System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_response", null, "UnsubscribeDataobject-response", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodeXer: optional outer tag, the field element, a skip of unknown trailing
        /// children, then the optional closing tag.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("UnsubscribeDataobject-response");
                }

                dec.StartTag("unsubscribeDataobjectsResp");
                try
                {
                    ITS_Application.ITSldm.UnsubscribeDataobjectsResp _unsubscribeDataobjectsResp_tmp = new ITS_Application.ITSldm.UnsubscribeDataobjectsResp();
                    dec.DecodeType(_unsubscribeDataobjectsResp_tmp, true);

                    this.unsubscribeDataobjectsResp = _unsubscribeDataobjectsResp_tmp;
                }
                catch(System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unsubscribeDataobjectsResp", "ITSldm.UnsubscribeDataobjectsResp", "unsubscribeDataobjectsResp", "UnsubscribeDataobjectsResp", false);
                    throw;
                }
                dec.EndTag("unsubscribeDataobjectsResp");

                // Skips any child elements after the known field, so the closing tag that follows
                // is the one read.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("UnsubscribeDataobject-response");
                }
            }
            catch(Lanviria.Asn1.Asn1Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "UnsubscribeDataobject_response", null, "UnsubscribeDataobject-response", false);
                throw;
            }
        }
    }
}
