// RelativeOid.cs
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// ASN.1 relative object identifier.
    /// </summary>
    [DataContract(Name = "RELATIVE-OID", Namespace = "ASN.1")]
    [Serializable]
    public class RelativeOid
    {
        private byte[] _data;

        /// <summary>
        /// For internal use only.
        /// </summary>
        internal byte[] Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Used for (de)serialization. Don't try this at home.
        /// </summary>
        [DataMember]
        public IEnumerable<long> Arcs
        {
            get
            {
                int arcIndex = 0;
                int dataIndex = 0;
                // Every arc has its own subidentifier here, unlike ObjectIdentifier, where the
                // first one holds two arcs.
                while (dataIndex < _data.Length)
                {
                    long arc = OidUtils.DecodeOidArc(_data, ref dataIndex, ref arcIndex);
                    yield return arc;
                }
            }

            private set
            {
                _data = OidUtils.EncodeRelativeOid(value);
            }
        }

        internal RelativeOid(byte[] data)
        {
            _data = data;
        }

        /// <summary>
        /// Create a new value from a string it numeric arc characters separated by '.'.
        /// </summary>
        /// <param name="arcs">A string containing numeric arc characters separated by '.'.</param>
        public RelativeOid(string arcs)
        {
            // A trailing '.' is tolerated, unlike in ObjectIdentifier.
            _data = OidUtils.ParseOid(arcs, true /* tolerateTrailingDot */);
        }

        /// <summary>
        /// Create a new value from an array of long values.
        /// </summary>
        /// <param name="arcs">An array of long values.</param>
        public RelativeOid(params long[] arcs)
        {
            _data = OidUtils.EncodeRelativeOid(arcs);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="roid">The existing value</param>
        /// <param name="additionalArc">The additional additional arc to concatenate with the existing value</param>
        public RelativeOid(RelativeOid roid, long additionalArc)
        {
            _data = OidUtils.Append(roid._data, additionalArc);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="first">The first value to concatenate</param>
        /// <param name="second">The second value to concatenate</param>
        public RelativeOid(RelativeOid first, RelativeOid second)
        {
            _data = OidUtils.Append(first._data, second._data);
        }

        /// <summary>
        /// Append a value to an existing value.
        /// </summary>
        /// <param name="additionalArc">An additional additional arc to concatenate with the existing value</param>
        public void Append(long additionalArc)
        {
            // Replaces the buffer instead of changing it, so a buffer shared with another value
            // keeps its old content.
            _data = OidUtils.Append(_data, additionalArc);
        }

        /// <summary>
        /// Append a value to an existing value.
        /// </summary>
        /// <param name="roid">The value to concatenate with this instance.</param>
        public void Append(RelativeOid roid)
        {
            _data = OidUtils.Append(_data, roid._data);
        }

        /// <summary>
        /// Equals(object) override
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Check for null and compare run-time types.
            if (obj == null || GetType() != obj.GetType()) return false;
            return Equals((RelativeOid)obj);
        }

        /// <summary>
        /// Compares this instance to another RelativeOid instance.
        /// </summary>
        /// <param name="roid">The RelativeOid instance to compare.</param>
        /// <returns>true if this instance represents the same value as roid; otherwise false.</returns>
        public bool Equals(RelativeOid roid)
        {
            if (roid == null) return false;
            if (this == roid) return true;
            // Equality is by encoded bytes.
            if (roid.Data.Length != Data.Length) return false;
            for (int i = 0; i < _data.Length; i++)
            {
                if (_data[i] != roid._data[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// GetHashCode() override.
        /// </summary>
        /// <returns>The object's hash code.</returns>
        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ Comparer.HashArray(_data);
        }

        /// <summary>
        /// Make an independent copy of this value. 
        /// </summary>
        /// <returns>A copy of this value</returns>
        public virtual object Copy()
        {
            // The byte array is copied so the values never share a buffer.
            return new RelativeOid(CopyUtil.CopyByteArray(_data));
        }
    }
}
