using System;
using System.Text;

namespace Lanviria.Asn1.Internal
{

    /// <summary>
    /// This class provides a number of helper functions to read and write
    /// UTF-8 characters without constructing the String object.
    /// </summary>
    //
    internal static class UTF8Util
    {
		/// <summary>
		/// Relaxed decoding turns invalid byte sequences into replacement characters instead of
		/// throwing; neither instance writes a byte-order mark.
		/// </summary>
		private static UTF8Encoding _utf8EncodingRelaxed = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: false); // must not throw on encoding
		private static UTF8Encoding _utf8EncodingStrict = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: true);  // must throw on decoding

		public static string GetString(BaseDecoderOptions options, byte[] buffer, int startIndex, int length)
		{
			// In relaxed mode bad input never raises Asn1InvalidEncodingException; malformed text
			// passes through altered.
			if(options.RelaxedDecoding)
				return _utf8EncodingRelaxed.GetString(buffer, startIndex, length);
			try {
				return _utf8EncodingStrict.GetString(buffer, startIndex, length);
			} catch (ArgumentException e) {
				// The encoding's ArgumentException is rewrapped so callers only have to handle the
				// library's own exception types.
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence, e);
			}
		}

        public static string GetString(BaseDecoderOptions options, byte[] buffer)
        {
			if(options.RelaxedDecoding)
				return _utf8EncodingRelaxed.GetString(buffer, 0, buffer.Length);
			try {
				return _utf8EncodingStrict.GetString(buffer, 0, buffer.Length);
			} catch (ArgumentException e) {
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence, e);
			}
		}

        /// <summary>
        /// There is no options parameter, so this overload always decodes strictly.
        /// </summary>
        public static string GetString(byte[] buffer)
        {
			try {
				return _utf8EncodingStrict.GetString(buffer, 0, buffer.Length);
			} catch (ArgumentException e) {
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence, e);
			}
		}

        public static byte[] GetBytes(string value)
        {
			try {
				return _utf8EncodingStrict.GetBytes(value);
			} catch (ArgumentException e) {
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence, e);
			}
		}
        
        /// <summary>
		/// The fast version of writing UTF8 bytes.
		/// It makes the assumption that all chars are UTF16 code units, no UTF16 surogates are present in the <paramref name="value"/>
		/// </summary>
        // Note that we cannot encode a six byte UTF-8
        // character which are those with at least 31 bits.
        public static void WriteBytes(string value, byte[] sink, int offset)
        {
            // Each char is encoded as a whole code point, so surrogate halves are rejected instead
            // of being paired; the sink must have room for CountBytesToWrite(value) bytes.
            for (int i = 0, len = value.Length; i < len; i++) {
                int c = value[i];
                // Example: U+00E9 gives 0xC3 0xA9, and U+20AC gives 0xE2 0x82 0xAC.
                if (c <= 0x7f) {
                    sink[offset] = (byte)c;
                    ++offset;
                }
                else if (c <= 0x7ff) {
                    // prefix is 110
                    sink[offset] = (byte)(0xc0 | (c >> 6));
                    sink[offset+1] = (byte)(0x80 | (c & 0x3f));
                    offset += 2;
                }
                else if ((c < 0xd800) || (c > 0xdfff && c < 0xfffe)) {
                    // prefix is 1110, must not be xFFFx or xD800-xDFFF
                    // which are not valid UCS-4 characters in any form
                    sink[offset] = (byte)(0xe0 | (c >> 12));
                    sink[offset+1] = (byte)(0x80 | ((c >> 6) & 0x3f));
                    sink[offset+2] = (byte)(0x80 | (c & 0x3f));
                    offset += 3;
                }
                else {
                    // Throws on any surrogate and on U+FFFE and U+FFFF; bytes already written for
                    // earlier chars stay in the sink.
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(i));
                }
            }
        }

        
        /// <summary>
		/// This is the universal UTF8 writer which handles all 32-bit values correctly.
		/// </summary>
		// This function works for writing an array of code points as a 
		// UCS-4 array where it is possible to store values with more than
		// 21 bits.
		public static void WriteBytes(int[] value, byte[] sink, int offset)
        {

            for (int i = 0, len = value.Length; i < len; i++) {
                int c = value[i];

                // Each test clears the low bits and checks that nothing is left, so the first
                // match is the shortest form. Negative values never match and fall through to the
                // last branch.
                if ((c & ~0x7f) == 0) // number of bits in c: 1..7, no mask has '1' in 7-worth bits of c
                {
                    sink[offset] = (byte)c;
                    ++offset;
                }
                else if ((c & ~0x7ff) == 0) // number of bits in c: 8..11, no mask has '1' in 11-worth bits of c
                {
                    // prefix is 110
                    sink[offset] = (byte)(0xc0 | (c >> 6));
                    sink[offset + 1] = (byte)(0x80 | (c & 0x3f));
                    offset += 2;
                } 
                else if ((c & ~0xffff) == 0) // number of bits in c: 12..16, no mask has '1' in 16-worth bits of c
                {
                	// fail upon surrogate values, which are invalid for UTF-8
                    if ((c < 0xd800) || (c > 0xdfff && c < 0xfffe)) {
						// prefix is 1110, must not be xD800-xDFFF or xFFFx (invalid UTF-8)
						// which are not valid UCS-4 characters in any form
						sink[offset] = (byte)(0xe0 | (c >> 12));
						sink[offset + 1] = (byte)(0x80 | ((c >> 6) & 0x3f));
						sink[offset + 2] = (byte)(0x80 | (c & 0x3f));
						offset += 3;
					}
					else {
						throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(i));
					}
				}
                else if ((c & ~0x1fffff) == 0) // number of bits in c: 17..21, no mask has '1' in 21-worth bits of c 
                {
                    // Example: U+1F600 gives 0xF0 0x9F 0x98 0x80.
                    sink[offset] = (byte)(0xf0 | (c >> 18));
                    sink[offset + 1] = (byte)(0x80 | ((c >> 12) & 0x3f));
                    sink[offset + 2] = (byte)(0x80 | ((c >> 6) & 0x3f));
                    sink[offset + 3] = (byte)(0x80 | (c & 0x3f));
                    offset += 4;
                }
                else if ((c & ~0x3ffffff) == 0) // number of bits in c: 22..26, no mask has '1' in 26-worth bits of c 
                {
                    // These five-byte and six-byte forms come from the original 31-bit UTF-8; the
                    // strict decoders above reject them.
                    sink[offset] = (byte)(0xf8 | (c >> 24));
                    sink[offset + 1] = (byte)(0x80 | ((c >> 18) & 0x3f));
                    sink[offset + 2] = (byte)(0x80 | ((c >> 12) & 0x3f));
                    sink[offset + 3] = (byte)(0x80 | ((c >> 6) & 0x3f));
                    sink[offset + 4] = (byte)(0x80 | (c & 0x3f));
                    offset += 5;
                }
                else // number of bits in c: 27..31
                {
	                // A negative int has bit 31 set, and that does not fit in six bytes.
	                if (c < 0) 
	                	throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(i));
                	// note that we cannot utf8 encode more than 31 bit values as all 8-bit byte
                	// combinations are used by the existing standars, in particular first (ASCII encoded) byte
                	// 0xFE (or 1111_1110 in binary) corresponds to 1111_1101_10xx_xxxx  xxxx_xxxx  xxxx_xxxx  xxxx_xxxx
                	// Which would encode non-zero unicode character 0x8000_0000 or greater which exceeds
                	// the maximum allowable here CS-4 character for UTF-8 which is 0x7FFF_FFFF (in binary 1111_1100  1011_1111  1011_1111  1011_1111  1011_1111  1011_1111)

					sink[offset] = (byte)(0xfc | (c >> 30));
					sink[offset + 1] = (byte)(0x80 | ((c >> 24) & 0x3f));
					sink[offset + 2] = (byte)(0x80 | ((c >> 18) & 0x3f));
					sink[offset + 3] = (byte)(0x80 | ((c >> 12) & 0x3f));
					sink[offset + 4] = (byte)(0x80 | ((c >> 6) & 0x3f));
					sink[offset + 5] = (byte)(0x80 | (c & 0x3f));
					offset += 6;
                }
            }
        }

        /// <summary>
        /// Must keep the same branch limits and rejections as WriteBytes(string, ...), because
        /// callers size the sink from this count.
        /// </summary>
        public static int CountBytesToWrite(string value)
        {
            int length = value.Length;
            int size = 0;
            for (int i = 0; i < length; i++) {
                int c = value[i];
                if (c <= 0x7f) {
                    size++;
                }
                else if (c <= 0x7ff) {
                    size += 2;
                }
                else if ((c < 0xd800) || (c > 0xdfff && c < 0xfffe)) {
                    size += 3;
                }
                else
                {
					throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(i));
				}
			}
            return size;
        }
        

        /// <summary>
        /// Mirrors WriteBytes(int[], ...) branch for branch; any change to one must go into the
        /// other or the buffer will be sized wrong.
        /// </summary>
        public static int CountBytesToWrite(int[] value)
        {
            int length = value.Length;
            int size = 0;
            for (int i = 0; i < length; i++) {
                int c = value[i];
                if ((c & ~0x7f) == 0) {
                    size++;
                }
                else if ((c & ~0x7ff) == 0) {
                    size += 2;
                }
                else if ((c & ~0xffff) == 0) 
                {
                    if ((c < 0xd800) || (c > 0xdfff && c < 0xfffe)) {
						size += 3;
					}
					else {
						throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(i));
					}
				}
                else if ((c & ~0x1fffff) == 0) {
                    size += 4;
                }
                else if ((c & ~0x3ffffff) == 0) {
                    size += 5;
                }
                else
                {
					if (c < 0)
						throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(i));
	                size += 6;
                }
            }
            return size;
        }

        /// <summary>
        /// len must come from CharWidthToRead(b[off]) and all len bytes must be inside b. The lead
        /// byte keeps its low (8 - len) bits, e.g. len 3 keeps the low 5 bits; for len 3 the 1110
        /// marker is already zero there, so only the payload bits are left.
        /// </summary>
        public static int ReadChar(byte[] b, int off, int len)
        {
            if (len == 1)
                return b[off] & 0xFF;

            int ret = b[off] & (0xFF >> len);
            for (int i = 1; i < len; i++) {
                ret <<= 6;
                int curByte = b[off + i] & 0xFF;
                // Every continuation byte must look like 10xxxxxx.
                if ((curByte & 0xC0) != 0x80) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                }
                // Overlong forms and surrogate values are not rejected here.
                ret |= (curByte & 0x3F); // 6 least significant bits
            }
            return ret;
        }

        /// <summary>
        /// Counts the leading 1 bits of the lead byte: 0xxxxxxx gives 1, 110xxxxx gives 2, and so
        /// on up to 1111110x which gives 6.
        /// </summary>
        public static int CharWidthToRead (byte octet)
        {
            // Use information contained in the first byte to calculate
            // how many bytes the character consists of
            int c = 1;
            if ((octet & 0x80) != 0) // there are more bytes to go
            {
                // octet is a byte, so the shift drops the top bit.
                octet <<= 1; // strip topmost highest bit
                while ((octet & 0x80) != 0) {
                    octet <<= 1;
                    ++c;
                }
                // A lone leading 1 (10xxxxxx) is a continuation byte and cannot start a character.
                // Seven or more leading ones have no form in the 31-bit scheme.
                if (c == 1 || c > 6) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                }
            }
            return c;
        }
    }
}
