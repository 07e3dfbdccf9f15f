using System;
using System.Numerics;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Contains helper methods to generate strings used by the library's exceptions
    /// </summary>
    public class Details
    {
        /// <summary>
        /// Generates bad character
        /// </summary>
        /// <param name="ch">character</param>
        /// <returns>String</returns>
        public static string BadCharacter(int ch)
        {
            // Every helper in this class returns a fragment that begins with a separator (", ", ";
            // " or a space) so that it can be appended directly after a descriptor message.
            string ss = ", bad character = '";
            // Printable ASCII (32..126) is shown as the character itself, so 65 yields ", bad
            // character = 'A'".
            if (ch > 31 && ch < 127)
                return ss + (char)ch + "'";
            if (ch >= 0x0000 && ch <= 0xFFFF)
            {
                // The "x4" format pads to at least four hex digits, so every value in this branch
                // produces exactly four.
                return ss + "\\u" + ch.ToString("x4") + "'";
            }
            // Values above 0xFFFF are shown as four decimal bytes, most significant first, so
            // 0x10000 yields "{0,1,0,0}". The mask keeps each byte in 0..255 even for negative
            // input.
            return ss +
                "{" + ((ch >> 24) & 0xff) + "," +
                ((ch >> 16) & 0xff) + "," +
                ((ch >> 8) & 0xff) + "," +
                (ch & 0xff) + "}'";
        }

        /// <summary>
        /// Generates bad index
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>String</returns>
        public static string BadIndex(int index)
        {
            // Like the other helpers, this is appended to a descriptor message, so it carries its
            // own leading separator and no trailing punctuation.
            return ", bad index = " + index;
        }

        /// <summary>
        /// Generates bad length
        /// </summary>
        /// <param name="length">length</param>
        /// <returns>String</returns>
        public static string BadLength(int length)
        {
            // This reports the length of a value, which is a different label from InvalidLength
            // and TooLong, even though all three print a number.
            return ", length of value = " + length;
        }

        /// <summary>
        /// Generates invalid length
        /// </summary>
        /// <param name="length">length</param>
        /// <returns>String</returns>
        public static string InvalidLength(long length)
        {
            // This takes a long so that lengths beyond the int range can be reported without
            // truncation.
            return ", length = " + length;
        }

        /// <summary>
        /// Generates too long
        /// </summary>
        /// <param name="length">length</param>
        /// <returns>String</returns>
        public static string TooLong(long length)
        {
            // This produces the same text as InvalidLength. Only the call site tells the two cases
            // apart.
            return ", length = " + length;
        }

        /// <summary>
        /// Generates zero length
        /// </summary>
        /// <returns>String</returns>
        public static string ZeroLength()
        {
            // The zero is a constant, so callers use this only when the length is known to be
            // zero.
            return ", length = 0";
        }

        /// <summary>
        /// The tag is the raw BER identifier octets packed into a UInt32, with the first identifier
        /// octet in the highest occupied byte and the last subsequent octet in the lowest byte.
        /// </summary>
        internal static string FormatTag(UInt32 tag)
        {
            // The tag number is built from the bits of each subsequent octet, least significant
            // group first.
            UInt32 num = 0;
            int shift = 0;

            // Isolate tag number from BER tag number encoding
            while (tag > 0xFF)
            {
                // Each low byte is a subsequent octet, and its low seven bits are the next higher
                // base-128 group of the tag number. For example, 0x9F8101 gives 1, then 1<<7, so
                // the number is 129.
                num |= (tag & 0x7F) << (7 * shift);
                // Shifting right by eight drops the octet just consumed and exposes the next octet
                // up. The loop stops when only the leading identifier octet is left.
                tag = tag >> 8;
                shift++;
            }
            // A low five-bit field of 0x1F marks the long form, which carries no number bits in
            // this octet. Any other value is the number itself, for example 0xA3 gives 3.
            if ((tag & 0x1F) != 0x1F)
            {
                // In short form the loop ran zero times, so shift is 0 and the five bits go in as
                // they are.
                num |= (tag & 0x1F) << (7 * shift);
            }

            // The top two bits of the leading octet are the class: 0 universal, 1 application, 2
            // context-specific, 3 private.
            UInt32 cl = (tag >> 6) & 0x03;
            // Bit 0x20 of the leading octet marks a constructed encoding. It is printed as 'C',
            // and a primitive encoding as 'P'.
            bool ce = (tag & 0x20) != 0;
            string cl_str = null;
            // The two-bit mask limits cl to 0..3, so cl_str is always assigned and is never null
            // when formatted.
            switch (cl)
            {
                case 0:
                    cl_str = "UNIVERSAL ";
                    break;
                case 1:
                    cl_str = "APPLICATION ";
                    break;
                // Context-specific tags print with no class word, so the result looks like "[3]C".
                case 2:
                    cl_str = "";
                    break;
                case 3:
                    cl_str = "PRIVATE ";
                    break;
            }
            // For example, 0x62 gives "[APPLICATION 2]C" and 0x80 gives "[0]P".
            return String.Format("[{0}{1:d}]{2}", cl_str, num, ce ? 'C' : 'P');
        }

        //here tag comes in OER format:
        // ss xxxxxxx xxxxxxx xxxxxxx CTTTTTT
        // CTTTTTT - last octet of long tag or short tag
        // ss - indicates the class (00 - universal, 01 - application, 10 - context, 11 - private)
        // C - indicates whether it's a construction
        // TTTTTTT - tag number 
        internal static string FormatOerTag(int tag)
        {
            // Unlike FormatTag, this takes an int, the layout described above, and does not print
            // a primitive or constructed marker.
            int num = 0;
            int shift = 0;

            // Isolate tag number from BER tag number encoding
            while ((tag & 0xFFFFFF00) != 0)
            {
                // Each low byte contributes its low seven bits, and shift goes up by seven, so the
                // groups are assembled least significant first.
                num |= (tag & 0x7F) << shift;
                shift += 7;
                // The shift is done on the unsigned value, so a negative tag does not keep its
                // sign bits. Masking with 0xFFFFFF00 then keeps the loop running while any higher
                // bit remains set.
                tag = (int)(unchecked((uint)tag) >> 8);
            }
            // In the final octet, the short-form number uses six bits. An all-ones value of 0x3F
            // marks the long form and adds nothing.
            if ((tag & 0x3F) != 0x3F)
            {
                // For a short tag the loop never ran, so the six bits are the whole number. For
                // example, 0x85 gives class 2 and number 5.
                num |= (tag & 0x3F) << shift;
            }

            // The class is read from the top two bits of the remaining lowest byte, the same
            // positions as in BER.
            int cl = (tag >> 6) & 0x03;
            string cl_str = null;
            switch (cl)
            {
                case 0:
                    cl_str = "UNIVERSAL ";
                    break;
                case 1:
                    cl_str = "APPLICATION ";
                    break;
                case 2:
                    cl_str = "";
                    break;
                case 3:
                    cl_str = "PRIVATE ";
                    break;
            }
            // There is no 'C' or 'P' suffix, so BadOerTag text is distinguishable from BadTag
            // text.
            return String.Format("[{0}{1:d}]", cl_str, num);
        }

        /// <summary>
        /// Generates bad tag
        /// </summary>
        /// <param name="tag">tag</param>
        /// <returns>String</returns>
        public static string BadTag(UInt32 tag)
        {
            // The tag is decoded for display, so the message shows the class and number rather
            // than the raw integer.
            return ", tag = " + FormatTag(tag);
        }

        /// <summary>
        /// Generates bad OER tag
        /// </summary>
        /// <param name="tag">tag</param>
        /// <returns>String</returns>
        public static string BadOerTag(int tag)
        {
            return ", tag = " + FormatOerTag(tag);
        }

        /// <summary>
        /// Generates bad tag
        /// </summary>
        /// <param name="tag">tag</param>
        /// <param name="expected">expected</param>
        /// <returns>String</returns>
        public static string BadTag(UInt32 tag, UInt32 expected)
        {
            // Both values use the same formatting, so the found and expected tags can be compared
            // directly in the message.
            return ", tag = " + FormatTag(tag) + ", expecting " + FormatTag(expected);
        }

        /// <summary>
        /// Generates bad tag
        /// </summary>
        /// <param name="tag">tag</param>
        /// <param name="expected1">one of the expected</param>
        /// <param name="expected2">one of the expected</param>
        /// <returns>String</returns>
        public static string BadTag(UInt32 tag, UInt32 expected1, UInt32 expected2)
        {
            return ", tag = " + FormatTag(tag) + ", expecting " + FormatTag(expected1) + " or " + FormatTag(expected2);
        }

        /// <summary>
        /// Generates bad field
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>String</returns>
        public static string BadField(string name)
        {
            // The name is quoted as given. A null name yields an empty pair of quotes, because
            // string concatenation treats null as empty.
            return ", field '" + name + "'";
        }

        /// <summary>
        /// Generates position
        /// </summary>
        /// <param name="pos">position</param>
        /// <returns>String</returns>
        public static string AtPosition(int pos)
        {
            // Unlike most helpers here, this starts with a space instead of a comma, so it reads
            // as a continuation of the previous phrase.
            return " at position " + pos;
        }

        /// <summary>
        /// Generates bad time
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>String</returns>
        public static string BadTime(string value)
        {
            // The raw value is quoted unchanged, with no escaping of embedded quotes.
            return " \"" + value + "\"";
        }

        /// <summary>
        /// Generates bad time
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="type">type</param>
        /// <returns>String</returns>
        public static string BadTime(string value, string type)
        {
            // The parser passes its error reason as "type", so the reason appears in parentheses
            // after the quoted value.
            return BadTime(value) + " (" + type + ")";
        }

        /// <summary>
        /// Generates invalid open type fields
        /// </summary>
        /// <returns></returns>
        public static string InvalidOpenTypeFields()
        {
            // These messages start with "; " because they add a sentence rather than a field
            // detail.
            return "; the Encoded and Decoded fields of an Lanviria.Asn1.OpenType object cannot both be null";
        }

        /// <summary>
        /// Generates invalid BSCC fields
        /// </summary>
        /// <returns></returns>
        public static string InvalidBSCCFields()
        {
            return "; the Encoded and Decoded fields of an Lanviria.Asn1.BitStringWithContentConstraint object cannot both be null";
        }

        /// <summary>
        /// Generates invalid OSCC fields
        /// </summary>
        /// <returns></returns>
        public static string InvalidOSCCFields()
        {
            return "; the Encoded and Decoded fields of an Lanviria.Asn1.OctetStringWithContentConstraint object cannot both be null";
        }

        /// <summary>
        /// Generates negative OID arc
        /// </summary>
        /// <returns></returns>
        public static string NegativeOidArc()
        {
            return "; the OBJECT IDENTIFIER arcs cannot be negative";
        }

        /// <summary>
        /// Generates missing encoding rules option
        /// </summary>
        /// <param name="er">encoding rules</param>
        /// <returns></returns>
        public static string MissingEncodingRulesOption(string er)
        {
            // The option name is written after a hyphen, so callers pass it without the hyphen.
            return "; in order to be able to encode this type, either specify the '-"
                + er + "' command line option when compiling the ASN.1 schema"
                + " or pre-" + "set the Encoded field of the corresponding Lanviria.Asn1.BitStringWithContentsConstraint"
                + " or Lanviria.Asn1.OctetStringWithContentsConstraint object";
        }

        /// <summary>
        /// Generates unimplemented encoding rules
        /// </summary>
        /// <param name="er">encoding rules</param>
        /// <returns></returns>
        public static string UnimplementedEncodingRules(string er)
        {
            // The rules name is put in parentheses, and then the general advice from
            // NonstandardEncodingRules is added.
            return " (" + er + ")" +
                NonstandardEncodingRules();
        }

        /// <summary>
        /// Generates nonstandard encoding rules
        /// </summary>
        /// <returns></returns>
        public static string NonstandardEncodingRules()
        {
            return "; in order to be able to encode this type, "
                + "please set the Encoded field of the corresponding"
                + " Lanviria.Asn1.BitStringWithContentsConstraint or Lanviria.Asn1.OctetStringWithContentsConstraint object"
                ;
        }

        /// <summary>
        /// Generates OID arc overflow
        /// </summary>
        /// <param name="index">index</param>
        /// <returns></returns>
        public static string OidArcOverflow(int index)
        {
            // The index is the position of the failing arc, as counted by the caller.
            return "; value of arc #" + index +
                    " does not fit in the long representation";
        }

        /// <summary>
        /// Generates phrase for length not a multiple of 8
        /// </summary>
        /// <param name="length">length</param>
        /// <param name="rules">encoding rules</param>
        /// <returns></returns>
        public static string IllegalFractionalBits(int length, string rules)
        {
            // The length is treated as -1 to mean unknown, in which case the parenthesised length
            // is left out.
            return "; the length of the BIT STRING must be a multiple of 8 bits" +
                    " because its content is encoded by " + rules +
                    ((length != -1) ? " (length = " + length + ")" : "");
        }
    }
}
