using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Lanviria.Asn1.Internal
{
	/// <summary>
	/// BER decoder for the case where all encoded data is contained in a byte array
	/// (rather than being contained in a stream), so the decoder can index directly
	/// into the buffer.
	/// </summary>
	public class BerArrayDecoder : BerDecoder
	{
		/// <summary>
		/// This is the buffer used by the decoder.
		/// </summary>
		public byte[] Buffer { get; set; }

		/// <summary>
		/// Set while decoding a PDU contained in another value, so the inner PDU is not validated
		/// on its own.
		/// </summary>
		private bool _codingContained;

		/// <summary>
		/// Determines how the decoder performs validation while decoding.
		/// When true, the decoded PDU will be validated.
		/// </summary>
		private bool Validate => Options.Validate && !_codingContained;

		public BerArrayDecoder(BaseDecoderOptions options)
			: base(options)
		{
		}

		public int DecodePdu(byte[] buffer, int index, BasePdu pdu)
		{
			BaseCodec.InitContext(this);
			Buffer = buffer;
			Index = index;
			// Finish starts at the array end. The checks below report _more_input only when Finish
			// is the array end, since more bytes could complete the element. Inside a narrowed
			// limit the same overrun is _inval_enc.
			Finish = buffer.Length;
			try
			{
				// The outermost header is read here, so the PDU's decoder starts with Tag and
				// Length loaded.
				DecodeTagLength();
				pdu.DecodeBer(this, false);
			}
			catch (Asn1Exception e)
			{
				// The rethrow keeps the original stack and only marks the source.
				e.ErrorSource = Asn1Exception.ErrorSources.Decoder;
				throw;
			}
			catch (Exception e)
			{
				// Other failures, such as reading past the end of the array, are wrapped as ASN.1
				// exceptions.
				throw Asn1Exception.Wrap(e);
			}

			// Validation runs only after a complete decode, never on a partly decoded PDU.
			if (Validate)
			{
				pdu.Validate();
			}

			// Number of bytes consumed from index.
			return Index - index;
		}

		/// <summary>
		/// This method decodes the tag and length from the current point in the encoding.
		/// Normally, the application is not responsible for calling this method, since the
		/// methods to decode ASN.1 types call it internally.
		/// </summary>
		public override void DecodeTagLength()
		{
			// At least one tag byte and one length byte are needed.
			if (Index + 2 > Finish)
			{
				throw new Asn1InvalidEncodingException(Finish < Buffer.Length
					? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
			}

			/* Decode the tag. */

			uint tagbits = FirstTagByte = Buffer[Index++];

			// Low five bits all set means the high tag number form. It continues in following
			// bytes whose bit 8 is set on all but the last.
			if ((tagbits & 0x1f) == 0x1f)
			{
				int tagByteCount = 0;
				bool tagComplete = false;

				while (Index != Finish)
				{
					// A leading 0x80 byte adds nothing to the tag number, and relaxed mode skips
					// it without folding it into tagbits.
					if (tagByteCount == 0 && Buffer[Index] == 0x80)
					{
						if (!Options.RelaxedDecoding)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_long_nec);
						}
					}
					else
					{
						// At most four following bytes are folded in, and a fifth is rejected.
						if (tagByteCount > 3)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_too_long);
						}
						tagByteCount++;
						tagbits = tagbits << 8 | Buffer[Index];
					}

					if ((Buffer[Index++] & 0x80) == 0)
					{
						// A single following byte under 31 could have been written in the short
						// form.
						if (tagByteCount == 1 && (tagbits & 0xff) < 0x1f && !Options.RelaxedDecoding)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_long_nec);
						}
						tagComplete = true;
						break;
					}
				}

				if (!tagComplete)
				{
					throw new Asn1InvalidEncodingException(Finish < Buffer.Length
						? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
				}
			}

			// Tag holds the raw identifier bytes with class and constructed bit included, not the
			// tag number. So 0x03 is a primitive BIT STRING, 0x23 the constructed one, and 1F 81
			// 00 gives 0x1F8100.
			Tag = tagbits;

			/* Decode the length. */

			int length = Buffer[Index++];

			// Long form: the low seven bits count the length bytes that follow. A bare 0x80 means
			// indefinite length, stored as -1, and no bounds check applies.
			if ((length & 0x80) != 0)
			{
				int extraLenBytes = length & ~0x80;
				if (extraLenBytes == 0)
				{
					Length = -1;
					return;
				}
				else if (Index + extraLenBytes > Finish)
				{
					throw new Asn1InvalidEncodingException(Finish < Buffer.Length
						? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
				}

				length = 0;
				do
				{
					// This is checked before shifting, because a set bit among the top nine would
					// reach the sign bit after the shift. So 0x84 7F FF FF FF gives 0x7FFFFFFF,
					// while 0x84 80 00 00 00 fails before its fourth byte is folded in. Length
					// therefore stays non-negative.
					if ((length & 0xff800000) != 0)
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._length_too_long);
					}
					length = length << 8 | Buffer[Index++];
				}
				while (--extraLenBytes != 0);
			}

			if (Index + length > Finish)
			{
				throw new Asn1InvalidEncodingException(Finish < Buffer.Length
					? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
			}
			Length = length;
		}

		/// <summary>
		/// This method consumes an End-of-Content terminator from the encoded data.
		/// The method is a shortcut for calling decodeTag, checking that the correct tag and
		/// length are decoded, and ensuring that the content of the terminator (which should
		/// be empty) is consumed from decoded data.
		/// Normally, the application is not responsible for calling this method, since the
		/// methods to decode indefinite length constructed data know when the terminator has
		/// been encountered and call this method.
		/// </summary>
		public override void ConsumeEoc()
		{
			// End-of-contents is exactly two zero bytes.
			if (Index + 2 > Finish)
			{
				throw new Asn1InvalidEncodingException(Finish < Buffer.Length
					? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
			}
			if (Buffer[Index] != 0 || Buffer[Index + 1] != 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._non_std_eoc);
			}
			Index += 2;
		}

		/// <summary>
		/// This method decodes an ASN.1 INTEGER.
		/// </summary>
		/// <returns>The integer value decoded.</returns>
		public override int DecodeInt()
		{
			int contentLength = Length;
			if (contentLength == -1)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			}
			else if (contentLength < 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(contentLength));
			}
			else if (contentLength == 0)
			{
				if (!Options.RelaxedDecoding)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
				}
				return 0;
			}
			else if (contentLength > 4 && !Options.RelaxedDecoding)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(contentLength));
			}
			else if (Index + contentLength > Finish)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
			}

			// The first byte is sign-extended and later bytes are added unsigned, so FF 7F gives
			// -1 * 256 + 127 = -129.
			int value = (sbyte)Buffer[Index++];
			if (contentLength > 1)
			{
				value = (value << 8) + Buffer[Index++];
				// If two bytes still fit in a signed byte, the first was a redundant 0x00 or 0xFF,
				// as in 00 05 or FF 80. In relaxed mode each such byte is dropped from
				// contentLength and the next byte folded in. Only significant bytes then count
				// toward the 4-byte limit below, and every content byte is still consumed.
				while (value >= -128 && value <= 127)
				{
					if (!Options.RelaxedDecoding)
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
					}
					if (--contentLength == 1)
					{
						break;
					}
					value = (value << 8) + Buffer[Index++];
				}
				if (contentLength > 4)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(Length));
				}
				if (contentLength > 2)
				{
					// Two bytes are already consumed, and each relaxed step above consumed one
					// byte for each it removed from contentLength, so contentLength - 2 bytes
					// remain.
					for (int i = 2; i < contentLength; i++)
					{
						value = (value << 8) + Buffer[Index++];
					}
				}
			}
			return value;
		}

		/// <summary>
		/// This method decodes an ASN.1 INTEGER.
		/// </summary>
		/// <returns>The integer value decoded.</returns>
		public override long DecodeLong()
		{
			int contentLength = Length;
			if (contentLength == -1)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			}
			else if (contentLength < 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(contentLength));
			}
			else if (contentLength == 0)
			{
				if (!Options.RelaxedDecoding)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
				}
				return 0L;
			}
			else if (contentLength > 8 && !Options.RelaxedDecoding)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(contentLength));
			}
			else if (Index + contentLength > Finish)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
			}

			long value = (sbyte)Buffer[Index++];
			if (contentLength > 1)
			{
				value = (value << 8) + Buffer[Index++];
				// This is the same trimming as DecodeInt, with an 8-byte limit on the significant
				// bytes.
				while (value >= -128 && value <= 127)
				{
					if (!Options.RelaxedDecoding)
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
					}
					if (--contentLength == 1)
					{
						break;
					}
					value = (value << 8) + Buffer[Index++];
				}
				if (contentLength > 8)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(Length));
				}
				if (contentLength > 2)
				{
					for (int i = 2; i < contentLength; i++)
					{
						value = (value << 8) + Buffer[Index++];
					}
				}
			}
			return value;
		}

		/// <summary>
		/// This method decodes the content of a constructed bit string encoding.
		/// It decodes encoding parts and concatenates them together into a bit string.
		/// </summary>
		/// <returns>
		/// The concatenated content bytes; the number of unused bits is returned in unusedBits.
		/// </returns>
		private MemoryStream DecodeConstructedBitString(out int unusedBits)
		{
			int eocCount, bufferSize;
			if (Length >= 0)
			{
				eocCount = 0;
				bufferSize = Length;
			}
			else
			{
				eocCount = 1;
				bufferSize = 256;
			}
			var outStream = new MemoryStream(bufferSize);
			// For indefinite length contentLimit is Index - 1 and never ends the loop; only
			// eocCount does.
			int contentLimit = Index + Length;
			int nUnusedBits = 0;
			while (eocCount > 0 || Index < contentLimit)
			{
				DecodeTagLength();
				// End-of-contents is recognized only while an indefinite level is open.
				if (eocCount > 0 && Tag == 0 && Length == 0)
				{
					eocCount--;
				}
				else if (Tag == 0x23)
				{ // inner string is always constructed
					// A constructed segment's header is consumed and its own segments are read by
					// this same loop. Only an indefinite one adds a level to close.
					if (Length < 0)
					{
						eocCount++;
					}
				}
				else if (Tag == 0x03)
				{ // it is not constructed; decode it the traditional way
					if (Length < 0)
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
					}
					// Only the final segment may carry unused bits, so a segment after one with a
					// non-zero count is rejected.
					if (nUnusedBits != 0)
					{
						// if we got here, then we have already seen the piece containing the extraneous bits. it should have been the last piece
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
					}
					// An empty segment has no unused-bits byte and adds nothing.
					if (Length > 0)
					{
						nUnusedBits = Buffer[Index];
						outStream.Write(Buffer, Index + 1, Length - 1);
						Index += Length;
					}
				}
				else
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_mismatch, Details.BadTag(Tag));
				}
			}
			unusedBits = nUnusedBits;
			return outStream;
		}

		/// <summary>
		/// This method decodes an ASN.1 BIT STRING value into an allocated BitString.
		/// </summary>
		/// <returns>
		/// The allocated bit string containing the decoded bits.
		/// </returns>
		public override BitString DecodeBitString()
		{
			int unusedBits;
			byte[] stringval;
			int nbytes, boffset;

			// Bit 0x20 of the first identifier byte marks a constructed encoding.
			if ((FirstTagByte & 0x20) != 0)
			{
				stringval = DecodeConstructedBitString(out unusedBits).ToArray();
				nbytes = stringval.Length;
				boffset = 0;
			}
			else
			{
				if (Length <= 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				stringval = Buffer;
				unusedBits = stringval[Index];
				// Primitive content is copied straight from Buffer, skipping the leading
				// unused-bits byte.
				boffset = Index + 1;
				Index += Length;
				nbytes = Length - 1;
			}

			if (unusedBits < 0 || unusedBits > 7)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._extra_bits);
			}

			// An empty string cannot have unused bits.
			if (nbytes == 0 && unusedBits != 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
			}

			// Content of 3 bytes with 5 unused bits gives 2 * 8 - 5 = 11 bits.
			var value = new BitString(nbytes * 8 - unusedBits);
			System.Buffer.BlockCopy(stringval, boffset, value.Buffer, 0, nbytes);
			return value;
		}

		/// <summary>
		/// This method decodes an ASN.1 BIT STRING value into a newly allocated
		/// BitStringWithNamedBits object.
		/// </summary>
		/// <returns>
		/// The new bit string object containing the decoded bit string.
		/// </returns>
		public override BitStringWithNamedBits DecodeBitStringWithNamedBits()
		{
			int unusedBits;
			byte[] stringval;
			int nbytes, boffset;

			if ((FirstTagByte & 0x20) != 0)
			{
				stringval = DecodeConstructedBitString(out unusedBits).ToArray();
				nbytes = stringval.Length;
				boffset = 0;
			}
			else
			{
				if (Length <= 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				stringval = Buffer;
				unusedBits = stringval[Index];
				boffset = Index + 1;
				Index += Length;
				nbytes = Length - 1;
			}

			if (unusedBits < 0 || unusedBits > 7)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._extra_bits);
			}

			if (nbytes == 0 && unusedBits != 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
			}

			var value = new BitStringWithNamedBits(nbytes * 8 - unusedBits);
			System.Buffer.BlockCopy(stringval, boffset, value.Buffer, 0, nbytes);
			return value;
		}

		/// <summary>
		/// Same as DecodeBitStringWithNamedBits(), but the size of the allocated value
		/// is looked up in the given array of ranges.
		/// </summary>
		public override BitStringWithNamedBits DecodeBitStringWithNamedBits(int[] ranges)
		{
			int unusedBits;
			byte[] stringval;
			int nbytes, boffset;

			if ((FirstTagByte & 0x20) != 0)
			{
				stringval = DecodeConstructedBitString(out unusedBits).ToArray();
				nbytes = stringval.Length;
				boffset = 0;
			}
			else
			{
				if (Length <= 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				stringval = Buffer;
				unusedBits = stringval[Index];
				boffset = Index + 1;
				Index += Length;
				nbytes = Length - 1;
			}

			if (unusedBits < 0 || unusedBits > 7)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._extra_bits);
			}

			if (nbytes == 0 && unusedBits != 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
			}

			// The allocation size comes from ranges, but BlockCopy still copies nbytes, so the
			// chosen size must hold them.
			var value = new BitStringWithNamedBits(MiscUtil.SearchGreaterOrEqual(ranges, nbytes * 8 - unusedBits));
			System.Buffer.BlockCopy(stringval, boffset, value.Buffer, 0, nbytes);
			return value;
		}

		/// <summary>
		/// This method decodes an ASN.1 REAL value into a double.
		/// </summary>
		/// <returns>
		/// The decoded value.
		/// </returns>
		public override double DecodeDouble()
		{
			if (Length == -1)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			}
			else if (Length < 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			}
			else if (Index + Length > Finish)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
			}

			int first = 0;
			if (Length > 0)
			{
				first = Buffer[Index++];
			}
			// The iterator reads Buffer lazily and advances Index, so the shared REAL decoder
			// consumes the rest of the content. A zero length leaves first at 0 and reads nothing
			// here.
			var bytes = new BinaryParser.ByteIterator(() => Buffer[Index++]);
			return DecodeDouble(first, bytes);
		}

		public override decimal DecodeDecimal()
		{
			if (Length == -1)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			}
			else if (Length < 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			}
			else if (Index + Length > Finish)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
			}

			int first = 0;
			if (Length > 0)
			{
				first = Buffer[Index++];
			}
			var bytes = new BinaryParser.ByteIterator(() => Buffer[Index++]);
			return DecodeDecimal(first, bytes);
		}

		/// <summary>
		/// This method decodes an ASN.1 BOOLEAN value.
		/// </summary>
		/// <returns>true if the encoded value is not 0, false if it is.</returns>
		public override bool DecodeBool()
		{
			if (Length != 1)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			}
			// Exactly one content byte is allowed, and any non-zero value is true.
			return Buffer[Index++] != 0;
		}

		/// <summary>
		/// This method decodes an ASN.1 OCTET STRING value which is expected to have a
		/// maximum size that fits in an "int".  It returns an allocated byte array
		/// containing the data.
		/// </summary>
		/// <returns>
		/// The decoded OCTET STRING bytes.
		/// </returns>
		public override byte[] DecodeOctetString()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				var outStream = new MemoryStream();
				// Segments are read inline rather than by recursion, and zeroCount counts
				// indefinite levels still open. For a definite outer length the loop runs until
				// limit bytes past startIndex are consumed. For an indefinite outer, limit is -1
				// and only zeroCount matters.
				int zeroCount = Length >= 0 ? 0 : 1;
				int limit = Length;
				int startIndex = Index;

				while (zeroCount > 0 || limit > Index - startIndex)
				{
					DecodeTagLength();
					if (zeroCount > 0 && Tag == 0 && Length == 0)
					{
						zeroCount--;
					}
					else if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
						{
							zeroCount++;
						}
					}
					else
					{
						if (Length < 0)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
						}
						outStream.Write(Buffer, Index, Length);
						Index += Length;
					}
				}
				return outStream.ToArray();
			}
			else
			{
				if (Length < 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				var value = new byte[Length];
				System.Buffer.BlockCopy(Buffer, Index, value, 0, Length);
				Index += Length;
				return value;
			}
		}

		public override string DecodeUtf8String()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				// constructed
				var text = new StringBuilder();
				int zeroCount = Length >= 0 ? 0 : 1;
				int limit = Length;
				int startIndex = Index;

				while (zeroCount > 0 || limit > Index - startIndex)
				{
					DecodeTagLength();
					if (zeroCount > 0 && Tag == 0 && Length == 0)
					{
						zeroCount--;
					}
					else if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
						{
							zeroCount++;
						}
					}
					else
					{
						// The segment header is already loaded and primitive, so the recursive
						// call takes the primitive branch and reads just that segment.
						text.Append(DecodeUtf8String());
					}
				}
				return text.ToString();
			}
			else
			{
				// primitive
				if (Length < 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				string decoded = UTF8Util.GetString(Options, Buffer, Index, Length);
				Index += Length;
				return decoded;
			}
		}

		public override string DecodeString()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				// constructed
				var text = new StringBuilder();
				int zeroCount = Length >= 0 ? 0 : 1;
				int limit = Length;
				int startIndex = Index;

				while (zeroCount > 0 || limit > Index - startIndex)
				{
					DecodeTagLength();
					if (zeroCount > 0 && Tag == 0 && Length == 0)
					{
						zeroCount--;
					}
					else if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
						{
							zeroCount++;
						}
					}
					else
					{
						text.Append(DecodeString());
					}
				}
				return text.ToString();
			}
			else
			{
				// primitive
				if (Length < 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
				}
				var value = new char[Length];
				for (int i = 0; i < Length; i++)
				{
					// Each byte becomes the char with the same code, and no character set decoding
					// is done.
					value[i] = (char) Buffer[Index++];
				}
				return new string(value);
			}
		}

		private char[] DecodeContentChars()
		{
			// Only primitive encodings are accepted here.
			if ((FirstTagByte & 0x20) != 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._expec_prim_fnd_constr);
			}
			if (Length < 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			}
			var value = new char[Length];
			for (int i = 0; i < Length; i++)
			{
				value[i] = (char) Buffer[Index++];
			}
			return value;
		}

		public override UTCTime DecodeUTCTime()
		{
			// DecodeString accepts constructed forms, unlike DecodeContentChars used by the other
			// time types.
			return new UTCTime(DecodeString());
		}

		public override GeneralizedTime DecodeGeneralizedTime()
		{
			return new GeneralizedTime(DecodeString());
		}

		public override string Decode2ByteChar()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				// constructed
				var text = new StringBuilder();
				int zeroCount = Length >= 0 ? 0 : 1;
				int limit = Length;
				int startIndex = Index;

				while (zeroCount > 0 || limit > Index - startIndex)
				{
					DecodeTagLength();
					if (zeroCount > 0 && Tag == 0 && Length == 0)
					{
						zeroCount--;
					}
					else if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
						{
							zeroCount++;
						}
					}
					else
					{
						text.Append(Decode2ByteChar());
					}
				}
				return text.ToString();
			}
			else
			{
				// primitive
				if (Length < 0 || (Length % 2) != 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				var value = new char[Length / 2];
				for (int i = 0; i < value.Length; i++)
				{
					// C# evaluates operands left to right, so the first byte is the high one: 01
					// 02 gives 0x0102.
					value[i] = (char) ((Buffer[Index++] << 8) + Buffer[Index++]);
				}
				return new string(value);
			}
		}

		public override int[] Decode4ByteChar()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				// constructed
				var text = new List<int>();
				int zeroCount = Length >= 0 ? 0 : 1;
				int limit = Length;
				int startIndex = Index;

				while (zeroCount > 0 || limit > Index - startIndex)
				{
					DecodeTagLength();
					if (zeroCount > 0 && Tag == 0 && Length == 0)
					{
						zeroCount--;
					}
					else if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
						{
							zeroCount++;
						}
					}
					else
					{
						text.AddRange(Decode4ByteChar());
					}
				}
				return text.ToArray();
			}
			else
			{
				// primitive
				if (Length < 0 || (Length % 4) != 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				var value = new int[Length / 4];
				for (int i = 0; i < value.Length; i++)
				{
					// Big-endian; a first byte of 0x80 or more gives a negative int.
					value[i] = (Buffer[Index++] << 24) + (Buffer[Index++] << 16) + (Buffer[Index++] << 8) + Buffer[Index++];
				}
				return value;
			}
		}

		/// <summary>
		/// Decodes a UTF-8 encoded string into 4-byte character codes.
		/// </summary>
		/// <returns>UCS-4 decoded (4 byte) UNICODE characters.</returns>
		public override int[] Decode4ByteUtf8String()
		{
			var text = new List<int>();
			// Taken before the branch: the constructed loop measures limit from it, and the
			// primitive loop ends at startIndex + Length.
			int startIndex = Index;
			if ((FirstTagByte & 0x20) != 0)
			{
				// constructed
				int zeroCount = Length >= 0 ? 0 : 1;
				int limit = Length;

				while (zeroCount > 0 || limit > Index - startIndex)
				{
					DecodeTagLength();
					if (zeroCount > 0 && Tag == 0 && Length == 0)
					{
						zeroCount--;
					}
					else if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
						{
							zeroCount++;
						}
					}
					else
					{
						text.AddRange(Decode4ByteUtf8String());
					}
				}
			}
			else
			{
				// primitive
				if (Length < 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}

				while (Index < startIndex + Length)
				{
					uint ch = Buffer[Index++];
					byte reqChars = 0;
					// The run of leading one bits after the first gives the count of continuation
					// bytes, and mask keeps the payload bits. E2 82 AC has two, giving ((0x2 << 6
					// | 0x02) << 6) | 0x2C = 0x20AC. A lead byte of the form 10xxxxxx or 1111111x
					// is rejected.
					if ((ch & (1 << 7)) != 0)
					{
						if ((ch & (1 << 6)) == 0)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
						}
						reqChars = 1;
						byte mask = 0x1F;
						if ((ch & (1 << 5)) != 0)
						{
							reqChars = 2;
							mask = 0x0F;
							if ((ch & (1 << 4)) != 0)
							{
								reqChars = 3;
								mask = 0x7;
								if ((ch & (1 << 3)) != 0)
								{
									reqChars = 4;
									mask = 0x3;
									if ((ch & (1 << 2)) != 0)
									{
										reqChars = 5;
										mask = 0x1;
										if ((ch & (1 << 1)) != 0)
										{
											throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
										}
									}
								}
							}
						}
						ch &= mask;
					}

					for (int i = 0; i < reqChars; i++)
					{
						// Continuation bytes must lie within this string's content, not just
						// within the buffer.
						if (Index >= startIndex + Length)
						{
							throw new Asn1InvalidEncodingException(Finish < Buffer.Length
								? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
						}

						byte chi = Buffer[Index++];
						// Each continuation byte must have the form 10xxxxxx.
						if ((chi & (1 << 7)) == 0)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
						}
						else if ((chi & (1 << 6)) != 0)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
						}

						ch = (ch << 6) | (chi & 0x3fu);
					}
					text.Add((int) ch);
				}
			}
			return text.ToArray();
		}

		/// <summary>
		/// This method decodes an ASN.1 TIME value.
		/// </summary>
		public override string DecodeTime()
		{
			return ParseTime(DecodeContentChars());
		}

		public override string DecodeDate()
		{
			return ParseDate(DecodeContentChars());
		}

		public override string DecodeTimeOfDay()
		{
			return ParseTimeOfDay(DecodeContentChars());
		}

		public override string DecodeDateTime()
		{
			return ParseDateTime(DecodeContentChars());
		}

		public override string DecodeDuration()
		{
			return ParseDuration(DecodeContentChars());
		}

		protected byte[] DecodeOIDContent()
		{
			if (Length < 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
			}
			if (Length == 0 && !Options.RelaxedDecoding)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
			}
			var content = new byte[Length];
			System.Buffer.BlockCopy(Buffer, Index, content, 0, Length);
			// The last byte must have bit 8 clear, otherwise the final subidentifier never ends.
			if (Length > 0 && (content[Length - 1] & 0x80) != 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
			}
			Index += Length;
			return content;
		}

		public override ObjectIdentifier DecodeObjectIdentifier()
		{
			return new ObjectIdentifier(DecodeOIDContent());
		}

		public override RelativeOid DecodeRelativeOid()
		{
			return new RelativeOid(DecodeOIDContent());
		}

		/// <summary>
		/// Called with Tag and Length already loaded. When definite is true, Finish has been
		/// narrowed to the end of the enclosing content. True is returned when the skip lands
		/// exactly on Finish, and the next header is not read. Otherwise the next header is loaded
		/// and false is returned.
		/// </summary>
		public override bool SkipElement(bool definite)
		{
			// A zero tag inside definite content would be an end-of-contents marker where none
			// belongs.
			if (definite && Tag == 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._expect_tag);
			}
			if (Length >= 0)
			{
				Index += Length;

				if (definite && Index == Finish)
				{
					return true;
				}
			}
			else
			{
				int saveLimit = Finish;
				DecodeTagLength();
				while (Tag != 0)
				{
					// Narrowing Finish to a definite child's end makes the nested call stop there
					// and return true without reading past it. The next header is read only after
					// Finish is restored. A zero-length child is skipped as non-definite, which
					// reads the following header itself.
					definite = Length > 0;
					if (definite)
					{
						Finish = Index + Length;
					}
					bool ended = SkipElement(definite);
					Finish = saveLimit;
					if (ended)
					{
						DecodeTagLength();
					}
				}
				// Tag 0 ended the loop, and an end-of-contents marker must also have zero length.
				if (Length != 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._expec_eoc);
				}
			}
			DecodeTagLength();
			return false;
		}

		public override void SkipExtensions(bool definite)
		{
			if (definite)
			{
				// Skip until an element ends exactly at the enclosing limit held in Finish.
				while (!SkipElement(true))
					;
			}
			else
			{
				while (Tag != 0)
				{ // until not End of Content
					if (SkipElement(false))
					{
						// In indefinite content the end is the 0x00 0x00 marker, so reaching
						// Finish first means the lengths disagree.
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._inconsis_len);
					}
				}
				if (Length != 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._expec_eoc);
				}
			}
		}

		public override byte[] CopyEncoded()
		{
			int startIndex = Index;
			uint tagCopy = Tag;
			int lengthCopy = Length;
			int lengthFieldSize;

			if (Length >= 0)
			{
				// definite
				Index += lengthCopy;
			}
			else
			{
				// indefinite
				if ((FirstTagByte & 0x20) == 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
				}
				// Walk the nested content to find the matching end-of-contents. Each inner
				// indefinite header opens a level, each 0x00 0x00 closes one, and definite
				// elements are jumped over whole. Index ends just past the outer terminator.
				int zeroCount = 1;
				do
				{
					DecodeTagLength();
					if (Length < 0)
					{
						if ((FirstTagByte & 0x20) == 0)
						{
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
						}
						zeroCount++;
					}
					else if (Tag == 0 && Length == 0)
					{
						zeroCount--;
					}
					else
					{
						Index += Length;
					}
				} while (zeroCount > 0);
			}

			// The header is not recorded, so its size is rebuilt from Tag and Length. That is one
			// length byte, plus one per significant byte when the length exceeds 127, then one per
			// non-zero byte of Tag. For tag 0x30 with length 200 this gives 0x81 0xC8 plus one tag
			// byte, so the copy starts three bytes before the content. This holds only when the
			// length used its shortest form. An indefinite length (-1) counts as the single 0x80
			// byte.
			lengthFieldSize = 1;
			if (lengthCopy > 127)
			{
				while (lengthCopy != 0)
				{
					lengthFieldSize++;
					lengthCopy >>= 8;
				}
			}

			do
			{
				lengthFieldSize++;
				tagCopy >>= 8;
			} while (tagCopy != 0);

			int nextIndex = startIndex - lengthFieldSize;
			var result = new byte[Index - nextIndex];
			System.Buffer.BlockCopy(Buffer, nextIndex, result, 0, result.Length);
			return result;
		}

		/// <summary>
		/// Returns the decoded single additional input byte from decoded data.
		/// </summary>
		/// <returns>The byte consumed from the decoded data.</returns>
		public override byte ReadOctet()
		{
			return Buffer[Index++];
		}

		/// <summary>
		/// This method decodes an ASN.1 encoded value of type BSCCPdu which is passed in
		/// as an allocated BitString.  The result is an allocated PDU value, which has
		/// been completely decoded so all contained values are directly accessible.
		/// </summary>
		/// <param name="encoded">An allocated BitString.</param>
		/// <typeparam name="TPdu">A PDU of unknown type that extends BasePdu.</typeparam>
		/// <returns>An allocated PDU value.</returns>
		public TPdu DecodeBSCCPdu<TPdu>(BitString encoded)
			where TPdu : BasePdu, new()
		{
			if (encoded.Count == 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
			}
			if ((encoded.Count & 7) != 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.IllegalFractionalBits(encoded.Count, "BER/DER"));
			}

			bool saveCodingContained = _codingContained;
			try
			{
				var pdu = new TPdu();
				// The flag is restored in finally, so a failed contained decode does not leave
				// validation turned off.
				_codingContained = true;
				DecodePdu(encoded.Buffer, 0, pdu);
				return pdu;
			}
			finally
			{
				_codingContained = saveCodingContained;
			}
		}

		/// <summary>
		/// This method decodes an ASN.1 encoded value of type OSCCPdu which is passed in
		/// as an allocated byte array.
		/// The result is an allocated PDU value, which has been completely decoded so all
		/// contained values are directly accessible.
		/// </summary>
		/// <param name="encoded">A byte array.</param>
		/// <typeparam name="TPdu">A PDU of unknown type that extends BasePdu.</typeparam>
		/// <returns>An allocated PDU value.</returns>
		public TPdu DecodeOSCCPdu<TPdu>(byte[] encoded)
			where TPdu : BasePdu, new()
		{
			if (encoded.Length == 0)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
			}

			bool saveCodingContained = _codingContained;
			try
			{
				var pdu = new TPdu();
				_codingContained = true;
				DecodePdu(encoded, 0, pdu);
				return pdu;
			}
			finally
			{
				_codingContained = saveCodingContained;
			}
		}
	}
}
