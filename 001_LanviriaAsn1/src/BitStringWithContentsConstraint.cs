using System;
using System.Runtime.Serialization;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Used to replace BitString values when a containing
    /// type specifies a type constraint.
    /// </summary>
    [DataContract(Name = "BIT_STRING", Namespace = "ASN.1")]
    [Serializable]
    public class BitStringWithContentsConstraint<T>
        where T : BasePdu
    {
        /// <summary>
        /// Holds the undecoded form; at most one of this and _decoded is kept non-null by the
        /// constructors and setters, so a value is either encoded or decoded, never both.
        /// </summary>
        [DataMember(Name = "Encoded")]
        private BitString _encoded;

        [DataMember(Name = "Decoded")]
        private T _decoded;

        /// <summary>
        /// A null decoded value leaves both fields null, which Equals, GetHashCode and Copy all
        /// treat as the empty state.
        /// </summary>
        public BitStringWithContentsConstraint(T decoded)
        {
            _decoded = decoded;
            _encoded = null;
        }

        public BitStringWithContentsConstraint(BitString encoded)
        {
            _encoded = encoded;
            _decoded = null;
        }

        /// <summary>
        /// Setter clears the decoded value.
        /// </summary>
        public BitString Encoded
        {
            get { return _encoded; }
            set
            {
                // Clearing the other field keeps the single-form rule, so a stale decoded value
                // can never disagree with new encoded bits.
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
                // Clearing the encoded field means a later encode must run again from this value
                // rather than reuse old bits.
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
            BitStringWithContentsConstraint<T> other = right as BitStringWithContentsConstraint<T>;

            // The decoded form is compared first; a decoded value never equals an encoded-only
            // value, even if encoding it would give the same bits.
            if (_decoded != null)
            {
                return _decoded.Equals(other._decoded);
            }
            else if (other._decoded != null)
            {
                return false;
            }
            else if (_encoded == null)
                return other._encoded == null;

            // Reached only when both sides hold no decoded value and this side's encoded value is
            // non-null.
            return _encoded.Equals(other._encoded);
        }

        /// <summary>
        /// GetHashCode() override.
        /// </summary>
        /// <returns>The object's hash code.</returns>
        public override int GetHashCode()
        {
            // Mixing in the type hash keeps instances with different T apart; the branches follow
            // the same order as Equals so equal values hash alike.
            int hash = GetType().GetHashCode();

            if (_decoded != null)
            {
                hash = hash ^ _decoded.GetHashCode();
            }
            else
            if (_encoded != null)
            {
                hash = hash ^ _encoded.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Make an independent copy of this value. 
        /// </summary>
        /// <returns>A copy of this value</returns>
        public virtual object Copy()
        {
            // The encoded form is checked first here, while Equals checks the decoded form first;
            // under the single-form rule both orders pick the same field.
            if (_encoded != null)
            {
                return new BitStringWithContentsConstraint<T>((BitString)(_encoded.Copy()));
            }
            else if (_decoded == null)
            {
                // The cast chooses the BitString constructor; without it a bare null would be
                // ambiguous between the two overloads.
                return new BitStringWithContentsConstraint<T>((BitString)null);
            }
            else
            {
                return new BitStringWithContentsConstraint<T>((T)(_decoded.Copy()));
            }
        }
    }
}
