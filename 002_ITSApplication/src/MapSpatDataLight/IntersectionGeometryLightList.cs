/*
 * Two list types hold sequences of intersection geometry values, one of full elements and one of
 * ultra-light elements, and give each list value semantics and ASN.1 handling: element-wise
 * equality and hashing, a size rule of 1 to 32 elements, deep copy, value-notation printing, and
 * PER and XER encoding and decoding. The two classes share the same shape. Each method walks the
 * elements in order and hands each one to the runtime encoder, decoder, printer or copier. On
 * failure it tags the exception first with the element index and then with the list name, and
 * rethrows. Both decoders append to the existing contents rather than clearing them, so decode
 * into a new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lanviria.Asn1;
using ITS_Application.MapSpatDataLight;

namespace ITS_Application.MapSpatDataLight {
  /// <summary>
  /// The size rule of 1 to 32 is checked only by Validate and EncodePer; the constructors and the
  /// inherited Add accept any count, including zero.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.Serialization.CollectionDataContract(Namespace="MapSpatDataLight", Name="IntersectionGeometryLightList")]
  public class IntersectionGeometryLightList : System.Collections.Generic.List<IntersectionLightGeometry>
  {
    // Constructors.
    public IntersectionGeometryLightList() : base() {
    }
    public IntersectionGeometryLightList(System.Collections.Generic.IEnumerable<IntersectionLightGeometry> collection) : base(collection) {
    }
    public IntersectionGeometryLightList(int capacity) : base (capacity) {
    }


    // methods
    public override bool Equals(object right) {
      if ((object)right == null) return false;
      if ((object)this == (object)right) return true;
      // Types must match exactly, so a subclass instance never equals this list, and the cast
      // below cannot yield null.
      if (GetType() != right.GetType()) return false;

      IntersectionGeometryLightList rightCast = right as IntersectionGeometryLightList;

      // Equality is by sequence: the runtime comparer compares elements pairwise and in order, so
      // the same elements in another order are unequal.
      return ( Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, (System.Collections.Generic.List<IntersectionLightGeometry>)rightCast) );
    }

    public override int GetHashCode() {
      // Combines the type hash with the sequence hash. Lists that are equal under Equals have the
      // same type and elements, so they hash alike.
      return GetType().GetHashCode() ^ ( Lanviria.Asn1.Internal.Comparer.HashSeqOf(this) );
    }

    public override string ToString() {
      // The runtime formats the text and calls back into PrintAsn1ValueNotation for the content.
      return BaseType.ToString(PrintAsn1ValueNotation);
    }

    // Validate the value.
    public void Validate() {
      try {
        int i;

        // Elements are validated before the count is checked. With 40 elements where element 3 is
        // invalid, the element error for index 3 is raised, not the size error.
        for (i=0; i<this.Count; i++) {
          try {
            this[i].Validate();
          }
          catch (Exception __e) {
            // Adds the position, as "[3]" and "#3" for the fourth element, then rethrows with a
            // bare throw so the original stack trace survives.
            Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionLightGeometry", "#" + i, "IntersectionLightGeometry", false);
            throw;
          }
        }

        // The empty list fails here, and so does a list of 33. Counts 1 through 32 pass.
        if (this.Count < 1)
          throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
        if (this.Count > 32)
          throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
      }
      catch (Exception __e) {
        // This outer handler also catches the element errors tagged above. Context therefore
        // builds from the element outward to the list.
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryLightList", null, "IntersectionGeometryLightList", false);
        throw;
      }
    }

    // Return a copy of this value.
    public Object Copy() {
      IntersectionGeometryLightList copyObj;

      // Builds a new list and copies each element through the runtime copier, so the copy does not
      // share the list object. The return type is Object, so callers must cast.
      copyObj = new IntersectionGeometryLightList();
      for (int __i = 0; __i < this.Count; __i++ )
        copyObj.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(this[__i]));

      return ( copyObj );
    }

    public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
      // If printing fails, the indent is reset before rethrowing so the helper stays usable
      // afterwards.
      try {
        int i;

        prt.BeginConstructedValue();

        for (i=0; i<this.Count; i++) {
          // Commas separate elements, with none before the first. Null elements print a
          // placeholder instead of failing.
          if ( i != 0 ) prt.Write(",");
          if (this[i]==null)
            prt.Write("<<<NULL>>>");
          else
            prt.PrintContent(this[i]);
        }

        prt.EndConstructedValue();
      }
      catch (Exception) { prt.ResetIndent(); throw; }
    }

    // Encode the value.
    public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
      try {
        int i=0;

        // The count is checked before anything is written, so an out-of-range list writes no
        // length. The message carries the actual count, for example ", length of value = 0".
        if (this.Count < 1 || this.Count > 32)
          throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
        // The length is written with bounds 1 and 32. DecodePer reads it with the same bounds, so
        // the two pairs must stay in step or the bit stream will not line up.
        enc.EncodeConstrainedLength(this.Count, 1, 32);
        for (i=0; i<this.Count; i++) {
          try {
            enc.EncodeType(this[i]);
          }
          catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionLightGeometry", "#" + i, "IntersectionLightGeometry", false);
            throw;
          }
        }
      }
      catch (Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryLightList", null, "IntersectionGeometryLightList", false);
        throw;
      }
    }

    public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
      try {
        int i = 0;
        int len = 0;
        bool noMore = false;

        // Reads one length chunk at a time until the decoder reports noMore. Each chunk's elements
        // are decoded and appended in order. The index in the error context counts within the
        // current chunk.
        do {
          len = dec.DecodeConstrainedLength(1, 32, out noMore);
          // No size check or Validate call is made here, so a decoded list is not checked against
          // the 1 to 32 rule.
          for (i=0; i<len; i++) {
            try {
              var __val = new IntersectionLightGeometry();
              dec.DecodeType(__val);
              this.Add(__val);
            }
            catch (Exception __e) {
              Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionLightGeometry", "#" + i, "IntersectionLightGeometry", false);
              throw;
            }
          }
        } while (!noMore);
      }
      catch (Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryLightList", null, "IntersectionGeometryLightList", false);
        throw;
      }
    }

    // Encode the value.
    public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
      try {
        int len = this.Count;
        int i = 0;

        // With encodeContentOnly set, the outer list tag is left out and only the per-element tags
        // are written.
        if (!encodeContentOnly) enc.StartTag("IntersectionGeometryLightList");
        // i advances only after an element's end tag is written, so the error context names the
        // element that failed. An empty list writes only the wrapper tags, or nothing.
        while (i < len) {
          try {
            enc.StartTag("IntersectionLightGeometry");
            enc.EncodeType(this[i], true);
            enc.EndTag("IntersectionLightGeometry");
            i++;
          }
          catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionLightGeometry", "#" + i, "IntersectionLightGeometry", false);
            throw;
          }
        }
        if (!encodeContentOnly) enc.EndTag("IntersectionGeometryLightList");
      }
      catch (Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryLightList", null, "IntersectionGeometryLightList", false);
        throw;
      }
    }

    public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
      try {
        if (!decodeContentOnly) dec.StartTag("IntersectionGeometryLightList");
        
        try {
          // Elements are read while the decoder reports more items. Each one is a new instance
          // that is decoded, appended, and then closed with its end tag.
          while (dec.HasMoreItems()) {
            var __val = new IntersectionLightGeometry();
            dec.StartTag("IntersectionLightGeometry");
            dec.DecodeType(__val, true);
            this.Add(__val);
            dec.EndTag("IntersectionLightGeometry");
          }
        }
        catch (Exception __e) {
          // The index reported is the number of elements appended so far.
          Asn1Exception.AppendContext(__e, "[" + this.Count + "]", "IntersectionLightGeometry", "#" + this.Count, "IntersectionLightGeometry", false);
          throw;
        }
        if (!decodeContentOnly) dec.EndTag("IntersectionGeometryLightList");
      }
      catch (Asn1Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryLightList", null, "IntersectionGeometryLightList", false);
        throw;
      }
    }
  }
  /// <summary>
  /// Same structure as the list above, but with ultra-light elements. The same 1 to 32 size rule
  /// applies, and again only Validate and EncodePer enforce it.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.Serialization.CollectionDataContract(Namespace="MapSpatDataLight", Name="IntersectionGeometryUltraLightList")]
  public class IntersectionGeometryUltraLightList : System.Collections.Generic.List<IntersectionUltraLightGeometry>
  {
    // Constructors.
    public IntersectionGeometryUltraLightList() : base() {
    }
    public IntersectionGeometryUltraLightList(System.Collections.Generic.IEnumerable<IntersectionUltraLightGeometry> collection) : base(collection) {
    }
    public IntersectionGeometryUltraLightList(int capacity) : base (capacity) {
    }


    // methods
    public override bool Equals(object right) {
      if ((object)right == null) return false;
      if ((object)this == (object)right) return true;
      // An exact type match is required here too, so a full-geometry list of equal length never
      // equals this list.
      if (GetType() != right.GetType()) return false;

      IntersectionGeometryUltraLightList rightCast = right as IntersectionGeometryUltraLightList;

      return ( Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, (System.Collections.Generic.List<IntersectionUltraLightGeometry>)rightCast) );
    }

    public override int GetHashCode() {
      // The type hash is part of the result, so this list and the full-geometry list hash apart
      // even when their sequence hashes are the same.
      return GetType().GetHashCode() ^ ( Lanviria.Asn1.Internal.Comparer.HashSeqOf(this) );
    }

    public override string ToString() {
      return BaseType.ToString(PrintAsn1ValueNotation);
    }

    // Validate the value.
    public void Validate() {
      try {
        int i;

        // Each element is validated before the count check, so an element error is raised before a
        // size error.
        for (i=0; i<this.Count; i++) {
          try {
            this[i].Validate();
          }
          catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionUltraLightGeometry", "#" + i, "IntersectionUltraLightGeometry", false);
            throw;
          }
        }

        // Rejects the empty list and lists longer than 32.
        if (this.Count < 1)
          throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
        if (this.Count > 32)
          throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
      }
      catch (Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryUltraLightList", null, "IntersectionGeometryUltraLightList", false);
        throw;
      }
    }

    // Return a copy of this value.
    public Object Copy() {
      IntersectionGeometryUltraLightList copyObj;

      // Each element is copied through the runtime copier and appended in its original order.
      copyObj = new IntersectionGeometryUltraLightList();
      for (int __i = 0; __i < this.Count; __i++ )
        copyObj.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(this[__i]));

      return ( copyObj );
    }

    public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
      try {
        int i;

        prt.BeginConstructedValue();

        for (i=0; i<this.Count; i++) {
          if ( i != 0 ) prt.Write(",");
          if (this[i]==null)
            prt.Write("<<<NULL>>>");
          else
            prt.PrintContent(this[i]);
        }

        prt.EndConstructedValue();
      }
      catch (Exception) { prt.ResetIndent(); throw; }
    }

    // Encode the value.
    public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
      try {
        int i=0;

        // The same bounds are used for the check and for the length written next. Changing one
        // without the other would let the check and the encoding disagree.
        if (this.Count < 1 || this.Count > 32)
          throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
        enc.EncodeConstrainedLength(this.Count, 1, 32);
        for (i=0; i<this.Count; i++) {
          try {
            enc.EncodeType(this[i]);
          }
          catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionUltraLightGeometry", "#" + i, "IntersectionUltraLightGeometry", false);
            throw;
          }
        }
      }
      catch (Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryUltraLightList", null, "IntersectionGeometryUltraLightList", false);
        throw;
      }
    }

    public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
      try {
        int i = 0;
        int len = 0;
        bool noMore = false;

        do {
          // The bounds 1 and 32 must match those in EncodePer. Elements are appended to whatever
          // the list already holds.
          len = dec.DecodeConstrainedLength(1, 32, out noMore);
          for (i=0; i<len; i++) {
            try {
              var __val = new IntersectionUltraLightGeometry();
              dec.DecodeType(__val);
              this.Add(__val);
            }
            catch (Exception __e) {
              Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionUltraLightGeometry", "#" + i, "IntersectionUltraLightGeometry", false);
              throw;
            }
          }
        } while (!noMore);
      }
      catch (Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryUltraLightList", null, "IntersectionGeometryUltraLightList", false);
        throw;
      }
    }

    // Encode the value.
    public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
      try {
        int len = this.Count;
        int i = 0;

        if (!encodeContentOnly) enc.StartTag("IntersectionGeometryUltraLightList");
        // Each element is wrapped in its own ultra-light element tag. The position in the error
        // context is the element currently being written.
        while (i < len) {
          try {
            enc.StartTag("IntersectionUltraLightGeometry");
            enc.EncodeType(this[i], true);
            enc.EndTag("IntersectionUltraLightGeometry");
            i++;
          }
          catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "[" + i + "]", "IntersectionUltraLightGeometry", "#" + i, "IntersectionUltraLightGeometry", false);
            throw;
          }
        }
        if (!encodeContentOnly) enc.EndTag("IntersectionGeometryUltraLightList");
      }
      catch (Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryUltraLightList", null, "IntersectionGeometryUltraLightList", false);
        throw;
      }
    }

    public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
      try {
        if (!decodeContentOnly) dec.StartTag("IntersectionGeometryUltraLightList");
        
        try {
          // The loop ends when the decoder reports no more items. An empty body therefore yields
          // no elements, with no error raised here.
          while (dec.HasMoreItems()) {
            var __val = new IntersectionUltraLightGeometry();
            dec.StartTag("IntersectionUltraLightGeometry");
            dec.DecodeType(__val, true);
            this.Add(__val);
            dec.EndTag("IntersectionUltraLightGeometry");
          }
        }
        catch (Exception __e) {
          Asn1Exception.AppendContext(__e, "[" + this.Count + "]", "IntersectionUltraLightGeometry", "#" + this.Count, "IntersectionUltraLightGeometry", false);
          throw;
        }
        if (!decodeContentOnly) dec.EndTag("IntersectionGeometryUltraLightList");
      }
      catch (Asn1Exception __e) {
        Asn1Exception.AppendContext(__e, "", "IntersectionGeometryUltraLightList", null, "IntersectionGeometryUltraLightList", false);
        throw;
      }
    }
  }
}
