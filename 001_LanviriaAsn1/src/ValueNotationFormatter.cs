using System;
using System.IO;
using Lanviria.Asn1.Internal;


namespace Lanviria.Asn1
{
    /// <summary>
    /// The ValueNotationFormatter class provides methods to print values into text format using ASN.1 Value Notation syntax.
    /// It is typically used for debugging puposes i.e. to print ASN.1 values.
    /// <para>See <seealso cref="BaseType"/></para>
    /// </summary>
    public static class ValueNotationFormatter
    {
        public enum OutputStyle { ContentsOnly, ValueAssignment, OpenType }

        public delegate void PrintAsn1ValueNotation(ValueNotationHelper prt);

        /// <summary>
        /// Formatting settings shared by all Print overloads; the no-options overloads use the
        /// single static instance, so changing it affects every later default call.
        /// </summary>
        public class OptionsSet
        {
            /// <summary>
            /// Current indent size. Default value is 2.
            /// </summary>
            public int IndentSize
            {
                get;
                set;
            }

            /// <summary>
            /// Char value used to fill one line of indent. Default value is space char.
            /// </summary>
            public char IndentChar
            {
                get;
                set;
            }

            /// <summary>
            /// Current new line symbol(s). Default value is Environment.NewLine (so combination of "\r\n" on Windows and \"n" char on Linux).
            /// </summary>
            public string NewLine
            {
                get;
                set;
            }

            /// <summary>
            /// If is not '0' indicates how many chars may be printed in one line before chopping of long string. Default value is '0'.
            /// </summary>
            public int StringChop
            {
                get;
                set;
            }

            /// <summary>
            /// Count of bytes in one readable string group. Grows to the right. Default value is 4.
            /// </summary>
            public int BytesInGroup
            {
                get;
                set;
            }

            /// <summary>
            /// Count of bytes in one line of output. Default value is 8.
            /// </summary>
            public int GroupsInLine
            {
                get;
                set;
            }

            /// <summary>
            /// Output style (just value, or alse with pre-definitions) Default value is <see>OutputStyle.ValueAssignment</see>
            /// </summary>
            public OutputStyle OutputStyle { get; set; }
            /// <summary>
            /// If 'true', the syntax-implied values are printed in output. Default value is 'false'.
            /// </summary>
            public bool PrintImpliedValues { get; set; }

            /// <summary>
            /// Defaults: two-space indent, platform newline, no string chopping, four bytes per
            /// group, eight groups per line, and a "value Type ::=" header.
            /// </summary>
            public OptionsSet()
            {
                IndentSize = 2;
                IndentChar = ' ';
                NewLine = Environment.NewLine;    //"\r\n"
                StringChop = 0;
                BytesInGroup = 4;
                GroupsInLine = 8;
                OutputStyle = OutputStyle.ValueAssignment;
                PrintImpliedValues = false;
            }

            /// <summary>
            /// Copies every setting so a caller can adjust a private set without touching the
            /// shared default.
            /// </summary>
            public OptionsSet(OptionsSet other)
            {
                IndentSize = other.IndentSize;
                IndentChar = other.IndentChar;
                NewLine = other.NewLine;
                StringChop = other.StringChop ;
                BytesInGroup = other.BytesInGroup;
                GroupsInLine = other.GroupsInLine;
                OutputStyle = other.OutputStyle; 
                PrintImpliedValues = other.PrintImpliedValues;
            }
        } // OptionsSet class

        /// <summary>
        /// One helper per thread, created lazily; the printer state (target, options, indent) is
        /// reset on every call, so concurrent threads never share it.
        /// </summary>
        [ThreadStatic]
        static ValueNotationHelper _printer = null;

        private static readonly OptionsSet _options = new OptionsSet();

        public static OptionsSet Options => _options;

        public static void Print(BaseType obj, TextWriter output)
        {
            Print(obj, output, Options);
        }
        public static void Print(BaseType obj, TextWriter output, OptionsSet options)
        {
            // Reusing the helper avoids an allocation per call, but a nested Print on the same
            // thread retargets the same instance.
            if (_printer == null)
                _printer = new ValueNotationHelper();

            _printer.Target = output;
            _printer.Options = options;
            // Indent is reset because the reused helper may carry the level left by an earlier
            // print.
            _printer.Indent = 0;

            // OpenType prints "Type : value", ValueAssignment prints "value Type ::= value", and
            // ContentsOnly prints only the value.
            if (options.OutputStyle == OutputStyle.OpenType)
            {
                _printer.Write(obj.GetAsn1TypeName());
                _printer.Write(" : ");
                obj.PrintAsn1ValueNotation(_printer);
            }
            else
            {
                if (options.OutputStyle == OutputStyle.ValueAssignment)
                {
                    _printer.Write("value ");
                    _printer.Write(obj.GetAsn1TypeName());
                    _printer.Write(" ::= ");
                }
                obj.PrintAsn1ValueNotation(_printer);
            }
            // Written straight to the output, not through the helper, and only by this overload;
            // the byte and callback overloads add no trailing newline.
            output.Write(options.NewLine); // finish output with NL
        }

        public static void Print(byte[] data, int length, TextWriter output)
        {
            Print(data, length, output, Options);
        }
        public static void Print(byte[] data, int length, TextWriter output, OptionsSet options)
        {
            if (_printer == null)
                _printer = new ValueNotationHelper();

            _printer.Target = output;
            _printer.Options = options;
            _printer.Indent = 0;

            // Layout of the octets follows BytesInGroup and GroupsInLine from the given options.
            _printer.PrintOctets(data, length);
        }

        /// <summary>
        /// This method lets users print custom ASN.1 Value Notation.
        /// It leaves up to print callback function the determination of what is stringified in output,
        /// and how it is encoded. Similarly, the indentation and new lines are mostly left up to the print callback method,
        /// while the ValueNotationFormatter provides common utility functions via <see cref="ValueNotationHelper"/>, and primitve
        /// output facilities.
        /// </summary>
        /// <param name="printValue">A lambda function calling ValueNotationFormatter methods directly, or utility methods of the <see cref="ValueNotationHelper"/>.</param>
        /// <param name="output">Output</param>
        /// <param name="options">User passes in options to tune the printing behavior.</param>
        public static void Print(PrintAsn1ValueNotation printValue, TextWriter output, OptionsSet options)
        {
            if (_printer == null)
                _printer = new ValueNotationHelper();

            _printer.Target = output;
            _printer.Options = options;
            _printer.Indent = 0;

            // call user provided print method to print in ASN.1 Value Notation format
            printValue(_printer);
        }

    } // ValueNotationFormatter class

} // namespace Lanviria.Asn1
