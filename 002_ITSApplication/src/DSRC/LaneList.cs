/*
 * Holds an ordered list of GenericLane items and converts it to and from ASN.1 PER and XER, with
 * value-notation printing, deep copy and value equality. The allowed size is 1 to 255 items,
 * enforced by Validate and EncodePer but not by the decoders, which append to the current
 * contents. Unlike a list whose items are written bare, each item in XER is wrapped in its own
 * GenericLane element on both encode and decode. Errors carry the failing item's index and then
 * the list name when rethrown.
 */
namespace ITS_Application.DSRC
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [CollectionDataContract(Namespace = "DSRC", Name = "LaneList")]
    public class LaneList : List<GenericLane>
    {
        public LaneList()
        {
        }

        public LaneList(IEnumerable<GenericLane> collection)
            : base(collection)
        {
        }

        public LaneList(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Equality requires the exact same runtime type and then an item-by-item sequence
        /// comparison by the ASN.1 runtime.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (ReferenceEquals(this, right))
                return true;

            if (GetType() != right.GetType())
                return false;

            LaneList localRight = right as LaneList;

            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, localRight);
        }

        public override int GetHashCode()
        {
            // XORs the type hash with the sequence hash, matching what Equals compares.
            return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }

        public override string ToString()
        {
            return Lanviria.Asn1.BaseType.ToString(this.PrintAsn1ValueNotation);
        }

        /// <summary>
        /// Elements are validated first, then the count must lie in 1 to 255; a list of 256 valid
        /// lanes passes every element check and fails only at the size check.
        /// </summary>
        public void Validate()
        {
            try
            {
                for (int i = 0; i < this.Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "GenericLane", "#" + i, "GenericLane", false);
                        throw;
                    }
                }
                if (this.Count < 1)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

                if (this.Count > (int)255)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneList", null, "LaneList", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new list and copies each lane through CopyType rather than sharing element
        /// references.
        /// </summary>
        public object Copy()
        {
            LaneList Copy = new LaneList();
            for (int i = 0; i < this.Count; i++)
                Copy.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(this[i]));
            return Copy;
        }

        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Items are separated by commas on the same line, with no line break before each
                // item; null items print as a marker.
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    if (i != 0)
                        prt.Write(",");
                    if (object.ReferenceEquals(this[i], null))
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the printer's indentation before rethrowing so later printing starts
                // clean.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                int i = 0;

                // Rejects an empty or oversized list before the length is encoded; an empty list
                // reports "length of value = 0".
                if (this.Count < 1 || this.Count > 255)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                enc.EncodeConstrainedLength(this.Count, 1, 255);

                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "GenericLane", "#" + i, "GenericLane", false);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneList", null, "LaneList", false);
                throw;
            }
        }

        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int i = 0;
                int nCount = 0;
                bool finished = false;

                do
                {
                    // Counts are read in parts until the decoder reports finished, and each part's
                    // items are decoded into new GenericLane objects and appended.
                    nCount = dec.DecodeConstrainedLength(1, 255, out finished);
                    for (i = 0; i < nCount; i++)
                    {
                        try
                        {
                            GenericLane t = new GenericLane();
                            dec.DecodeType(t);
                            this.Add(t);
                        }
                        catch (Exception ex)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "GenericLane", "#" + i, "GenericLane", false);
                            throw;
                        }
                    }
                }
                while (!finished);
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneList", null, "LaneList", false);
                throw;
            }
        }

        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int iCount = this.Count;
                int i = 0;
                // The outer LaneList tags are skipped when encodeContentOnly is true so the caller
                // can supply its own enclosing element.
                if (!encodeContentOnly)
                    enc.StartTag("LaneList");
                while (i < iCount)
                {
                    try
                    {
                        // Each lane is written inside a GenericLane element, and DecodeXer expects
                        // the same wrapper around every item.
                        enc.StartTag("GenericLane");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("GenericLane");
                        // Incremented only after the closing tag is written, so the index in an
                        // error is that of the lane being encoded.
                        i++;
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "GenericLane", "#" + i, "GenericLane", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("LaneList");
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneList", null, "LaneList", false);
                throw;
            }
        }

        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("LaneList");
                }
                try
                {
                    while (dec.HasMoreItems())
                    {
                        GenericLane t = new GenericLane();
                        // The opening tag is read before decoding and the closing tag after the
                        // item has been added, so the list already holds the item when its closing
                        // tag is read.
                        dec.StartTag("GenericLane");
                        dec.DecodeType(t, true);
                        this.Add(t);
                        dec.EndTag("GenericLane");
                    }
                }
                catch (Exception ex)
                {
                    // Uses this.Count as the item index, since that is how many lanes have been
                    // added so far.
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", this.Count), "GenericLane", "#" + this.Count, "GenericLane", false);
                    throw;
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("LaneList");
                }

            }
            catch (Lanviria.Asn1.Asn1Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneList", null, "LaneList", false);
                throw;
            }
        }
    }
}
