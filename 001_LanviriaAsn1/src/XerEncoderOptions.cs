using System;


namespace Lanviria.Asn1
{
    /// <summary>
    /// XML encoder settings layered over the base encoder options.
    /// </summary>
    public class XerEncoderOptions: BaseEncoderOptions
    {

        /// <summary>
        /// If it is "true", the XML encoder adds the XML declaration for the 'version 1.0'. 'encoding' attribute is always 'UTF-8'.
        /// </summary>
        public bool IncludeXmlDeclaration { get; set; }

        /// <summary>
        /// If it is "true", the XML encoder returns minified XML. Default value is 'false'.
        /// </summary>
        public bool Compact { get; set; }

        /// <summary>
        /// Current indent size in chars. Use 0 to remove all the indenting and new line symbols.
        /// </summary>
        public int IndentSize { get; set; }

        /// <summary>
        /// Current new line symbol(s). Default value is Environment.NewLine (so combination of "\r\n" on Windows and \"n" char on Linux)
        /// </summary>
        public string LineSeparator { get; set; }

        /// <summary>
        /// Creates new instance of the XER<see cref="BaseEncoderOptions"/> class, initializing
        /// all properties to their default values.
        /// </summary>
        public XerEncoderOptions()
        {
            IndentSize = 2;
            LineSeparator = Environment.NewLine;
            IncludeXmlDeclaration = true;
            Compact = false;
        }

        public override void Set(BaseEncoderOptions other)
        {
            // Base settings are always copied; the XML fields are copied only when the source is
            // also XML options, otherwise they keep their defaults.
            base.Set(other);

            if (!(other is XerEncoderOptions that))
                return;

            IncludeXmlDeclaration = that.IncludeXmlDeclaration;
            Compact = that.Compact;
            IndentSize = that.IndentSize;
            LineSeparator = that.LineSeparator;
        }

        /// <summary>
        /// Method exposes the Set() method helping to properly fill the target 'this' instance from other instance family type recognition.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public static XerEncoderOptions Convert(BaseEncoderOptions other)
        {
            // Returns the same instance when it already is XML options, so changes to the result
            // then affect the argument; otherwise a new instance with base settings copied.
            XerEncoderOptions xerEncoderOptions = other as XerEncoderOptions;
            if (xerEncoderOptions == null)
            {
                xerEncoderOptions = new XerEncoderOptions();
                xerEncoderOptions.Set(other);
            }

            return xerEncoderOptions;
        }
    }
}
