/*
 * Holds one to nine RegulatorySpeedLimit values as a list and carries them to and from ASN.1
 * forms. PER uses a bounded length prefix, XER uses one RegulatorySpeedLimit element per item, and
 * ToString uses value notation. Validate and EncodePer enforce the 1..9 size, while the decoders
 * append whatever the input holds. Each method hands element work to the element's own validate,
 * copy and coder calls. A failure is wrapped first with the element index, then with the
 * SpeedLimitList name, and is then rethrown.
 */
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// SEQUENCE (SIZE(1..9)) OF RegulatorySpeedLimit: the speed limits of a lane, road segment or
    /// intersection. Each element encodes and validates itself.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace="DSRC",Name="SpeedLimitList")]
    public class SpeedLimitList : System.Collections.Generic.List<RegulatorySpeedLimit>
    {
        public SpeedLimitList(){}
        public SpeedLimitList(int capacity) : base(capacity) {}
        public SpeedLimitList(System.Collections.Generic.IEnumerable<RegulatorySpeedLimit> collection) : base(collection) {}
        /// <summary>
        /// Equal only to another SpeedLimitList of the exact same runtime type whose elements
        /// compare equal in order through Comparer.CompareSeqOf, so an instance of a subclass never
        /// matches.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this,right)) return true;
            if (GetType() != right.GetType()) return false;
            SpeedLimitList t = right as SpeedLimitList;
            return Comparer.CompareSeqOf(this, t);
        }
        public override int GetHashCode()
        {
            // The type hash is mixed in because Equals also requires the same runtime type.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }
        public override string ToString()
        {
            // Passes PrintAsn1ValueNotation as the printer, so the string is the list in the value
            // notation built below.
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        public void Validate()
        {
            try {
                // Elements are checked before the size, so a bad element is reported even when the
                // count is also out of range. Any exception from an element's Validate call gets
                // that element's index as context.
                for (int i = 0; i < this.Count; i++)
                {
                    try {
                        this[i].Validate();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "["+i+"]", "RegulatorySpeedLimit", "#"+i, "RegulatorySpeedLimit", false);
                        throw;
                    }
                }
                // An empty list fails here, and so does a list of ten or more, both with the size
                // constraint error.
                if (this.Count < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                if (this.Count > 9) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SpeedLimitList", null, "SpeedLimitList", false);
                throw;
            }
        }
        public object Copy()
        {
            // Builds a new list and adds, in order, the result of CopyUtil.CopyType for each
            // element; the capacity is not carried over.
            SpeedLimitList copy = new SpeedLimitList();
            for (int i = 0; i < this.Count; i++)
            {
                copy.Add((RegulatorySpeedLimit)CopyUtil.CopyType(this[i]));
            }
            return copy;
        }
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    // Elements are separated by commas on one line, and a null element prints as a
                    // marker instead of failing.
                    if (i != 0) prt.Write(",");
                    if (this[i] == null) prt.Write("<<<NULL>>>");
                    else prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                // Resets the helper's indentation, which BeginConstructedValue may have raised,
                // before the error goes on to the caller.
                prt.ResetIndent();
                throw;
            }
        }
        public void EncodePer(PerEncoder enc)
        {
            try {
                int i = 0;
                // The size is checked before anything is written, so no length is emitted for an
                // out-of-range list; for example, Count 0 fails with ", length of value = 0" added
                // to the message.
                if (this.Count < 1 || this.Count > 9) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = "+this.Count);
                // For three elements this writes a length of 3 bounded by 1..9, and the three
                // elements then follow in order.
                enc.EncodeConstrainedLength(this.Count, 1, 9);
                for (i = 0; i < this.Count; i++)
                {
                    try {
                        enc.EncodeType(this[i]);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "["+i+"]", "RegulatorySpeedLimit", "#"+i, "RegulatorySpeedLimit", false);
                        throw;
                    }
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SpeedLimitList", null, "SpeedLimitList", false);
                throw;
            }
        }
        /// <summary>
        /// Appends to the current contents; the number of decoded elements is not checked against
        /// 1..9.
        /// </summary>
        public void DecodePer(PerDecoder dec)
        {
            try {
                int i = 0;
                int cnt = 0;
                bool last;
                do {
                    // Lengths are read in chunks until the decoder reports the last one. The [i]
                    // context counts from 0 within the current chunk.
                    cnt = dec.DecodeConstrainedLength(1, 9, out last);
                    for (i = 0; i < cnt; i++)
                    {
                        try {
                            RegulatorySpeedLimit x = new RegulatorySpeedLimit();
                            dec.DecodeType(x);
                            Add(x);
                        } catch (Exception e) {
                            Asn1Exception.AppendContext(e, "["+i+"]", "RegulatorySpeedLimit", "#"+i, "RegulatorySpeedLimit", false);
                            throw;
                        }
                    }
                } while (!last);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SpeedLimitList", null, "SpeedLimitList", false);
                throw;
            }
        }
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                int xcnt = this.Count;
                int i = 0;
                // When encodeContentOnly is true the SpeedLimitList tags are left out and only the
                // item elements are written.
                if (!encodeContentOnly) enc.StartTag("SpeedLimitList");
                while (i < xcnt)
                {
                    try {
                        enc.StartTag("RegulatorySpeedLimit");
                        // The true argument writes only the content, since the RegulatorySpeedLimit tag
                        // around it is written here.
                        enc.EncodeType(this[i], true);
                        enc.EndTag("RegulatorySpeedLimit");
                        i++;
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "["+i+"]", "RegulatorySpeedLimit", "#"+i, "RegulatorySpeedLimit", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("SpeedLimitList");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "SpeedLimitList", null, "SpeedLimitList", false);
                throw;
            }
        }
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly) dec.StartTag("SpeedLimitList");
                try {
                    // Items are read until the decoder reports no more, so zero items add nothing
                    // to the list.
                    while (dec.HasMoreItems())
                    {
                        RegulatorySpeedLimit x = new RegulatorySpeedLimit();
                        dec.StartTag("RegulatorySpeedLimit");
                        dec.DecodeType(x, true);
                        Add(x);
                        dec.EndTag("RegulatorySpeedLimit");
                    }
                } catch (Exception e) {
                    // Count is the index of the item being read when the failure comes before Add.
                    Asn1Exception.AppendContext(e, "["+Count+"]", "RegulatorySpeedLimit", "#"+Count, "RegulatorySpeedLimit", false);
                    throw;
                }
                if (!decodeContentOnly) dec.EndTag("SpeedLimitList");
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "SpeedLimitList", null, "SpeedLimitList", false);
                throw;
            }
        }
    }
}
#pragma warning restore 1591
