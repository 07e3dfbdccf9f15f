using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Simple way to write sample text as C# strings alongside encoding code.
    /// </summary>
    public class SampleTextWriter
    {
        /// <summary>
        /// Constructor for SampleTextWriter.
        /// </summary>
        /// <param name="tw">The TextWriter to receive the output.</param>
        public SampleTextWriter(TextWriter tw)
        {
            // Writes go through the helper to the given writer; this class does not own or close
            // the writer.
            _vnh.Target = tw;
            // Uses the default formatter options; there is no way to pass other options in.
            _vnh.Options = new ValueNotationFormatter.OptionsSet();
        }

        /// <summary>
        /// Start a sequence.
        /// </summary>
        public void WriteBeginSequence()
        {
            _vnh.BeginConstructedValue();
            // Lets the next field name skip the leading comma.
            _first = true;
        }

        /// <summary>
        /// End a sequence.
        /// </summary>
        public void WriteEndSequence()
        {
            _vnh.EndConstructedValue();
            _first = false;
        }

        /// <summary>
        /// Write a field name in a sequence.
        /// </summary>
        /// <param name="name">The field name.</param>
        public void WriteFieldName(string name)
        {
            // The first field gets only a line break; each later one gets a comma and then a line
            // break.
            if (_first)
            {
                _first = false;
                _vnh.WriteLine();
            }
            else
            {
                _vnh.WriteLine(",");
            }

            _vnh.Write(name);
            _vnh.Write(" ");
        }

        /// <summary>
        /// Start a sequence-of.
        /// </summary>
        public void WriteBeginSeqOf()
        {
            _vnh.BeginConstructedValue();
            // Resets the state WriteSeparator uses, so the first element gets no comma.
            _first = true;
        }

        /// <summary>
        /// End a sequence-of.
        /// </summary>
        public void WriteEndSeqOf()
        {
            _vnh.EndConstructedValue();
            _first = false;
        }

        /// <summary>
        /// Write a named Sequence-of element.
        /// </summary>
        /// <param name="name">The element name.</param>
        public void WriteSeqOfFieldName(string name)
        {
            // Sequence-of element names take no comma here; callers use WriteSeparator for that.
            _vnh.WriteLine();
            _vnh.Write(name);
            _vnh.Write(" ");
        }

        /// <summary>
        /// Write the separator that occurs between elements of a sequence-of.
        /// </summary>
        public void WriteSeparator()
        {
            // The first call only clears the flag, so commas go between elements and never before
            // the first.
            if (_first)
            {
                _first = false;
                return;
            }

            _vnh.Write(",");
        }

        /// <summary>
        /// Write the name of the alternative in a CHOICE value.
        /// </summary>
        /// <param name="name">The CHOICE alternative name.</param>
        public void WriteChoiceAlternativeName(string name)
        {
            _vnh.Write(name);
            _vnh.Write(" : ");
        }

        /// <summary>
        /// Start a CONTAINING expression.
        /// </summary>
        public void WriteBeginContaining()
        {
            // The indent rises before the line break, so "CONTAINING" starts on the deeper level.
            _vnh.IncreaseIndent();
            _vnh.WriteLine();
            _vnh.Write("CONTAINING ");
        }

        /// <summary>
        /// End a CONTAINING expression.
        /// </summary>
        public void WriteEndContaining()
        {
            // Must pair with WriteBeginContaining so the indent goes back to where it was.
            _vnh.DecreaseIndent();
        }

        /// <summary>
        /// Write an integer value.
        /// </summary>
        /// <param name="value">The integer value printed.</param>
        public void WriteInteger(long value)
        {
            _vnh.Write(value);
        }

        /// <summary>
        /// Write an integer value.
        /// </summary>
        /// <param name="value">The integer value printed.</param>
        public void WriteInteger(int value)
        {
            _vnh.Write(value);
        }

        /// <summary>
        /// Write a boolean value to the writer.
        /// </summary>
        /// <param name="value">The value of the boolean.</param>
        public void WriteBool(bool value)
        {
            _vnh.Write(value ? "TRUE" : "FALSE");
        }

        /// <summary>
        /// Write a double value to the target as a PrintableString.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void WriteDouble(double value)
        {
            _vnh.PrintDouble(value);
        }

        /// <summary>
        /// Write a decimal value to the target as a PrintableString.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void WriteDecimal(Decimal value)
        {
            _vnh.PrintDecimal(value);
        }

        /// <summary>
        /// Write a BitString value to the target in hexidecimal format.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void WriteBitString( BitString value )
        {
            _vnh.PrintBitString( value );
        }

        /// <summary>
        /// Print a named bit list or hexadecimal string if no name matches.
        /// </summary>
        /// <param name="value">The BitString to print.</param>
        /// <param name="bitNames">Maps between bit integer position and name string.</param>
        public void WriteBitString(BitString value, Dictionary<int, string> bitNames)
        {
            // Separator is empty until the first name, so names are joined with ", " and no
            // leading comma.
            string separator = "";
            StringBuilder sb = new StringBuilder();
            // List all the "one" bits by name if they present. Otherwise
            // just print it as a hexadecimal string.
            sb.Append("{ ");
            // Bits are tested in order, so names come out in ascending bit position.
            for (int i = 0; i < value.Count; i++)
            {
                if (value[i])
                {
                    // Appended as "bit-name" or as a hexadecimal string and return
                    string bitName;
                    // One set bit with no name makes the whole value print in hexadecimal, and the
                    // text built so far is dropped.
                    if (!bitNames.TryGetValue(i, out bitName))
                    {
                        _vnh.PrintBitString(value);
                        return;
                    }

                    sb.Append(separator);
                    sb.Append(bitName);
                    separator = ", ";
                }
            }
            // A value with no set bits prints as "{  }".
            sb.Append(" }");
            _vnh.Write(sb.ToString());
        }

        /// <summary>
        /// Write an OCTET STRING as a hexadecimal string.
        /// </summary>
        /// <param name="value">The value to write.</param>
        public void WriteOctetString(byte[] value)
        {
            _vnh.PrintOctetString(value);
        }

        /// <summary>
        /// Write a StringType derived ASN.1 type into the target using normal double-quoted string.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void WriteString(string value)
        {
            _vnh.PrintString(value);
        }

        /// <summary>
        /// Write a NumericString as a concatenation of quoted strings.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void WriteNKMCString(byte[] value)
        {
            _vnh.PrintNKMCString(value);
        }


        /// <summary>
        /// Write a StringType derived ASN.1 type into the target using a list of hexidecimal characters.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void Write4ByteChar(int[] value)
        {
            _vnh.Print4ByteChar(value);
        }

        /// <summary>
        /// Write a object identifier.
        /// </summary>
        /// <param name="value">The value of the object identifier.</param>
        public void WriteObjectIdentifier(ObjectIdentifier value)
        {
            _vnh.PrintObjectIdentifier(value);
        }

        /// <summary>
        /// Write a relative object identifier.
        /// </summary>
        /// <param name="value">The value of the object identifier.</param>
        public void WriteRelativeOid(RelativeOid value)
        {
            _vnh.PrintRelativeOid(value);
        }

        /// <summary>
        /// Write UTC time to the writer.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void WriteUTCTime(UTCTime value)
        {
            _vnh.PrintUTCTime(value);
        }

        /// <summary>
        /// Write generialized time to the writer.
        /// </summary>
        /// <param name="value">The value to write</param>
        public void WriteGeneralizedTime(GeneralizedTime value)
        {
            _vnh.PrintGeneralizedTime(value);
        }

        /// <summary>
        /// Write an open type
        /// </summary>
        /// <param name="value">The open type.</param>
        public void WriteOpenType(OpenType value)
        {
            _vnh.PrintOpenType(value);
        }

        /// <summary>
        /// Write a new line to the target.
        /// </summary>
        public void WriteLine()
        {
            _vnh.WriteLine();
        }
        
        private ValueNotationHelper _vnh = new ValueNotationHelper();

        /// <summary>
        /// Shared by sequences and sequence-ofs; a nested construct resets it, so after a nested
        /// value closes the outer level does not get its own flag back.
        /// </summary>
        private bool _first;
    }
}
