/*
 * Holds a list of SignalStatus values that must have 1 to 32 elements, and gives it value
 * equality, hashing, validation, deep copying, value-notation printing, and PER and XER encoding
 * and decoding. Each operation loops over the elements and hands every element to its own
 * validator, encoder, decoder or printer. When an element fails, the error gets that element's
 * index, and then the list name, added to its context before it is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
  namespace DSRC
  {
    /// <summary>
    /// Because this derives from List, Add and the other list members do not check the size rule;
    /// only Validate and EncodePer enforce 1 to 32.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "DSRC", Name = "SignalStatusList")]
    public class SignalStatusList : List<SignalStatus>
    {
      public SignalStatusList() { }

      //-----------------------------------------------------------------------
      public SignalStatusList(IEnumerable<SignalStatus> collection) : base(collection) { }

      //-----------------------------------------------------------------------
      public SignalStatusList(int capacity) : base(capacity) { }

      //-----------------------------------------------------------------------
      public override bool Equals(object right)
      {
        if (right == null) return false;
        if (this == right) return true;
        // An exact runtime type match is required, so an instance of a derived class never equals
        // a plain SignalStatusList even when their elements match.
        if (GetType() != right.GetType()) return false;

        SignalStatusList casted_right = right as SignalStatusList;
        // The element comparison is left to Comparer.CompareSeqOf.
        return Comparer.CompareSeqOf(this, casted_right);
      }

      //-----------------------------------------------------------------------
      public override int GetHashCode()
      {
        // Mixing in the type hash matches the type check in Equals, so lists that compare equal
        // also hash alike.
        return GetType().GetHashCode() ^
               Comparer.HashSeqOf(this);
      }

      //-----------------------------------------------------------------------
      public override string ToString()
      {
        // PrintAsn1ValueNotation is passed as the callback that produces the text.
        return Lanviria.Asn1.BaseType.ToString(PrintAsn1ValueNotation);
      }

      //-----------------------------------------------------------------------
      public void Validate()
      {
        try
        {
          // Elements are validated before the size is checked, so a bad element is reported ahead
          // of a size error; an empty list skips this loop and fails at the Count < 1 check.
          for (int i = 0; i < Count; i++)
          {
            try
            {
              this[i].Validate();
            }
            catch (Exception sx)
            {
              // The index is added as both "[i]" and "#i", and the bare throw then rethrows the
              // same exception with its original stack trace.
              Asn1Exception.AppendContext(sx
                                                     , string.Format("[{0}]", i)
                                                     , "SignalStatus"
                                                     , "#" + i.ToString()
                                                     , "SignalStatus");
              throw;
            }
          }
          if (Count < 1)
            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
          // Sizes from 1 to 32 inclusive are valid; a list of 33 elements fails here.
          if (Count > 32)
            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
        }
        catch (Exception sx)
        { Asn1Exception.AppendContext(sx, "", "SignalStatusList", null, "SignalStatusList"); throw; }
      }

      //-----------------------------------------------------------------------
      public object Copy()
      {
        // The new list is built from per-element copies made by CopyUtil.CopyType. It is returned
        // as object, so callers cast it back.
        SignalStatusList item = new SignalStatusList();
        for (int i = 0; i < Count; i++)
          item.Add(CopyUtil.CopyType<SignalStatus>(this[i]));
        return item;
      }

      //-----------------------------------------------------------------------
      public void PrintAsn1ValueNotation(ValueNotationHelper prt)
      {
        try
        {
          prt.BeginConstructedValue();

          for (int xi = 0; xi < Count; xi++)
          {
            if (xi != 0)
              prt.Write(",");
            // A null element is printed as a marker instead of being passed to PrintContent.
            if (this[xi] == null)
              prt.Write("<<<NULL>>>");
            else
              prt.PrintContent(this[xi]);
          }

          prt.EndConstructedValue();
        }
        catch (Exception)
        {
          // Resetting the indent keeps a failed print from leaving the helper in the middle of a
          // constructed value.
          prt.ResetIndent();
          throw;
        }
      }

      //-----------------------------------------------------------------------
      public void EncodePer(PerEncoder enc)
      {
        try
        {
          // The size is checked before anything is written, so an out-of-range count produces no
          // length on the encoder.
          if (Count < 1 || Count > 32)
            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint,
                                                      ", length of value = " + Count.ToString());
          // The length is encoded as a constrained value in the range 1 to 32.
          enc.EncodeConstrainedLength(Count, 1, 32);
          for (int item0 = 0; item0 < Count; item0++)
          {
            try
            {
              enc.EncodeType(this[item0]);
            }
            catch (Exception sx)
            {
              Asn1Exception.AppendContext(sx
                                                     , string.Format("[{0}]", item0)
                                                     , "SignalStatus"
                                                     , "#" + item0.ToString()
                                                     , "SignalStatus");
              throw;
            }
          }
        }
        catch (Exception sx)
        { Asn1Exception.AppendContext(sx, "", "SignalStatusList", null, "SignalStatusList"); throw; }
      }

      //-----------------------------------------------------------------------
      public void DecodePer(PerDecoder dec)
      {
        try
        {
          int count0;
          bool isLastFragment;
          {
            // Fragments are read until isLastFragment is set. Decoded items are appended to
            // whatever the list already holds, and item0 restarts at 0 for each fragment.
            do
            {
              count0 = dec.DecodeConstrainedLength(1, 32, out isLastFragment);
              for (int item0 = 0; item0 < count0; item0++)
              {
                try
                {
                  // The item is added only after DecodeType returns without throwing.
                  SignalStatus item = new SignalStatus();
                  dec.DecodeType(item);
                  Add(item);
                }
                catch (Exception sx)
                {
                  Asn1Exception.AppendContext(sx
                                                         , string.Format("[{0}]", item0)
                                                         , "SignalStatus"
                                                         , "#" + item0.ToString()
                                                         , "SignalStatus");
                  throw;
                }
              }
            } while (!isLastFragment);
          }
        }
        catch (Exception sx)
        { Asn1Exception.AppendContext(sx, "", "SignalStatusList", null, "SignalStatusList"); throw; }
      }

      //-----------------------------------------------------------------------
      public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
      {
        try
        {
          int count0 = Count;
          int item0 = 0;
          // When encodeContentOnly is true, the outer SignalStatusList tag is left to the caller,
          // but each element is still wrapped in its own SignalStatus tag.
          if (!encodeContentOnly)
            enc.StartTag("SignalStatusList");
          for (; item0 < count0; item0++)
          {
            try
            {
              enc.StartTag("SignalStatus");
              enc.EncodeType(this[item0], true);
              enc.EndTag("SignalStatus");
            }
            catch (Exception sx)
            {
              Asn1Exception.AppendContext(sx
                                                     , string.Format("[{0}]", item0)
                                                     , "SignalStatus"
                                                     , "#" + item0.ToString()
                                                     , "SignalStatus");
              throw;
            }
          }
          if (!encodeContentOnly)
            enc.EndTag("SignalStatusList");
        }
        catch (Exception sx)
        { Asn1Exception.AppendContext(sx, "", "SignalStatusList", null, "SignalStatusList"); throw; }
      }

      //-----------------------------------------------------------------------
      public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
      {
        try
        {
          if (!decodeContentOnly)
            dec.StartTag("SignalStatusList");
          try
          {
            // Items are read until HasMoreItems returns false, with no size check, so a count of 0
            // or more than 32 is only caught by a later Validate.
            while (dec.HasMoreItems())
            {
              SignalStatus item = new SignalStatus();
              dec.StartTag("SignalStatus");
              dec.DecodeType(item, true);
              Add(item);
              dec.EndTag("SignalStatus");
            }
          }
          catch (Exception sx)
          {
            // Count is the number of items already added; since Add runs before EndTag, a failure
            // at EndTag reports the next index.
            Asn1Exception.AppendContext(sx
                                                   , string.Format("[{0}]", Count)
                                                   , "SignalStatus"
                                                   , "#" + Count.ToString()
                                                   , "SignalStatus");
            throw;
          }
          if (!decodeContentOnly)
            dec.EndTag("SignalStatusList");
        }
        catch (Asn1Exception sx)
        {
          Asn1Exception.AppendContext(sx, "", "SignalStatusList", null, "SignalStatusList");
          throw;
        }
      }
    } // SignalStatusList
  } // DSRC
} // ITS_Application
