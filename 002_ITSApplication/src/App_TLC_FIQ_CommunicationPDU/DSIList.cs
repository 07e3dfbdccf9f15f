/*
 * Holds an ordered list of DSI values and gives it the same operations the single ASN.1 types
 * have: equality and hashing over the elements, element-wise validation and copy, value-notation
 * printing, and PER and XER encoding and decoding. Elements are passed to the encoder, decoder or
 * printer in list order. Every failure gets the element index appended as context, then the list
 * name, and is then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
[Serializable]
[CollectionDataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="DSIList")]

public class DSIList : List<DSI> {

   public DSIList () {}
   public DSIList (IEnumerable<DSI> collection) : base(collection) {}
   public DSIList (int capacity) : base(capacity) {}

   /// <summary>
   /// Equal only to an object of exactly this runtime type, so a subclass instance never matches;
   /// the element comparison itself is left to Comparer.CompareSeqOf.
   /// </summary>
   public override bool Equals(object right)
   {
      if (right == null) {
         return false;
      }
      if (ReferenceEquals(this, right)) {
         return true;
      }
      if (GetType() != right.GetType()) {
         return false;
      }

      var t = right as DSIList;

      return Comparer.CompareSeqOf(this, t);
   }

   public override int GetHashCode()
   {
      // The runtime type's hash is mixed into the element hash by XOR, so lists that are equal
      // under Equals hash alike.
      return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
   }

   public override string ToString()
   {
      // Passes the printing method as a callback, so the text is the ASN.1 value notation that
      // PrintAsn1ValueNotation produces.
      return BaseType.ToString(PrintAsn1ValueNotation);
   }

/// <summary>
/// Validates elements in order and stops at the first failure. The inner catch adds the element
/// index and the outer one adds the list name; the bare throw keeps the original exception and its
/// stack.
/// </summary>
public void Validate()
{
   try {
      for (int i = 0; i < Count; ++i) {
         try {
         this[i].Validate();
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DSI", "#" + i, "DSI", false);
            throw;
         }
      }
   }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "DSIList", null, "DSIList", false);
      throw;
   }
}

/// <summary>
/// Builds a new list and passes each element through CopyUtil.CopyType instead of adding the same
/// reference; the result is returned as object, so callers cast it.
/// </summary>
public object Copy()
{
   var res = new DSIList();
   for (int i = 0; i < Count; ++i)
   {
      res.Add(CopyUtil.CopyType(this[i]));
   }
   return res;
}

public void PrintAsn1ValueNotation(ValueNotationHelper prt)
{
   try {
      prt.BeginConstructedValue();
      for (int i = 0; i < Count; ++i)
      {
          if (i != 0) prt.Write(",");
          // A null element is printed as a marker instead of failing, so a partly filled list can
          // still be shown.
          if (this[i] == null) prt.Write("<<<NULL>>>");
          else prt.PrintContent(this[i]);
      }
      prt.EndConstructedValue();
   }
   catch (Exception) {
      // Restores the helper's indentation before rethrowing, so a failed print does not leave
      // later output indented.
      prt.ResetIndent();
      throw;
   }
}


/// <summary>
/// Writes the count as one or more length fragments. EncodeLength gets the remaining count and
/// returns how many items this fragment covers; those items are encoded, and the loop repeats until
/// none remain. An empty list still passes through the loop once and emits a length for zero items.
/// </summary>
public void EncodePer(PerEncoder enc)
{
   try {
      int i = 0;
      int iBase = 0;
      int iCnt = 0;
      int cntRem = Count;

      do {
         iCnt = enc.EncodeLength(cntRem);

         for (i = iBase; i < iBase + iCnt;++i) {
         try {
            enc.EncodeType(this[i]);
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DSI", "#" + i, "DSI", false);
            throw;
         }
         }
         iBase = iBase + iCnt;
         cntRem = cntRem - iCnt;
      }while (cntRem > 0);

      // When the last fragment was full and nothing remains, a zero octet closes the sequence. For
      // example, if 16384 items go out as one 16384-item fragment, cntRem reaches 0 with iCnt at
      // 16384, so the zero byte follows.
      if (iCnt >= 16384 && cntRem == 0)
          enc.Output.Write8BitInt(0);

   }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "DSIList", null, "DSIList", false);
      throw;
   }
}

/// <summary>
/// Reads fragments until the decoder reports the last one, and creates and decodes one DSI per
/// counted item. Items are appended, so elements already in the list stay ahead of the decoded
/// ones. The index in error context is the position within the current fragment, because i restarts
/// at 0.
/// </summary>
public void DecodePer(PerDecoder dec)
{
   try {
      int i = 0;
      int iCnt = 0;
      bool isLastFragment;
      do
      {
         iCnt = dec.DecodeLength(out isLastFragment);
         for (i = 0; i < iCnt;++i) {
         try {
            var item = new DSI();
            dec.DecodeType(item);
            this.Add(item);
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DSI", "#" + i, "DSI", false);
            throw;
         }
         }
      }while (!isLastFragment);

   }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "DSIList", null, "DSIList", false);
      throw;
   }
}

/// <summary>
/// encodeContentOnly leaves out the outer DSIList element so a containing type can supply its own
/// tag; each element is always wrapped in a DSI element.
/// </summary>
public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
{
   try {
      int actual_count = Count;
      int i = 0;
      if (!encodeContentOnly)
          enc.StartTag("DSIList");

      for(; i < actual_count; ++i) {
      try {
         enc.StartTag("DSI");
         enc.EncodeType(this[i], true);
         enc.EndTag("DSI");
      }
      catch (Exception e) {
            Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DSI", "#" + i, "DSI", false);
            throw;
         }
      }
   if (!encodeContentOnly)
       enc.EndTag("DSIList");
   }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "DSIList", null, "DSIList", false);
      throw;
   }
}

/// <summary>
/// Reads DSI elements while the decoder reports more items and appends each one. The failing index
/// is taken from Count, which equals the position of the failed element because an item is added
/// only after it decodes.
/// </summary>
public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
{
   try {
	   if (!decodeContentOnly)
	       dec.StartTag(typeof(DSIList).Name);
	   try {
		   while (dec.HasMoreItems()) {
		      var item = new DSI();
		      dec.StartTag("DSI");
		      dec.DecodeType(item, true);
		      Add(item);
		      dec.EndTag("DSI");
		   }
      }
      catch (Exception e) {
            Asn1Exception.AppendContext(e, string.Format("[{0}]", Count), "DSI", "#" + Count, "DSI", false);
            throw;
      }
	   if (!decodeContentOnly)
	       dec.EndTag("DSIList");

	} catch (Asn1Exception e) {
		// Only Asn1Exception is caught at this level, so other exception types leave without the
		// DSIList context.
		Asn1Exception.AppendContext(e, "", "DSIList", null, "DSIList", false);
		throw;
	}
}
} // class DSIList
} // namespace
