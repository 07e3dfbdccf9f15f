/*
 * Decodes the contents octets of an ASN.1 REAL in the X.690 layout. BeginParse looks only at the
 * contents length and the first octet to pick a RealKind: a special value, the binary form, or one
 * of three decimal forms. ParseDouble and ParseDecimal take that same length, first octet
 * included. They read the octets after it through a ByteIterator, so the iterator must already be
 * past the first octet. ParseDouble builds an integer mantissa and a power-of-two exponent, then
 * scales them with ldexp, which rewrites the IEEE 754 exponent bits directly.
 */
using System;

namespace Lanviria.Asn1.Internal
{
    internal static class BinaryParser
    {
        /// <summary>
        /// Sets which encoding checks are enforced. Every check in this class tests only whether
        /// the mode is Relaxed, so Normal and Strict behave alike here; Relaxed accepts forms the
        /// other two reject.
        /// </summary>
        internal enum ParseMode
        {
            Relaxed = 0,
            Normal = 1,
            Strict = 2
        }

        /// <summary>
        /// Yields the next contents octet as an int. Each call consumes one octet, and the parsers
        /// call it once for every octet they read after the first.
        /// </summary>
        internal delegate int ByteIterator();

        /// <summary>
        /// Decimal_NR1 to Decimal_NR3 have the values 1 to 3, the same as the decimal first octets,
        /// which lets BeginParse cast that octet straight to the kind.
        /// </summary>
        internal enum RealKind
        {
            Binary = 0,
            Decimal_NR1 = 1,
            Decimal_NR2 = 2,
            Decimal_NR3 = 3,
            Plus_Zero = 4,
            Minus_Zero = 5,
            Plus_Inf = 6,
            Minus_Inf = 7,
            NaN = 8
        }

        /// <summary>
        /// Used by ldexp to lift a subnormal input into the normal range before its exponent bits
        /// are read; cTWOM54 scales a result back down into the subnormal range.
        /// </summary>
        private static double cTWO54 = 18014398509481984.0;  // 2^54

        private static double cTWOM54 = 5.5511151231257827E-17; // 2^-54

