using System;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Defines a class for encoding options specific to OER.
    /// </summary>
    public class OerEncoderOptions : BaseEncoderOptions
    {
        /// <summary>
        /// Copy values from another instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to copy from.</param>
        public override void Set(BaseEncoderOptions other)
        {
            // OER adds no fields of its own, so this only copies the base settings.
            base.Set(other);
        }

        /// <summary>
        /// Converts a BaseEncoderOptions instance to an OerEncoderOptions instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to convert.</param>
        /// <returns>An OerEncoderOptions instance based on the provided one.</returns>
        public static OerEncoderOptions Convert(BaseEncoderOptions other)
        {
            // An instance that already has this type is returned as is, so caller and argument
            // share it.
            OerEncoderOptions myOptions = other as OerEncoderOptions;
            if (myOptions == null)
            {
                myOptions = new OerEncoderOptions();
                myOptions.Set(other);
            }
            return myOptions;
        }
    }
}
