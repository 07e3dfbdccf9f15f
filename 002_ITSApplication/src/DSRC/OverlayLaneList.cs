/*
 * Represents OverlayLaneList as a List<int> of LaneID values, each 0..255, holding 1 to 5 entries,
 * and converts it between objects, ASN.1 value notation, PER and XER. The list itself accepts any
 * count and any int; Validate and EncodePer enforce both limits, while both decoders append to
 * whatever the list already holds. Each element is handled in its own try block that adds an index
 * such as [2] to any error, and an outer handler adds the list's type name.
 */
using Lanviria.Asn1;
using System;
using System.Collections.Generic;


namespace ITS_Application.DSRC
{
    ///<summary>
    ///
    ///From: DSRC {iso(1) standard(0) signalizedIntersection(19091) SPaT(1) spatSchema(0)...
    ///------
    ///OverlayLaneList ::= SEQUENCE (SIZE(1..5)) OF LaneID
    ///------
    ///</summary>
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="DSRC", Name="OverlayLaneList")]
    public class OverlayLaneList : List<int>
    {
        public OverlayLaneList() {}

        public OverlayLaneList(IEnumerable<int> collection) : base(collection) {}

        public OverlayLaneList(int capacity) : base(capacity) {}

        public override bool Equals(object right)
        {
            if (right == null) return false;
            if ((object)this == right) return true;
            if (GetType() != right.GetType()) return false;
            OverlayLaneList rightComp = right as OverlayLaneList;
            // Delegates element comparison to the library's sequence-of comparer once the exact
            // runtime type has matched.
            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightComp);
        }

        public override int GetHashCode()
        {
            // Combines the type's hash with the library's sequence hash, matching the type test in
            // Equals.
            return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }

        public override string ToString()
        {
            // Renders through PrintAsn1ValueNotation by way of the library's formatter delegate.
            return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }

    public void Validate()
    {
      try
      {
         // Elements are checked before the size, so a six-item list with a bad element reports the
         // element error, and an empty list reports the size error.
         for (int i = 0; i < Count; i++)
         {
            try
            {
                if (this[i] < 0)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if (this[i] > 255)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception e)
            {
               // Records the failing position, for example [3] for the fourth entry, before the
               // outer handler adds the list name.
               Asn1Exception.AppendContext(e, "[" + i + "]", "int", "#" + i, "LaneID", false);
               throw;
            }
         }
         if (Count < 1)
         {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
         }
         if (Count > 5)
         {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
         }
      }
      catch (Exception e)
      {
         Asn1Exception.AppendContext(e, "", "OverlayLaneList", null, "OverlayLaneList", false);
         throw;
      }
   }

    public object Copy()
    {
      // Copies element by element into a new list; ints are values, so the copy shares nothing
      // with the original.
      OverlayLaneList copied = new OverlayLaneList();
      for (int i = 0; i < Count; i++)
      {
         copied.Add(this[i]);
      }
      return copied;
   }

    public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
         prt.BeginConstructedValue();
         for (int i = 0; i < Count; i++)
         {
            // Commas go only between entries, so three entries produce two commas.
            if (i != 0)
            {
               prt.Write(",");
            }
            prt.WriteLine();
            prt.Write(this[i]);
         }
         prt.EndConstructedValue();
      }
      catch (Exception)
      {
         prt.ResetIndent();
         throw;
      }
   }

    public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
         int index = 0;
         // Size is checked before anything is written, so a bad count leaves this method's output
         // untouched.
         if (Count < 1 || Count > 5)
         {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
         }
         enc.EncodeConstrainedLength(Count, 1, 5);
         index = 0;
         while (index < Count)
         {
            try
            {
               // 256 needs 9 bits and is rejected, and negative values fail the second test; for
               // [3, 7] the encoder writes the length and then two 8-bit fields holding 3 and 7.
               if ((enc.BitCount(this[index]) > 8) || (this[index] < 0))
               {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this[index].ToString());
                }
               // In aligned PER each element starts on an octet boundary, so padding comes first;
               // DecodePer skips it the same way.
               if (enc.IsAligned)
               {
                  enc.Output.WritePadding();
               }
               enc.Output.Write8BitInt(this[index]);
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "[" + index + "]", "int", "#" + index, "LaneID", false);
               throw;
            }
            index++;
         }
      }
      catch (Exception e)
      {
         Asn1Exception.AppendContext(e, "", "OverlayLaneList", null, "OverlayLaneList", false);
         throw;
      }
   }

    public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
         int index = 0;
         int i = 0;
         bool isLastFragment = false;
         do
         {
            // Lengths are read fragment by fragment until the decoder marks the last one; index
            // restarts for each fragment, so error positions count from the fragment start.
            i = dec.DecodeConstrainedLength(1, 5, out isLastFragment);
            index = 0;
            while (index < i)
            {
               try
               {
                  if (dec.IsAligned)
                  {
                     dec.Input.SkipPadding();
                  }
                  // Values are appended, so decoding into a non-empty list keeps the earlier
                  // entries ahead of the new ones.
                  Add(dec.Input.Read8BitInt());
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "[" + index + "]", "int", "#" + index, "LaneID", false);
                  throw;
               }
               index++;
            }
         } while (!isLastFragment);
      }
      catch (Exception e)
      {
         Asn1Exception.AppendContext(e, "", "OverlayLaneList", null, "OverlayLaneList", false);
         throw;
      }
   }

    public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
         int iterations = Count;
         int index = 0;
         if (!encodeContentOnly) enc.StartTag("OverlayLaneList");
         while (index < iterations)
         {
            try
            {
               // Each entry becomes its own LaneID element, in list order.
               enc.StartTag("LaneID");
               enc.EncodeInteger(this[index]);
               enc.EndTag("LaneID");
               index++;}
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "[" + index + "]", "int", "#" + index, "LaneID", false);
               throw;
            }
         }
         if (!encodeContentOnly) enc.EndTag("OverlayLaneList");
      }
      catch (Exception e)
      {
         Asn1Exception.AppendContext(e, "", "OverlayLaneList", null, "OverlayLaneList", false);
         throw;
      }
   }

    public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
         if (!decodeContentOnly) dec.StartTag("OverlayLaneList");
         try
         {
            // Reads LaneID elements until none remain; no size limit is applied here, so Validate
            // is where the 1..5 count is enforced.
            while (dec.HasMoreItems())
            {
               dec.StartTag("LaneID");
               Add(dec.DecodeInt());
               dec.EndTag("LaneID");
            }}
         catch (Exception e)
         {
            // If the failure comes before Add, Count is the position of the element being read.
            Asn1Exception.AppendContext(e, "[" + Count + "]", "int", "#" + Count, "LaneID", false);
            throw;
         }
         if (!decodeContentOnly) dec.EndTag("OverlayLaneList");
      }
      catch (Asn1Exception e)
      {
         // Only Asn1Exception-derived errors get the list context here; other exceptions pass
         // through unchanged.
         Asn1Exception.AppendContext(e, "", "OverlayLaneList", null, "OverlayLaneList", false);
         throw;
      }
   }

    }
}