        /// <summary>
        /// Zero length is plus zero. If octets follow the first: 0x80 set means binary, 1 to 3 pick
        /// a decimal form, 0x40 to 0x43 are invalid, and anything else is undefined. With a single
        /// octet, 0x40 to 0x43 are the special values, while binary or decimal first octets throw
        /// because they need more octets.
        /// </summary>
        internal static RealKind BeginParse(int length, int firstOctet)
        {
            if (length == 0)
            {
                return RealKind.Plus_Zero;
            }
            // The decrement drops the first octet, so a positive remainder means more contents
            // octets follow it.
            if (--length > 0)
            {
                if ((firstOctet & 0x80) != 0)
                {
                    return RealKind.Binary;
                }
                if (firstOctet > 0 && firstOctet <= 3)
                {
                    // Example: firstOctet 2 gives (RealKind)2, which is Decimal_NR2.
                    return (RealKind)(1 + firstOctet - 1);
                }
                if (firstOctet == 0x40 || firstOctet == 0x41 || firstOctet == 0x42 || firstOctet == 0x43)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
                }
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._undef_enc);
            }
            switch (firstOctet)
            {
                case 0x40:
                    return RealKind.Plus_Inf;
                case 0x41:
                    return RealKind.Minus_Inf;
                case 0x42:
                    return RealKind.NaN;
                case 0x43:
                    return RealKind.Minus_Zero;
            }
            if ((firstOctet & 0x80) != 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, ": binary encoding has no additional octets");
            }
            if (firstOctet > 0 && firstOctet <= 3)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._no_dec_dig);
            }
            throw new Asn1InvalidEncodingException(ExceptionDescriptor._undef_enc);
        }

        /// <summary>
        /// Returns the characters after the first octet as read, one char per octet. Unless the
        /// mode is Relaxed, it checks them against the form the first octet names: NR1 allows
        /// neither a decimal mark nor an exponent, NR2 allows no exponent, and NR3 must have one.
        /// The digits themselves are not checked.
        /// </summary>
        internal static char[] ParseDecimal(int length, int firstOctet, ByteIterator nextByte, ParseMode mode, bool isCanonical)
        {
            bool strict = mode != ParseMode.Relaxed;
            bool hasPoint = false;
            bool hasExponent = false;
            // length includes the first octet, which has already been consumed, so the array holds
            // only the rest.
            --length;
            char[] digits = new char[length];
            for (int i0 = 0; i0 < length; ++i0)
            {
                // Each octet becomes the char with the same code, so only single-octet characters
                // come through as themselves.
                digits[i0] = (char)nextByte();
                if (strict)
                {
                    if (digits[i0] == 'e' || digits[i0] == 'E')
                    {
                        hasExponent = true;
                    }
                    else if (digits[i0] == '.' || digits[i0] == ',')
                    {
                        hasPoint = true;
                    }
                }
            }
            if (strict)
            {
                switch (firstOctet)
                {
                    case 1:
                        if (hasPoint | hasExponent)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr1);
                        }
                        break;
                    case 2:
                        if (hasExponent)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr2);
                        }
                        break;
                    case 3:
                        if (!hasExponent)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr3);
                        }
                        break;
                }
            }
            return digits;
        }

        /// <summary>
        /// In the first octet, 0x40 is the sign, 0x30 selects base 2, 8 or 16, and 0x0C holds a
        /// scale F. The low two bits give a 1-, 2- or 3-octet exponent, or 3 when the next octet
        /// holds the count. The value is mantissa × 2^F × base^exponent. Example: length 3, first
        /// octet 0x80 and octets 02 03 give exponent 2 and mantissa 3, so the result is 3 × 2^2 =
        /// 12.
        /// </summary>
        internal static double ParseDouble(int length, int firstOctet, ByteIterator nextByte, ParseMode mode, bool isCanonical)
        {
            double mantissa = 0;
            int nonzeroFactor;
            int expo;
            int bytesForExpoExt;
            nonzeroFactor = firstOctet & 3;
            int scaleFactor = (firstOctet & 0x30) >> 4;
            length--;
            if (nonzeroFactor < 3)
            {
                bytesForExpoExt = nonzeroFactor + 1;
            }
            else
            {
                // The exponent-length octet is itself a contents octet, so length drops by one
                // here too.
                bytesForExpoExt = nextByte();
                length--;
            }
            // The exponent must be at least one octet long and must fit in the octets that remain.
            if (bytesForExpoExt > length)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc); // requested exp. larger than exist
            }
            if (bytesForExpoExt == 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
            }
            expo = nextByte();
            length -= bytesForExpoExt;
            // Sign-extends the leading exponent octet, so 0xFF reads as -1.
            expo = ((expo & 0x80) != 0) ? expo - 256 : expo;
            if (bytesForExpoExt > 1)
            {
                bool isLong = false;
                expo = (expo << 8) + nextByte();
                // If two octets already give a value in -128 to 127, the leading octet only
                // repeats the sign bit and the exponent is longer than needed. Outside Relaxed
                // mode, that case is rejected just below.
                for (; (bytesForExpoExt - 1) > 0 && (-128 <= expo && expo < 128); expo = (expo << 8) + nextByte())
                {
                    isLong = true;
                    if (--bytesForExpoExt == 1)
                    {
                        break;
                    }
                }
                if (isLong && mode != ParseMode.Relaxed)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._exp_long_nec);
                }
                // Reads the exponent octets still left after the length check.
                for (int j1 = 2; j1 < bytesForExpoExt; ++j1)
                {
                    expo = (expo << 8) + nextByte();
                }
            }
            if (scaleFactor == 3)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._undef_enc);
            }
            // Base bits 1 and 2 become multipliers 3 and 4, which rewrite a base-8 or base-16
            // exponent as a power of two. Example: base 16 with exponent 2 becomes 2^8.
            if (scaleFactor > 0)
            {
                scaleFactor += 2;
            }
            // Rejects exponents longer than four octets, and positive exponents whose scaling
            // would pass Int32.MaxValue.
            if (bytesForExpoExt > 4 || (scaleFactor > 0 && expo > Int32.MaxValue / scaleFactor))
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._exp_too_long);
            }
            if (scaleFactor > 0)
            {
                expo *= scaleFactor;
            }
            // Adds F, the scale held in bits 0x0C, to the binary exponent.
            int exp = expo + ((firstOctet & 0xc) >> 2);
            if (length == 0 && mode != ParseMode.Relaxed)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, ": length of mantissa is zero");
            }
            // Mantissa octets are read as an unsigned big-endian integer and accumulated in a
            // double.
            for (; length > 0; --length)
            {
                mantissa = mantissa * 256 + nextByte();
            }
            // Outside Relaxed mode a zero mantissa is rejected, because zero has its own encoding:
            // empty contents, which BeginParse maps to Plus_Zero.
            if (mantissa == 0 && mode != ParseMode.Relaxed)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_long_zero);
            }
            try
            {
                mantissa = ldexp(mantissa, exp);
            }
            catch (OverflowException ex)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_too_large, ex);
            }
            // The sign is applied only after scaling, so ldexp receives the magnitude.
            if ((firstOctet & 0x40) != 0)
            {
                mantissa = -mantissa;
            }
            return mantissa;
        }

        /// <summary>
        /// Returns mantissa × 2^exponent by changing the 11-bit biased exponent of the double.
        /// Example: 3.0 has biased exponent 1024; adding 2 gives 1026, which is 12.0. Zero and
        /// infinities come back unchanged. A NaN input, or a result exponent above 2046, throws
        /// OverflowException, which ParseDouble turns into an encoding error.
        /// </summary>
        private static double ldexp(double mantissa, int exponent)
        {
            if (Double.IsInfinity(mantissa) || mantissa == 0)
            {
                return mantissa;
            }
            long bits = BitConverter.DoubleToInt64Bits(mantissa);
            long exp = (bits & 0x7FF0000000000000) >> 52;
            long mant = bits & 0x000FFFFFFFFFFFFF;
            // A biased exponent of 0 with nonzero fraction bits means a subnormal. Multiplying by
            // 2^54 normalises it, and subtracting 54 keeps the true exponent.
            if (exp == 0)
            {
                if (mant == 0)
                {
                    return mantissa;
                }
                mantissa *= cTWO54;
                bits = BitConverter.DoubleToInt64Bits(mantissa);
                exp = ((bits & 0x7FF0000000000000) >> 52) - 54;
            }
            if (exp == 2047) // NaN
            {
                throw new OverflowException();
            }
            long calc = exp + exponent;
            if (calc > 2046) // overflow
            {
                throw new OverflowException();
            }
            // The result is still a normal number, so only the exponent field changes and the sign
            // and fraction bits are kept.
            if (calc > 0)
            {
                return BitConverter.Int64BitsToDouble((bits & ~0x7FF0000000000000) | (calc << 52));
            }
            // A biased result of -54 or lower is out of reach even for the subnormal step below,
            // so Double.Epsilon is returned.
            if (calc <= -54) // underflow
            {
                return Double.Epsilon;
            }
            // Builds the value 2^54 times too large with a valid exponent, then multiplies by
            // 2^-54 so the floating-point unit rounds it into the subnormal range.
            long va = calc + 54;
            return BitConverter.Int64BitsToDouble((bits & ~0x7FF0000000000000) | (va << 52)) * cTWOM54;
        }
    }
}
