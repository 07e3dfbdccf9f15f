using System;
using System.Text;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Defines generic encoding options for JSON representation.
    /// </summary>
    public class JsonEncoderOptions : BaseEncoderOptions
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public JsonEncoderOptions() : base() 
        {
            // A UTF-8 encoding with no byte order mark, so the output does not start with one.
            TextEncoding = new UTF8Encoding(false);
            IndentSize = 2;
            LineSeparator = Environment.NewLine;
            EncodeAbsentComponents = false;
            EncodeImpliedValues = false;
        }

        /// <summary>
        /// Gets or sets the number of indent characters to apply within the
        /// encoding of a value having a constructed type.
        /// </summary>
        public int IndentSize { get; set; }

        /// <summary>
        /// Gets or sets the string that represents a single line separator.
        /// </summary>
        public string LineSeparator { get; set; }

        /// <summary>
        /// Gets or sets the text encoding to use.
        /// </summary>
        public Encoding TextEncoding { get; set; }

        /// <summary>
        /// Indicates if absent OPTIONAL struct members 
        /// should be surfaced in the JSON object. By default they are not 
        /// when decoding.
        /// </summary>
        public bool EncodeAbsentComponents { get; set; }

        /// <summary>
        /// Indicates if absent DEFAULT struct members 
        /// should be surfaced in the JSON object. By default they are not 
        /// when decoding.
        /// </summary>
        public bool EncodeImpliedValues { get; set; }

        /// <summary>
        /// Copy values from another instance.
        /// </summary>
        /// <param name="other"></param>
        public override void Set(BaseEncoderOptions other)
        {
            // Base settings are always copied; the JSON fields keep their defaults when the source
            // is another options type.
            base.Set(other);
            JsonEncoderOptions jeo = other as JsonEncoderOptions;
            if (jeo == null)
                return;

            IndentSize = jeo.IndentSize;
            LineSeparator = jeo.LineSeparator;
            TextEncoding = jeo.TextEncoding;
            EncodeAbsentComponents = jeo.EncodeAbsentComponents;
            EncodeImpliedValues = jeo.EncodeImpliedValues;
        }

        /// <summary>
        /// Converts a BaseEncoderOptions instance to a JsonEncoderOptions instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to convert.</param>
        /// <returns>A JsonEncoderOptions instance based on the provided one.</returns>
        public static JsonEncoderOptions Convert(BaseEncoderOptions other)
        {
            // An instance that already has this type is returned as is, so changes to the result
            // also change the argument.
            JsonEncoderOptions myOptions = other as JsonEncoderOptions;
            if( myOptions == null )
            {
                myOptions = new JsonEncoderOptions();
                myOptions.Set(other);
            }
            return myOptions;
        }
    }
}
