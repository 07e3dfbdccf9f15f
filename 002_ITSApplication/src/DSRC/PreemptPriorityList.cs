/*
 * Holds a list of SignalControlZone values limited to 1 to 32 entries and converts it to and from
 * PER and XER encodings and ASN.1 value notation text; it also copies and compares lists.
 * Validation and PER encoding enforce the size limit, while XER encoding and decoding do not check
 * it. Each per-element failure gets its index added to the exception context. An outer handler
 * then adds the list's own name before rethrowing.
 */
using System;
using Lanviria.Asn1.Internal;
using Lanviria.Asn1;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    #pragma warning disable 1591

    [Serializable]
    [CollectionDataContract(Name="PreemptPriorityList", Namespace = "DSRC")]
    public class PreemptPriorityList : System.Collections.Generic.List<DSRC.SignalControlZone>
    {
        public PreemptPriorityList() {}
        public PreemptPriorityList(System.Collections.Generic.IEnumerable<DSRC.SignalControlZone> collection): base(collection) { }
        public PreemptPriorityList(int capacity): base(capacity) { }
        /// <summary>
        /// Two lists are equal only when they have exactly the same runtime type and
        /// Comparer.CompareSeqOf accepts their contents, so an instance of a subclass never equals
        /// a plain PreemptPriorityList.
        /// </summary>
        public override bool Equals(object right)
        {

            if (right == null)
            {
                return false;
            }
            if (System.Object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }
            DSRC.PreemptPriorityList other = right as DSRC.PreemptPriorityList;
            return Comparer.CompareSeqOf(this, other);
        }

        public override int GetHashCode()
        {
            // Mixes the type's hash with the sequence hash; equal lists must share a type, so they
            // hash alike.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }

        public override string ToString()
        {
            // Renders through the value-notation printer below, passing PrintAsn1ValueNotation as
            // the callback.
            return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }

        public void Validate()
        {
            try
            {
                // Elements are validated before the size check, so for 40 zones with zone 5
                // invalid, zone 5 is reported first; an empty list skips the loop and then fails
                // the minimum of 1.
                int i = 0;
                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        ((DSRC.SignalControlZone)this[i]).Validate();
                    }
                    catch (Exception e)
                    {
                        // Tags the failure with the element position, for example [2], before the
                        // outer handler adds the list name.
                        Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "SignalControlZone", "#" + i, "SignalControlZone", false);
                        throw;
                    }
                }
                if (Count < 1)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                if (Count > 32)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e0)
            {
                Asn1Exception.AppendContext(e0, "", "PreemptPriorityList", null, "PreemptPriorityList", false);
                throw;
            }
        }

        public object Copy()
        {
            // Builds a new list and adds each element as returned by CopyUtil.CopyType, keeping
            // order; no size check is made, so an empty list copies to an empty list.
            var val = new PreemptPriorityList();
            for (int i = 0; i < Count; i++)
            {
                val.Add(CopyUtil.CopyType<DSRC.SignalControlZone>(this[i]));
            }

            return val;
        }

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; i++)
                {
                    // Commas go only between elements: three zones print as a,b,c with no trailing
                    // comma.
                    if (i != 0)
                    {
                        prt.Write(",");
                    }
                    if (this[i] == null)
                    {
                        // Null entries print as a placeholder instead of throwing, so a partly
                        // filled list can still be shown.
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(this[i]);
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the helper's indentation after a failure inside the constructed value,
                // so later printing with the same helper is not left indented.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(PerEncoder enc)
        {
            try
            {
                // Checked before anything is written, so an invalid list leaves the encoder
                // untouched; the message includes the actual count, e.g. 0 or 33.
                if (Count < 1 || Count > 32)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                }
                // Writes the count as a length constrained to 1..32 ahead of the elements; for 3
                // zones it writes 3, then three element encodings in order.
                enc.EncodeConstrainedLength(Count, 1, 32);
                for (int i = 0; i < Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "SignalControlZone", "#" + i, "SignalControlZone", false);
                        throw;
                    }
                }
            }
            catch (Exception e0)
            {
                Asn1Exception.AppendContext(e0, "", "PreemptPriorityList", null, "PreemptPriorityList", false);
                throw;
            }
        }

        public void DecodePer(PerDecoder dec)
        {
            try
            {
                int i = 0;
                int len = 0;
                bool isLastFragment;
                // Reads length-prefixed blocks until the decoder reports the last fragment; each
                // block holds 1 to 32 zones, appended after any entries already in the list.
                do
                {
                    len = dec.DecodeConstrainedLength(1, 32, out isLastFragment);
                    for (i = 0; i < len; i++)
                    {
                        try
                        {
                            DSRC.SignalControlZone val = new DSRC.SignalControlZone();
                            dec.DecodeType(val);
                            this.Add(val);
                        }
                        catch (Exception e)
                        {
                            // The index i counts within the current block, not across the whole
                            // list.
                            Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "SignalControlZone", "#" + i, "SignalControlZone", false);
                            throw;
                        }
                    }
                } while (!isLastFragment);
            }
            catch (Exception e0)
            {
                Asn1Exception.AppendContext(e0, "", "PreemptPriorityList", null, "PreemptPriorityList", false);
                throw;
            }
        }

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int actualCount = Count;
                int i = 0;
                // With encodeContentOnly the enclosing PreemptPriorityList tag is left to the
                // caller and only the per-zone tags are written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("PreemptPriorityList");
                }
                for (i = 0; i < actualCount; i++)
                {
                    try
                    {
                        enc.StartTag("SignalControlZone");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("SignalControlZone");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "SignalControlZone", "#" + i, "SignalControlZone", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("PreemptPriorityList");
                }
            }
            catch (Exception e0)
            {
                Asn1Exception.AppendContext(e0, "", "PreemptPriorityList", null, "PreemptPriorityList", false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("PreemptPriorityList");
                }
                try
                {
                    // Reads zones until HasMoreItems is false; no 1..32 check happens here, so
                    // call Validate to enforce the size.
                    while (dec.HasMoreItems())
                    {
                        DSRC.SignalControlZone val = new DSRC.SignalControlZone();
                        dec.StartTag("SignalControlZone");
                        dec.DecodeType(val, true);
                        this.Add(val);
                        dec.EndTag("SignalControlZone");
                    }
                }
                catch (Exception e)
                {
                    // Count is the number of zones already added, used as the failing element's
                    // index, since one handler covers the whole loop.
                    Asn1Exception.AppendContext(e, String.Format("[{0}]", Count), "SignalControlZone", "#" + Count, "SignalControlZone", false);
                    throw;
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("PreemptPriorityList");
                }
            }
            catch (Asn1Exception e0)
            {
                // Only Asn1Exception gets the list context here; other exception types propagate
                // without it.
                Asn1Exception.AppendContext(e0, "", "PreemptPriorityList", null, "PreemptPriorityList", false);
                throw;
            }
        }
    }
    #pragma warning restore 1591
}
