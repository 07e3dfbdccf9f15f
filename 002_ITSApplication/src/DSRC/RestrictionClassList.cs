/*
 * Represents an ASN.1 SEQUENCE OF RestrictionClassAssignment as a List, adding value equality,
 * hashing, deep copy, a 1..254 size rule, printing, and PER and XER encoding. Work on each element
 * goes to that element's own methods or to the encoder's EncodeType and DecodeType; the list
 * handles the count and tags any error with the failing element's index. PER writes a constrained
 * length followed by the elements, while XER wraps each element in its own tag and writes no
 * count.
 */
namespace ITS_Application.DSRC {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Lanviria.Asn1;
  using System.Runtime.Serialization;
  using Lanviria.Asn1.Internal;
  using System.Linq;

  [Serializable()]
  [CollectionDataContract(Namespace = "DSRC", Name = "RestrictionClassList")]
  // SEQUENCE OF RestrictionClassAssignment
  public class RestrictionClassList : List<RestrictionClassAssignment> {
    public RestrictionClassList() : base() { }
    public RestrictionClassList(IEnumerable<RestrictionClassAssignment> collection) : base(collection) { }
    public RestrictionClassList(int capacity) : base(capacity) { }

    /// <summary>
    /// Needs an exact runtime type match, then compares elements in order through CompareSeqOf.
    /// </summary>
    public override bool Equals(object right) {
      if (right == null) return false;

      if (object.ReferenceEquals(this, right)) return true;

      if (this.GetType() != right.GetType()) return false;

      RestrictionClassList o = right as RestrictionClassList;

      return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<RestrictionClassAssignment>(this, o);
    }

