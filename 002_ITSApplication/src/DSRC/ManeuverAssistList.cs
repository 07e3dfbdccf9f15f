/*
 * Holds a list of ConnectionManeuverAssist items and gives it ASN.1 behaviour. Equality and
 * hashing work over the elements. Validate checks a size of 1 to 16 items. Copy makes a deep copy,
 * and the list can be printed as value notation and encoded or decoded with PER and XER. When an
 * item fails in one of the checking or coding loops, its index is appended to the exception, and
 * an outer catch then adds the list name before rethrowing. Both decoders append to whatever the
 * list already holds.
 */
using System;
using System.Collections.Generic;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using static Lanviria.Asn1.ValueNotationFormatter;

using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// The data contract exposes the list under the name ManeuverAssistList in the DSRC namespace.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace="DSRC",Name="ManeuverAssistList")]
    public class ManeuverAssistList : List<ConnectionManeuverAssist>
    {
        public ManeuverAssistList() : base() {}
        public ManeuverAssistList(IEnumerable<ConnectionManeuverAssist> collection) : base(collection) { }
        public ManeuverAssistList(int capacity) : base(capacity) { }
        // Automatically generated methods:

        public override bool Equals(Object right)
        {
            // Null is rejected before GetType is called on the argument.
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            // The types must match exactly, so a subclass holding the same items never compares
            // equal.
            if (GetType() != right.GetType())
                return false;
            // The type check above means this cast cannot yield null.
            ITS_Application.DSRC.ManeuverAssistList comparedTo = right as ITS_Application.DSRC.ManeuverAssistList;
            return Comparer.CompareSeqOf(this, comparedTo);
        }

        public override int GetHashCode()
        {
            // The type hash is mixed into the element hash, just as Equals also requires the same
            // type.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }

        public override string ToString()
        {
            // Printing is handed to PrintAsn1ValueNotation.
            return BaseType.ToString(this.PrintAsn1ValueNotation);
        }

        // Constraint checks
        public void Validate()
        {
            try
            {
                // Items are validated before the size, so an invalid item is reported even when
                // the count is also out of range. An empty list skips the loop and fails the first
                // size check.
                for (int i = 0; i < Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception e)
                    {
                        // The failing index goes into the context twice, once as "[i]" and once as
                        // "#i".
                        Asn1Exception.AppendContext(e, $"[{i}]", "ConnectionManeuverAssist", $"#{i}", "ConnectionManeuverAssist", false);
                        throw;
                    }
                }
                if (Count < 1)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                // For example, 17 valid items pass the loop and fail here.
                if (Count > 16)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception ex)
            {
                // This adds the list name to any failure, whether from an item or from the size
                // checks.
                Asn1Exception.AppendContext(ex, "", "ManeuverAssistList", null, "ManeuverAssistList", false);
                throw;
            }
        }


        // Generic copy method
        public Object Copy()
        {
            ITS_Application.DSRC.ManeuverAssistList theCopy = new ITS_Application.DSRC.ManeuverAssistList();
            for (int i = 0; i < this.Count; i++)
            {
                // Each element is copied through CopyUtil rather than shared, so changes to the
                // copy's items do not reach this list.
                theCopy.Add((ConnectionManeuverAssist)CopyUtil.CopyType(this[i]));
            }
            return theCopy;
        }

        // ValueNotation text printing
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; i++)
                {
                    // A comma goes before every item except the first.
                    if (i > 0) prt.Write(",");
                    {
                        // A null item is printed as a placeholder instead of being passed to
                        // PrintContent.
                        if (this[i] != null)
                            prt.PrintContent(this[i]);
                        else
                            prt.Write("<<<NULL>>>");
                    }
                }
                prt.EndConstructedValue(); // ManeuverAssistList
            }
            catch (Exception)
            {
                // The indent is reset because BeginConstructedValue ran without a matching
                // EndConstructedValue.
                prt.ResetIndent();
                throw;
            }
        } // PrintAsn1ValueNotation

        // PER Encoding / Decoding

        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int i = 0;
                // The count is checked before anything is written, so a list of 0 or 17 items
                // throws without emitting a length.
                if ((Count < 1) || (Count > 16))
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + Count.ToString());
                // The length is coded within the range 1 to 16, and the decoder reads it back with
                // the same bounds.
                enc.EncodeConstrainedLength(Count, 1, 16);

                for (i = 0; i < Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, $"[{i}]", "ConnectionManeuverAssist", $"#{i}", "ConnectionManeuverAssist", false);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ManeuverAssistList", null, "ManeuverAssistList", false);
                throw;
            }
        }

        public void DecodePer(PerDecoder dec)
        {
            try
            {
                int i = 0, k_0 = 0;
                bool isLastFragment = false;
                do
                {
                    // Length is read in fragments: each call yields a count of 1 to 16 and sets
                    // isLastFragment once the last fragment is reached. Items from every fragment are
                    // appended to this list, so decoding into a list that already holds items
                    // keeps the old ones in front.
                    k_0 = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                    for (i = 0; i < k_0; i++)
                    {
                        try
                        {
                            // A fresh item is built for each decoded element and added only after
                            // DecodeType succeeds.
                            ConnectionManeuverAssist newItem_00 = new ConnectionManeuverAssist();
                            dec.DecodeType(newItem_00);
                            Add(newItem_00);
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, $"[{i}]", "ConnectionManeuverAssist", $"#{i}", "ConnectionManeuverAssist", false);
                            throw;
                        }
                    }
                } while (!isLastFragment); // while more fragments
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ManeuverAssistList", null, "ManeuverAssistList", false);
                throw;
            }
        }

        // XER encode / decode

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int count = Count;
                int i = 0;
                // With encodeContentOnly set, the outer tag is left out and only the item elements
                // are written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("ManeuverAssistList");
                }
                // No size check is made here, so XER will write an empty list or one with more
                // than 16 items.
                while (i < count)
                {
                    try
                    {
                        // Each item gets its own ConnectionManeuverAssist element around its
                        // encoding.
                        enc.StartTag("ConnectionManeuverAssist");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("ConnectionManeuverAssist");
                        // i advances only after an item is fully written, so the context index
                        // names the item that failed.
                        i++;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, $"[{i}]", "ConnectionManeuverAssist", $"#{i}", "ConnectionManeuverAssist", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("ManeuverAssistList");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ManeuverAssistList", null, "ManeuverAssistList", false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ManeuverAssistList");
                }
                try
                {
                    // Items are read until the decoder reports no more. The count is not checked,
                    // so Validate is needed to enforce 1 to 16.
                    while (dec.HasMoreItems())
                    {
                        ConnectionManeuverAssist newItem_00 = new ConnectionManeuverAssist();
                        dec.StartTag("ConnectionManeuverAssist");
                        dec.DecodeType(newItem_00, true);
                        Add(newItem_00);
                        dec.EndTag("ConnectionManeuverAssist");
                    }
                }
                catch (Exception e)
                {
                    // The index comes from Count, so a failure while decoding the third item
                    // reports [2]. If the end tag fails after Add, the same item reports [3].
                    Asn1Exception.AppendContext(e, $"[{this.Count}]", "ConnectionManeuverAssist", $"#{this.Count}", "ConnectionManeuverAssist", false);
                    throw;
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("ManeuverAssistList");
                }
            }
            catch (Asn1Exception ae)
            {
                // Only Asn1Exception is caught here, so other exception types leave without the
                // list name added.
                Asn1Exception.AppendContext(ae, "", "ManeuverAssistList", null, "ManeuverAssistList", false);
                throw;
            }
        }
    } // ManeuverAssistList

} // ITS_Application.DSRC
