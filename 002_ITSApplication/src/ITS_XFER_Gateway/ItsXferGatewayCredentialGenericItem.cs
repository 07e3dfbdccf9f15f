/*
 * Holds an ASN.1 value made of two required lists of integers, ca and ps, and gives it value
 * equality, hashing, validation, deep copy, value-notation printing, and PER and XER encoding and
 * decoding. Every operation handles ca first and then ps, and the two encodings write the fields
 * in that order. When any step fails, the exception is given context at up to three levels and
 * rethrown: the element index, then the field, then the whole type. Validate is where the rule
 * that neither list may be null is enforced; the encoders read Count without checking for null
 * first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using System.Diagnostics.CodeAnalysis;

namespace ITS_Application.ITS_XFER_Gateway
{
  /// <summary>
  /// The data contract maps the two properties under their ASN.1 field names in the
  /// ITS-XFER-Gateway namespace, so serializers that use data contracts see the same names as the
  /// ASN.1 notation.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="ITS-XFER-Gateway", Name="ItsXferGatewayCredentialGenericItem")]
  public class ItsXferGatewayCredentialGenericItem : Lanviria.Asn1.BaseType {

    /// <summary>
    /// Marked as required for data-contract serialization. Validate also rejects a null list here.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ca", IsRequired=true)]
    public ItsXferGatewayCredentialGenericItem.caType ca {get; set;}

    [System.Runtime.Serialization.DataMemberAttribute(Name="ps", IsRequired=true)]
    public ItsXferGatewayCredentialGenericItem.psType ps {get; set;}

    /// <summary>
    /// A list of integers with value semantics. Two instances are equal when their elements match,
    /// and an instance never equals a psType that holds the same items, because Equals compares the
    /// runtime types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="ITS-XFER-Gateway")]
    public class caType : System.Collections.Generic.List<int> {

      public caType() : 
          base() {
      }

      public caType(System.Collections.Generic.IEnumerable<int> collection) : 
          base(collection) {
      }

      public caType(int capacity) : 
          base(capacity) {
      }

      /// <summary>
      /// The checks run from cheapest to most costly: null, then the same reference (object ==
      /// here, since no operator is overloaded), then the exact runtime type. Only after that are
      /// the elements compared.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      public override bool Equals(object right) {
        if ((right == null)) {
          return false;
        }
        if ((this == right)) {
          return true;
        }
        if ((this.GetType() != right.GetType())) {
          return false;
        }
        ItsXferGatewayCredentialGenericItem.caType Tright = right as ItsXferGatewayCredentialGenericItem.caType;
        return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<int>(this, Tright);
      }
      /// <summary>
      /// The type's hash is mixed in, so a caType and a psType with the same numbers usually hash
      /// differently. This fits Equals, which treats them as unequal.
      /// </summary>
      public override int GetHashCode() {
        return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<int>(this));
      }
    }

    /// <summary>
    /// Has the same shape and rules as caType, but is a separate type, so ca and ps lists cannot be
    /// mixed up or compared equal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="ITS-XFER-Gateway")]
    public class psType : System.Collections.Generic.List<int> {

      public psType() : 
          base() {
      }

      public psType(System.Collections.Generic.IEnumerable<int> collection) : 
          base(collection) {
      }

      public psType(int capacity) : 
          base(capacity) {
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      public override bool Equals(object right) {
        if ((right == null)) {
          return false;
        }
        if ((this == right)) {
          return true;
        }
        if ((this.GetType() != right.GetType())) {
          return false;
        }
        ItsXferGatewayCredentialGenericItem.psType Tright = right as ItsXferGatewayCredentialGenericItem.psType;
        return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<int>(this, Tright);
      }
      public override int GetHashCode() {
        return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<int>(this));
      }
    }

    /// <summary>
    /// Two items are equal when they have the same runtime type and each list is either null on
    /// both sides or equal element by element. A null list on one side and a non-null list on the
    /// other makes them unequal.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public override bool Equals(object right) {
      if ((right == null)) {
        return false;
      }
      if ((this == right)) {
        return true;
      }
      if ((this.GetType() != right.GetType())) {
        return false;
      }
      ItsXferGatewayCredentialGenericItem Tright = right as ItsXferGatewayCredentialGenericItem;
      if ((this.ca != null)) {
        // The casts to List<int> pick the generic sequence comparer. Because the GetType check has
        // passed, Tright is never null here.
        if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf<int>(((System.Collections.Generic.List<int>)(this.ca)), ((System.Collections.Generic.List<int>)(Tright.ca))) == false)) {
          return false;
        }
      }
      else {
        if ((Tright.ca != null)) {
          return false;
        }
      }
      if ((this.ps != null)) {
        if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf<int>(((System.Collections.Generic.List<int>)(this.ps)), ((System.Collections.Generic.List<int>)(Tright.ps))) == false)) {
          return false;
        }
      }
      else {
        if ((Tright.ps != null)) {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each non-null list. Objects that Equals
    /// treats as equal therefore get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int temp = this.GetType().GetHashCode();
      if ((this.ca != null)) {
        temp = (temp ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<int>(((System.Collections.Generic.List<int>)(this.ca))));
      }
      if ((this.ps != null)) {
        temp = (temp ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<int>(((System.Collections.Generic.List<int>)(this.ps))));
      }
      return temp;
    }

    /// <summary>
    /// Gives the ASN.1 type name, which matches the name used in the XER outer tag and in error
    /// context.
    /// </summary>
    public override string GetAsn1TypeName() {
      return "ItsXferGatewayCredentialGenericItem";
    }

    /// <summary>
    /// The only rule enforced is that ca and ps are non-null. An empty list passes. The nested try
    /// blocks tag a failure first with the field (ca or ps) and then with this type, so a message
    /// can point to the exact component.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public override void Validate() {
      try {
        try {
          if ((this.ca == null)) {
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          }
          for (int i = 0; (i < this.ca.Count); i = (i + 1)) {
          }
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ca", "caType", "ca", "SEQUENCE OF", false);
          throw;
        }
        try {
          if ((this.ps == null)) {
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          }
          for (int i = 0; (i < this.ps.Count); i = (i + 1)) {
          }
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ps", "psType", "ps", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (System.Exception ex) {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ItsXferGatewayCredentialGenericItem", null, "ItsXferGatewayCredentialGenericItem", false);
        throw;
      }
    }

    /// <summary>
    /// Makes a deep copy. Each non-null list is rebuilt element by element into a new caType or
    /// psType, so later changes to the copy's lists leave this instance unchanged. A null list
    /// stays null in the copy.
    /// </summary>
    public override object Copy() {
      ItsXferGatewayCredentialGenericItem Tobj = new ItsXferGatewayCredentialGenericItem();
      ItsXferGatewayCredentialGenericItem.caType temp_caType = this.ca;
      ItsXferGatewayCredentialGenericItem.caType temp_caType_copy = default(ItsXferGatewayCredentialGenericItem.caType);
      if ((temp_caType != null)) {
        temp_caType_copy = new ItsXferGatewayCredentialGenericItem.caType();
        for (int ind1 = 0; (ind1 < temp_caType.Count); ind1 = (ind1 + 1)) {
          temp_caType_copy.Add(temp_caType[ind1]);
        }
      }
      Tobj.ca = temp_caType_copy;
      ItsXferGatewayCredentialGenericItem.psType temp_psType = this.ps;
      ItsXferGatewayCredentialGenericItem.psType temp_psType_copy = default(ItsXferGatewayCredentialGenericItem.psType);
      if ((temp_psType != null)) {
        temp_psType_copy = new ItsXferGatewayCredentialGenericItem.psType();
        for (int ind1 = 0; (ind1 < temp_psType.Count); ind1 = (ind1 + 1)) {
          temp_psType_copy.Add(temp_psType[ind1]);
        }
      }
      Tobj.ps = temp_psType_copy;
      return Tobj;
    }

    /// <summary>
    /// Writes the value as nested braces, with the ca list and then the ps list. A null list is
    /// printed as the marker text rather than throwing, so incomplete objects can still be shown.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
      try {
        prt.BeginConstructedValue();
        ItsXferGatewayCredentialGenericItem.caType temp_caType = this.ca;
        prt.WriteLine();
        prt.Write("ca ");
        if ((temp_caType == null)) {
          prt.Write("<<<NULL>>>");
        }
        else {
          prt.BeginConstructedValue();
          for (int ind1 = 0; (ind1 < temp_caType.Count); ind1 = (ind1 + 1)) {
            // A comma goes before every element except the first, so for the list [3, 7] the
            // output is "3," on one line and "7" on the next, with no trailing comma.
            if ((ind1 != 0)) {
              prt.Write(",");
            }
            prt.WriteLine();
            prt.Write(temp_caType[ind1]);
          }
          prt.EndConstructedValue();
        }
        ItsXferGatewayCredentialGenericItem.psType temp_psType = this.ps;
        // The comma closes the ca component before ps starts. This keeps the two fields separated
        // in the notation.
        prt.WriteLine(",");
        prt.Write("ps ");
        if ((temp_psType == null)) {
          prt.Write("<<<NULL>>>");
        }
        else {
          prt.BeginConstructedValue();
          for (int ind2 = 0; (ind2 < temp_psType.Count); ind2 = (ind2 + 1)) {
            if ((ind2 != 0)) {
              prt.Write(",");
            }
            prt.WriteLine();
            prt.Write(temp_psType[ind2]);
          }
          prt.EndConstructedValue();
        }
        prt.EndConstructedValue();
      }
      catch (System.Exception) {
        // Resetting the indent keeps a failed print from leaving the shared helper nested inside
        // an unclosed constructed value.
        prt.ResetIndent();
        throw;
      }
    }

    /// <summary>
    /// Encodes each list as a PER length determinant followed by unconstrained integers. It expects
    /// both lists to be non-null, as Validate requires, because Count is read straight away.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
      try {
        try {
          ItsXferGatewayCredentialGenericItem.caType temp_caType = this.ca;
          int ind1 = 0;
          int ind1_start = 0;
          int encoded_length1 = 0;
          int remaining1 = temp_caType.Count;
          int decrement_1;
          // Under PER fragmentation, EncodeLength writes a length for at most one fragment and
          // returns how many items it covers. The loop writes that many items and then carries on
          // from where it stopped. For example, 40000 items would be written as a 32768-item
          // fragment followed by a final length of 7232.
          do {
            encoded_length1 = enc.EncodeLength(remaining1);
            ind1 = ind1_start;
            while ((ind1 < (ind1_start + encoded_length1))) {
              try {
                // Each element uses the unconstrained integer form because the list elements carry
                // no value range.
                enc.EncodeUnconstrainedInteger(temp_caType[ind1]);
              }
              catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", ind1), "int", ("#" + ind1.ToString()), "INTEGER", false);
                throw;
              }
              ind1 = (ind1 + 1);
            }
            ind1_start = (ind1_start + encoded_length1);
            decrement_1 = (remaining1 - encoded_length1);
            remaining1 = decrement_1;
          }
          while ((decrement_1 > 0));
          // When the last fragment used up every item with a multiple of 16K (for example, exactly
          // 16384 items), PER needs a zero length octet to mark the end. Without it a decoder
          // would wait for another fragment.
          if (((encoded_length1 >= 16384) 
                && (remaining1 == 0))) {
            enc.Output.Write8BitInt(0);
          }
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ca", "caType", "ca", "SEQUENCE OF", false);
          throw;
        }
        // Does the same for ps, and must follow ca so that the bit order matches the field order
        // that DecodePer reads.
        try {
          ItsXferGatewayCredentialGenericItem.psType temp_psType = this.ps;
          int ind2 = 0;
          int ind2_start = 0;
          int encoded_length2 = 0;
          int remaining2 = temp_psType.Count;
          int decrement_2;
          do {
            encoded_length2 = enc.EncodeLength(remaining2);
            ind2 = ind2_start;
            while ((ind2 < (ind2_start + encoded_length2))) {
              try {
                enc.EncodeUnconstrainedInteger(temp_psType[ind2]);
              }
              catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", ind2), "int", ("#" + ind2.ToString()), "INTEGER", false);
                throw;
              }
              ind2 = (ind2 + 1);
            }
            ind2_start = (ind2_start + encoded_length2);
            decrement_2 = (remaining2 - encoded_length2);
            remaining2 = decrement_2;
          }
          while ((decrement_2 > 0));
          if (((encoded_length2 >= 16384) 
                && (remaining2 == 0))) {
            enc.Output.Write8BitInt(0);
          }
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ps", "psType", "ps", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (System.Exception ex) {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ItsXferGatewayCredentialGenericItem", null, "ItsXferGatewayCredentialGenericItem", false);
        throw;
      }
    }

    /// <summary>
    /// Reads ca and then ps in the order EncodePer wrote them. Each list is filled in a new object
    /// and only assigned once it has decoded fully. If ps fails, ca has already been replaced, but
    /// ps keeps its earlier value.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
      try {
        try {
          ItsXferGatewayCredentialGenericItem.caType temp_caType = new ItsXferGatewayCredentialGenericItem.caType();
          int ind1 = 0;
          int ind1_limit = 0;
          bool last_fragment_flag1 = false;
          do {
            // DecodeLength returns the number of items in this fragment and sets the flag when the
            // fragment is the last one. A count of zero with the flag set ends an empty list, or
            // ends a list whose size was an exact multiple of 16K.
            ind1_limit = dec.DecodeLength(out last_fragment_flag1);
            // The index starts again at zero for each fragment, so the element number given in
            // error context counts from the start of the current fragment.
            ind1 = 0;
            while ((ind1 < ind1_limit)) {
              try {
                temp_caType.Add(dec.DecodeUnconstrainedInteger());
              }
              catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", ind1), "int", ("#" + ind1.ToString()), "INTEGER", false);
                throw;
              }
              ind1 = (ind1 + 1);
            }
          }
          while ((last_fragment_flag1 == false));
          this.ca = temp_caType;
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ca", "caType", "ca", "SEQUENCE OF", false);
          throw;
        }
        try {
          ItsXferGatewayCredentialGenericItem.psType temp_psType = new ItsXferGatewayCredentialGenericItem.psType();
          int ind2 = 0;
          int ind2_limit = 0;
          bool last_fragment_flag2 = false;
          do {
            ind2_limit = dec.DecodeLength(out last_fragment_flag2);
            ind2 = 0;
            while ((ind2 < ind2_limit)) {
              try {
                temp_psType.Add(dec.DecodeUnconstrainedInteger());
              }
              catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", ind2), "int", ("#" + ind2.ToString()), "INTEGER", false);
                throw;
              }
              ind2 = (ind2 + 1);
            }
          }
          while ((last_fragment_flag2 == false));
          this.ps = temp_psType;
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ps", "psType", "ps", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (System.Exception ex) {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ItsXferGatewayCredentialGenericItem", null, "ItsXferGatewayCredentialGenericItem", false);
        throw;
      }
    }

    /// <summary>
    /// Writes the value as XML. The outer type tag is left out when encodeContentOnly is set, so an
    /// enclosing type can supply its own tag. Each list becomes a field element that holds one
    /// INTEGER element for each number.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
      try {
        if ((encodeContentOnly == false)) {
          enc.StartTag("ItsXferGatewayCredentialGenericItem");
        }
        try {
          ItsXferGatewayCredentialGenericItem.caType temp_caType = this.ca;
          // The count is read once before the loop, and the value is assumed to be non-null, as
          // Validate requires.
          int saved_temp_caType = temp_caType.Count;
          int ind1 = 0;
          enc.StartTag("ca");
          while ((ind1 < saved_temp_caType)) {
            try {
              enc.StartTag("INTEGER");
              // The ind1 increment sits inside the try, so if EncodeInteger or EndTag throws, the
              // error context names the index of the element that failed.
              enc.EncodeInteger(temp_caType[ind1]);
              enc.EndTag("INTEGER");
              ind1 = (ind1 + 1);
            }
            catch (System.Exception ex) {
              Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", ind1), "int", ("#" + ind1.ToString()), "INTEGER", false);
              throw;
            }
          }
          enc.EndTag("ca");
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ca", "caType", "ca", "SEQUENCE OF", false);
          throw;
        }
        try {
          ItsXferGatewayCredentialGenericItem.psType temp_psType = this.ps;
          int saved_temp_psType = temp_psType.Count;
          int ind2 = 0;
          enc.StartTag("ps");
          while ((ind2 < saved_temp_psType)) {
            try {
              enc.StartTag("INTEGER");
              enc.EncodeInteger(temp_psType[ind2]);
              enc.EndTag("INTEGER");
              ind2 = (ind2 + 1);
            }
            catch (System.Exception ex) {
              Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", ind2), "int", ("#" + ind2.ToString()), "INTEGER", false);
              throw;
            }
          }
          enc.EndTag("ps");
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ps", "psType", "ps", "SEQUENCE OF", false);
          throw;
        }
        if ((encodeContentOnly == false)) {
          enc.EndTag("ItsXferGatewayCredentialGenericItem");
        }
      }
      catch (System.Exception ex) {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ItsXferGatewayCredentialGenericItem", null, "ItsXferGatewayCredentialGenericItem", false);
        throw;
      }
    }

    /// <summary>
    /// Reads the XML form back. The ca and ps elements must appear in that order. Elements are read
    /// until the decoder reports that none are left, and each completed list is assigned straight
    /// to its property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
      try {
        if ((decodeContentOnly == false)) {
          dec.StartTag("ItsXferGatewayCredentialGenericItem");
        }
        dec.StartTag("ca");
        try {
          ItsXferGatewayCredentialGenericItem.caType temp_caType = new ItsXferGatewayCredentialGenericItem.caType();
          try {
            // Reads INTEGER children until the ca element has no more. An empty ca element gives
            // an empty list rather than null.
            while (dec.HasMoreItems()) {
              dec.StartTag("INTEGER");
              temp_caType.Add(dec.DecodeInt());
              dec.EndTag("INTEGER");
            }
          }
          catch (System.Exception ex) {
            // The number of items decoded so far is also the index of the item that failed, so the
            // context points at that element.
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", temp_caType.Count), "int", ("#" + temp_caType.Count.ToString()), "INTEGER", false);
            throw;
          }
          this.ca = temp_caType;
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ca", "caType", "ca", "SEQUENCE OF", false);
          throw;
        }
        dec.EndTag("ca");
        dec.StartTag("ps");
        try {
          ItsXferGatewayCredentialGenericItem.psType temp_psType = new ItsXferGatewayCredentialGenericItem.psType();
          try {
            while (dec.HasMoreItems()) {
              dec.StartTag("INTEGER");
              temp_psType.Add(dec.DecodeInt());
              dec.EndTag("INTEGER");
            }
          }
          catch (System.Exception ex) {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", temp_psType.Count), "int", ("#" + temp_psType.Count.ToString()), "INTEGER", false);
            throw;
          }
          this.ps = temp_psType;
        }
        catch (System.Exception ex) {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "ps", "psType", "ps", "SEQUENCE OF", false);
          throw;
        }
        dec.EndTag("ps");
        // Anything left after ps is rejected, and its tag name appears in the message. Unknown or
        // repeated fields therefore cause an error instead of being skipped without notice.
        if (dec.HasMoreItems()) {
          throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, (": \'" 
                      + (dec.StartTag() + "\'")));
        }
        if ((decodeContentOnly == false)) {
          dec.EndTag("ItsXferGatewayCredentialGenericItem");
        }
      }
      catch (Lanviria.Asn1.Asn1Exception ex) {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "ItsXferGatewayCredentialGenericItem", null, "ItsXferGatewayCredentialGenericItem", false);
        throw;
      }
    }
  }
}