    /// <summary>
    /// XORs the type hash with the sequence hash, in step with Equals.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        return this.GetType().GetHashCode() ^  Lanviria.Asn1.Internal.Comparer.HashSeqOf<RestrictionClassAssignment>(this);
      }
    } // GetHashCode

    /// <summary>
    /// Text comes from the same value-notation printer used below.
    /// </summary>
    public override string ToString() {
      return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
    }

    /// <summary>
    /// Elements are checked first, each failure tagged with its index, such as "[2]". The count is
    /// checked after that, so an empty list runs no loop and then fails the size check. A null
    /// element throws when Validate is called on it and is tagged with its index.
    /// </summary>
    public void Validate() {
      try {
        for (int i = 0; i < Count; i++) {
          try {
            this[i].Validate();
          }
          catch (Exception e) {
            Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "RestrictionClassAssignment", "#" + i.ToString(), "RestrictionClassAssignment", false);
            throw;
          }
        }

        if (Count < 1) {
           throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
        }
        if (Count > 254) {
           throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
        }

      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassList", null, "RestrictionClassList", false);
        throw;
      }
    } // Validate

    /// <summary>
    /// Copies each element through CopyType into a new list.
    /// </summary>
    public Object Copy() {
      RestrictionClassList copy = new RestrictionClassList();
      for (int i = 0; i < Count; i++) {
        copy.Add(CopyUtil.CopyType<RestrictionClassAssignment>(this[i]));
      } // for i
      return copy;
    }

    /// <summary>
    /// Elements are separated by commas, and a null element prints as a marker instead of throwing.
    /// </summary>
    public void PrintAsn1ValueNotation(ValueNotationHelper prt) {
      try {
        prt.BeginConstructedValue();

        for (int i = 0; i < Count; ++i) {
          if (i != 0) prt.Write(",");

          if (this[i] == null) {
            prt.Write("<<<NULL>>>");
          }
          else {
            prt.PrintContent(this[i]);
          } // if (this[i] != null)
        } // for i

        prt.EndConstructedValue(); 
      }
      catch (Exception) {
        prt.ResetIndent();
        throw;
      }
    } // PrintAsn1ValueNotation

    // SEQUENCE OF RestrictionClassAssignment
    public void EncodePer(PerEncoder enc) {
      try {
        int immutableCount;
        int i = 0;
        // Captured once, so the loop runs over the count that was length-encoded.
        immutableCount = this.Count;

        // Checks the size before anything is written: 0 or 255 entries are rejected, and no length
        // bits are output.
        if (this.Count < 1 || this.Count > 254) {
          throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count.ToString());
        }
        // Writes the count as a length constrained to 1..254 for the decoder's matching call.
        enc.EncodeConstrainedLength(this.Count, 1, 254);

        for (i = 0; i < immutableCount; i++) 
        { 
          try {
            enc.EncodeType((BaseType)this[i]);
          }
          catch (Exception e) {
            Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "RestrictionClassAssignment", "#" + i.ToString(), "RestrictionClassAssignment", false);
            throw;
          }
        } // for i

      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassList", null, "RestrictionClassList", false);
        throw;
      }
    } // Encode

    // SEQUENCE OF RestrictionClassAssignment
    public void DecodePer(PerDecoder dec) {
      // Adds decoded elements to whatever the list already holds; it does not clear the list
      // first.
      try {
        int i = 0;
        int sequenceCount;

        bool isLastFragment;
        // The length is read in a loop until isLastFragment reports the last block; each block's elements are
        // added to any already in the list.
        do {
          // Each block's count is read with the same 1..254 bounds used by EncodePer.
          sequenceCount = dec.DecodeConstrainedLength(1, 254, out isLastFragment);
          for (i = 0; i < sequenceCount; i++) {
            try {
              RestrictionClassAssignment tempVar = new RestrictionClassAssignment();
              dec.DecodeType(tempVar);
              this.Add(tempVar);
            }
            catch (Exception e) {
              // The index restarts at 0 in each block, so in a later block it is the position
              // within that block.
              Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "RestrictionClassAssignment", "#" + i.ToString(), "RestrictionClassAssignment", false);
              throw;
            }
          } // for i
        } while (!isLastFragment);

      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassList", null, "RestrictionClassList", false);
        throw;
      }
    } // Decode

    /// <summary>
    /// Does no count check, so an empty list writes only the optional outer tags.
    /// </summary>
    public void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
      try {
        int immutableCount = this.Count;
        int i = 0;
        if (encodeContentOnly == false) {
          enc.StartTag("RestrictionClassList");
        }

        for (i = 0; i < immutableCount; i++) { 
          try {
            // Each element is written as content only, inside its own element tag.
            enc.StartTag("RestrictionClassAssignment");
            enc.EncodeType((BaseType)this[i], true);
            enc.EndTag("RestrictionClassAssignment");
          }
          catch (Exception e) {
            Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "RestrictionClassAssignment", "#" + i.ToString(), "RestrictionClassAssignment", false);
            throw;
          }
        } // for i
        if (encodeContentOnly == false) 
          enc.EndTag("RestrictionClassList");

      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassList", null, "RestrictionClassList", false);
        throw;
      }
    } // Encode

    /// <summary>
    /// Reads elements until the decoder reports no more items; there is no minimum or maximum count
    /// check here.
    /// </summary>
    public void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
      try {
        if (decodeContentOnly == false) {
          dec.StartTag("RestrictionClassList");
        }
        try {
          while (dec.HasMoreItems()) {
            RestrictionClassAssignment tempVar = new RestrictionClassAssignment();
            dec.StartTag("RestrictionClassAssignment");
            dec.DecodeType(tempVar, true);
            this.Add(tempVar);
            dec.EndTag("RestrictionClassAssignment");
          }
        }
        catch (Exception e) {
          // Count is used as the index because a failing element is usually not yet added to the
          // list, so Count is its position.
          Asn1Exception.AppendContext(e, String.Format("[{0}]", Count), "RestrictionClassAssignment", "#" + Count.ToString(), "RestrictionClassAssignment", false);
          throw;
        }
        if (decodeContentOnly == false) 
          dec.EndTag("RestrictionClassList");

      }
      catch (Asn1Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassList", null, "RestrictionClassList", false);
        throw;
      }
    } // Decode

  } // RestrictionClassList
}
