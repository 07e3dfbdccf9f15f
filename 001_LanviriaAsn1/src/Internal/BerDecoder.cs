/*
 * Abstract base for BER-style decoders. It holds a read cursor (Index), a bound (Finish) and the
 * current element's Tag, Length and FirstTagByte. Concrete subclasses fill that state through
 * DecodeTagLength and the abstract primitive readers. The shared methods here build on those
 * primitives: DecodeType and DecodeOpenType hand this decoder to a PDU's own DecodeBer. The
 * contents-constraint methods either decode a nested PDU in place or extract the raw string and
 * decode it again with a separate BerArrayDecoder. Real-number and date/time helpers turn parsed
 * content into .NET values or formatted text, and several methods read Length and FirstTagByte, so
 * the element header must already be decoded.
 */
using System;
using System.Text;
using System.Runtime.ExceptionServices;
using System.Globalization;

namespace Lanviria.Asn1.Internal
{
	public abstract class BerDecoder
	{
		public BerDecoder(BaseDecoderOptions options)
		{
			Options = options;
		}

		/// <summary>
		/// Passes this decoder and the flag through unchanged, so the cursor advances exactly as
		/// far as the type's own DecodeBer reads.
		/// </summary>
		public void DecodeType(BaseType type, bool decodeContentOnly)
		{
			type.DecodeBer(this, decodeContentOnly);
			return;
		}

		/// <summary>
		/// Always decodes the full element (flag false) before wrapping the populated PDU.
		/// </summary>
		public OpenType DecodeOpenType(BasePdu pdu)
		{
			pdu.DecodeBer(this, false);
			return new OpenType(pdu);
		}

		public OctetStringWithContentsConstraint<T> DecodeOSCC<T>() where T : BasePdu, new()
		{
			// Bit 0x20 of the first identifier octet is the BER constructed flag; when it is clear
			// the contents are contiguous, so with AutoDecode on the nested PDU is decoded in
			// place from the same buffer instead of being copied first.
			if ((this.Options.AutoDecode) && ((this.FirstTagByte & 0x20) == 0x0))
			{
				// Empty contents cannot hold a nested tag and length, so they are rejected before
				// Finish is touched.
				if (this.Length == 0)
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());

				T ccPDU = new T();
				// Finish is narrowed to the end of this string's contents so the nested decode is
				// bounded by it, e.g. Index 10 and Length 5 give Finish 15; the outer value is put
				// back after the length check.
				int oldFinish = this.Finish;
				this.Finish = this.Index + this.Length;
				// Reads the nested element's header, which overwrites Tag, Length and FirstTagByte
				// of the enclosing string.
				this.DecodeTagLength();

				this.DecodeType(ccPDU, false);

				// The nested PDU must consume the contents exactly; leftover bytes or reading past
				// Finish both end here.
				if (this.Index != this.Finish)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inconsis_len);
				}

