// ObjectIdentifier.cs
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// ASN.1 object identifier.
    /// </summary>
    [DataContract(Name = "OBJECT_IDENTIFIER", Namespace = "ASN.1")]
    [Serializable]
    public class ObjectIdentifier
    {
        /// <summary>
        /// Holds the arcs in encoded form; equality, hashing and the relative-OID helpers all work
        /// on these bytes.
        /// </summary>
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
                // The first decoded arc is the total.
                int arcIndex = 0;
                int dataIndex = 0;
                // The first encoded subidentifier holds the first two arcs together as X*40 + Y.
                long arc = OidUtils.DecodeOidArc(_data, ref dataIndex, ref arcIndex);
                // Generate the rule defined: 0 = 0, 1 = 0, 2 = 1.
                long firstArc = Math.Min(2, arc / 40);
                // Capping at 2 keeps large values under arc 2; 2.100 is stored as 180, and 180/40
                // = 4 becomes 2, with 180-80 = 100 as the second arc.
                yield return firstArc;
                yield return arc - firstArc * 40;

                // The remaining arcs follow one to a subidentifier up to the end of the buffer.
                while (dataIndex < _data.Length)
                {
                    arc = OidUtils.DecodeOidArc(_data, ref dataIndex, ref arcIndex);
                    yield return arc;
                }
            }

            private set
            {
                _data = OidUtils.EncodeObjectIdentifier(value);
            }
        }


        internal ObjectIdentifier(byte[] data)
        {
            _data = data;
        }

        /// <summary>
        /// Initialization from string with arc numeric values separated by '.'
        /// characters.
        /// </summary>
        /// <param name="arcs">String of numeric values separated by '.' characters</param>
        public ObjectIdentifier(string arcs)
        {
            // Unlike RelativeOid, a trailing '.' is not tolerated here.
            _data = OidUtils.ParseOid(arcs, false /* tolerateTrailingDot */);
        }

        /// <summary>
        /// Initialization from array of long integer values.
        /// </summary>
        /// <param name="arcs"></param>
        public ObjectIdentifier(long[] arcs)
        {
            _data = OidUtils.EncodeObjectIdentifier(arcs);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">The existing ObjectIdentifier</param>
        /// <param name="additionalArc">The arc to concatenante with the existing roid</param>
        public ObjectIdentifier(ObjectIdentifier root, long additionalArc)
        {
            _data = OidUtils.Append(root._data, additionalArc);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">The existing ObjectIdentifier</param>
        /// <param name="roid">The new RelativeOid values to concatenante with the existing roid</param>
        public ObjectIdentifier(ObjectIdentifier root, RelativeOid roid)
        {
            _data = OidUtils.Append(root.Data, roid.Data);
        }

        /// <summary>
        /// Append an additional value to an existing ObjectIdentifier.
        /// </summary>
        /// <param name="additionalArc">The arc to concatenante with the existing roid</param>
        public void Append(long additionalArc)
        {
            // Replaces the buffer rather than changing it in place, so an old buffer shared with
            // another value is left as it was.
            _data = OidUtils.Append(_data, additionalArc);
        }

        /// <summary>
        /// Append an additional RelativeOid value to an existing ObjectIdentifier.
        /// </summary>
        /// <param name="roid">The new RelativeOid values to concatenante with the existing roid</param>
        public void Append(RelativeOid roid)
        {
            _data = OidUtils.Append(Data, roid.Data);
        }

        /// <summary>
        /// Get the RelativeOid value starting at the numeric offset given.
        /// </summary>
        /// <remarks>
        /// Given ObjectIdentifier as '1.5.6.3.2.7.8.12.2.5.5.5.2' 
        /// GetRelativeOid(4) returns '3.2.7.8.12.2.5.5.5.2'
        /// Note that '1' is the first numeric element.
        /// </remarks>
        /// <param name="index">An index >= 3</param>
        /// <returns>The RelativeOid starting at the numeric offset given.</returns>
        /// <exception cref="ArgumentException">If the index is invalid.</exception>
        public RelativeOid GetRelativeOid(int index)
        {
            // Index counts arcs from 1, but the first two arcs share one subidentifier, so indexes
            // below 3 cannot be split out.
            if (index <= 2) throw new ArgumentException();
            for (int i = 0; i < _data.Length; i++)
            {
                // A byte with its high bit clear ends a subidentifier, so the loop counts arcs by
                // their last bytes.
                if ((_data[i] & 0x80) == 0)
                {
                    index--;
                    if (index == 2)
                    {
                        int j = i + 1;
                        // Asking for a split after the last arc would give an empty relative OID,
                        // so it throws.
                        if (j == _data.Length) throw new ArgumentException();
                        int l = _data.Length - j;
                        byte[] rd = new byte[l];
                        Buffer.BlockCopy(_data, j, rd, 0, l);
                        return new RelativeOid(rd);
                    }
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Returns the RelativeOid portion of this value of it roots with root.
        /// </summary>
        /// <param name="root">The left-most portion of this value.</param>
        /// <returns>The remaining portion of this value.</returns>
        /// <exception cref="ArgumentException">If the index is invalid.</exception>
        public RelativeOid GetRelativeOid(ObjectIdentifier root)
        {
            // The root must be strictly shorter, so an equal OID gives no empty relative part and
            // throws instead.
            if (_data.Length <= root._data.Length) throw new ArgumentException();
            for (int i = 0; i < root._data.Length; i++)
            {
                // The prefix is compared byte for byte; because subidentifiers end on set bytes,
                // this only matches on whole arcs.
                if (_data[i] != root._data[i]) throw new ArgumentException();
            }
            int l = _data.Length - root._data.Length;
            byte[] rd = new byte[l];
            Buffer.BlockCopy(_data, root._data.Length, rd, 0, l);
            return new RelativeOid(rd);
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
            return Equals((ObjectIdentifier)obj);
        }

        /// <summary>
        /// Compares the underlying instance of a specified ObjectIdentifier with this instance
        /// and returns true if the instances are the same and false if they are not.
        /// </summary>
        /// <param name="oid">Another value to compare for equivalence.</param>
        /// <returns>True if are the same; false if they are not.</returns>
        public bool Equals(ObjectIdentifier oid)
        {
            if (oid == null) return false;
            if (this == oid) return true;
            // Equality is by encoded bytes, which gives one encoding for each arc list.
            if (_data.Length != oid._data.Length) return false;
            for (int i = 0; i < _data.Length; i++)
            {
                if (_data[i] != oid._data[i]) return false;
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
            // The byte array is copied so the two values never share a buffer.
            return new ObjectIdentifier(CopyUtil.CopyByteArray(_data));
        }
    } }
