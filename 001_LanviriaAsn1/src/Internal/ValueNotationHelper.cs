/*
 * Writes ASN.1 value notation as text to a TextWriter and tracks an indentation level that nested
 * values raise and lower. Separate printers handle bit strings, octet strings, character strings,
 * object identifiers, decimal and binary reals, and open types. When Options.StringChop is
 * positive, the long-value printers cut their output to about that many characters and add "..."
 * to show the cut. The string printers break text into quoted runs of printable ASCII and {a, b,
 * c, d} byte quadruples for other characters, and they add outer braces when there is more than
 * one piece.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Lanviria.Asn1.Internal
{
    public class ValueNotationHelper
    {
        /// <summary>
        /// All output goes here. Nothing in this class flushes or closes it.
        /// </summary>
        internal TextWriter Target;
        internal ValueNotationFormatter.OptionsSet Options; // Different instances are expected to have the same set of options here
        /// <summary>
        /// Counted in copies of Options.IndentChar, and each level adds Options.IndentSize. Calls
        /// that raise it must be matched by calls that lower it, or every later line shifts.
        /// </summary>
        internal int Indent;
        /// <summary>
        /// If a value can be omitted because its implied by the type (such as in canonical encoding rules)
        /// then this property defines if we should print the value anyway.
        /// When encoding using non-canonical encoding rules (EUCLID BER, CER and DER)
        /// we cannot omit the value because otherwise it will be assigned a wrong
        /// semantics upon the next decoding.
        /// When using Generic Packed Encoding Rules (EUCLID PER, APER, UPER)
        /// we can omit out-of-bounds values because they are implied by type.
        /// </summary>
        public bool PrintImpliedValues { get { return Options.PrintImpliedValues; } }

        public void ResetIndent()
        {
            Indent = 0;
        }
        
        /// <summary>
        /// The newline comes before the indent, so whatever is written next already starts at the
        /// right column.
        /// </summary>
        public void WriteLine()
        {
            Target.Write(Options.NewLine);
            PrintIndent();
        }

        public void WriteLine<T>(T value)
        {
            Target.Write(value);
            Target.Write(Options.NewLine);
            PrintIndent();
        }

        public void Write<T>(T value)
        {
            Target.Write(value);
        }

        /// <summary>
        /// The opening brace goes on its own indented line, and then the level is raised so members
        /// printed next sit one level deeper. EndConstructedValue lowers the level before writing
        /// its brace so the two braces line up.
        /// </summary>
        public void BeginConstructedValue()
        {
            Target.Write(Options.NewLine);
            PrintIndent();
            Target.Write("{");
            Indent += Options.IndentSize;
        }

        public void EndConstructedValue()
        {
            Indent -= Options.IndentSize;
            Target.Write(Options.NewLine);
            PrintIndent();
            Target.Write("}");
        }

        public void IncreaseIndent()
        {
            Indent += Options.IndentSize;
        }

        public void DecreaseIndent()
        {
            Indent -= Options.IndentSize;
        }

        public delegate string GetBitName(int index);

        /// <summary>
        /// Builds the named-bit form, for example "{ read, write }" when bits 0 and 2 are set and
        /// named read and write. Clear bits are skipped. A value with no bits set prints as "{  }".
        /// </summary>
        public void PrintBitString(BitString value, GetBitName getBitName)
        {
            string sep = "";
            StringBuilder sb = new StringBuilder();
            sb.Append("{ ");
            for (int i = 0; i < value.Count; i++) {
                if (value[i]) {
                    var name = getBitName(i);
                    // A single set bit without a name switches the whole value to the binary form.
                    // Whatever sb has gathered so far is dropped, so nothing is written twice.
                    if (name == null)
                    {
                        // There is (null) name specified for this bit value.
                        // Let us do not print names at all in this case.
                        // That is, print the normal bit string value.
                        PrintBitString(value);
                        return;
                    }
                    sb.Append(sep);
                    sb.Append(name);
                    sep = ", ";
                }
            }
            sb.Append(" }");

            Target.Write(sb.ToString());
        }

        public void PrintBitString(BitString value)
        {
            int length = value.Count;
            bool chopped = false;
            Target.Write('\'');
            // The limit counts bits, not output characters, so the group spaces do not count
            // toward it.
            if (Options.StringChop > 0 && length > Options.StringChop) {
                length = Options.StringChop;
                chopped = true;
            }
            for (int i = 0; i < length; i++) {
                // Bits are written in groups of eight separated by spaces. Ten bits 1010101011
                // come out as '10101010 11'B.
                if (i % 8 == 0 && i > 0) {
                    Target.Write(" ");
                }
                Target.Write(value[i] ? '1' : '0');
            }
            if (chopped) {
                Target.Write("...");
            }
            Target.Write("'B");
        }

        public void PrintOctetString(byte[] value)
        {
            int length = value.Length;
            bool chopped = false;
            Target.Write('\'');
            // Each octet takes two hex digits, so a limit of 5 keeps (5+1)/2 = 3 octets, which is
            // six digits.
            if (Options.StringChop > 0 && length * 2 > Options.StringChop) {
                length = (Options.StringChop + 1) / 2;
                chopped = true;
            }
            for (int i = 0; i < length; i++) {
                Target.Write("{0:X2}", value[i]);
            }
            if (chopped) {
                Target.Write("...");
            }
            Target.Write("'H");
        }

        public void PrintString(string value)
        {
            if (value.Length == 0) {
                Target.Write("\"\"");
            }
            else {
                bool chopped = false;
                StringBuilder sCalced = new StringBuilder();
                StringBuilder sCurSeg = new StringBuilder();
                int segs = 0;
                string sep = null;
                int idx = 0;
                while (idx < value.Length) {
                    // Reads one full code point, so a surrogate pair turns into a single value.
                    // idx is moved past it, and that is what ends the loop.
                    int c = MiscUtil.GetUnicodeChar(value, ref idx);
                    // A double quote inside a quoted run is written twice.
                    if (c == '"') {
                        sCurSeg.Append("\"\"");
                    }
                    else if (c > 31 && c < 127) {
                        sCurSeg.Append((char)c);
                    }
                    else {
                        if (sCurSeg.Length > 0) {
                            sCalced.Append(sep);
                            sCalced.Append('"');
                            sCalced.Append(sCurSeg.ToString());
                            sCalced.Append('"');
                            sCurSeg.Length = 0;
                            segs++;
                            sep = ", ";
                        }
                        sCalced.Append(sep);
                        sCalced.Append("{");
                        sCalced.Append((c >> 24) & 0xff);
                        sCalced.Append(", ");
                        sCalced.Append((c >> 16) & 0xff);
                        sCalced.Append(", ");
                        sCalced.Append((c >> 8) & 0xff);
                        sCalced.Append(", ");
                        sCalced.Append((c) & 0xff);
                        sCalced.Append("}");
                        segs++;
                        sep = ", ";
                    }

                    // The limit is checked after each character, so the text built so far may run
                    // one piece past it. The excess is cut off when the text is written.
                    if (Options.StringChop > 0) {
                        if (sCurSeg.Length > Options.StringChop || sCalced.Length > Options.StringChop) {
                            chopped = true;
                            break;
                        }
                    }
                }

                // Closes the last quoted run, which has not been flushed yet.
                if (sCurSeg.Length > 0) {
                    sCalced.Append(sep);
                    sCalced.Append('"');
                    sCalced.Append(sCurSeg.ToString());
                    sCalced.Append('"');
                    ++segs;
                    if (Options.StringChop > 0 && sCalced.Length > Options.StringChop) {
                        chopped = true;
                    }
                }

                // Several pieces are written as a braced list, so "ab" followed by a tab gives
                // {"ab", {0, 0, 0, 9}}. A single piece is written without the outer braces.
                if (segs > 1) {
                    Target.Write('{');
                }

                // On a cut, exactly StringChop characters are kept.
                string s = sCalced.ToString(0, chopped ? Options.StringChop : sCalced.Length);
                Target.Write(s);

                if (chopped) {
                    Target.Write("...");
                    // With one piece the cut has removed its closing mark, so a '}' or '"' is put
                    // back according to the piece's first character. With several pieces the outer
                    // brace written below closes the list.
                    if (segs == 1) {
                        Target.Write(s[0] == '{' ? "}" : "\"");
                    }
                }

                if (segs > 1) {
                    Target.Write('}');
                }
            }
        }

        /// <summary>
        /// Uses the same layout as PrintString but takes each byte as one character with no
        /// decoding. Non-printable bytes come out as {0, 0, 0, b}.
        /// </summary>
        public void PrintNKMCString(byte[] value)
        {
            if (value.Length == 0) {
                Target.Write("\"\"");
            }
            else {
                bool chopped = false;
                StringBuilder sCalced = new StringBuilder();
                StringBuilder sCurSeg = new StringBuilder();
                int segs = 0;
                string sep = null;
                foreach (var b in value)
                {
                    // The byte is compared with '"' and with 31 and 127 as plain numbers.
                    var c = b;
                    if (c == '"') {
                        sCurSeg.Append("\"\"");
                    }
                    else if (c > 31 && c < 127) {
                        sCurSeg.Append((char)c);
                    }
                    else {
                        if (sCurSeg.Length > 0) {
                            sCalced.Append(sep);
                            sCalced.Append('"');
                            sCalced.Append(sCurSeg.ToString());
                            sCalced.Append('"');
                            sCurSeg.Length = 0;
                            ++segs;
                            sep = ", ";
                        }
                        sCalced.Append(sep);
                        sCalced.Append("{0, 0, 0, ");
                        sCalced.Append(c);
                        sCalced.Append('}');
                        ++segs;
                        sep = ", ";
                    }

                    if (Options.StringChop > 0) {
                        if (sCurSeg.Length > Options.StringChop || sCalced.Length > Options.StringChop) {
                            chopped = true;
                            break;
                        }
                    }
                }

                if (sCurSeg.Length > 0) {
                    sCalced.Append(sep);
                    sCalced.Append('"');
                    sCalced.Append(sCurSeg.ToString());
                    sCalced.Append('"');
                    ++segs;
                    if (Options.StringChop > 0 && sCalced.Length > Options.StringChop) {
                        chopped = true;
                    }
                }

                if (segs > 1) {
                    Target.Write('{');
                }

                string s = sCalced.ToString(0, chopped ? Options.StringChop : sCalced.Length);
                Target.Write(s);

                if (chopped) {
                    Target.Write("...");
                    if (segs == 1) {
                        Target.Write(s[0] == '{' ? "}" : "\"");
                    }
                }

                if (segs > 1) {
                    Target.Write('}');
                }
            }
        }

        public void PrintObjectIdentifier(ObjectIdentifier value)
        {
            Target.Write('{');
            Target.Write(' ');
            // A limit of zero or less means no limit, so Int32.MaxValue is passed. A true result
            // from PrintEncodedOid is taken to mean it stopped early, and "..." is added inside
            // the braces.
            int chop = Options.StringChop > 0 ? Options.StringChop : Int32.MaxValue;
            if (OidUtils.PrintEncodedOid(Target, value.Data, relative: false, sep: ' ', chop))
            {
                Target.Write("...");
            }
            Target.Write(' ');
            Target.Write('}');
        }

        public void PrintRelativeOid(RelativeOid value)
        {
            Target.Write('{');
            Target.Write(' ');
            int chop = Options.StringChop > 0 ? Options.StringChop : Int32.MaxValue;
            // Same as PrintObjectIdentifier, except the arcs are read as a relative identifier.
            if (OidUtils.PrintEncodedOid(Target, value.Data, relative: true, sep: ' ', chop))
            {
                Target.Write("...");
            }
            Target.Write(' ');
            Target.Write('}');
        }

        public void PrintUTCTime(UTCTime value)
        {
            // The time is written as its stored string, quoted and cut like any other string.
            PrintString(value.StringValue);
        }

        public void PrintGeneralizedTime(GeneralizedTime value)
        {
            PrintString(value.StringValue);
        }

        public void Print4ByteChar(int[] value)
        {
            if (value.Length == 0) {
                Target.Write("\"\"");
            }
            else {
                bool chopped = false;
                StringBuilder sCalced = new StringBuilder();
                StringBuilder sCurSeg = new StringBuilder();
                int segs = 0;
                string sep = null;
                // The elements are used as code points directly, without surrogate decoding.
                // Everything else follows PrintString.
                foreach (var c in value)
                {
                    if (c == '"') {
                        sCurSeg.Append("\"\"");
                    }
                    else if (c > 31 && c < 127) {
                        sCurSeg.Append((char)c);
                    }
                    else {
                        if (sCurSeg.Length > 0) {
                            sCalced.Append(sep);
                            sCalced.Append('"');
                            sCalced.Append(sCurSeg.ToString());
                            sCalced.Append('"');
                            sCurSeg.Length = 0;
                            ++segs;
                            sep = ", ";
                        }
                        sCalced.Append(sep);
                        sCalced.Append("{");
                        sCalced.Append((c >> 24) & 0xff);
                        sCalced.Append(", ");
                        sCalced.Append((c >> 16) & 0xff);
                        sCalced.Append(", ");
                        sCalced.Append((c >> 8) & 0xff);
                        sCalced.Append(", ");
                        sCalced.Append((c) & 0xff);
                        sCalced.Append("}");
                        ++segs;
                        sep = ", ";
                    }

                    if (Options.StringChop > 0) {
                        if (sCurSeg.Length > Options.StringChop || sCalced.Length > Options.StringChop) {
                            chopped = true;
                            break;
                        }
                    }
                }

                if (sCurSeg.Length > 0) {
                    sCalced.Append(sep);
                    sCalced.Append('"');
                    sCalced.Append(sCurSeg.ToString());
                    sCalced.Append('"');
                    ++segs;
                    if (Options.StringChop > 0 && sCalced.Length > Options.StringChop) {
                        chopped = true;
                    }
                }

                if (segs > 1) {
                    Target.Write('{');
                }

                string s = sCalced.ToString(0, chopped ? Options.StringChop : sCalced.Length);
                Target.Write(s);

                if (chopped) {
                    Target.Write("...");
                    if (segs == 1) {
                        Target.Write(s[0] == '{' ? "}" : "\"");
                    }
                }

                if (segs > 1) {
                    Target.Write('}');
                }
            }
        }

        /// <summary>
		/// Output bytes at the current position.
		/// </summary>
		/// <param name="value">The array from which to copy.</param>
		/// <param name="length">The number of bytes to copy.</param>
        //
        public void PrintOctets(byte[] value, int length)
        {
            // Nothing is written for a zero or negative length, not even the trailing newline.
            if (length < 1)
                return;
            // With BytesInGroup 4 and GroupsInLine 8, a space follows every 4th byte and a newline
            // plus indent follows every 32nd byte.
            int iSep = Options.BytesInGroup * Options.GroupsInLine;
            // The explicit indent covers only the first line. Later lines get theirs from
            // WriteLine.
            PrintIndent();
            int i = 1; // Start index from '1' to avoid modulos computations (number-of-bytes-printed mod q == 0)
            for (;;) {
                Target.Write("{0:X2}", value[i - 1]);
                if (i == length)
                    break; // Do not print final spaces, new-lines etc.

                // Print space or new-line after each byte-group or each line-group respectively
                if (i % iSep == 0)
                    WriteLine();
                else if (i % Options.BytesInGroup == 0)
                    Target.Write(' ');

                ++i;
            }
            // The output ends with Environment.NewLine, not Options.NewLine, and no indent follows
            // it.
            Target.Write(Environment.NewLine);
        }

        public void PrintDecimal(decimal value)
        {
            if (value == 0) {
                // A negative zero still has the sign bit set in the flags word, so it can be
                // printed as -0.
                if ((decimal.GetBits(value)[(3)] & 0x80000000) != 0) {
                    Target.Write("-0");
                }
                else {
                    Target.Write("0");
                }
            }
            else if (value == decimal.MinValue) {
                Target.Write("MINUS-INFINITY");
            }
            else if (value == decimal.MaxValue) {
                Target.Write("PLUS-INFINITY");
            }
            else {
                string sign = "";
                int[] bits = decimal.GetBits(value);
                if ((bits[3] & 0x80000000) != 0) {
                    sign = "-";
                }
                // The scale sits in bits 16..23 of the flags word. 12.50m holds 1250 with scale 2,
                // so it prints as { mantissa 1250, base 10, exponent -2 }, and trailing zeros are
                // kept.
                int exp = -((bits[3] >> 16) & 0xff);
                // Clearing the flags word removes both the sign and the scale, so new
                // decimal(bits) is just the unsigned integer mantissa.
                bits[3] = 0;
                string mant = new decimal(bits).ToString("G", CultureInfo.InvariantCulture);
                Target.Write("{ mantissa " + sign + mant + ", base 10, exponent " + exp.ToString("G", CultureInfo.InvariantCulture) + " }");
            }
        }

        public void PrintDouble(double value)
        {
            if (value == 0) {
                // Negative zero equals 0 but has the top bit set, so its bit pattern read as a
                // long is negative.
                if (BitConverter.DoubleToInt64Bits(value) < 0) {
                    Target.Write("-0");
                }
                else {
                    Target.Write("0");
                }
            }
            else if (double.IsNegativeInfinity(value)) {
                Target.Write("MINUS-INFINITY");
            }
            else if (Double.IsPositiveInfinity(value)) {
                Target.Write("PLUS-INFINITY");
            }
            else if (Double.IsNaN(value)) {
                Target.Write("NOT-A-NUMBER");
            }
            else {
                long bits = BitConverter.DoubleToInt64Bits(value);
                string sign = bits < 0 ? "-" : "";
                // Take 0.75, whose bits are 0x3FE8000000000000. The stored exponent is 1022, and
                // the stored fraction 0x8000000000000 plus the hidden bit gives 3·2^51. The
                // exponent becomes 1022-1075 = -53. Stripping 51 trailing zeros gives { mantissa
                // 3, base 2, exponent -2 }.
                long rawExp = (bits & 0x7FF0000000000000L) >> 52;
                long mant = bits & 0xFFFFFFFFFFFFFL;
                long exp;
                if (rawExp > 0) {
                    // important feature of binary representation: the leading bit is '1' and is not recorded
                    mant = mant | 0x10000000000000L;
                    exp = rawExp - 1023 - 52; // real bias is 1023 but we have to treat number as a 53-bit integer not a fraction
                }
                else if (mant == 0) {
                    // A zero exponent with a zero fraction is zero, and zero has already been
                    // handled above.
                    throw new Asn1PrinterException(ExceptionDescriptor._cannot_happen);
                }
                else {
                    // denormalized number, does not have the leading '1'
                    exp = rawExp - 1022 - 52;

                }
                // strip off trailing zeros
                while ((mant & 0xff) == 0) {
                    mant = mant >> 8;
                    exp += 8;
                }
                while ((mant & 1) == 0) {
                    mant = mant >> 1;
                    ++exp;
                }
                Target.Write("{ mantissa " + sign + mant.ToString("G", CultureInfo.InvariantCulture)
                    + ", base 2, exponent " + exp.ToString("G", CultureInfo.InvariantCulture) + " }");
            }
        }

        public void PrintIndent()
        {
            for (int i = 0; i < Indent; i++)
                Target.Write(Options.IndentChar);
        }

        public void PrintContent(BaseType obj)
        {
            // The value prints itself and calls back into this helper for layout and indentation.
            obj.PrintAsn1ValueNotation(this);
        }

        public void PrintOpenType(OpenType ot)
        {
            // A decoded open type prints as its type name, a colon and its value. Otherwise the
            // raw encoding is printed as hex.
            if (ot.Decoded != null) {
                Write(ot.Decoded.GetAsn1TypeName());
                Write(" : ");
                ot.Decoded.PrintAsn1ValueNotation(this);
            }
            else {
                Write("OCTET STRING : ");
                PrintOctetString(ot.Encoded);
            }
        }
    }
}
