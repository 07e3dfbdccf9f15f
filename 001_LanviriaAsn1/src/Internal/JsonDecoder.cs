/*
 * Decodes JSON-encoded ASN.1 values into PDU objects, working as a pull parser that the PDU
 * drives. The DecodePdu overloads open a stream or text reader into _reader and call
 * InternalDecodePdu, which has the PDU's DecodeJson call back into the token-level helpers here
 * (JsonObject, JsonProperty, HasMoreProperties, the Decode* methods) and then closes the reader
 * and optionally validates. Every helper consumes tokens from the shared _reader, and the
 * lookahead methods use Pushback to return a token they did not use. Contained encodings either
 * swap _reader for a temporary reader over the inner bytes, or run a nested DecodePdu with
 * _codingContained set so the inner PDU is not validated.
 */
using System;
using System.Globalization;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    public class JsonDecoder
    {
        /// <summary>
        /// The reader that all token helpers consume from. It points at one of the two cached
        /// readers below, or at a temporary reader over contained data while DecodeOSCC or
        /// DecodeBSCC runs.
        /// </summary>
        private JsonReader _reader;
        /// <summary>
        /// The text and stream readers are created lazily by the matching DecodePdu overload and
        /// then reused; each call reopens them over the new input.
        /// </summary>
        private JsonTextReader _textReader;
        private JsonStreamReader _streamReader;

        /// <summary>
        /// True only while DecodeBSCCPdu or DecodeOSCCPdu runs a nested DecodePdu. It makes
        /// Validate false so the inner PDU is not validated. It is saved and restored around each
        /// nested call.
        /// </summary>
        private bool _codingContained;

        public BaseDecoderOptions Options { get; private set; }

        /// <summary>
        /// Validation runs only when the options request it and no contained decode is in progress.
        /// For example, Options.Validate true inside DecodeOSCCPdu gives false.
        /// </summary>
        private bool Validate => Options.Validate && !_codingContained;

        public JsonDecoder(BaseDecoderOptions options)
        {
            Options = options;
        }

        /// <summary>
        /// Decodes an ASN.1 PDU from a Stream.
        /// </summary>
        /// <param name="stream">Stream to read from.</param>
        /// <param name="pdu">The ASN.1 PDU to receive decoded contents.</param>
        /// <returns>Either the number of bytes read or -1 if not known.</returns>
        public int DecodePdu(Stream stream, BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            // The position is recorded before reading so the consumed byte count can be reported.
            // Non-seekable streams give -1, and the method then returns -1.
            long position = stream.CanSeek ? stream.Position : -1;
            if (_streamReader == null)
                _streamReader = new JsonStreamReader();
            _reader = _streamReader.Open(stream);
            InternalDecodePdu(pdu);
            // The result is the distance the underlying stream's position moved. For example, 100
            // before and 160 after returns 60. The long difference is cast to int.
            return position != -1 ? (int)(stream.Position - position) : -1;
        }

        /// <summary>
        /// Decodes an ASN.1 PDU from a TextReader.
        /// </summary>
        /// <param name="textReader">TextReader to read from.</param>
        /// <param name="pdu">The ASN.1 PDU to receive decoded contents.</param>
        public void DecodePdu(TextReader textReader, BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            if (_textReader == null)
                _textReader = new JsonTextReader();
            // Opening the cached text reader replaces _reader, so any earlier reader is no longer
            // consulted.
            _reader = _textReader.Open(textReader);
            InternalDecodePdu(pdu);
        }

        /// <summary>
        /// Decodes an ASN.1 PDU from a string.
        /// </summary>
        /// <param name="value">The string to decode.</param>
        /// <param name="pdu">The ASN.1 PDU to receive decoded contents.</param>
        public void DecodePdu(String value, BasePdu pdu)
        {
            // Wraps the string in a StringReader and goes through the TextReader overload, so the
            // same reader and validation path applies.
            DecodePdu(new StringReader(value), pdu);
        }

        /// <summary>
        /// Runs the PDU's own decoding, then validates it. Asn1Exceptions are tagged as coming from
        /// the decoder and rethrown with their stack intact. Any other exception is wrapped. The
        /// reader is closed on every path, before validation. Validation happens only if decoding
        /// did not throw and Validate is true.
        /// </summary>
        private void InternalDecodePdu(BasePdu pdu)
        {
            try
            {
                pdu.DecodeJson(this);
            }
            catch (Asn1Exception e)
            {
                e.ErrorSource = Asn1Exception.ErrorSources.Decoder;
                throw;
            }
            catch (Exception e)
            {
                throw Asn1Exception.Wrap(e);
            }
            finally
            {
                _reader.Close();
            }

            if (!Validate)
                return;
            pdu.Validate();
        }

        /// <summary>
        /// Decodes ASN.1 type.
        /// </summary>
        /// <param name="type">The BaseType object to decode.</param>
        public void DecodeType(BaseType type)
        {
            // Lets a nested type decode itself from the current reader position, for use inside a
            // PDU's DecodeJson.
            type.DecodeJson(this);
        }

        /// <summary>
        /// Decodes an ASN.1 open type.
        /// </summary>
        /// <param name="pdu">The ASN.1 PDU to receive decoded contents.</param>
        /// <returns>An OpenType object.</returns>
        public OpenType DecodeOpenType(BasePdu pdu)
        {
            // Decodes into the given PDU from the current reader position without reinitialising
            // the context or opening a reader, then wraps the result.
            pdu.DecodeJson(this);
            return new OpenType(pdu);
        }

        /// <summary>
        /// Consumes the next token whatever it is. If it is not the expected one, throws an
        /// invalid-encoding error whose message names both the expected and the actual token.
        /// </summary>
        private void Expect(JsonReader.Token token)
        {
            JsonReader.Token t = _reader.NextToken(eof: true);
            if (t != token)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unexpected_token, $": expecting '{token}', having '{t}'");
        }

        /// <summary>
        /// Returns the number's raw text. Parsing and range checks are left to callers such as
        /// DecodeInt or DecodeReal.
        /// </summary>
        private string JsonNumber()
        {
            Expect(JsonReader.Token.NUMBER);
            return _reader.ReadJsonNumber();
        }

        /// <summary>
        /// Reads a string token and returns its decoded text; used for property names and
        /// string-valued types.
        /// </summary>
        public string JsonString()
        {
            Expect(JsonReader.Token.STRING);
            return _reader.ReadJsonString();
        }

        /// <summary>
        /// Consumes only the opening brace. The caller then loops with HasMoreProperties and
        /// JsonProperty until the closing brace.
        /// </summary>
        public void JsonObject()
        {
            Expect(JsonReader.Token.BEGIN_OBJECT);
        }

        public void JsonArray()
        {
            Expect(JsonReader.Token.BEGIN_ARRAY);
        }

        /// <summary>
        /// Reads a property name and its colon, leaving the reader positioned at the property's
        /// value.
        /// </summary>
        public string JsonProperty()
        {
            string name = JsonString();
            Expect(JsonReader.Token.COLON);
            return name;
        }

        /// <summary>
        /// Reads a string token and turns its contents into bytes via ReadHstring.
        /// </summary>
        private byte[] Hstring()
        {
            Expect(JsonReader.Token.STRING);
            return _reader.ReadHstring();
        }

        /// <summary>
        /// Lookahead for an optional null. A null token is consumed and reported. Any other token
        /// is pushed back so the next decode call sees it unchanged.
        /// </summary>
        public bool HasNull()
        {
            JsonReader.Token t = _reader.NextToken(eof: true);
            if (t == JsonReader.Token.NULL)
            {
                return true;
            }
            _reader.Pushback(t);
            return false;
        }

        /// <summary>
        /// Call with first=true right after JsonObject. It returns false for an empty object,
        /// otherwise it pushes the first token back for JsonProperty. Later calls use first=false
        /// and require a comma before each further property. For {"a":1,"b":2}: true on pushback,
        /// true after the comma, then false on the closing brace. The brace is consumed when false
        /// is returned.
        /// </summary>
        public bool HasMoreProperties(bool first)
        {
            JsonReader.Token t = _reader.NextToken(eof: true);
            if (t == JsonReader.Token.END_OBJECT)
            {
                return false;
            }
            if (first)
            {
                _reader.Pushback(t);
                return true;
            }
            if (t == JsonReader.Token.COMMA)
            {
                return true;
            }
            throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unexpected_token, $": expecting '{JsonReader.Token.COMMA}' or '{JsonReader.Token.END_OBJECT}', having '{t}'");
        }

        /// <summary>
        /// The array counterpart of HasMoreProperties, with the same first/subsequent protocol. For
        /// [1,2]: true, true on the comma, then false on the closing bracket, which is consumed.
        /// </summary>
        public bool HasMoreElements(bool first)
        {
            JsonReader.Token t = _reader.NextToken(true);
            if (t == JsonReader.Token.END_ARRAY)
            {
                return false;
            }
            if (first)
            {
                _reader.Pushback(t);
                return true;
            }
            if (t == JsonReader.Token.COMMA)
            {
                return true;
            }
            throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unexpected_token, $": expecting '{JsonReader.Token.COMMA}' or '{JsonReader.Token.END_ARRAY}', having '{t}'");
        }

        /// <summary>
        /// Called after the opening brace has been consumed. It skips each name, colon and value,
        /// recursing through SkipValue for nested values, until the closing brace is consumed.
        /// </summary>
        private void SkipJsonObject()
        {
            if (!HasMoreProperties(true))
                return;
            do
            {
                Expect(JsonReader.Token.STRING);
                _reader.SkipJsonString(); // Name
                Expect(JsonReader.Token.COLON);
                SkipValue();
            } while (HasMoreProperties(false));
        }

        /// <summary>
        /// Called after the opening bracket has been consumed. It skips elements recursively until
        /// the closing bracket is consumed. An empty array returns at once.
        /// </summary>
        private void SkipJsonArray()
        {
            if (!HasMoreElements(true))
                return;
            do
            {
                SkipValue();
            } while (HasMoreElements(false));
        }

        /// <summary>
        /// Consumes exactly one complete JSON value of any kind, including nested objects and
        /// arrays. A token that cannot start a value, such as a comma, colon or closing bracket, is
        /// rejected.
        /// </summary>
        public void SkipValue()
        {
            JsonReader.Token t = _reader.NextToken(eof: true);
            switch (t)
            {
                case JsonReader.Token.BEGIN_OBJECT:
                    SkipJsonObject();
                    break;
                case JsonReader.Token.BEGIN_ARRAY:
                    SkipJsonArray();
                    break;
                case JsonReader.Token.STRING:
                    _reader.SkipJsonString();
                    break;
                case JsonReader.Token.NUMBER:
                    _reader.SkipJsonNumber();
                    break;
                case JsonReader.Token.TRUE:
                case JsonReader.Token.FALSE:
                case JsonReader.Token.NULL:
                    break;
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unexpected_token, $": '{t}'");
            }
        }

        /// <summary>
        /// Wraps SkipValue in the reader's capture so the raw bytes of the next whole value are
        /// returned instead of being decoded.
        /// </summary>
        public byte[] CaptureRawValue()
        {
            _reader.BeginCapture();
            SkipValue();
            return _reader.EndCapture();
        }

        /// <summary>
        /// Decodes ASN.1 INTEGER as 32-bit signed.
        /// </summary>
        public int DecodeInt()
        {
            string str = JsonNumber();
            int res;
            try
            {
                // int.Parse accepts only an integer form. A JSON number such as 1.0 or 1e3 raises
                // FormatException and is reported as an invalid integer. 2147483648 overflows and
                // is reported as too big.
                res = int.Parse(str);
            }
            catch (FormatException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_integer, $": '{str}'");
            }
            catch (OverflowException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._integer_too_big, $" to fit 'int': '{str}'");
            }
            return res;
        }

        /// <summary>
        /// Decodes ASN.1 INTEGER as 64-bit signed.
        /// </summary>
        public long DecodeLong()
        {
            string str = JsonNumber();
            long res;
            try
            {
                // Same rules as DecodeInt with the 64-bit range. For example, 9223372036854775808
                // overflows and is reported as too big.
                res = long.Parse(str);
            }
            catch (FormatException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_integer, $": '{str}'");
            }
            catch (OverflowException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._integer_too_big, $" to fit 'long': '{str}'");
            }
            return res;
        }

        /// <summary>
        /// Decodes ASN.1 REAL as double.
        /// </summary>
        /// <param name="format">Expected format</param>
        public double DecodeDouble(int format)
        {
            // DecodeReal returns either numeric text or a specialValue string. INF, -INF and NaN
            // map to the matching double constants. -0 maps to positive 0.0.
            string str = DecodeReal(format);
            double val;
            switch (str)
            {
                case "INF": 
                    return Double.PositiveInfinity;
                case "-INF":
                    return Double.NegativeInfinity;
                case "NaN":
                    return Double.NaN;
                case "-0":
                    return 0.0;
                default:
                    try
                    {
                        // Invariant culture keeps '.' as the decimal separator regardless of
                        // locale. Float style allows a sign, a fraction and an exponent, so 1.5e2
                        // parses to 150. Any unlisted specialValue string fails here as an invalid
                        // real.
                        val = Double.Parse(str, NumberStyles.Float, NumberFormatInfo.InvariantInfo);
                    }
                    catch (OverflowException e)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_too_large, e);
                    }
                    catch (FormatException e)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, e);
                    }
                    break;
            }
            return val;
        }

        /// <summary>
        /// Decodes ASN.1 REAL as 128-bit decimal.
        /// </summary>
        /// <param name="format">Expected format</param>
        public decimal DecodeDecimal(int format)
        {
            string str = DecodeReal(format);

            // Decimal has no infinities, NaN or negative zero, so these special values are
            // rejected before parsing.
            if (str == "INF" || str == "-INF" || str == "NaN" || str == "-0")
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_owf, $": Value = {str}");
            }

            decimal val;
            try
            {
                // Values beyond decimal's range of about 7.9e28, such as 1e30, overflow and are
                // reported through _real_owf.
                val = Decimal.Parse(str, NumberStyles.Float, NumberFormatInfo.InvariantInfo);
            }
            catch (OverflowException e)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_owf, e);
            }
            catch (FormatException e)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, e);
            }
            return val;
        }

        /// <summary>
        /// Accepts a bare JSON number, or an object with base, value and specialValue properties.
        /// The object loop calls JsonProperty at once, so an empty object fails on the missing
        /// name. Unknown property names are rejected. A repeated property keeps its last value.
        /// </summary>
        private string DecodeReal(int format)
        {
            JsonReader.Token t = _reader.NextToken(eof: true);
            switch(t)
            {
                case JsonReader.Token.BEGIN_OBJECT:
                    
                    string b = null;
                    string value = null;
                    string special = null;
                    do
                    {
                        string property = JsonProperty();
                        switch (property)
                        {
                            case "base":
                                b = JsonNumber();
                                break;
                            case "value":
                                value = JsonNumber();
                                break;
                            case "specialValue":
                                special = JsonString();
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, $": the '{property}' property is unknown");
                        }
                    } while (HasMoreProperties(false));

                    // A value property wins and excludes specialValue. base may accompany value;
                    // its text is read here but used only to reject it beside specialValue.
                    if (value != null)
                    {
                        if (special != null)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, $": both 'value' and 'specialValue' properties are specified");
                        return value;
                    }

                    // Without a value property, specialValue is required and base must be absent.
                    // The special string is returned unchecked for the caller to map.
                    if (special == null)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, $": neither 'value' nor 'specialValue' property is specified");
                    if (b != null)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, $": both 'base' and 'specialValue' properties are specified");
                    return special;
                
                case JsonReader.Token.NUMBER:
                    return _reader.ReadJsonNumber();
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unexpected_token, $": expecting '{JsonReader.Token.NUMBER}' or '{JsonReader.Token.BEGIN_OBJECT}', having '{t}'");
            }
        }

        /// <summary>
        /// A length of -1 marks a variable-length BIT STRING. DecodeBits then replaces it with the
        /// length found in the JSON before the BitString is built.
        /// </summary>
        public BitString DecodeBitString(int length)
        {
            byte[] bits = DecodeBits(ref length);
            return new BitString(bits, length);
        }

        public BitStringWithNamedBits DecodeBitStringWithNamedBits(int length)
        {
            byte[] bits = DecodeBits(ref length);
            return new BitStringWithNamedBits(bits, length);
        }

        /// <summary>
        /// Reads either the object form {"length":n,"value":...} or a plain string. The plain
        /// string is allowed only when the length is fixed, meaning not -1. The value bytes come
        /// from ReadHstring in both forms.
        /// </summary>
        private byte[] DecodeBits(ref int length)
        {
            JsonReader.Token t = _reader.NextToken(eof: true);
            switch (t)
            {
                case JsonReader.Token.BEGIN_OBJECT:
                    string _length = null;
                    byte[] value = null;
                    do
                    {
                        string property = JsonProperty();
                        switch (property)
                        {
                            case "length":
                                _length = JsonNumber();
                                break;
                            case "value":
                                value = Hstring();
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_bit_string, $": the '{property}' property is unknown");
                        }
                    } while (HasMoreProperties(false));

                    // The value property is mandatory in the object form, whichever length mode
                    // applies.
                    if (value == null)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_bit_string, ": the 'value' property is missing");

                    // Only a variable-length BIT STRING takes its bit count from the length
                    // property. For example, {"length":12,...} sets length to 12. With a fixed
                    // length, any length property is read but leaves the caller's length
                    // unchanged.
                    if (length == -1)
                    {
                        if (_length == null)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_bit_string, ": the 'length' property is missing");
                        try
                        {
                            length = int.Parse(_length);
                        }
                        catch (FormatException)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_bit_string, $": invalid 'length' {_length}");
                        }
                        catch (OverflowException)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_bit_string, $": 'length' {_length} is too big");
                        }
                    }
                    return value;

                case JsonReader.Token.STRING:
                    if (length == -1)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_invalid_bit_string, ": the BIT STRING has variable length but is encoded as JSON string");
                    return _reader.ReadHstring();
                
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unexpected_token, $": expecting '{JsonReader.Token.STRING}' or '{JsonReader.Token.BEGIN_OBJECT}', having '{t}'");
            }
        }

        /// <summary>
        /// Decodes ASN.1 NULL.
        /// </summary>
        /// <returns>A byte with 0 value.</returns>
        public byte DecodeNull()
        {
            // Requires a literal null token; the returned 0 carries no information.
            Expect(JsonReader.Token.NULL);
            return 0;
        }

        /// <summary>
        /// Decodes ASN.1 BOOLEAN.
        /// </summary>
        public bool DecodeBoolean()
        {
            // Only the true and false literals are accepted. A quoted "true" or a number is
            // rejected as an unexpected token.
            JsonReader.Token t = _reader.NextToken(eof: true);
            switch (t)
            {
                case JsonReader.Token.TRUE:
                    return true;
                case JsonReader.Token.FALSE:
                    return false;
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unexpected_token, $": expecting '{JsonReader.Token.TRUE}' or '{JsonReader.Token.FALSE}', having '{t}'");
            }
        }

        /// <summary>
        /// Decodes ASN.1 OCTET STRING or ANY type.
        /// </summary>
        /// <returns>A byte array with the value decoded.</returns>
        public byte[] DecodeOctetString()
        {
            return Hstring();
        }

        /// <summary>
        /// Decodes an ASN.1 string type.
        /// </summary>
        /// <returns>The decoded string.</returns>
        public string DecodeString()
        {
            return JsonString();
        }

        /// <summary>
        /// Makes two passes over the string. The first pass counts how many values GetUnicodeChar
        /// yields, since each call advances i past what it read. The second pass fills an array of
        /// exactly that size. The count can differ from str.Length depending on how far each call
        /// moves i.
        /// </summary>
        public int[] DecodeUniversalString()
        {
            string str = JsonString();
            int n = 0;
            for (int i = 0; i < str.Length; ++n)
                MiscUtil.GetUnicodeChar(str, ref i);
            int[] val = new int[n];
            int n1 = 0;
            for (int i = 0; i < str.Length; ++n1)
                val[n1] = MiscUtil.GetUnicodeChar(str, ref i);
            return val;
        }

        /// <summary>
        /// Decodes OBJECT IDENTIFIER type.
        /// </summary>
        public ObjectIdentifier DecodeObjectIdentifier()
        {
            // The OID arrives as a JSON string, and the ObjectIdentifier constructor parses its
            // text.
            return new ObjectIdentifier(JsonString());
        }

        /// <summary>
        /// Decodes RELATIVE-OID.
        /// </summary>
        public RelativeOid DecodeRelativeOid()
        {
            return new RelativeOid(JsonString());
        }

        /// <summary>
        /// Decodes an OCTET STRING with a contents constraint.
        /// </summary>
        /// <typeparam name="T">The PDU type of the value.</typeparam>
        /// <param name="encodedData">The encoded value.</param>
        /// <returns>The decoded OCTET STRING.</returns>
        public OctetStringWithContentsConstraint<T> DecodeOSCC<T>(byte[] encodedData) where T : BasePdu, new()
        {
            // With AutoDecode off, the raw bytes are kept undecoded. Otherwise, empty data is
            // rejected. The outer reader is then set aside while T decodes from a reader over
            // encodedData, and it is restored afterwards. No validation is run for the inner value
            // here.
            if (!Options.AutoDecode)
                return new OctetStringWithContentsConstraint<T>(encodedData);

            if (encodedData.Length == 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());

            JsonReader reader = _reader;
            _reader = new JsonStreamReader().Open(new MemoryStream(encodedData));
            T dataOC = new T();
            dataOC.DecodeJson(this);
            _reader = reader;
            return new OctetStringWithContentsConstraint<T>(dataOC);
        }

        /// <summary>
        /// Decodes a BIT STRING with a contents constraint.
        /// </summary>
        /// <typeparam name="T">The PDU type of the value.</typeparam>
        /// <param name="encodedData">The encoded value.</param>
        /// <returns>The decoded BIT STRING.</returns>
        public BitStringWithContentsConstraint<T> DecodeBSCC<T>(BitString encodedData) where T : BasePdu, new()
        {
            if (!Options.AutoDecode)
                return new BitStringWithContentsConstraint<T>(encodedData);

            if (encodedData.Count == 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());

            // Contained JSON must occupy whole bytes. A Count of 24 bits passes, while 20 bits
            // leaves 4 fractional bits and is rejected.
            if ((encodedData.Count & 7) != 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.IllegalFractionalBits(encodedData.Count, "JSON"));

            // Converts bits to bytes, for example 24 >> 3 = 3. Only those leading bytes of the
            // buffer are fed to the temporary reader.
            int length = encodedData.Count >> 3;
            
            JsonReader reader = _reader;
            _reader = new JsonStreamReader().Open(new MemoryStream(encodedData.Buffer, 0, length));
            T dataOC = new T();
            dataOC.DecodeJson(this);
            _reader = reader;
            return new BitStringWithContentsConstraint<T>(dataOC);
        }

        /// <summary>
        /// Decodes a contained PDU through the full DecodePdu path over encoded.Buffer. It first
        /// applies the same zero-length and whole-byte checks as DecodeBSCC.
        /// </summary>
        public T DecodeBSCCPdu<T>(BitString encoded) where T : BasePdu, new()
        {
            if (encoded.Count == 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());

            if ((encoded.Count & 7) != 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.IllegalFractionalBits(encoded.Count, "JSON"));

            // The previous flag is saved so nesting keeps the outer state. Setting it true makes
            // InternalDecodePdu skip validation of the inner PDU. The finally block restores it
            // even when decoding throws.
            bool _saveContext = _codingContained;
            try
            {
                T dataC = new T();
                _codingContained = true;
                DecodePdu(new MemoryStream(encoded.Buffer), dataC);
                return dataC;
            }
            finally
            {
                _codingContained = _saveContext;
            }
        }

        /// <summary>
        /// The byte-array counterpart of DecodeBSCCPdu. It rejects empty input, then decodes
        /// through DecodePdu with _codingContained set for the duration of the call.
        /// </summary>
        public T DecodeOSCCPdu<T>(byte[] encoded) where T : BasePdu, new()
        {
            if (encoded.Length == 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());

            bool _saveContext = _codingContained;

            try
            {
                T dataC = new T();
                _codingContained = true;
                DecodePdu(new MemoryStream(encoded), dataC);
                return dataC;
            }
            finally
            {
                _codingContained = _saveContext;
            }
        }
    }
}