				this.Finish = oldFinish;
				var result = new OctetStringWithContentsConstraint<T>(ccPDU);
				return result;
			}

			// Reached for constructed encodings or when AutoDecode is off; the octets are gathered
			// first.
			byte[] octets = this.DecodeOctetString();
			OctetStringWithContentsConstraint<T> octetStringWithContentsConstraint;
			if (this.Options.AutoDecode)
			{
				// A fresh array decoder works over the extracted bytes, so this decoder's cursor
				// state is not disturbed.
				T ccPDU = new BerArrayDecoder(this.Options).DecodeOSCCPdu<T>(octets);
				octetStringWithContentsConstraint = new OctetStringWithContentsConstraint<T>(ccPDU);
			}
			else
			{
				octetStringWithContentsConstraint = new OctetStringWithContentsConstraint<T>(octets);
			}

			return octetStringWithContentsConstraint;
		}

		public BitStringWithContentsConstraint<T> DecodeBSCC<T>() where T : BasePdu, new()
		{
			if ((this.Options.AutoDecode) && ((this.FirstTagByte & 0x20) == 0x0))
			{
				var ccPDU = new T();
				var oldFinish = this.Finish;
				// Finish covers the whole contents, including the leading unused-bits octet read
				// below.
				this.Finish = this.Index + this.Length;
				if (this.Length < 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.InvalidLength(Length));
				}
				// At least two content octets are needed: the unused-bits count plus one byte of
				// nested encoding.
				if (this.Length < 2)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
				}
				// The first content octet counts unused bits in the last byte; a nested encoding
				// must fill whole octets, so any nonzero count is rejected, e.g. Length 3 with
				// count 4 is reported as 20 bits. Reading it moves Index one byte forward onto the
				// nested header.
				int fractionalBits = this.ReadOctet();
				if (fractionalBits != 0)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.IllegalFractionalBits(Length * 8 - fractionalBits, "BER/DER"));
				}


				this.DecodeTagLength();
				this.DecodeType(ccPDU, false);

				if (this.Index != this.Finish)
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._inconsis_len);
				}

				this.Finish = oldFinish;
				var result = new BitStringWithContentsConstraint<T>(ccPDU);
				return result;
			}

			var bitString = this.DecodeBitString();
			BitStringWithContentsConstraint<T> bitStringWithContentsConstraint;
			if (this.Options.AutoDecode)
			{
				var ccPDU = new BerArrayDecoder(this.Options).DecodeBSCCPdu<T>(bitString);
				bitStringWithContentsConstraint = new BitStringWithContentsConstraint<T>(ccPDU);
			}
			else
			{
				bitStringWithContentsConstraint = new BitStringWithContentsConstraint<T>(bitString);
			}

			return bitStringWithContentsConstraint;
		}

		/// <summary>
		/// Index is compared with Finish after nested decoding; Finish is saved and restored around
		/// the contents-constraint decodes.
		/// </summary>
		public int Index { get; set; }

		public int Finish { get; set; }

		public uint Tag { get; set; }

		public int Length { get; set; }

		public byte FirstTagByte { get; set; }

		public BaseDecoderOptions Options { get; private set; }

		// Replaces a single comma used as decimal mark with '.'.
		// Returns zero-based index of the last comma, or -1 if there is none
		private int normalizeNRx(char[] nrx)
		{
			int retval = -1;
			int sawComma = 0;
			for (int i = 0; i < nrx.Length; i++)
			{
				if (nrx[i] == ',')
				{
					sawComma++;
					retval = i;
				}
			}
			// Only a lone comma is replaced: "1,5" becomes "1.5" and 1 is returned, while "1,2,3"
			// is left as is and the later parse fails with FormatException.
			if (sawComma == 1)
			{
				nrx[retval] = '.';
			}
			return retval;
		}
		internal Double DecodeDouble(int firstOctet, BinaryParser.ByteIterator nextByte)
		{
			// The kind is chosen from the content length and the first content octet; the special
			// kinds below carry no further digits to parse.
			var format = BinaryParser.BeginParse(this.Length, firstOctet);
			var parserMode = this.Options.RelaxedDecoding ? BinaryParser.ParseMode.Relaxed : BinaryParser.ParseMode.Normal;
			switch (format)
			{
				case BinaryParser.RealKind.Binary:
					return BinaryParser.ParseDouble(this.Length, firstOctet, nextByte, parserMode, false);
				case BinaryParser.RealKind.Decimal_NR1:
				case BinaryParser.RealKind.Decimal_NR2:
				case BinaryParser.RealKind.Decimal_NR3:
					var buff = BinaryParser.ParseDecimal(this.Length, firstOctet, nextByte, parserMode, false);
					// Only the in-place replacement matters; the returned index is not used.
					this.normalizeNRx(buff);
					try
					{
						// InvariantCulture makes '.' the decimal mark whatever the thread culture;
						// Float allows sign, point and exponent, so "1.5E3" yields 1500.
						return Double.Parse(new string(buff), System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture);
					}
					catch (OverflowException x)
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_too_large, x);
					}
					catch (FormatException x)
					{
						// Maps the parse failure to the descriptor for the NR form in use; the
						// final throw is reached only if format were none of the three.
						switch (format)
						{
							case BinaryParser.RealKind.Decimal_NR1:
								throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr1, x);
							case BinaryParser.RealKind.Decimal_NR2:
								throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr2, x);
							case BinaryParser.RealKind.Decimal_NR3:
								throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr3, x);
						}
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
					}
				case BinaryParser.RealKind.Plus_Zero:
					return 0.0;
				case BinaryParser.RealKind.Minus_Zero:
					return -0.0;
				case BinaryParser.RealKind.Plus_Inf:
					return Double.PositiveInfinity;
				case BinaryParser.RealKind.Minus_Inf:
					return Double.NegativeInfinity;
				case BinaryParser.RealKind.NaN:
					return Double.NaN;
			}
			throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
		}

		/// <summary>
		/// Differs from the double parser in that overflow is reported and <br/>
		/// MINUS-ZERO, PLUS-INF, MINUS-INF and NAN are rejected.
		/// </summary>
		internal Decimal DecodeDecimal(int firstOctet, BinaryParser.ByteIterator nextByte)
		{
			var format = BinaryParser.BeginParse(this.Length, firstOctet);
			var parserMode = this.Options.RelaxedDecoding ? BinaryParser.ParseMode.Relaxed : BinaryParser.ParseMode.Normal;
			string badValue = "";
			switch (format)
			{
				case BinaryParser.RealKind.Binary:
					double dblBuff = BinaryParser.ParseDouble(this.Length, firstOctet, nextByte, parserMode, true);
					try
					{
						// The explicit cast throws OverflowException for values beyond the decimal
						// range, e.g. 1e30; the value's text is then kept and the switch falls
						// through to the throw at the end.
						return (Decimal)dblBuff;
					}
					catch (OverflowException)
					{
						badValue = dblBuff.ToString();
						break;
					}
				case BinaryParser.RealKind.Decimal_NR1:
				case BinaryParser.RealKind.Decimal_NR2:
				case BinaryParser.RealKind.Decimal_NR3:
					var buff = BinaryParser.ParseDecimal(this.Length, firstOctet, nextByte, parserMode, true);
					this.normalizeNRx(buff);
					try
					{
						return Decimal.Parse(new string(buff), System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture);
					}
					catch (OverflowException x)
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_too_large, x);
					}
					catch (FormatException x)
					{
						switch (format)
						{
							case BinaryParser.RealKind.Decimal_NR1:
								throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr1, x);
							case BinaryParser.RealKind.Decimal_NR2:
								throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr2, x);
							case BinaryParser.RealKind.Decimal_NR3:
								throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr3, x);
						}
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_owf, " Value = '" + badValue + "'");
					}
				case BinaryParser.RealKind.Plus_Zero:
					return 0.0m;
				// Decimal has no negative zero, infinity or NaN, so these kinds are labelled and
				// rejected rather than returned.
				case BinaryParser.RealKind.Minus_Zero:
					badValue = "MINUS-ZERO";
					break;
				case BinaryParser.RealKind.Plus_Inf:
					badValue = "POSITIVE-INFINITY";
					break;
				case BinaryParser.RealKind.Minus_Inf:
					badValue = "NEGATIVE-INFINITY";
					break;
				case BinaryParser.RealKind.NaN:
					badValue = "NAN";
					break;
			}
			throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_owf, " Value = '" + badValue + "'");
		}

		protected String ParseTime(char[] value)
		{
			// No validation; the characters are returned as they are.
			return new String(value);
		}

		protected String ParseDate(char[] value)
		{
			//DEC
			const int length = 8;
			// Only the length (8) and ASCII digits are checked, not month or day ranges:
			// "12345678" becomes "1234-56-78".
			if (value.Length != length)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, Details.BadTime(new String(value), "DATE"));
			}
			foreach (Char c in value)
			{
				if (c < '0' || c > '9')
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, Details.BadTime(new String(value), "DATE"));
				}
			}

			const int resultLength = length + 2;//0000-00-00
			var buffer = new StringBuilder(resultLength);

			buffer.Append(value, 0, 4);
			buffer.Append('-');
			buffer.Append(value, 4, 2);
			buffer.Append('-');
			buffer.Append(value, 6, 2);

			String retVal = buffer.ToString();
			System.Diagnostics.Debug.Assert(retVal.Length == resultLength, "Unexpected length of DATE.");

			return retVal;
		}

		protected String ParseTimeOfDay(char[] value)
		{
			//DEC
			const int length = 6;
			// Exactly six digits are required and no hour, minute or second ranges are checked, so
			// "999999" becomes "99:99:99".
			if (value.Length != length)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, Details.BadTime(new String(value), "TIME-OF-DAY"));
			}
			foreach (Char c in value)
			{
				if (c < '0' || c > '9')
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, Details.BadTime(new String(value), "TIME-OF-DAY"));
				}
			}

			const int resultLength = length + 2;//xx:xx:xx
			var buffer = new StringBuilder(resultLength);

			buffer.Append(value, 0, 2);
			buffer.Append(':');
			buffer.Append(value, 2, 2);
			buffer.Append(':');
			buffer.Append(value, 4, 2);

			String retVal = buffer.ToString();
			System.Diagnostics.Debug.Assert(retVal.Length == resultLength, "Unexpected length of TIME-OF-DAY.");

			return retVal;
		}

		protected String ParseDateTime(char[] value)
		{
			//DEC
			const int length = 8 + 6;// DATE + TIME-OF-DAY
			// Fourteen digits, date then time of day, become 19 characters with 'T' between them,
			// e.g. "12345678123456" gives "1234-56-78T12:34:56".
			if (value.Length != length)
			{
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, Details.BadTime(new String(value), "DATE-TIME"));
			}
			foreach (Char c in value)
			{
				if (c < '0' || c > '9')
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, Details.BadTime(new String(value), "DATE-TIME"));
				}
			}

			const int resultLength = length + 5;//0000-00-00Txx:xx:xx
			var buffer = new StringBuilder(resultLength);

			buffer.Append(value, 0, 4);
			buffer.Append('-');
			buffer.Append(value, 4, 2);
			buffer.Append('-');
			buffer.Append(value, 6, 2);
			buffer.Append('T');
			buffer.Append(value, 8, 2);
			buffer.Append(':');
			buffer.Append(value, 10, 2);
			buffer.Append(':');
			buffer.Append(value, 12, 2);

			String retVal = buffer.ToString();
			System.Diagnostics.Debug.Assert(retVal.Length == resultLength, "Unexpected length of DATE-TIME.");

			return retVal;
		}

		protected String ParseDuration(char[] value)
		{
			var buffer = new StringBuilder(value.Length + 1);
			const char prefix = 'P';
			// A leading 'P' is added only when the text is non-empty and lacks one: "1Y" becomes
			// "P1Y", "P1Y" is unchanged and empty input stays empty.
			if (value.Length != 0 && value[0] != prefix)
			{
				buffer.Append(prefix);
			}

			buffer.Append(value);

			return buffer.ToString();
		}

		/// <summary>
		/// Reads the next tag and length into the shared state; the contents-constraint methods
		/// call it to read the nested element's header.
		/// </summary>
		public abstract void DecodeTagLength();

		public abstract void ConsumeEoc();

		public abstract int DecodeInt();

		public abstract long DecodeLong();

		public abstract BitString DecodeBitString();

		public abstract BitStringWithNamedBits DecodeBitStringWithNamedBits();

		public abstract BitStringWithNamedBits DecodeBitStringWithNamedBits(int[] ranges);

		public abstract Double DecodeDouble();

		public abstract Decimal DecodeDecimal();

		public abstract bool DecodeBool();

		public abstract byte[] DecodeOctetString();

		public abstract String DecodeUtf8String();

		public abstract String DecodeString();

		public abstract UTCTime DecodeUTCTime();

		public abstract GeneralizedTime DecodeGeneralizedTime();

		public abstract String Decode2ByteChar();

		public abstract int[] Decode4ByteChar();

		public abstract int[] Decode4ByteUtf8String();

		public abstract String DecodeTime();

		public abstract String DecodeDate();

		public abstract String DecodeTimeOfDay();

		public abstract String DecodeDateTime();

		public abstract String DecodeDuration();

		public abstract ObjectIdentifier DecodeObjectIdentifier();

		public abstract RelativeOid DecodeRelativeOid();

		public abstract bool SkipElement(bool definite);

		public abstract void SkipExtensions(bool definite);

		public abstract byte[] CopyEncoded();

		/// <summary>
		/// DecodeBSCC relies on this consuming one byte at Index before the nested header is read.
		/// </summary>
		public abstract byte ReadOctet();
	}
}
