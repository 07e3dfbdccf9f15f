using System;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Defines a class for encoding options specific to COER.
    /// </summary>
    public class CoerEncoderOptions : OerEncoderOptions
    {
        /// <summary>
        /// Copy values from another instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to copy from.</param>
        public override void Set(BaseEncoderOptions other)
        {
            // COER adds no fields of its own, so copying the OER settings is the whole job.
            base.Set(other);
        }

        /// <summary>
        /// Converts a BaseEncoderOptions instance to a CoerEncoderOptions instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to convert.</param>
        /// <returns>A CoerEncoderOptions instance based on the provided one.</returns>
        public static CoerEncoderOptions Convert(BaseEncoderOptions other)
        {
            // An instance that already has this type is returned as is, not copied, so changes to
            // the result also change the argument.
            CoerEncoderOptions myOptions = other as CoerEncoderOptions;
            if (myOptions == null)
            {
                myOptions = new CoerEncoderOptions();
                // Only the settings of the base types carry over from a different options type.
                myOptions.Set(other);
            }
            return myOptions;
        }
    }
}
