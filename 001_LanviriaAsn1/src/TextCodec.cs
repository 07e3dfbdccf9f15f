using System;
using System.IO;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Common abstract class for text-based codecs.
    /// </summary>
    public abstract class TextCodec : BaseCodec
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="metadata">Schema metadata information.</param>
        protected TextCodec(Internal.SchemaMetadata metadata)
            : base(metadata)
        {
        }

        /// <summary>
        /// Decodes OctetStringWithContentConstraint to an instance of 
        /// the constrained type by first decoding its specified value.
        ///
        /// </summary>
        /// <typeparam name="T">The decoded object's class.</typeparam>
        /// <param name="value">The value wrapper to be decoded.</param>
        /// <returns>The decoded object.</returns>/// 
        public override T Decode<T>(OctetStringWithContentsConstraint<T> value)
        {
            // The result is always newly decoded from the bytes; a Decoded value already held by
            // the wrapper is not used.
            T result = new T();
            // A null Encoded makes the MemoryStream constructor throw, so a decoded-only wrapper
            // cannot pass through here.
            Decode(new MemoryStream(value.Encoded), result);
            return result;
        }

        /// <summary>
        /// Decodes OctetStringWithContentConstraint to an instance of 
        /// the constrained type by first decoding its specified value.
        ///
        /// </summary>
        /// <typeparam name="T">The decoded object's class.</typeparam>
        /// <param name="value">The value wrapper to be decoded.</param>
        /// <returns>The decoded object.</returns>/// 
        public override T Decode<T>(BitStringWithContentsConstraint<T> value)
        {
            T result = new T();
            // Reads the whole byte buffer; a BitString length that is not a multiple of 8 has no
            // effect on the text decode.
            Decode(new MemoryStream(value.Encoded.Buffer), result);
            return result;
        }

        /// <summary>
        /// Optimized decoding of an OpenType that decodes the underlying instance only if it has not 
        /// previous been decoded.
        /// </summary>
        /// <param name="ot">The OpenType to decode</param>
        /// <param name="containedAsn1Type">Type information of the decoded value</param>
        /// <returns>The decoded value</returns> 
        public override BasePdu Decode(OpenType ot, Asn1Type containedAsn1Type)
        {
            // A value already decoded is returned as is, not copied, so callers share it with the
            // OpenType.
            if (ot.Decoded != null)
                return ot.Decoded;

            // The new instance is not stored back into the OpenType, so a second call decodes
            // again.
            BasePdu b = containedAsn1Type.CreateInstance();
            Decode(new MemoryStream(ot.Encoded), b);
            return b;
        }

        /// <summary>
        /// Optimized decoding of an OpenType that decodes the underlying instance only if it has not 
        /// previous been decoded.
        /// </summary>
        /// <typeparam name="T">The decoded object's class.</typeparam>
        /// <param name="ot">The OpenType to decode</param>
        /// <returns>The decoded object.</returns> 
        public override T Decode<T>(OpenType ot)
        {
            // The cast throws InvalidCastException if the stored value is not a T.
            if (ot.Decoded != null)
                return (T)ot.Decoded;

            T b = new T();
            Decode(new MemoryStream(ot.Encoded), b);
            return b;
        }

        /// <summary>
        /// Encode a PDU as a text string.
        /// </summary>
        /// <param name="pdu">The value to encode.</param>
        /// <param name="textWriter">The TextWriter to contain the encoded text.</param>
        public abstract void Encode(BasePdu pdu, TextWriter textWriter);

        /// <summary>
        /// Encode a PDU as a text string.
        /// </summary>
        /// <param name="pdu">The value to encode.</param>
        /// <returns>The encoded value as text.</returns>
        public abstract string Encode(BasePdu pdu);

        /// <summary>
        /// Decode text as a PDU.
        /// </summary>
        /// <param name="textReader">The text to decode.</param>
        /// <param name="pdu">The PDU to receive the decoded value.</param>
        public abstract void Decode(TextReader textReader, BasePdu pdu);

        /// <summary>
        /// Decode text as a PDU.
        /// </summary>
        /// <param name="encoded">The text to decode.</param>
        /// <param name="pdu">The PDU to receive the decoded value.</param>
        public abstract void Decode(string encoded, BasePdu pdu);
    }
}
