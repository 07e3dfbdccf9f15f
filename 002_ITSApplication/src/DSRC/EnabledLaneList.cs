/*
 * Holds an ordered list of 1 to 16 integers, each tagged LaneID and limited to 0..255, and
 * converts it between object form, PER bits, XML and value notation. Each integer is written and
 * read inline rather than through a type dispatch. In PER it becomes one 8-bit field, preceded by
 * an alignment pad when needed, and in XML a LaneID element with integer content. Element errors
 * are tagged with their index first, then with the list name.
 */
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
    [Serializable]
    [CollectionDataContract(Namespace="DSRC",Name="EnabledLaneList")]
    public class EnabledLaneList : System.Collections.Generic.List<int>
    {
        public EnabledLaneList(){}
        public EnabledLaneList(int capacity) : base(capacity) {}
        public EnabledLaneList(System.Collections.Generic.IEnumerable<int> collection) : base(collection) {}
        /// <summary>
        /// Equality requires the exact runtime type, then compares the two integer sequences with
        /// Comparer.CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this,right)) return true;
            if (GetType() != right.GetType()) return false;
            EnabledLaneList t = right as EnabledLaneList;
            return Comparer.CompareSeqOf(this, t);
        }
        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }
        public override string ToString()
        {
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        /// <summary>
        /// The range of each element is checked before the count. An empty list therefore fails
        /// only on size, and a value of 256 at index 0 is reported before an oversized count.
        /// </summary>
        public void Validate()
        {
            try {
                for (int i = 0; i < this.Count; i++)
                {
                    try {
                        if (this[i] < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (this[i] > 255) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "["+i+"]", "int", "#"+i, "LaneID", false);
                        throw;
                    }
                }
                if (this.Count < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                if (this.Count > 16) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "EnabledLaneList", null, "EnabledLaneList", false);
                throw;
            }
        }
        /// <summary>
        /// The elements are integers, so adding each one gives a copy that shares nothing with this
        /// list.
        /// </summary>
        public object Copy()
        {
            EnabledLaneList copy = new EnabledLaneList();
            for (int i = 0; i < this.Count; i++)
            {
                copy.Add(this[i]);
            }
            return copy;
        }
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    // Each element goes on its own line, with the comma written before the line
                    // break. For 3 and 7 the output is 3, then a comma, a new line and 7.
                    if (i != 0) prt.Write(",");
                    prt.WriteLine();
                    prt.Write(this[i]);
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        public void EncodePer(PerEncoder enc)
        {
            try {
                int i = 0;
                // The count is rejected before any bits are written, so a bad size leaves the
                // output unchanged.
                if (this.Count < 1 || this.Count > 16) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = "+this.Count);
                enc.EncodeConstrainedLength(this.Count, 1, 16);
                for (i = 0; i < this.Count; i++)
                {
                    try {
                        // Negative values, and values that BitCount reports as needing more than 8
                        // bits, are rejected so that each value written fits one 8-bit field.
                        if (enc.BitCount(this[i]) > 8 || (this[i] < 0)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = "+this[i]);
                        // In aligned mode the encoder pads to an octet boundary before each value.
                        // DecodePer skips padding under the same condition, so both sides must
                        // agree on IsAligned.
                        if (enc.IsAligned) enc.Output.WritePadding();
                        enc.Output.Write8BitInt(this[i]);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "["+i+"]", "int", "#"+i, "LaneID", false);
                        throw;
                    }
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "EnabledLaneList", null, "EnabledLaneList", false);
                throw;
            }
        }
        public void DecodePer(PerDecoder dec)
        {
            try {
                int i = 0;
                int cnt = 0;
                bool last;
                // Reads a count, then that many 8-bit values, and repeats while the decoder
                // reports through last that more follow; values are appended after any existing
                // entries.
                do {
                    cnt = dec.DecodeConstrainedLength(1, 16, out last);
                    for (i = 0; i < cnt; i++)
                    {
                        try {
                            if (dec.IsAligned) dec.Input.SkipPadding();
                            Add(dec.Input.Read8BitInt());
                        } catch (Exception e) {
                            Asn1Exception.AppendContext(e, "["+i+"]", "int", "#"+i, "LaneID", false);
                            throw;
                        }
                    }
                } while (!last);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "EnabledLaneList", null, "EnabledLaneList", false);
                throw;
            }
        }
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                int xcnt = this.Count;
                int i = 0;
                if (!encodeContentOnly) enc.StartTag("EnabledLaneList");
                while (i < xcnt)
                {
                    try {
                        enc.StartTag("LaneID");
                        // Each value is written as integer content inside its own LaneID element;
                        // no range check runs on this path.
                        enc.EncodeInteger(this[i]);
                        enc.EndTag("LaneID");
                        i++;
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "["+i+"]", "int", "#"+i, "LaneID", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("EnabledLaneList");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "EnabledLaneList", null, "EnabledLaneList", false);
                throw;
            }
        }
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly) dec.StartTag("EnabledLaneList");
                try {
                    while (dec.HasMoreItems())
                    {
                        dec.StartTag("LaneID");
                        // DecodeInt accepts whatever integer the element holds. The 0..255 and
                        // 1..16 limits are not checked here; Validate checks them.
                        Add(dec.DecodeInt());
                        dec.EndTag("LaneID");
                    }
                } catch (Exception e) {
                    // Count is the number of values already added, so it gives the failing
                    // element's index when the list started empty.
                    Asn1Exception.AppendContext(e, "["+Count+"]", "int", "#"+Count, "LaneID", false);
                    throw;
                }
                if (!decodeContentOnly) dec.EndTag("EnabledLaneList");
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "EnabledLaneList", null, "EnabledLaneList", false);
                throw;
            }
        }
    }
}
#pragma warning restore 1591
