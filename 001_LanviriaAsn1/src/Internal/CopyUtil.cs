/*
 * Copies ASN.1 value objects. Every helper returns null for null input and otherwise builds a new
 * object. Byte arrays are duplicated into fresh arrays. For values that may hold a decoded form or
 * raw encoded data, the decoded form is copied when present; otherwise the encoded data is copied.
 */
using System;

namespace Lanviria.Asn1.Internal
{
    public static class CopyUtil
    {
        /// <summary>
        /// The new array has the same length and bytes, so later writes to either array do not show
        /// in the other; an empty array gives a new empty array.
        /// </summary>
        public static byte[] CopyByteArray(byte[] source)
        {
            if (source == null)
            {
                return null;
            }
            byte[] dest = new byte[source.Length];
            Buffer.BlockCopy(source, 0, dest, 0, source.Length);
            return dest;
        }

        /// <summary>
        /// Builds a new identifier from a copy of Data, so source and copy share no byte array;
        /// CopyRelativeOid does the same.
        /// </summary>
        public static ObjectIdentifier CopyObjectIdentifier(ObjectIdentifier source)
        {
            if (source != null)
            {
                return new ObjectIdentifier(CopyByteArray(source.Data));
            }
            return null;
        }

        public static RelativeOid CopyRelativeOid(RelativeOid source)
        {
            if (source != null)
            {
                return new RelativeOid(CopyByteArray(source.Data));
            }
            return null;
        }

        /// <summary>
        /// Copies through the BitString copy constructor; the overload below does the same for
        /// named-bit strings.
        /// </summary>
        public static BitString CopyBitString(BitString source)
        {
            if (source != null)
            {
                return new BitString(source);
            }
            return null;
        }

        public static BitStringWithNamedBits CopyBitString(BitStringWithNamedBits source)
        {
            if (source != null)
            {
                return new BitStringWithNamedBits(source);
            }
            return null;
        }

        /// <summary>
        /// If Decoded is null, Encoded is copied, and a null Encoded stays null. Otherwise the
        /// decoded value's Copy result is cast back to BasePdu.
        /// </summary>
        public static OpenType CopyOpenType(OpenType source)
        {
            if (source == null)
            {
                return null;
            }
            if (source.Decoded == null)
            {
                return new OpenType(CopyByteArray(source.Encoded));
            }
            return new OpenType((BasePdu)source.Decoded.Copy());
        }

        /// <summary>
        /// Same rule for a constrained BIT STRING: copy the decoded T if present, else the encoded
        /// bit string.
        /// </summary>
        public static BitStringWithContentsConstraint<T> CopyBSCC<T>(BitStringWithContentsConstraint<T> source) where T : BasePdu
        {
            if (source == null)
            {
                return null;
            }
            if (source.Decoded == null)
            {
                return new BitStringWithContentsConstraint<T>(CopyBitString(source.Encoded));
            }
            return new BitStringWithContentsConstraint<T>((T)source.Decoded.Copy());
        }

        /// <summary>
        /// Same rule for a constrained OCTET STRING, copying the encoded bytes when no decoded T
        /// exists.
        /// </summary>
        public static OctetStringWithContentsConstraint<T> CopyOSCC<T>(OctetStringWithContentsConstraint<T> source) where T : BasePdu
        {
            if (source == null)
            {
                return null;
            }
            if (source.Decoded == null)
            {
                return new OctetStringWithContentsConstraint<T>(CopyByteArray(source.Encoded));
            }
            return new OctetStringWithContentsConstraint<T>((T)source.Decoded.Copy());
        }

        /// <summary>
        /// The cast throws InvalidCastException if Copy returns an object that is not a T.
        /// </summary>
        public static T CopyType<T>(T source) where T : BaseType
        {
            if (source != null)
            {
                return (T)source.Copy();
            }
            return null;
        }
    }
}
