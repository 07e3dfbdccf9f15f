// OpenType.cs
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Used to get the efficiency of AbstractOpenType in an unconstrained 
    /// ("open") environment.
    /// </summary>
    [DataContract(Name = "OPEN_TYPE", Namespace = "ASN.1")]
    [Serializable]
    public class OpenType
    {
        /// <summary>
        /// Encoded bytes of the contained value; at most one of this and _decoded is non-null.
        /// </summary>
        [DataMember( Name = "Encoded" )]
        private byte[] _encoded;

        [DataMember(Name = "Decoded")]
        private BasePdu _decoded;

        /// <summary>
        /// A null decoded value leaves both fields null, the empty state.
        /// </summary>
        public OpenType(BasePdu decoded)
        {
            _decoded = decoded;
            _encoded = null;
        }

        public OpenType(byte[] encoded)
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
                // Clearing the decoded value drops any cached result, so decoders read the new
                // bytes.
                _encoded = value;
                _decoded = null;
            }
        }

        /// <summary>
        /// Setter clears the encoded value.
        /// </summary>
        public BasePdu Decoded
        {
            get { return _decoded; }
            set 
            {
                // Clearing the bytes means the next encode works from this value.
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
            if( right == null ) return false;
            if( this == right ) return true;
            if( GetType() != right.GetType() ) return false;
            OpenType r = right as OpenType;

            // Decoded takes priority; a decoded value never equals bytes alone, even for the same
            // content.
            if (_decoded != null)
            {
                return _decoded.Equals(r._decoded);
            }
            else if (r._decoded != null)
            {
                return false;
            }
            else if( _encoded == null )
                return r._encoded == null;
            
            // Bytes are compared by content.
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
                // The content hash matches the byte comparison in Equals.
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
            if (_encoded != null)
            {
                return new OpenType(CopyUtil.CopyByteArray(_encoded));
            }
            else if (_decoded == null)
            {
                // The cast picks the byte[] constructor; a bare null would be ambiguous.
                return new OpenType((byte[])null);
            }
            else
            {
                // Copy is done with the decoded value's own Copy method.
                return new OpenType((BasePdu)(_decoded.Copy()));
            }
        }
    }
}
