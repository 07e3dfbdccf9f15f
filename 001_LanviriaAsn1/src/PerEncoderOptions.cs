namespace Lanviria.Asn1
{
    /// <summary>
    /// Defines a class for encoding options specific to PER.
    /// </summary>
    public class PerEncoderOptions : BaseEncoderOptions
    {
        /// <summary>
        /// Indicates the setting of the padding bits in PER.
        /// Should be set to either 0 or 1.
        /// </summary>
        public int PaddingBitValue { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public PerEncoderOptions() : base()
        {
            // The default pads with zero bits.
            PaddingBitValue = 0;
        }

        /// <summary>
        /// Copy values from another instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to copy from.</param>       
        public override void Set(BaseEncoderOptions other)
        {
            // Base settings are always copied; PaddingBitValue stays at its default when the
            // source is another options type.
            base.Set(other);
            PerEncoderOptions ueo = other as PerEncoderOptions;
            if (ueo == null)
                return;

            PaddingBitValue = ueo.PaddingBitValue;
        }

        /// <summary>
        /// Converts a BaseEncoderOptions instance to a PerEncoderOptions instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to convert.</param>
        /// <returns>A PerEncoderOptions instance based on the provided one.</returns>
        public static PerEncoderOptions Convert(BaseEncoderOptions other)
        {
            // An instance that already has this type is returned as is, so caller and argument
            // share it.
            PerEncoderOptions myOptions = other as PerEncoderOptions;
            if (myOptions == null)
            {
                myOptions = new PerEncoderOptions();
                myOptions.Set(other);
            }
            return myOptions;
        }
    }
}
