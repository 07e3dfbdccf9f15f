namespace Lanviria.Asn1
{
    /// <summary>
    /// Defines a class for encoding options specific to DER.
    /// </summary>
    public class DerEncoderOptions : BerEncoderOptions
    {
        /// <summary>
        /// Copy values from another instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to copy from.</param>
        public override void Set(BaseEncoderOptions other)
        {
            // DER adds no fields of its own, so copying the BER settings is the whole job.
            base.Set(other);
        }

        /// <summary>
        /// Converts a BaseEncoderOptions instance to a DerEncoderOptions instance.
        /// </summary>
        /// <param name="other">The BaseEncoderOptions instance to convert.</param>
        /// <returns>A DerEncoderOptions instance based on the provided one.</returns>
        public static DerEncoderOptions Convert(BaseEncoderOptions other)
        {
            // An instance that already has this type is returned as is, so the caller shares it
            // with whoever passed it in.
            DerEncoderOptions myOptions = other as DerEncoderOptions;
            if (myOptions == null)
            {
                myOptions = new DerEncoderOptions();
                myOptions.Set(other);
            }
            return myOptions;
        }
    }
}
