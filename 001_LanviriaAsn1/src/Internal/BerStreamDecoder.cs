/*
 * Decodes BER-encoded ASN.1 values read in sequence from a Stream. DecodePdu resets the octet
 * counter, reads the outermost tag and length, and then hands the decoder to the PDU's DecodeBer.
 * Each typed Decode method expects DecodeTagLength to have just loaded Tag, FirstTagByte and
 * Length for the element it consumes. Every octet passes through GetOctet or GetOctets, which
 * advance the shared Index. Finish bounds how far a header's length may reach, and int.MaxValue
 * there means the only limit is the end of the stream. SkipElement, SkipExtensions and CopyEncoded
 * let callers step over elements or capture them raw instead of decoding them.
 */
#pragma warning disable 1591

using System;
using System.IO;
using System.Text;
using System.Numerics;
using System.Collections.Generic;


namespace Lanviria.Asn1.Internal {
	/// <inheritdoc/>
	///	<remarks>
	///			Implements Stream decoding
	///	</remarks>	
	public class BerStreamDecoder : BerDecoder
	{
		/// <summary>
		/// Source read by GetOctet and GetOctets. DecodePdu assigns it, so it has to be set before
		/// any Decode method is called directly.
		/// </summary>
		public System.IO.Stream Stream { get; set; } = null;
		public BerStreamDecoder(BaseDecoderOptions options) : base(options) { }

		/// <summary>
		/// Decodes Pdu from the stream.
		/// </summary>
		/// <param name="stream">Stream containing the encoded Pdu.</param>
		/// <param name="pdu">Object of a PDU class to decode.</param>
		/// <returns>Number of bytes actually decoded by the system.</returns>
		public int DecodePdu(Stream stream, BasePdu pdu)
		{
			BaseCodec.InitContext(this);
			Stream = stream;
			Index = 0;
			// int.MaxValue marks that there is no enclosing length. Bounds checks then fail only
			// at the end of the stream and report _more_input rather than _inval_enc.
			Finish = int.MaxValue;
			try
			{
				// Loads Tag, FirstTagByte and Length of the outermost element before the PDU reads
				// its contents.
				DecodeTagLength();
				pdu.DecodeBer(this, false);
			}
			catch (Asn1Exception aex)
			{
				// ASN.1 errors keep their type and stack and only have their source marked. Any
				// other exception, such as an IO error from the stream, is converted through
				// Asn1Exception.Wrap below.
				aex.ErrorSource = Asn1Exception.ErrorSources.Decoder;
				throw;
			}
			catch (Exception ex)
			{
				throw Asn1Exception.Wrap(ex);
			}
			if(Options.Validate)
				pdu.Validate();
			return this.Index;
		}

		#region Internal helper methods
		/// <summary>
		/// Decode one octet from the encoding.
		/// </summary>
		/// <returns>Decoded octet.</returns>
		protected byte GetOctet()
		{
			int i = Stream.ReadByte();
			if (i == -1)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
			++Index;
			return (byte)i;
		}

		/// <summary>
		/// Decode given number of octets from the encoding.
		/// </summary>
		/// <param name="count">Number of octets to decode.</param>
		/// <returns>Decoded octets.</returns>
		protected byte[] GetOctets(int count)
		{
			const int chunkSize = 65536;
			byte[] result;
			if (count <= chunkSize)
			{
				result = new byte[count];
				int totalRead = 0;
				while (totalRead < count)
				{
					int read = Stream.Read(result, totalRead, count - totalRead);
					if (read == 0)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
					totalRead += read;
				}
			}
			else
			{
				var buffer = new MemoryStream(chunkSize);
				var chunk = new byte[chunkSize];
				int remaining = count;
				while (remaining > 0)
				{
					int read = Stream.Read(chunk, 0, Math.Min(chunkSize, remaining));
					if (read == 0)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
					buffer.Write(chunk, 0, read);
					remaining -= read;
				}
				result = buffer.ToArray();
			}
			Index += count;
			return result;
		}
		#endregion

