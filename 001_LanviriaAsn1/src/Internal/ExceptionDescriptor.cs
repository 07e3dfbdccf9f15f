namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Stores information about the exception
    /// <para>
    /// DO NOT depend on the specific values assigned
    /// to any of the fields of this class.
    /// <b>Use only the symbolic (static read-only) references.</b>
    /// </para>
    /// </summary>
    public class ExceptionDescriptor
    {
        /// <summary>
        /// These fields are public and mutable, but the shared static instances are meant to be
        /// read only, so assigning to them changes every later use.
        /// </summary>
        public string Message;
        public int Code;

        /// <summary>
        /// The constructor is protected, so the static fields below are the only instances unless a
        /// subclass creates more.
        /// </summary>
        protected ExceptionDescriptor(int code, string message)
        {
            Code = code;
            // The "S:" or "E:" prefix on each message matches the exception group documented on
            // the field.
            Message = message;
        }

        /// <summary>
        /// Output buffer too small
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _small_buffer = new ExceptionDescriptor(1, "S: Output buffer too small");

        /// <summary>
        /// Invalid CHOICE selector
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _bad_choice = new ExceptionDescriptor(9, "S: Out-of-range CHOICE selector");

        /// <summary>
        /// Bad pointer detected
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _bad_pointer = new ExceptionDescriptor(11, "S: Unexpected null reference in input");

        /// <summary>
        /// Date/Time out of range
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _time_out_of_range = new ExceptionDescriptor(12, "S: Out-of-range value in time type");

        /// <summary>
        /// Tag needlessly long
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _tag_long_nec = new ExceptionDescriptor(18, "E: Tag needlessly long");

        /// <summary>
        /// Tag too long
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _tag_too_long = new ExceptionDescriptor(19, "E: Tag too long");

        /// <summary>
        /// Exponent needlessly long
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _exp_long_nec = new ExceptionDescriptor(20, "E: Exponent needlessly long");

        /// <summary>
        /// Exponent too long
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _exp_too_long = new ExceptionDescriptor(21, "E: Exponent too long");

        /// <summary>
        /// Integer or enumerated value needlessly long
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _int_long_nec = new ExceptionDescriptor(22, "E: Integer or enumerated value needlessly long");

        /// <summary>
        /// Length too long
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _length_too_long = new ExceptionDescriptor(26, "S: Length too long");

        /// <summary>
        /// Non-standard EOC octets
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _non_std_eoc = new ExceptionDescriptor(28, "E: Non-standard EOC octets");

        /// <summary>
        /// Inconsistent lengths
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _inconsis_len = new ExceptionDescriptor(31, "S: Inconsistent lengths");

        /// <summary>
        /// Tag mismatch or tag not expected
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1TagEntry </para>
        /// </summary>
        public static ExceptionDescriptor _tag_mismatch = new ExceptionDescriptor(33, "E: Tag mismatch or tag not expected");

        /// <summary>
        /// PDU and input tags do not match
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1TagEntry </para>
        /// </summary>
        public static ExceptionDescriptor _pdu_mismatch = new ExceptionDescriptor(34, "E: PDU and input tags do not match");

        /// <summary>
        /// The first octet is not in the range 0-7
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _extra_bits = new ExceptionDescriptor(35, "E: The first octet is not in the range 0-7");

        /// <summary>
        /// The first octet is not 0
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _bit_str_comp = new ExceptionDescriptor(36, "E: The first octet is not 0");

        /// <summary>
        /// Value misencoded or length wrong for value
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _inval_enc = new ExceptionDescriptor(37, "E: Value misencoded or length wrong for value");

        /// <summary>
        /// Expected digits in mantissa
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _no_dec_dig = new ExceptionDescriptor(38, "E: Expected digits in mantissa");

        /// <summary>
        /// Invalid NR1 (real) encoding
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _inval_nr1 = new ExceptionDescriptor(40, "E: Invalid NR1 (real) encoding");

        /// <summary>
        /// Invalid NR2 (real) encoding
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _inval_nr2 = new ExceptionDescriptor(41, "E: Invalid NR2 (real) encoding");

        /// <summary>
        /// Invalid NR3 (real) encoding
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _inval_nr3 = new ExceptionDescriptor(42, "E: Invalid NR3 (real) encoding");

        /// <summary>
        /// REAL 0 with contents found
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _real_long_zero = new ExceptionDescriptor(43, "E: REAL 0 with contents found");

        /// <summary>
        /// Reserved real encoding
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _undef_enc = new ExceptionDescriptor(44, "E: Reserved real encoding");

        /// <summary>
        /// Tag not recognized
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _unknown_field = new ExceptionDescriptor(47, "E: Tag not recognized");

        /// <summary>
        /// Field repeated
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _field_repeat = new ExceptionDescriptor(48, "E: Field repeated");

        /// <summary>
        /// Field omitted
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _field_omit = new ExceptionDescriptor(49, "E: Field omitted");

        /// <summary>
        /// Expected EOC octets
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _expec_eoc = new ExceptionDescriptor(50, "S: Expected EOC octets");

        /// <summary>
        /// Found primitive encoding with indefinite length
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _indef_len_prim = new ExceptionDescriptor(51, "S: Found primitive encoding with indefinite length");

        /// <summary>
        /// Expected primitive type but found constructed
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _expec_prim_fnd_constr = new ExceptionDescriptor(53, "S: Expected primitive type but found constructed");

        /// <summary>
        /// This error cannot happen
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _cannot_happen = new ExceptionDescriptor(56, "S: This error cannot happen; inform LANVIRIA");

        /// <summary>
        /// Expected tag, found EOC octets
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _expect_tag = new ExceptionDescriptor(58, "E: Expected tag, found EOC octets");

        /// <summary>
        /// Single value constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _singleValue = new ExceptionDescriptor(61, "S: Single value constraint violated");

        /// <summary>
        /// Value range constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _valueRange = new ExceptionDescriptor(62, "S: Value range constraint violated");

        /// <summary>
        /// Size constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _sizeConstraint = new ExceptionDescriptor(63, "S: Size constraint violated");

        /// <summary>
        /// Permitted alphabet constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _oPA_constraint = new ExceptionDescriptor(64, "S: Permitted alphabet constraint violated");

        /// <summary>
        /// Absence constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _absence_constraint = new ExceptionDescriptor(65, "S: Absence constraint violated");

        /// <summary>
        /// Presence constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _presence_constraint = new ExceptionDescriptor(66, "S: Presence constraint violated");

        /// <summary>
        /// Table constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _tableConstraint = new ExceptionDescriptor(68, "S: Table constraint violated");

        /// <summary>
        /// Component relation constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _componentRelation = new ExceptionDescriptor(69, "S: Component relation constraint violated");

        /// <summary>
        /// Value not among the ENUMERATED
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _not_enumerated = new ExceptionDescriptor(71, "S: Value not among the ENUMERATED");

        /// <summary>
        /// Type constraint violated
        /// <para> Exception Type: SchemaException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _type_constraint = new ExceptionDescriptor(78, "S: Type constraint violated");

        /// <summary>
        /// Reached end of octets without PDU being complete
        /// <para> Exception Type: SchemaException  </para>
        /// <para> Exception Group: General</para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _more_input = new ExceptionDescriptor(81, "S: End of input reached before message was fully decoded");

        /// <summary>
        /// Length of encoded data of ANY/OpenType is 0
        /// <para> Exception Type: SchemaException  </para>
        /// <para> Exception Group: General</para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _zero_length_OpenType = new ExceptionDescriptor(90, "E: Length of encoded data of ANY/OpenType is 0");

        /// <summary>
        /// Real value too large
        /// <para> Exception Type: SchemaException  </para>
        /// <para> Exception Group: General</para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _real_too_large = new ExceptionDescriptor(99, "E: Real value too large");

        /// <summary>
        /// Attempt to encode or decode with encoding rules
        /// not supported in this PER version
        /// <para> Exception Type: SchemaException  </para>
        /// <para> Exception Group: General</para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _missing_rules_opt = new ExceptionDescriptor(118, "S: The encoder/decoder was generated without support for selected encoding rules");

        /// <summary>
        /// UTF-8 bad character conversion
        ///  <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: General</para>
        /// </summary>
        public static ExceptionDescriptor _UTF8_bad_conversion = new ExceptionDescriptor(119, "E: Error converting character to UTF8 format");

        /// <summary>
        /// Malformed UTF-8 octet sequence
        ///  <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: General </para>
        /// </summary>
        public static ExceptionDescriptor _UTF8_invalid_octet_sequence = new ExceptionDescriptor(120, "E: Incorrect sequence of octets in UTF8String");

        /// <summary>
        /// Value contains field that no longer exists in the configuration
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// </summary>
        public static ExceptionDescriptor _field_removed = new ExceptionDescriptor(121, "E: Encoding contains a value for a removed field");

        /// <summary>
        /// The value of the type does not satisfy the subtype constraints (OER only)
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1TagEntry </para>
        /// </summary>
        public static ExceptionDescriptor _constraint_violated = new ExceptionDescriptor(126, "S: Value does not satisfy its subtype constraints");

        /// <summary>
        /// Trial version expired 
        /// <para> Exception Type: SchemaException  </para>
        /// <para> Exception Group: General</para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _expired = new ExceptionDescriptor(134, "S: Your trial period has expired");

        /// <summary>
        /// Unrecoverable Error
        /// <para> Exception Type: SchemaException  </para>
        /// <para> Exception Group: General</para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _uae = new ExceptionDescriptor(135, "S: Unrecoverable error");

        /// <summary>
        /// Unrecoverable Error: Invalid use of the ossinfo file
        /// <para> Exception Type: SchemaException  </para>
        /// <para> Exception Group: General</para>
        /// <para> Additional Information: ASN1ErrEntry</para>
        /// </summary>
        public static ExceptionDescriptor _uae1 = new ExceptionDescriptor(135, "S: An invalid use of the ossinfo file has been detected. Contact support@toolvendor.example for further help");

        /// <summary>
        /// Integer or enumerated value too long
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// <para> Additional Information: ASN1ErrEntry </para>
        /// </summary>
        public static ExceptionDescriptor _int_len_too_long = new ExceptionDescriptor(144, "E: Integer or enumerated value too long");

        /// <summary>
        /// Expecting XML start-tag or empty-tag
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_start_tag_or_empty_tag_expected = new ExceptionDescriptor(150, "E: Expecting XML start-tag or empty-tag");

        /// <summary>
        /// XML end-tag name does not match XML start-tag name
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_tags_mismatch = new ExceptionDescriptor(153, "E: XML end-tag name does not match XML start-tag name");

        /// <summary>
        /// Expecting XML end-tag
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_end_tag_expected = new ExceptionDescriptor(154, "E: Expecting XML end-tag");

        /// <summary>
        /// Expecting XML value of type
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_item_mismatch = new ExceptionDescriptor(155, "E: Expecting XML value of type");

        /// <summary>
        /// Expecting <true/> or <false/>
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_bool = new ExceptionDescriptor(156, "E: Expecting <true/> or <false/>");

        /// <summary>
        /// Expecting component of SET/SEQUENCE/CHOICE but XML tag name does not match any component identifier
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_unknown_field = new ExceptionDescriptor(157, "E: Expecting value for a component of SET / SEQUENCE / CHOICE but XML tag name does not match any component identifier");

        /// <summary>
        /// Expecting XML empty-element tag for the named value
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_not_named_value = new ExceptionDescriptor(158, "E: Expecting XML empty-element tag for the named value but XML tag name does not match any named value");

        /// <summary>
        /// Expecting XML tag name
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_exp_name = new ExceptionDescriptor(166, "E: XML tag name expected");

        /// <summary>
        /// Invalid syntax for xml tag
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_bad_tag = new ExceptionDescriptor(167, "E: Invalid syntax for XML tag");

        /// <summary>
        /// Invalid XML tag name
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_inv_name = new ExceptionDescriptor(168, "E: Invalid XML tag name ");

        /// <summary>
        /// XML tag name does not match SET OF / SEQUENCE OF element type
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_element = new ExceptionDescriptor(176, "E: XML tag name does not match SET OF / SEQUENCE OF element type");

        /// <summary>
        /// Expecting XML empty-tag
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_empty_tag_expected = new ExceptionDescriptor(177, "E: Expecting XML empty-tag");

        /// <summary>
        /// Invalid XML  character string escape sequence
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_escape_sequence = new ExceptionDescriptor(178, "E: Invalid XML character string escape sequence");

        /// <summary>
        /// Invalid number
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_num = new ExceptionDescriptor(179, "E: Invalid number");

        /// <summary>
        /// Invalid hex digit in xmlhstring
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_hex_digit = new ExceptionDescriptor(180, "E: Invalid hex digit in xmlhstring");

        /// <summary>
        /// Invalid binary digit in xmlbstring
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_bin_digit = new ExceptionDescriptor(181, "E: Invalid binary digit in xmlbstring");

        /// <summary>
        /// Invalid object identifier
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_oid = new ExceptionDescriptor(182, "E: Invalid object identifier");

        /// <summary>
        /// Component of SET/SEQUENCE/CHOICE and cannot be null
        /// <para> Exception Type: SchemaException </para>
        /// </summary>
        public static ExceptionDescriptor _null_component_element = new ExceptionDescriptor(335, "E: Value for a component of SET / SEQUENCE / CHOICE must not be null");

        /// <summary>
        /// The value of the REAL type does not fit in a decimal number
        /// <para> Exception Type: SchemaException </para>
        /// </summary>
        public static ExceptionDescriptor _real_owf = new ExceptionDescriptor(336, "E: The value of the REAL type does not fit in a decimal number. Please consider using the LANVIRIA.DOUBLE directive");

        /// <summary>
        /// Invalid time format
        /// <para> Exception Type: FormatException </para>
        /// <para> Exception Group: General </para>
        /// <para> Additional Information: String </para>
        /// </summary>
        public static ExceptionDescriptor _time_invalid_format = new ExceptionDescriptor(400, "S: Invalid time value:");

        /// <summary>
        /// Encoding rules not implemented
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// </summary>
        public static ExceptionDescriptor _unimplemented_rules = new ExceptionDescriptor(401, "S: This version of ASN.1 C# tools does not support the encoding rule used in the " + "ContentsConstraint");

        /// <summary>
        /// Encoding rules not implemented
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode </para>
        /// </summary>
        public static ExceptionDescriptor _non_standard_rules = new ExceptionDescriptor(402, "S: The object identifier value specified in the ENCODED BY clause of ContentsConstraint" + " does not match any of the permitted encoding rules");

        /// <summary>
        /// UTF-16 bad sequence of characters
        /// <para> Exception Type: EncodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _UTF16_invalid_character_sequence = new ExceptionDescriptor(403, "E: Incorrect sequence of characters in UTF-16 String");

        /// <summary>
        /// UTF-32 bad sequence of characters
        /// <para> Exception Type: EncodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _UTF32_invalid_character = new ExceptionDescriptor(404, "E: Invalid characters in UTF-32 String");

        /// <summary>
        /// Unrecognized escape sequence
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _json_unrecognized_escape = new ExceptionDescriptor(500, "E: Unrecognized escape sequence");

        /// <summary>
        /// Unexpected token
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _json_unexpected_token = new ExceptionDescriptor(501, "E: Unexpected token");

        /// <summary>
        /// Invalid integer number
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _json_invalid_integer = new ExceptionDescriptor(502, "E: Invalid integer number");

        /// <summary>
        /// Integer too big
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _integer_too_big = new ExceptionDescriptor(503, "E: Integer is too big");

        /// <summary>
        /// Invalid real
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _invalid_real = new ExceptionDescriptor(504, "E: Invalid real");

        /// <summary>
        /// Invalid character string (odd number of characters)
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _json_odd_hstring = new ExceptionDescriptor(505, "E: The hstring does not contain even number of characters");

        /// <summary>
        /// Invalid character string (incorrect character)
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _json_bad_hstring = new ExceptionDescriptor(506, "E: The hstring contains invalid character");

        /// <summary>
        /// Invalid bit string
        /// <para> Exception Type: DecodeException </para>
        /// <para> Exception Group: Encode/Decode</para>
        /// </summary>
        public static ExceptionDescriptor _json_invalid_bit_string = new ExceptionDescriptor(507, "E: Invalid BIT STRING encoding");

        /// <summary>
        /// Unexpected XML tag name
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_unexpected_name = new ExceptionDescriptor(600, "E: Unexpected XML tag name ");

        /// <summary>
        /// xmlhstring shall not be an odd number of hex digits because and element is an octet, which is an 8-bit unit
        /// <para> Exception Type: XmlException </para>
        /// </summary>
        public static ExceptionDescriptor _xml_invalid_hstring = new ExceptionDescriptor(601, "E: The \"xmlhstring\" shall not be an odd number of hexadecimal digits");
    }
}
