/*
 * Holds a request made of ten optional text fields and converts it between several forms:
 * DataContract serialization through the attributes, ASN.1 value notation for printing, PER bits
 * and XER elements, with validation, copying and value equality as well. A null property means the
 * field is absent, and every method handles the fields in one fixed order, from list through
 * newField. EncodePer writes a 10-bit presence map followed by the present strings, and DecodePer
 * reads them back in that same order and bit layout, so the two must change together. EncodeXer
 * and DecodeXer are paired the same way on element names. An error in a field gets that field's
 * context first and then the type's context, and is then rethrown.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;


namespace ITS_Application.ITS_XFER_Gateway {
    /// <summary>
    /// Marked for runtime serialization and for DataContract serialization. The DataContract name
    /// and namespace, together with each DataMember name, set the names that serializer uses,
    /// whatever the C# property names are.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITS-XFER-Gateway", Name = "ItsXferGatewaySenderRequest")]
    public class ItsXferGatewaySenderRequest : BaseType {

        /// <summary>
        /// Each of the ten properties is an optional string. Validate, the value-notation printer
        /// and both encoders skip a null property, and both decoders set a property to null when
        /// its field is not in the input. An empty string counts as present: it is encoded, printed
        /// and compared as a value, and it is not equal to null.
        /// </summary>
        [DataMember(Name = "list")]
        public System.String list { get; set; }

        [DataMember(Name = "xer")]
        public System.String xer { get; set; }

        [DataMember(Name = "get")]
        public System.String get { get; set; }

        [DataMember(Name = "set")]
        public System.String set { get; set; }

        [DataMember(Name = "del")]
        public System.String del { get; set; }

        [DataMember(Name = "id")]
        public System.String id { get; set; }

        [DataMember(Name = "content")]
        public System.String content { get; set; }

        [DataMember(Name = "key")]
        public System.String key { get; set; }

        [DataMember(Name = "value")]
        public System.String value { get; set; }

        /// <summary>
        /// The field named new is held in newField because new is a C# keyword. DataMember, value
        /// notation and the XER element all still use "new", while the exception context passes
        /// both names.
        /// </summary>
        [DataMember(Name = "new")]
        public System.String newField { get; set; }

        /// <summary>
        /// Compares all ten strings field by field with string.Equals, which is ordinal and
        /// case-sensitive. Two nulls match, but null and "" do not. The exact GetType check means
        /// an instance of a subclass never equals an instance of this class, and it also ensures
        /// the as-cast below never yields null.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            // Same-instance shortcut that skips the ten field comparisons.
            if (this == right) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            ItsXferGatewaySenderRequest otherValue = right as ItsXferGatewaySenderRequest;
            // Each block follows one pattern: a non-null field must equal the other object's
            // field, and a null field requires the other's to be null too. For example, list "a"
            // against "A" returns false here, while null against null moves on to xer.
            if (list != null) {
                if (!list.Equals(otherValue.list)) {
                    return false;
                }
            }
            else if (otherValue.list != null) {
                return false;
            }
            if (xer != null) {
                if (!xer.Equals(otherValue.xer)) {
                    return false;
                }
            }
            else if (otherValue.xer != null) {
                return false;
            }
            if (get != null) {
                if (!get.Equals(otherValue.get)) {
                    return false;
                }
            }
            else if (otherValue.get != null) {
                return false;
            }
            if (set != null) {
                if (!set.Equals(otherValue.set)) {
                    return false;
                }
            }
            else if (otherValue.set != null) {
                return false;
            }
            if (del != null) {
                if (!del.Equals(otherValue.del)) {
                    return false;
                }
            }
            else if (otherValue.del != null) {
                return false;
            }
            if (id != null) {
                if (!id.Equals(otherValue.id)) {
                    return false;
                }
            }
            else if (otherValue.id != null) {
                return false;
            }
            if (content != null) {
                if (!content.Equals(otherValue.content)) {
                    return false;
                }
            }
            else if (otherValue.content != null) {
                return false;
            }
            if (key != null) {
                if (!key.Equals(otherValue.key)) {
                    return false;
                }
            }
            else if (otherValue.key != null) {
                return false;
            }
            if (value != null) {
                if (!value.Equals(otherValue.value)) {
                    return false;
                }
            }
            else if (otherValue.value != null) {
                return false;
            }
            if (newField != null) {
                if (!newField.Equals(otherValue.newField)) {
                    return false;
                }
            }
            else if (otherValue.newField != null) {
                return false;
            }
            // Reached only when all ten fields matched.
            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each non-null field, so null fields add nothing;
        /// this agrees with Equals, where two nulls are equal, and equal objects always hash the
        /// same. XOR ignores which field holds a value, so list "a" with everything else null
        /// hashes the same as key "a" with everything else null, and Equals still tells the two
        /// apart.
        /// </summary>
        public override int GetHashCode() {
            int hash = this.GetType().GetHashCode();
            if (list != null) {
                hash ^= list.GetHashCode();
            }
            if (xer != null) {
                hash ^= xer.GetHashCode();
            }
            if (get != null) {
                hash ^= get.GetHashCode();
            }
            if (set != null) {
                hash ^= set.GetHashCode();
            }
            if (del != null) {
                hash ^= del.GetHashCode();
            }
            if (id != null) {
                hash ^= id.GetHashCode();
            }
            if (content != null) {
                hash ^= content.GetHashCode();
            }
            if (key != null) {
                hash ^= key.GetHashCode();
            }
            if (value != null) {
                hash ^= value.GetHashCode();
            }
            if (newField != null) {
                hash ^= newField.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Returns the same text that EncodeXer writes as the wrapper tag, that DecodeXer reads,
        /// and that is passed as the type name in exception context.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "ItsXferGatewaySenderRequest";
        }

        /// <summary>
        /// Passes each present field, with the shared S0 metadata, to Validator.ValidateKMCString,
        /// and returns normally when every present field passes or when all fields are null. It
        /// stops at the first failing field in declaration order. The inner catch adds that field's
        /// names and the outer catch then adds the type's, so the rethrown exception carries both
        /// levels.
        /// </summary>
        public override void Validate() {
            try {
                if (!(list == null)) {
                    try {
                        Validator.ValidateKMCString(list, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        // As the newField block shows, the first argument is the C# property name
                        // and the third is the encoded field name. A bare throw rethrows the same
                        // exception object and keeps its stack trace.
                        Asn1Exception.AppendContext(__e, "list", "string", "list", "IA5String", false);
                        throw;
                    }
                }
                if (!(xer == null)) {
                    try {
                        Validator.ValidateKMCString(xer, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "xer", "string", "xer", "IA5String", false);
                        throw;
                    }
                }
                if (!(get == null)) {
                    try {
                        Validator.ValidateKMCString(get, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "get", "string", "get", "IA5String", false);
                        throw;
                    }
                }
                if (!(set == null)) {
                    try {
                        Validator.ValidateKMCString(set, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "set", "string", "set", "IA5String", false);
                        throw;
                    }
                }
                if (!(del == null)) {
                    try {
                        Validator.ValidateKMCString(del, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "del", "string", "del", "IA5String", false);
                        throw;
                    }
                }
                if (!(id == null)) {
                    try {
                        Validator.ValidateKMCString(id, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                }
                if (!(content == null)) {
                    try {
                        Validator.ValidateKMCString(content, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "content", "string", "content", "IA5String", false);
                        throw;
                    }
                }
                if (!(key == null)) {
                    try {
                        Validator.ValidateKMCString(key, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "key", "string", "key", "IA5String", false);
                        throw;
                    }
                }
                if (!(value == null)) {
                    try {
                        Validator.ValidateKMCString(value, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "value", "string", "value", "IA5String", false);
                        throw;
                    }
                }
                if (!(newField == null)) {
                    try {
                        Validator.ValidateKMCString(newField, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        // The only field where the two names differ: newField in C#, new in the
                        // encodings.
                        Asn1Exception.AppendContext(__e, "newField", "string", "new", "IA5String", false);
                        throw;
                    }
                }
            }
            catch(Exception __e) {
                // Type-level context: an empty field name and a null encoded name, with
                // ItsXferGatewaySenderRequest given as both type names.
                Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySenderRequest", null, "ItsXferGatewaySenderRequest", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance that holds the same ten string references. Strings are immutable,
        /// so sharing them gives a copy that no later change to the source can affect. The copy is
        /// Equals to the source and has the same hash until either one is modified.
        /// </summary>
        public override object Copy() {
            ItsXferGatewaySenderRequest __copy__ = new ItsXferGatewaySenderRequest();
            __copy__.list = (System.String)list;
            __copy__.xer = (System.String)xer;
            __copy__.get = (System.String)get;
            __copy__.set = (System.String)set;
            __copy__.del = (System.String)del;
            __copy__.id = (System.String)id;
            __copy__.content = (System.String)content;
            __copy__.key = (System.String)key;
            __copy__.value = (System.String)value;
            __copy__.newField = (System.String)newField;
            return __copy__;
        }

        /// <summary>
        /// Writes a constructed value that lists only the present fields, each under its encoded
        /// name, with newField printed as new. The first flag picks the separator: the first
        /// present field gets a bare line break before it, and later ones get a comma before the
        /// break. For example, with only xer "a" and id "b" present the output is a break, xer and
        /// the printed "a", then a comma and break, then id and the printed "b". With all fields
        /// null, only the begin and end of the constructed value are written.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                bool first = true;
                prt.BeginConstructedValue();
                // list is checked first, so it can never need a comma and calls WriteLine with no
                // argument.
                if (!(list == null)) {
                    prt.WriteLine();
                    first = false;
                    prt.Write("list ");
                    prt.PrintString(list);
                }
                if (!(xer == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("xer ");
                    prt.PrintString(xer);
                }
                if (!(get == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("get ");
                    prt.PrintString(get);
                }
                if (!(set == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("set ");
                    prt.PrintString(set);
                }
                if (!(del == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("del ");
                    prt.PrintString(del);
                }
                if (!(id == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("id ");
                    prt.PrintString(id);
                }
                if (!(content == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("content ");
                    prt.PrintString(content);
                }
                if (!(key == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("key ");
                    prt.PrintString(key);
                }
                if (!(value == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("value ");
                    prt.PrintString(value);
                }
                if (!(newField == null)) {
                    prt.WriteLine((first) ? "" : ",");;
                    first = false;
                    prt.Write("new ");
                    prt.PrintString(newField);
                }
                // Closes the constructed value opened by BeginConstructedValue.
                prt.EndConstructedValue();
            }
            catch(Exception)  {
                // On failure the helper's indentation is reset before rethrowing, so an exception
                // partway through does not leave the printer at this value's nesting depth.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER encoding writes a presence map first, one bit per optional field, and then each
        /// present string in the same order. Bits are filled most significant first: list is bit 7
        /// of byte 0 down to key at bit 0, then value is bit 7 and newField bit 6 of byte 1, and
        /// WriteBits sends the first 10 bits. For example, with only list and value present both
        /// bytes are 0x80, and the bits written are 1000000010.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                // The array starts zeroed, so an absent field leaves its bit at 0. The low six
                // bits of byte 1 are never set and never written.
                byte[] __bitmap__ = new byte[2];
                __bitmap__[0] |= (byte)((list == null) ? 0 : (1 << 7));
                __bitmap__[0] |= (byte)((xer == null) ? 0 : (1 << 6));
                __bitmap__[0] |= (byte)((get == null) ? 0 : (1 << 5));
                __bitmap__[0] |= (byte)((set == null) ? 0 : (1 << 4));
                __bitmap__[0] |= (byte)((del == null) ? 0 : (1 << 3));
                __bitmap__[0] |= (byte)((id == null) ? 0 : (1 << 2));
                __bitmap__[0] |= (byte)((content == null) ? 0 : (1 << 1));
                __bitmap__[0] |= (byte)((key == null) ? 0 : (1 << 0));
                // key took the last bit of byte 0, so value moves to the top bit of byte 1.
                __bitmap__[1] |= (byte)((value == null) ? 0 : (1 << 7));
                __bitmap__[1] |= (byte)((newField == null) ? 0 : (1 << 6));
                // The count 10 must equal the number of optional fields and the count DecodePer
                // reads. Adding a field changes the map size, the bit positions, and both methods.
                enc.Output.WriteBits(__bitmap__, 0, 10);
                // The strings follow in declaration order, only for fields whose bit is set, so
                // the decoder can match each string to its field using the map alone.
                if (!(list == null)) {
                    try {
                        // Encodes with the same S0 metadata that Validate passes and that
                        // DecodePer decodes with.
                        enc.EncodeKMCString(list, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "list", "string", "list", "IA5String", false);
                        throw;
                    }
                }
                if (!(xer == null)) {
                    try {
                        enc.EncodeKMCString(xer, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "xer", "string", "xer", "IA5String", false);
                        throw;
                    }
                }
                if (!(get == null)) {
                    try {
                        enc.EncodeKMCString(get, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "get", "string", "get", "IA5String", false);
                        throw;
                    }
                }
                if (!(set == null)) {
                    try {
                        enc.EncodeKMCString(set, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "set", "string", "set", "IA5String", false);
                        throw;
                    }
                }
                if (!(del == null)) {
                    try {
                        enc.EncodeKMCString(del, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "del", "string", "del", "IA5String", false);
                        throw;
                    }
                }
                if (!(id == null)) {
                    try {
                        enc.EncodeKMCString(id, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                }
                if (!(content == null)) {
                    try {
                        enc.EncodeKMCString(content, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "content", "string", "content", "IA5String", false);
                        throw;
                    }
                }
                if (!(key == null)) {
                    try {
                        enc.EncodeKMCString(key, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "key", "string", "key", "IA5String", false);
                        throw;
                    }
                }
                if (!(value == null)) {
                    try {
                        enc.EncodeKMCString(value, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "value", "string", "value", "IA5String", false);
                        throw;
                    }
                }
                // newField is last both in the map and in the string sequence, matching the order
                // DecodePer reads.
                if (!(newField == null)) {
                    try {
                        enc.EncodeKMCString(newField, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "newField", "string", "new", "IA5String", false);
                        throw;
                    }
                }
            }
            catch(Exception __e) {
                // Type-level context is added on top of any field context from the inner catches.
                Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySenderRequest", null, "ItsXferGatewaySenderRequest", false);
                throw;
            }
        }

        /// <summary>
        /// Reverses EncodePer: it reads the 10-bit map into a zeroed 2-byte array, then decodes one
        /// string for each set bit, using the same order and bit positions. For example, map bits
        /// 0010000001 set get (byte 0, bit 5) and newField (byte 1, bit 6), so two strings are
        /// read, first into get and then into newField, and the other eight properties are set to
        /// null.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                byte[] __bitmap__ = new byte[2];
                dec.Input.ReadBits(__bitmap__, 10);
                if ((__bitmap__[0] & (1 << 7)) != 0) {
                    try {
                        list = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "list", "string", "list", "IA5String", false);
                        throw;
                    }
                }
                else {
                    // An absent field is set to null explicitly, so decoding into a reused
                    // instance keeps no value from an earlier message.
                    list = null;
                }
                if ((__bitmap__[0] & (1 << 6)) != 0) {
                    try {
                        xer = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "xer", "string", "xer", "IA5String", false);
                        throw;
                    }
                }
                else {
                    xer = null;
                }
                if ((__bitmap__[0] & (1 << 5)) != 0) {
                    try {
                        get = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "get", "string", "get", "IA5String", false);
                        throw;
                    }
                }
                else {
                    get = null;
                }
                if ((__bitmap__[0] & (1 << 4)) != 0) {
                    try {
                        set = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "set", "string", "set", "IA5String", false);
                        throw;
                    }
                }
                else {
                    set = null;
                }
                if ((__bitmap__[0] & (1 << 3)) != 0) {
                    try {
                        del = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "del", "string", "del", "IA5String", false);
                        throw;
                    }
                }
                else {
                    del = null;
                }
                if ((__bitmap__[0] & (1 << 2)) != 0) {
                    try {
                        id = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                }
                else {
                    id = null;
                }
                if ((__bitmap__[0] & (1 << 1)) != 0) {
                    try {
                        content = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "content", "string", "content", "IA5String", false);
                        throw;
                    }
                }
                else {
                    content = null;
                }
                if ((__bitmap__[0] & (1 << 0)) != 0) {
                    try {
                        key = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "key", "string", "key", "IA5String", false);
                        throw;
                    }
                }
                else {
                    key = null;
                }
                // Same bit as value in EncodePer: the top bit of the second byte.
                if ((__bitmap__[1] & (1 << 7)) != 0) {
                    try {
                        value = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "value", "string", "value", "IA5String", false);
                        throw;
                    }
                }
                else {
                    value = null;
                }
                if ((__bitmap__[1] & (1 << 6)) != 0) {
                    try {
                        newField = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "newField", "string", "new", "IA5String", false);
                        throw;
                    }
                }
                else {
                    newField = null;
                }
            }
            catch(Exception __e) {
                // Type-level context, added after any field context.
                Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySenderRequest", null, "ItsXferGatewaySenderRequest", false);
                throw;
            }
        }

        /// <summary>
        /// XER encoding writes an optional ItsXferGatewaySenderRequest wrapper element around one
        /// element per present field, in declaration order, each holding the string as its content;
        /// an absent field writes no element. When encodeContentOnly is true, only the field
        /// elements are written, without the wrapper start and end tags.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("ItsXferGatewaySenderRequest");
                }
                if (!(list == null)) {
                    try {
                        enc.StartTag("list");
                        // EncodeString gets no S0 metadata, unlike the PER path, which passes it
                        // to EncodeKMCString.
                        enc.EncodeString(list);
                        enc.EndTag("list");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "list", "string", "list", "IA5String", false);
                        throw;
                    }
                }
                if (!(xer == null)) {
                    try {
                        enc.StartTag("xer");
                        enc.EncodeString(xer);
                        enc.EndTag("xer");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "xer", "string", "xer", "IA5String", false);
                        throw;
                    }
                }
                if (!(get == null)) {
                    try {
                        enc.StartTag("get");
                        enc.EncodeString(get);
                        enc.EndTag("get");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "get", "string", "get", "IA5String", false);
                        throw;
                    }
                }
                if (!(set == null)) {
                    try {
                        enc.StartTag("set");
                        enc.EncodeString(set);
                        enc.EndTag("set");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "set", "string", "set", "IA5String", false);
                        throw;
                    }
                }
                if (!(del == null)) {
                    try {
                        enc.StartTag("del");
                        enc.EncodeString(del);
                        enc.EndTag("del");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "del", "string", "del", "IA5String", false);
                        throw;
                    }
                }
                if (!(id == null)) {
                    try {
                        enc.StartTag("id");
                        enc.EncodeString(id);
                        enc.EndTag("id");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                }
                if (!(content == null)) {
                    try {
                        enc.StartTag("content");
                        enc.EncodeString(content);
                        enc.EndTag("content");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "content", "string", "content", "IA5String", false);
                        throw;
                    }
                }
                if (!(key == null)) {
                    try {
                        enc.StartTag("key");
                        enc.EncodeString(key);
                        enc.EndTag("key");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "key", "string", "key", "IA5String", false);
                        throw;
                    }
                }
                if (!(value == null)) {
                    try {
                        enc.StartTag("value");
                        enc.EncodeString(value);
                        enc.EndTag("value");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "value", "string", "value", "IA5String", false);
                        throw;
                    }
                }
                // newField is written under the element name new, which is the name DecodeXer
                // looks for.
                if (!(newField == null)) {
                    try {
                        enc.StartTag("new");
                        enc.EncodeString(newField);
                        enc.EndTag("new");
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "newField", "string", "new", "IA5String", false);
                        throw;
                    }
                }
                // Same condition as the StartTag above, so the wrapper is closed only when it was
                // opened.
                if (!encodeContentOnly) {
                    enc.EndTag("ItsXferGatewaySenderRequest");
                }
            }
            catch(Exception __e) {
                Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySenderRequest", null, "ItsXferGatewaySenderRequest", false);
                throw;
            }
        }

        /// <summary>
        /// XER decoding reverses EncodeXer: when decodeContentOnly is false, the wrapper start and
        /// end tags are read around the fields. Each field is checked by its element name in
        /// declaration order. When found, its text is read and its end tag consumed; otherwise the
        /// property is set to null. For example, input holding only key and value elements sets
        /// those two properties and leaves the other eight null.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("ItsXferGatewaySenderRequest");
                }
                if (dec.HasStartTag("list", false)) {
                    try {
                        // DecodeString takes no S0 metadata, unlike DecodeKMCString in DecodePer.
                        list = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "list", "string", "list", "IA5String", false);
                        throw;
                    }
                    // The end tag is read outside the field's try, so an error here does not get
                    // this field's context.
                    dec.EndTag("list");
                }
                else  {
                    list = null;
                }
                if (dec.HasStartTag("xer", false)) {
                    try {
                        xer = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "xer", "string", "xer", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("xer");
                }
                else  {
                    xer = null;
                }
                if (dec.HasStartTag("get", false)) {
                    try {
                        get = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "get", "string", "get", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("get");
                }
                else  {
                    get = null;
                }
                if (dec.HasStartTag("set", false)) {
                    try {
                        set = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "set", "string", "set", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("set");
                }
                else  {
                    set = null;
                }
                if (dec.HasStartTag("del", false)) {
                    try {
                        del = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "del", "string", "del", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("del");
                }
                else  {
                    del = null;
                }
                if (dec.HasStartTag("id", false)) {
                    try {
                        id = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("id");
                }
                else  {
                    id = null;
                }
                if (dec.HasStartTag("content", false)) {
                    try {
                        content = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "content", "string", "content", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("content");
                }
                else  {
                    content = null;
                }
                if (dec.HasStartTag("key", false)) {
                    try {
                        key = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "key", "string", "key", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("key");
                }
                else  {
                    key = null;
                }
                if (dec.HasStartTag("value", false)) {
                    try {
                        value = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "value", "string", "value", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("value");
                }
                else  {
                    value = null;
                }
                // Looks for the element new, not newField, matching EncodeXer.
                if (dec.HasStartTag("new", false)) {
                    try {
                        newField = dec.DecodeString();
                    }
                    catch(Exception __e) {
                        Asn1Exception.AppendContext(__e, "newField", "string", "new", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("new");
                }
                else  {
                    newField = null;
                }
                // After the last optional field, any remaining item is rejected as an unknown
                // field, and the message includes the name returned by dec.StartTag().
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": " + "'" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("ItsXferGatewaySenderRequest");
                }
            }
            catch(Asn1Exception __e) {
                Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySenderRequest", null, "ItsXferGatewaySenderRequest", false);
                throw;
            }
        }
    }
}