		#region Decoding
		/// <summary>
		/// Reads one identifier-and-length header. Tag holds the raw identifier octets packed
		/// big-endian, not the tag number. A low-number identifier keeps its single octet, such as
		/// 0x30. A first octet whose low five bits are all ones is followed by base-128 octets
		/// whose high bit flags continuation, each shifted in after it. Length is -1 for the
		/// indefinite form (0x80) and otherwise the short-form value or the big-endian long-form
		/// value: 0x82 0x01 0x00 gives 256.
		/// </summary>
		public override void DecodeTagLength()
		{
			// A header needs at least two octets, so fewer than two left before Finish is an
			// error.
			if (Index + 2 > Finish)
				throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
			FirstTagByte = GetOctet();
			uint tagLen = FirstTagByte;
			if ((tagLen & 0x1F) == 0x1F)
			{
				int tagBytes = 0;
				while (true)
				{
					byte b = GetOctet();
					// A first subsequent octet of 0x80 adds only leading zero bits. Strict
					// decoding rejects it, while relaxed decoding skips it without counting it.
					if ((tagBytes == 0) && (b == 0x80))
					{
						if (Options.RelaxedDecoding)
							continue;
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_long_nec);
					}
					// The check runs before the increment, so at most four subsequent tag octets
					// are accepted and a fifth throws.
					if (tagBytes > 3)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_too_long);
					++tagBytes;
					tagLen = (tagLen << 8) | b;
					if ((b & 0x80) == 0)
						break;
				}
				// A tag number below 31 fits in the first octet. The long form with one subsequent
				// octet below 0x1F is therefore non-minimal and is rejected unless decoding is
				// relaxed.
				if ((tagBytes == 1) && ((tagLen & 0xFF) < 0x1F))
				{
					if(!Options.RelaxedDecoding)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_long_nec);
				}
			}
			Tag = tagLen;
			int len;
			len = GetOctet();
			if ((len & 0x80) != 0)
			{
				// The low seven bits give the number of length octets that follow. Zero means
				// indefinite length, which returns at once with no bound check because
				// end-of-contents marks its end.
				int lenBytes = len & (~0x80);
				if (lenBytes == 0)
				{
					Length = -1;
					return;
				}
				len = 0;
				if (Index + lenBytes > Finish)
					throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
				for (int i = 0; i < lenBytes; ++i)
				{
					// Before each shift the top nine bits must be clear, so bit 31 is never set
					// and len stays a non-negative int.
					if ((len & 0xFF800000) != 0)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._length_too_long);
					len = (len << 8) | GetOctet();
				}
			}
			// The content must end no later than Finish.
			if (Index + len > Finish)
				throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
			Length = len;
		}


		/// <summary>
		/// Expects the two zero octets that close an indefinite-length element. Because ||
		/// short-circuits, the second octet is not read when the first is non-zero.
		/// </summary>
		public override void ConsumeEoc()
		{
			if (Index + 2 > Finish)
				throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
			if (GetOctet() != 0 || GetOctet() != 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._non_std_eoc);
		}

		/// <summary>
		/// Reads big-endian two's-complement content. The sbyte cast sign-extends the first octet,
		/// so 0xFF 0x80 gives (-1 &lt;&lt; 8) + 0x80 = -128. When the first two octets still fit in
		/// one signed octet, as -128 does, the leading octet is redundant. Strict decoding rejects
		/// it. Relaxed decoding drops it, lowers len and shifts in the next octet, so 0x00 0x00
		/// 0x05 yields 5.
		/// </summary>
		public override int DecodeInt()
		{
			int len = Length;
			if (len == -1)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			if (len < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(len));
			// Empty INTEGER content is invalid, and relaxed decoding reads it as 0.
			if (len == 0)
			{
				if (!Options.RelaxedDecoding)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
				return 0;
			}
			if (!Options.RelaxedDecoding && len > 4)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(len));
			int result = (sbyte)GetOctet();
			if (len > 1)
			{
				result = (result << 8) + GetOctet();
				while (result >= -128 && result < 128)
				{
					if(!Options.RelaxedDecoding)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
					if (--len == 1)
						break;
					result = (result << 8) + GetOctet();
				}
				// len now counts only significant octets, two of which are already in result. The
				// size limit is applied after redundant octets are dropped, and the rest are read
				// below.
				if (len > 4)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(Length));
				if (len > 2)
				{
					for (int i = 2; i < len; ++i)
					{
						result = (result << 8) + GetOctet();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same steps as DecodeInt with a 64-bit accumulator and an eight-octet limit.
		/// For example, 0x00 0x80 gives 128 and 0x80 0x00 gives -32768.
		/// </summary>
		public override long DecodeLong()
		{
			int len = Length;
			if (len == -1)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			if (len < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(len));
			if (len == 0)
			{
				if (!Options.RelaxedDecoding)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
				return 0;
			}
			if (!Options.RelaxedDecoding && len > 8)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(len));
			long result = (sbyte)GetOctet();
			if (len > 1)
			{
				result = (result << 8) + GetOctet();
				while (result >= -128 && result < 128)
				{
					if(!Options.RelaxedDecoding)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
					if (--len == 1)
						break;
					result = (result << 8) + GetOctet();
				}
				if (len > 8)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(Length));
				if (len > 2)
				{
					for (int i = 2; i < len; ++i)
					{
						result = (result << 8) + GetOctet();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Concatenates the data octets of a constructed BIT STRING's primitive segments and
		/// reports the unused-bit count. A definite length loops until Index reaches the outer end.
		/// An indefinite length starts with one pending end-of-contents, and each nested indefinite
		/// constructed segment (0x23) adds another. A nested definite constructed header is only
		/// stepped over, so its segments are read by later passes as if they were direct children.
		/// </summary>
		MemoryStream DecodeConstructedBitString(out int unusedBits)
		{
			int eocCount;
			int capacity;
			if (Length >= 0)
			{
				eocCount = 0;
				capacity = Math.Min(Length, 256);
			}
			else
			{
				eocCount = 1;
				capacity = 256;
			}
			var result = new MemoryStream(capacity);
			// For indefinite length this is Index - 1, so the loop is driven by eocCount alone.
			int maxIndex = Index + Length;
			int unused = 0;
			while (eocCount > 0 || Index < maxIndex)
			{
				DecodeTagLength();
				// Tag 0 with length 0 counts as an end-of-contents only while one is pending.
				if (eocCount > 0 && Tag == 0 && Length == 0)
				{
					--eocCount;
					continue;
				}
				if (Tag == 0x23)
				{
					if(Length < 0)
						++eocCount;
					continue;
				}
				if(Tag != 0x03)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_mismatch, Details.BadTag(Tag));
				if(Length < 0)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				// Only the last segment may have unused bits, so any segment after one with unused
				// bits is rejected.
				if(unused != 0)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
				// The first content octet is the unused-bit count. A zero-length segment adds
				// nothing and leaves unused unchanged.
				if (Length > 0)
				{
					unused = GetOctet();
					result.Write(GetOctets(Length - 1), 0, Length - 1);
				}
			}
			unusedBits = unused;
			return result;
		}

		/// <summary>
		/// Bit 0x20 of the first identifier octet selects the constructed form. In primitive
		/// content the first octet is the unused-bit count and the rest are data, so 0x06 0x6E 0x5D
		/// 0xC0 gives 3 * 8 - 6 = 18 bits. Data octets are copied whole, padding bits included,
		/// into the new BitString's Buffer.
		/// </summary>
		public override BitString DecodeBitString()
		{
			int unused;
			byte[] resultBytes;
			if ((FirstTagByte & 0x20) != 0)
			{
				resultBytes = DecodeConstructedBitString(out unused).ToArray();
			}
			else
			{
				// A primitive bit string needs at least the unused-bits octet.
				if(Length <= 0)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				unused = GetOctet();
				resultBytes = GetOctets(Length - 1);
			}
			int byteLength = resultBytes.Length;
			if(unused < 0 || unused > 7)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._extra_bits);
			// Unused bits are meaningless when there are no data octets to hold them.
			if (byteLength == 0 && unused > 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
			var result = new BitString(byteLength * 8 - unused);
			Buffer.BlockCopy(resultBytes, 0, result.Buffer, 0, byteLength);
			return result;
		}

		/// <summary>
		/// Decodes exactly as DecodeBitString but produces a BitStringWithNamedBits sized to the
		/// decoded bit count.
		/// </summary>
		public override BitStringWithNamedBits DecodeBitStringWithNamedBits()
		{
			int unused;
			byte[] resultBytes;
			if ((FirstTagByte & 0x20) != 0)
			{
				resultBytes = DecodeConstructedBitString(out unused).ToArray();
			}
			else
			{
				if (Length <= 0)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				unused = GetOctet();
				resultBytes = GetOctets(Length - 1);
			}
			int byteLength = resultBytes.Length;
			if (unused < 0 || unused > 7)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._extra_bits);
			if (byteLength == 0 && unused > 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
			var result = new BitStringWithNamedBits(byteLength * 8 - unused);
			Buffer.BlockCopy(resultBytes, 0, result.Buffer, 0, byteLength);
			return result;
		}

		/// <summary>
		/// Decodes the same way, except the size passed to BitStringWithNamedBits comes from
		/// MiscUtil.SearchGreaterOrEqual over ranges and the decoded bit count. All decoded octets
		/// are still copied.
		/// </summary>
		public override BitStringWithNamedBits DecodeBitStringWithNamedBits(int[] ranges)
		{
			int unused;
			byte[] resultBytes;
			if ((FirstTagByte & 0x20) != 0)
			{
				resultBytes = DecodeConstructedBitString(out unused).ToArray();
			}
			else
			{
				if (Length <= 0)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				unused = GetOctet();
				resultBytes = GetOctets(Length - 1);
			}
			int byteLength = resultBytes.Length;
			if (unused < 0 || unused > 7)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._extra_bits);
			if (byteLength == 0 && unused > 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._bit_str_comp);
			var result = new BitStringWithNamedBits(MiscUtil.SearchGreaterOrEqual(ranges, byteLength * 8 - unused));
			Buffer.BlockCopy(resultBytes, 0, result.Buffer, 0, byteLength);
			return result;
		}

		/// <summary>
		/// The first content octet is read here, and empty content passes 0. The base-class
		/// overload gets an iterator that reads each further octet through GetOctet, so Index stays
		/// in step.
		/// </summary>
		public override double DecodeDouble()
		{
			if (Length == -1)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			if (Length < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			int first = (Length > 0) ? GetOctet() : 0;
			var iterator = new BinaryParser.ByteIterator(() => { return GetOctet(); });
			return DecodeDouble(first, iterator);
		}

		/// <summary>
		/// Handles octets the same way as DecodeDouble but passes them to the base-class decimal
		/// overload.
		/// </summary>
		public override decimal DecodeDecimal()
		{
			if (Length == -1)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
			if (Length < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			int first = (Length > 0) ? GetOctet() : 0;
			var iterator = new BinaryParser.ByteIterator(() => { return GetOctet(); });
			return DecodeDecimal(first, iterator);
		}

		/// <summary>
		/// BOOLEAN content must be exactly one octet, and any non-zero value reads as true.
		/// </summary>
		public override bool DecodeBool()
		{
			if (Length != 1)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			return GetOctet() != 0;
		}

		/// <summary>
		/// Flattens the constructed form by reading headers one by one. Primitive segments have
		/// their content appended, and end-of-contents markers close pending indefinite levels.
		/// Nested constructed headers are stepped over, and indefinite ones add a pending marker. A
		/// definite outer length ends the loop once Index - initialIndex reaches it.
		/// </summary>
		public override byte[] DecodeOctetString()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				var result = new List<byte>();
				int eocCount = (Length >= 0) ? 0 : 1;
				int length = Length;
				int initialIndex = Index;
				while (eocCount > 0 || length > Index - initialIndex)
				{
					DecodeTagLength();
					if (eocCount > 0 && Tag == 0 && Length == 0)
					{
						--eocCount;
						continue;
					}
					if ((FirstTagByte & 0x20) != 0)
					{
						if(Length < 0)
							++eocCount;
						continue;
					}
					if(Length < 0)
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
					result.AddRange(GetOctets(Length));
				}
				return result.ToArray();
			}
			if(Length < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			return GetOctets(Length);
		}

		/// <summary>
		/// Walks constructed segments as in DecodeOctetString and decodes each primitive segment
		/// with a recursive call, which takes the primitive path because its header was just read.
		/// Primitive content goes through UTF8Util.GetString with the decoder options.
		/// </summary>
		public override string DecodeUtf8String()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				StringBuilder result = new StringBuilder();
				int eocCount = (Length >= 0) ? 0 : 1;
				int length = Length;
				int initialIndex = Index;
				while (eocCount > 0 || length > Index - initialIndex)
				{
					DecodeTagLength();
					if (eocCount > 0 && Tag == 0 && Length == 0)
					{
						--eocCount;
						continue;
					}
					if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
							++eocCount;
						continue;
					}
					result.Append(DecodeUtf8String());
				}
				return result.ToString();
			}
			if (Length < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			return UTF8Util.GetString(Options, GetOctets(Length));
		}

		/// <summary>
		/// Maps each content octet to the char with the same code, so only values 0 to 255 result.
		/// Constructed forms are joined from recursive calls on their segments.
		/// </summary>
		public override string DecodeString()
		{
			if ((FirstTagByte & 0x20) != 0)
			{
				StringBuilder result = new StringBuilder();
				int eocCount = (Length >= 0) ? 0 : 1;
				int length = Length;
				int initialIndex = Index;
				while (eocCount > 0 || length > Index - initialIndex)
				{
					DecodeTagLength();
					if (eocCount > 0 && Tag == 0 && Length == 0)
					{
						--eocCount;
						continue;
					}
					if ((FirstTagByte & 0x20) != 0)
					{
						if (Length < 0)
							++eocCount;
						continue;
					}
					result.Append(DecodeString());
				}
				return result.ToString();
			}
			if(Length < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
			var octets = GetOctets(Length);
			var resultChars = new char[octets.Length];
			for (int i = 0; i < octets.Length; ++i)
				resultChars[i] = (char)octets[i];
			return new string(resultChars);
		}

		/// <summary>
		/// Performs the same octet-to-char mapping as DecodeString but rejects the constructed form
		/// outright. It feeds the time and date parsers below.
		/// </summary>
		char[] DecodeContentChars()
		{
			if ((FirstTagByte & 0x20) != 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._expec_prim_fnd_constr);
			if(Length < 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
			var octets = GetOctets(Length);
			var result = new char[octets.Length];
			for (int i = 0; i < octets.Length; ++i)
				result[i] = (char)octets[i];
			return result;
		}

		/// <summary>
		/// Time values go through DecodeString, so their constructed encodings are accepted too.
		/// </summary>
		public override UTCTime DecodeUTCTime()
		{
			return new UTCTime(DecodeString());
		}

		public override GeneralizedTime DecodeGeneralizedTime()
		{
			return new GeneralizedTime(DecodeString());
		}


        /// <summary>
        /// Each pair of octets is one big-endian 16-bit char, so 0x00 0x41 gives 'A'. Primitive
        /// content of odd length is rejected, and constructed forms are joined from recursive
        /// calls.
        /// </summary>
        public override string Decode2ByteChar()
        {
            if ((FirstTagByte & 0x20) != 0)
            {
                var result = new StringBuilder();
                int eocCount = (Length >= 0) ? 0 : 1;
                int length = Length;
                int initialIndex = Index;
                while (eocCount > 0 || length > Index - initialIndex)
                {
                    DecodeTagLength();
                    if (eocCount > 0 && Tag == 0 && Length == 0)
                    {
                        --eocCount;
                        continue;
                    }
                    if ((FirstTagByte & 0x20) != 0)
                    {
                        if (Length < 0)
                            ++eocCount;
                        continue;
                    }
                    result.Append(Decode2ByteChar());
                }
                return result.ToString();
            }
            if(Length < 0 || Length % 2 != 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
            var octets = GetOctets(Length);
            int resultLength = octets.Length / 2;
            var resultChars = new char[resultLength];
            for (int i = 0; i < resultLength; ++i)
                resultChars[i] = (char)((octets[2 * i] << 8) + octets[2 * i + 1]);
            return new string(resultChars);
        }

        /// <summary>
        /// Each four octets form one big-endian 32-bit value, so 0x00 0x01 0xF6 0x00 gives 0x1F600.
        /// The primitive length must be a multiple of four.
        /// </summary>
        public override int[] Decode4ByteChar()
        {
            if ((FirstTagByte & 0x20) != 0)
            {
                var result = new List<int>();
                int eocCount = (Length >= 0) ? 0 : 1;
                int length = Length;
                int initialIndex = Index;
                while (eocCount > 0 || length > Index - initialIndex)
                {
                    DecodeTagLength();
                    if (eocCount > 0 && Tag == 0 && Length == 0)
                    {
                        --eocCount;
                        continue;
                    }
                    if ((FirstTagByte & 0x20) != 0)
                    {
                        if (Length < 0)
                            ++eocCount;
                        continue;
                    }
                    result.AddRange(Decode4ByteChar());
                }
                return result.ToArray();
            }
            if(Length < 0 || Length % 4 != 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
            var octets = GetOctets(Length);
            int resultLength = octets.Length / 4;
            var resultInts = new int[resultLength];
            for (int i = 0; i < resultLength; ++i)
                resultInts[i] = (octets[4 * i] << 24) + (octets[4 * i + 1] << 16) + (octets[4 * i + 2] << 8) + octets[4 * i + 3];
            return resultInts;
        }

        /// <summary>
        /// Decodes UTF-8 content into code-point values rather than a string. The leading one bits
        /// of the first octet set how many continuation octets follow, up to five, and valueMask
        /// keeps the payload bits. Each continuation must match 10xxxxxx and adds six bits. For
        /// example, 0xE2 0x82 0xAC gives 0xE2 &amp; 0x0F = 2, then (2 &lt;&lt; 6) | 0x02 = 0x82,
        /// then (0x82 &lt;&lt; 6) | 0x2C = 0x20AC.
        /// </summary>
        public override int[] Decode4ByteUtf8String()
        {
            var result = new List<int>();
            // Taken before any segment header is read. Both the definite-length end test and the
            // primitive loop bound measure from it.
            int startIndex = Index;
            if ((FirstTagByte & 0x20) != 0)
            {
                int eocCount = (Length >= 0) ? 0 : 1;
                int length = Length;
                while (eocCount > 0 || length > Index - startIndex)
                {
                    DecodeTagLength();
                    if (eocCount > 0 && Tag == 0 && Length == 0)
                    {
                        --eocCount;
                        continue;
                    }
                    if ((FirstTagByte & 0x20) != 0)
                    {
                        if (Length < 0)
                            ++eocCount;
                        continue;
                    }
                    result.AddRange(Decode4ByteUtf8String());
                }
                return result.ToArray();
            }
            if(Length < 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
            while (Index < startIndex + Length)
            {
                uint value = GetOctet();
                byte postBytes = 0;
                if ((value & 0x80) != 0)
                {
                    // An octet of the form 10xxxxxx is a continuation and cannot start a
                    // character.
                    if ((value & 0x40) == 0)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
                    ++postBytes;
                    byte valueMask = 0x1F;
                    if ((value & 0x20) != 0)
                    {
                        ++postBytes;
                        valueMask = 0x0F;
                        if ((value & 0x10) != 0)
                        {
                            ++postBytes;
                            valueMask = 0x07;
                            if ((value & 0x08) != 0)
                            {
                                ++postBytes;
                                valueMask = 0x03;
                                if ((value & 0x04) != 0)
                                {
                                    ++postBytes;
                                    valueMask = 0x01;
                                    // 0xFE and 0xFF cannot start any sequence.
                                    if ((value & 0x02) != 0)
                                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
                                }
                            }
                        }
                    }
                    value &= valueMask;
                }
                for (int i = 0; i < postBytes; ++i)
                {
                    // A sequence cut off by the element's end is an error even if the stream holds
                    // more octets.
                    if (Index >= startIndex + Length)
                        throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
                    byte t = GetOctet();
                    if ((t & 0x80) == 0)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
                    if ((t & 0x40) != 0)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_bad_conversion, Details.AtPosition(Index));
                    value = (value << 6) | ((uint)t & 0x3F);
                }
                result.Add((int)value);
            }
            return result.ToArray();
        }

        /// <summary>
        /// These parsers receive primitive content only, as raw characters from DecodeContentChars.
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

        /// <summary>
        /// Returns the raw subidentifier octets shared by OBJECT IDENTIFIER and RELATIVE-OID. Empty
        /// content is allowed only when decoding is relaxed. Each subidentifier ends on an octet
        /// with bit 8 clear, so content whose last octet has it set is cut short and rejected.
        /// </summary>
        protected byte[] DecodeOIDContent()
        {
            // A negative length, including indefinite, is not allowed for this primitive type.
            if(Length < 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
            if (Length == 0 && !Options.RelaxedDecoding)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
            var result = GetOctets(Length);
            if(Length > 0 && (result[Length - 1] & 0x80) != 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
            return result;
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
        /// Skips the contents of the loaded element and then reads the next header for the caller.
        /// It returns true without reading on when a definite element ends exactly at Finish. For
        /// indefinite length, children are skipped recursively until tag 0. Each definite child
        /// gets Finish set to its own end, so it returns true before reading onward. The next
        /// header is then read only after Finish is restored, since the child's bound would fail
        /// the two-octet check.
        /// </summary>
        public override bool SkipElement(bool definite)
        {
            // In a definite context tag 0 cannot be an end-of-contents, so an element is expected.
            if (definite && Tag == 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._expect_tag);
            if (Length >= 0)
            {
                GetOctets(Length);
                if (definite && Index == Finish)
                    return true;
            }
            else
            {
                int lastFinish = Finish;
                DecodeTagLength();
                while (Tag != 0)
                {
                    definite = Length > 0;
                    if (definite)
                        Finish = Index + Length;
                    bool ended = SkipElement(definite);
                    Finish = lastFinish;
                    if (ended)
                        DecodeTagLength();
                }
                // The loop stops on tag 0, which must carry length 0 to be an end-of-contents.
                if(Length != 0)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._expec_eoc);
            }
            DecodeTagLength();
            return false;
        }

        /// <summary>
        /// In the definite form, elements are skipped until one ends exactly at Finish. In the
        /// indefinite form, skipping stops with the end-of-contents header already read and loaded.
        /// An element ending at Finish inside an indefinite container is rejected as an
        /// inconsistent length.
        /// </summary>
        public override void SkipExtensions(bool definite)
        {
            if (definite)
            {
                while (!SkipElement(true)) ;
                return;
            }
            while (Tag != 0)
            {
                if(SkipElement(definite))
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inconsis_len);
            }
            if(Length != 0)
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._expec_eoc);
        }

        /// <summary>
        /// Returns the complete encoding of the loaded element. The header is rebuilt from Tag and
        /// Length, then the content octets are read and appended. Tag's packed octets are written
        /// from the highest non-zero byte down. Length is written minimally: -1 becomes 0x80,
        /// values up to 127 take the short form, and larger values take 0x80 | octet count followed
        /// by big-endian octets. For example, 300 gives 0x82 0x01 0x2C.
        /// </summary>
        public override byte[] CopyEncoded()
        {
            var result = new List<byte>();
            uint tag = Tag;
            if (tag > 0xFFFFFF)
                result.Add((byte)(tag >> 24));
            if (tag > 0xFFFF)
                result.Add((byte)(tag >> 16));
            if (tag > 0xFF)
                result.Add((byte)(tag >> 8));
            result.Add((byte)tag);
            int len = Length;
            if (len <= 127)
            {
                if (len == -1)
                    len = 0x80;
                result.Add((byte) len);
            }
            else
            {
                int f = 1;
                if (len > 16777215)
                    f = 4;
                else if (len > 65535)
                    f = 3;
                else if (len > 255)
                    f = 2;
                result.Add((byte)(0x80 | f));
                if (f > 3)
                    result.Add((byte)(len >> 24));
                if (f > 2)
                    result.Add((byte)(len >> 16));
                if (f > 1)
                    result.Add((byte)(len >> 8));
                result.Add((byte)len);
            }
            // Copies indefinite content header by header, repeating DecodeTagLength's parsing
            // inline so each raw octet is also appended. eocCount tracks open indefinite levels:
            // nested indefinite headers add one, and each end-of-contents removes one after its
            // two octets are copied. Definite children have their content copied whole.
            if (Length < 0)
            {
                if ((FirstTagByte & 0x20) == 0)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
                int eocCount = 1;
                while (Index + 2 <= Finish)
                {
                    FirstTagByte = GetOctet();
                    result.Add(FirstTagByte);
                    Tag = FirstTagByte;
                    if ((Tag & 0x1F) == 0x1F)
                    {
                        int tagBytes = 0;
                        while (true)
                        {
                            byte b = GetOctet();
                            result.Add(b);
                            if ((tagBytes == 0) && (b == 0x80))
                            {
                                if (Options.RelaxedDecoding)
                                    continue;
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_long_nec);
                            }

                            if (tagBytes > 3)
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_too_long);
                            ++tagBytes;
                            Tag = (Tag << 8) | b;
                            if ((b & 0x80) == 0)
                                break;
                        }
                        if ((tagBytes == 1) && ((Tag & 0xFF) < 0x1F))
                        {
                            if(!Options.RelaxedDecoding)
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._tag_long_nec);
                        }
                    }
                    Length = GetOctet();
                    result.Add((byte)Length);
                    if ((Length & 0x80) != 0)
                    {
                        var lenBytes = Length & (~0x80);
                        if (lenBytes == 0)
                        {
                            Length = -1;
                        }
                        else
                        {
                            Length = 0;
                            if (Index + lenBytes > Finish)
                                throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
                            for (int i = 0; i < lenBytes; ++i)
                            {
                                if ((Length & 0xFF800000) != 0)
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._length_too_long);
                                var lenByte = GetOctet();
                                result.Add(lenByte);
                                Length = (Length << 8) | lenByte;
                            }
                        }
                    }
                    if (Index + Length > Finish)
                        throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
                    if (Length < 0)
                    {
                        if((FirstTagByte & 0x20) == 0)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._indef_len_prim);
                        ++eocCount;
                        continue;
                    }
                    if (Tag == 0 && Length == 0)
                    {
                        --eocCount;
                    }
                    else
                    {
                        result.AddRange(GetOctets(Length));
                    }
                    // Returns once the end-of-contents matching the outer element has been copied.
                    if (eocCount <= 0)
                        return result.ToArray();
                }
                // Reached when fewer than two octets remain before Finish while markers are still
                // pending.
                throw new Asn1InvalidEncodingException(Finish < Int32.MaxValue ? ExceptionDescriptor._inval_enc : ExceptionDescriptor._more_input);
            }
            else
                result.AddRange(GetOctets(Length));
            return result.ToArray();
        }

        /// <summary>
        /// Gives public access to one raw octet, counted in Index like every other read.
        /// </summary>
        public override byte ReadOctet()
        {
            return GetOctet();
        }
        #endregion
    }
}
