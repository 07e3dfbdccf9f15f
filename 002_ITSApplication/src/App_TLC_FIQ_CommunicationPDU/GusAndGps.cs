/*
 * Represents a value with two optional fields, an integer gps and an octet string gus, either of
 * which may be absent (null). It provides equality, hashing, validation, copying and
 * value-notation printing, and encodes and decodes itself in PER and XER. In PER, an extension bit
 * and a two-bit presence map come first, followed only by the present fields in declaration order,
 * and the decoder reads them back in that same order. In XER, an absent field produces no element,
 * and decoding skips unknown trailing elements.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
[Serializable]
[DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="GusAndGps")]

public class GusAndGps : BaseType {

   [DataMember(Name = "gps", IsRequired = false)]
   public int? gps { get; set; }
   [DataMember(Name = "gus", IsRequired = false)]
   public byte[] gus { get; set; }

   /// <summary>
   /// Fields are compared null-aware: both absent counts as equal, and one absent does not. gus is
   /// compared by content through Comparer.CompareArrays, not by reference.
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

      var t = right as GusAndGps;

      if (gps != null) {
         if (gps != t.gps) return false;
      }
      else if (t.gps != null) return false;

      if (gus != null) {
         if (!Comparer.CompareArrays(gus, t.gus)) return false;
      }
      else if (t.gus != null) return false;
      return true;
   }

   /// <summary>
   /// An absent field adds nothing to the hash; gus is hashed by content to match Equals.
   /// </summary>
   public override int GetHashCode()
   {
      int res = GetType().GetHashCode();

      if (gps != null) {
         res ^= (gps.GetHashCode());
      }

      if (gus != null) {
         res ^= Comparer.HashArray(gus);
      }
      return res;
   }
   public override string GetAsn1TypeName()
   {
      return "GusAndGps";
   }

   /// <summary>
   /// Neither field has a constraint checked here, so any values pass, including both null; the
   /// blocks only attach field context to an exception.
   /// </summary>
   public override void Validate()
   {
      try {
         //gps
         try {
            if (gps != null)
            {
            }
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "gps.Value", "int", "gps", "INTEGER", false);
            throw;
         }

         //gus
         try {
            if (gus != null)
            {
            }
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "gus", "byte[]", "gus", "OCTET STRING", false);
            throw;
         }
      }
      catch (Exception e) {
         Asn1Exception.AppendContext(e, "", "GusAndGps", null, "GusAndGps", false);
         throw;
      }
   }

   /// <summary>
   /// gus is passed through CopyUtil.CopyByteArray, while gps is a nullable value type and is
   /// copied by assignment.
   /// </summary>
   public override object Copy()
   {
	   return new GusAndGps {
         gps = this.gps,
         gus = CopyUtil.CopyByteArray(this.gus)
	   };
   }

   protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
   {
      try {
      // firstField tracks whether a separating comma is needed. gps is always the first field, so
      // it starts its line without one.
      bool firstField = true;
      prt.BeginConstructedValue();
      int? o_gps = gps;
      if (o_gps != null)
      {
           prt.WriteLine();
           firstField = false;
        prt.Write("gps ");
        prt.Write(o_gps.Value);
      }
      byte[] o_gus = gus;
      if (o_gus != null)
      {
           // If gps was absent, gus is the first field and gets no leading comma.
           prt.WriteLine(firstField ? "" : ",");
           firstField = false;
        prt.Write("gus ");
        prt.PrintOctetString(o_gus);
      }
      prt.EndConstructedValue();
	}
	catch (Exception) {
	   prt.ResetIndent();
	   throw;
	}
   }


   protected override void EncodePer(PerEncoder enc)
   {
   try {
      // hasExtensions is always false here, so the first bit written is 0 and no extension
      // additions follow.
      bool hasExtensions = false;
      byte[] optionals = new byte[1];

	  enc.Output.WriteBool(hasExtensions);
	  // Presence flags sit in the top bits of the byte, and only the first two bits are written.
	  // With gps present and gus absent the byte is 0x80, written as bit 1 then bit 0.
	  optionals[0] |= (byte)(this.gps != null ? 0x80 : 0x00);//gps Default optionality
	  optionals[0] |= (byte)(this.gus != null ? 0x40 : 0x00);//gus Default optionality
	  enc.Output.WriteBits(optionals, 0, 2);

	  try {
         // Present fields follow the bitmap in declaration order, and DecodePer reads them in this
         // same order.
         if (this.gps != null) {
            enc.EncodeUnconstrainedInteger(this.gps.Value);
         }
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "gps.Value", "int", "gps", "INTEGER", false);
         throw;
	  }
	  try {
         if (this.gus != null) {
            enc.EncodeOctetString(this.gus);
         }
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "gus", "byte[]", "gus", "OCTET STRING", false);
         throw;
	  }
    }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "GusAndGps", null, "GusAndGps", false);
      throw;
   }
   }

   protected override void DecodePer(PerDecoder dec)
   {
   try {
	  // The extension bit is read before the presence map, mirroring the order EncodePer writes
	  // them.
	  bool hasExtensions = dec.Input.ReadBool();
      byte[] optionals = new byte[1];
	  dec.Input.ReadBits(optionals, 2);
	  if ((optionals[0]&0x80) != 0)
	  {
              try {
                 this.gps = dec.DecodeUnconstrainedInteger();
              }
              catch (Exception e) {
                 Asn1Exception.AppendContext(e, "gps", "int", "gps", "INTEGER", false);
                 throw;
              }
	  }
	  else
	  {
          // An absent field is set to null explicitly, so decoding into a reused object does not
          // keep an old value.
          this.gps = null;
	  }
	  if ((optionals[0]&0x40) != 0)
	  {
              try {
                 this.gus = dec.DecodeOctetString();
              }
              catch (Exception e) {
                 Asn1Exception.AppendContext(e, "gus", "byte[]", "gus", "OCTET STRING", false);
                 throw;
              }
	  }
	  else
	  {
          this.gus = null;
	  }
      // When the sender set the extension bit, the extension additions after the root fields are
      // read past, so input that carries fields this type does not define is still accepted.
      if (hasExtensions) {
            int bitPos;
          byte[] presentBitMap = dec.DecodeExtensionPreamble(out bitPos);
          dec.SkipUnknownExtensions(presentBitMap, bitPos, 0);
      }
    }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "GusAndGps", null, "GusAndGps", false);
      throw;
   }
   }
   protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
   {
      try
      {
      // encodeContentOnly leaves out the outer GusAndGps element; an absent optional field
      // produces no element of its own.
      if (!encodeContentOnly)
      { 
          enc.StartTag("GusAndGps"); 
      }
      if (this.gps != null) {

         try {
         enc.StartTag("gps");
         enc.EncodeInteger(this.gps.Value);
         enc.EndTag("gps");
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "gps.Value", "int", "gps", "INTEGER", false);
            throw;
         }
      }

      if (this.gus != null) {

         try {
         enc.StartTag("gus");
         enc.EncodeOctetString(this.gus);
         enc.EndTag("gus");
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "gus", "byte[]", "gus", "OCTET STRING", false);
            throw;
         }
      }
      if (!encodeContentOnly)
      { 
          enc.EndTag("GusAndGps"); 
      }
   }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "GusAndGps", null, "GusAndGps", false);
      throw;
   }
   }

   protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
   {
      try
      {
      if (!decodeContentOnly)
      {
          dec.StartTag(typeof(GusAndGps).Name);
      }
	// A missing gps element means the field is absent and it is set to null; the same holds for
	// gus below.
	if (dec.HasStartTag("gps", false))
	{
	   try {
         this.gps = dec.DecodeInt();	      
	   }
	   catch (Exception e) {
         Asn1Exception.AppendContext(e, "gps.Value", "int", "gps", "INTEGER", false);
         throw;
	   }
	   dec.EndTag("gps");
	}
	else
	{
	    this.gps = null;
	}
	if (dec.HasStartTag("gus", false))
	{
	   try {
         this.gus = dec.DecodeOctetString();	      
	   }
	   catch (Exception e) {
         Asn1Exception.AppendContext(e, "gus", "byte[]", "gus", "OCTET STRING", false);
         throw;
	   }
	   dec.EndTag("gus");
	}
	else
	{
	    this.gus = null;
	}
      // Any elements left after gus are read and skipped, not rejected.
      while (dec.HasMoreItems())
      {
          dec.SkipElement(dec.StartTag());
      }
      if (!decodeContentOnly)
      {
          dec.EndTag("GusAndGps");
      }
      }
      catch (Asn1Exception e) {
         // Only Asn1Exception gets the type context here; other exceptions pass through without
         // it.
         Asn1Exception.AppendContext(e, "", "GusAndGps", null, "GusAndGps", false);
         throw;
      }
   }
} // class GusAndGps
} // namespace
