// FastObjectSet.cs
using System;
using System.Collections;
using System.Collections.Generic;

namespace Lanviria.Asn1
{
    /// <summary>
    /// A class to store object sets for efficient access.
    /// </summary>
    /// <typeparam name="U">Either 
    /// System.Int64 - For class Value Sets with an unique INTEGER identifier or
    /// System.String - For class Object Sets with an unique OBJECT IDENTIFIER identifier
    /// </typeparam>
    /// <typeparam name="O">The appopriate OPEN_TYPE class for the class identified.</typeparam>
    public class FastObjectSet<U,O> : IEnumerable where O : class, IUnique<U>
    {
        /// <summary>
        /// The internal Object Set collection. A Dictionary allows direct access by a key.
        /// </summary>
        private Dictionary<U,O> _internal = new Dictionary<U,O>();

        /// <summary>
        /// Get the open types for a specific integer field.
        /// </summary>
        /// <param name="key"></param>
        /// <returns>The open type value, or null if it does not exist.</returns>
        public O this[U key]
        {
            // A missing key gives null rather than an exception, which is why O is limited to
            // reference types.
            get
            {
                try
                {
                    return _internal[key];
                }
                catch (KeyNotFoundException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Add an ASN.1 class instance (a Value Set). This should only be used during run-time initialization.
        /// </summary>
        /// <param name="value">The value to add</param>
        public void Add(O value)
        {
            // The key comes from the value itself; a second value with the same unique key makes
            // Dictionary.Add throw, so duplicate objects are rejected.
            _internal.Add( value.GetUnique(), value );
        }

        /// <summary>
        /// The IEnumerable interface for use with the foreach statement.
        /// </summary>
        /// <returns>An IEnumerator value for use with the foreach statement.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Enumeration yields only the values; keys stay hidden because each value can give its
            // own key.
            return new FastObjectSetEnumerator(this);
        }

        /// <summary>
        /// The IEnumerator implementation for FastObjectSets
        /// </summary>
        private class FastObjectSetEnumerator : IEnumerator
        {
            /// <summary>
            /// The IEnumerator used within the internal dictionary
            /// </summary>
            private IEnumerator _internal;

            /// <summary>
            /// The Current element in the enumerator sequence
            /// </summary>
            public Object Current
            {
                get
                {
                    // The dictionary enumerator gives key/value pairs, so each one is unpacked to
                    // its object here.
                    return ((KeyValuePair<U,O>)_internal.Current).Value;
                }
            }

            /// <summary>
            /// Move to the next value in the enumerator sequence
            /// </summary>
            /// <returns>True if there is a next value; otherwise false.</returns>
            public bool MoveNext()
            {
                return _internal.MoveNext();
            }

            /// <summary>
            /// Move to the begining of the sequence.
            /// </summary>
            public void Reset()
            {
                _internal.Reset();
            }

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="coll">The FastObjectSet of object values to access</param>
            public FastObjectSetEnumerator( FastObjectSet<U,O> coll )
            {
                // The enumerator is taken once, so changing the set during a foreach makes the
                // dictionary enumerator throw.
                _internal = coll._internal.GetEnumerator();
            }
        }
    }
}
