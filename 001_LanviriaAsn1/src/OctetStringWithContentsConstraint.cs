using System;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Used to replace buffer byte arrays when a containing
    /// type specifies a type constraint.
    /// </summary>
    [DataContract(Name = "OCTET_STRING", Namespace = "ASN.1")]
    [Serializable]
    public class OctetStringWithContentsConstraint<T>
        where T : BasePdu
    {
        /// <summary>
        /// Encoded form; at most one of this and _decoded is non-null under the constructors and
        /// setters.
        /// </summary>
        [DataMember(Name = "Encoded")]
        private byte[] _encoded;

        [DataMember(Name = "Decoded")]
        private T _decoded;

        /// <summary>
        /// A null decoded value leaves both fields null, the empty state that Equals and Copy
        /// handle.
        /// </summary>
        public OctetStringWithContentsConstraint(T decoded)
        {
            _decoded = decoded;
            _encoded = null;
        }

        public OctetStringWithContentsConstraint(byte[] encoded)
        {
            _encoded = encoded;
            _decoded = null;
        }

        /// <summary>
        /// Setter clears the decoded value.
        /// </summary>
        public byte[] Encoded
        {
            get { return _encoded; }
            set
            {
                // Clearing the decoded value keeps the two forms from disagreeing.
                _encoded = value;
                _decoded = null;
            }
        }

        /// <summary>
        /// Setter clears the encoded value.
        /// </summary>
        public T Decoded
        {
            get { return _decoded; }
            set
            {
                // Clearing the encoded bytes forces a fresh encode from the new value.
                _decoded = value;
                _encoded = null;
            }
        }

        /// <summary>
        /// Equals(object) override
        /// </summary>
        /// <param name="right"></param>
        /// <returns>True if both reference the same object or if 
        /// right is not null, they are of the same type, and the state of the objects is equal; false otherwise.</returns>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (this == right) return true;
            if (GetType() != right.GetType()) return false;
            OctetStringWithContentsConstraint<T> r = right as OctetStringWithContentsConstraint<T>;

            // A decoded value never equals an encoded-only one, even if they hold the same
            // content.
            if (_decoded != null)
            {
                return _decoded.Equals(r._decoded);
            }
            else if (r._decoded != null)
            {
                return false;
            }
            else if (_encoded == null)
                return r._encoded == null;

            // Byte arrays are compared by content, not by reference.
            return Comparer.CompareArrays<byte>(_encoded, r._encoded);
        }

        /// <summary>
        /// GetHashCode() override.
        /// </summary>
        /// <returns>The object's hash code.</returns>
        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();

            if (_decoded != null)
            {
                hash = hash ^ _decoded.GetHashCode();
            }
            else
            if (_encoded != null)
            {
                // The content hash matches the content comparison in Equals.
                hash = hash ^ Comparer.HashArray(_encoded);
            }
            return hash;
        }

        /// <summary>
        /// Make an independent copy of this value. 
        /// </summary>
        /// <returns>A copy of this value</returns>
        public virtual object Copy()
        {
            // The encoded form is checked first here, Equals checks the decoded form first; under
            // the single-form rule both pick the same field.
            if (_encoded != null)
            {
                return new OctetStringWithContentsConstraint<T>(CopyUtil.CopyByteArray(_encoded));
            }
            else if (_decoded == null)
            {
                // The cast picks the byte[] constructor; a bare null would be ambiguous.
                return new OctetStringWithContentsConstraint<T>((byte[])null);
            }
            else
            {
                return new OctetStringWithContentsConstraint<T>((T)(_decoded.Copy()));
            }
        }
    }
}
