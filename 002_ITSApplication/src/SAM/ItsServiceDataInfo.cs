/*
 * Models a SEQUENCE holding one required list of ItsServiceData items and converts it between
 * objects, ASN.1 value notation, PER and XER. The nested serviceType list carries the items, and
 * the outer class supplies Validate, Copy, equality and the coding overrides of its Asn1 base
 * class. Validate and the PER and XER methods wrap errors in nested try blocks, so context is
 * added from the failing item outward: its index, then the service field, then this type. Both
 * decoders build a fresh list and assign it to service only after every item has been read.
 */
namespace ITS_Application.SAM
{
  /// <summary>
  /// ItsServiceDataInfo ::= SEQUENCE
  /// </summary>
  [System.Serializable]
  [System.Runtime.Serialization.DataContract(Namespace="SAM", Name="ItsServiceDataInfo")]
  public class ItsServiceDataInfo
    : Lanviria.Asn1.BasePdu
  {
    /// <summary>
    /// SAM.ItsServiceDataInfo.service
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="SAM")]
    public class serviceType
      : System.Collections.Generic.List<ItsServiceData>
    {
      /// <summary>
      /// The three constructors only forward to List&lt;T&gt;; the capacity overload presizes
      /// storage, but Count stays 0 until items are added.
      /// </summary>
      public serviceType()
      {
      }

      public serviceType(System.Collections.Generic.IEnumerable<ItsServiceData> collection)
        : base(collection)
      {
      }

      public serviceType(int capacity)
        : base(capacity)
      {
      }

      public override bool Equals(object right)
      {
        if (right == null) return false;
        if ((object)this == right) return true;
        // Requires the exact same runtime type, so an instance of a subclass never equals a plain
        // serviceType; the item-by-item comparison is done by CompareSeqOf.
        if (GetType() != right.GetType()) return false;
        serviceType seq = right as serviceType;
        return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, seq);
      }

      public override int GetHashCode()
      {
        // XORs the type's hash with the runtime's sequence hash, in line with the exact-type rule
        // in Equals.
        return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
      }
    }

    /// <summary>
    /// Required list: Validate rejects null and counts outside 1 to 63, and EncodePer rejects the
    /// same count range.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="service", IsRequired=true)]
    public serviceType service {
      get;
      set;
    }

    public override bool Equals(object right)
    {
      if (right == null) return false;
      if ((object)this == right) return true;
      if (GetType() != right.GetType()) return false;
      // The type check above guarantees this cast succeeds, so sec is not null.
      ItsServiceDataInfo sec = right as ItsServiceDataInfo;

      // A null service equals only another null service; otherwise both lists are compared by
      // CompareSeqOf.
      if (service != null) {
        if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(service, sec.service)) return false;
      }
      else if (sec.service != null) return false;

      return true;
    }

    public override int GetHashCode()
    {
      int ret = GetType().GetHashCode();

      // A null list adds nothing, so such an instance hashes to its type hash alone.
      if (service != null) {
        ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(service);
      }

      return ret;
    }

    public override string GetAsn1TypeName()
    {
      return "ItsServiceDataInfo";
    }

    public override void Validate()
    {
      try {
        try {
          if (service == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          // Items are validated before the size bounds, so a list of 64 items with a bad item at
          // index 3 reports item [3], not the size.
          for (int i = 0; i < service.Count; i++) {
            try {
              service [i].Validate();
            }
            catch (System.Exception e) {
              // Adds the zero-based item index to the error; the bare throw keeps the original
              // stack trace.
              Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "ItsServiceData", "#" + i, "ItsServiceData", false);
              throw;
            }
          }
          // The bounds 1 and 63 match those passed to EncodeConstrainedLength and
          // DecodeConstrainedLength.
          if (service.Count < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
          if (service.Count > 63) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "service", "serviceType", "service", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsServiceDataInfo", null, "ItsServiceDataInfo", false);
        throw;
      }
    }

    public override object Copy()
    {
      // The copy gets its own list, with each item passed through CopyType, so adding or removing
      // items on one object leaves the other unchanged; a null service stays null.
      ItsServiceDataInfo ret = new ItsServiceDataInfo();
      serviceType rightService = service;
      serviceType retService = null;
      if (rightService != null)
      {
        retService = new serviceType();
        for (int i = 0; i < rightService.Count; i++) {
          retService.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(rightService[i]));
        }
      }
      ret.service = retService;
      return ret;
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try {
        prt.BeginConstructedValue();
        serviceType l = service;
        prt.WriteLine();
        prt.Write("service ");
        if (l == null) prt.Write("<<<NULL>>>");
        else {
          prt.BeginConstructedValue();
          for(int i=0; i<l.Count; ++i) {
            if(i>0) prt.Write(",");
            // Null items print as a placeholder and are skipped, so the comma separators stay in
            // place: items A, null, B print as A,<<<NULL>>>,B.
            if(l[i]==null) {
              prt.Write("<<<NULL>>>");
              continue;
            }
            prt.PrintContent(l[i]);
          }
          prt.EndConstructedValue();
        }
        prt.EndConstructedValue();
      }
      catch (System.Exception) {
        // Restores the helper's indentation so a failure between nested Begin calls does not leave
        // later output indented; the exception still propagates.
        prt.ResetIndent();
        throw;
      }
    }

    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try {
        try {
          serviceType l = service;
          int i = 0;
          // Checks the count before anything is written for the list and puts the actual count in
          // the message, e.g. an empty list fails with length of value = 0.
          if (l.Count < 1 || l.Count > 63) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + l.Count);
          // Writes the count as a length bounded by 1 and 63; the items follow in list order.
          enc.EncodeConstrainedLength(service.Count, 1, 63);
          for (i = 0; i < l.Count; i++) {
            try {
              enc.EncodeType(l[i]);
            }
            catch (System.Exception e) {
              // i is the index of the item whose encoding failed.
              Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "ItsServiceData", "#" + i, "ItsServiceData", false);
              throw;
            }
          }
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "service", "serviceType", "service", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsServiceDataInfo", null, "ItsServiceDataInfo", false);
        throw;
      }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try {
        try {
          // A failure anywhere in this block leaves the previous service value in place, because
          // the new list is assigned only at the end.
          serviceType l = new serviceType();
          int i = 0;
          int itemCount = 0;
          bool lastFragment = false;
          // Reads a length, then that many items, and repeats until the decoder reports the last
          // fragment; all items go into the same list, while the index in the error context counts
          // within the current fragment.
          do {
            itemCount = dec.DecodeConstrainedLength(1, 63, out lastFragment);
            for (i = 0; i < itemCount; i++) {
              try {
                ItsServiceData item = new ItsServiceData();
                dec.DecodeType(item);
                l.Add(item);
              }
              catch (System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "ItsServiceData", "#" + i, "ItsServiceData", false);
                throw;
              }
            }
          }
          while (!lastFragment);
          service = l;
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "service", "serviceType", "service", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsServiceDataInfo", null, "ItsServiceDataInfo", false);
        throw;
      }
    }

    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try {
        // encodeContentOnly lets a caller that has already written an enclosing element skip this
        // type's own tag, as SAMContainer.EncodeXer does by wrapping sam in a sam tag and passing
        // true.
        if(!encodeContentOnly) enc.StartTag("ItsServiceDataInfo");
        try {
          serviceType l = service;
          int numItems = l.Count;
          int i=0;
          enc.StartTag("service");
          while(i<numItems) {
            try {
              // Each item is wrapped in an ItsServiceData element inside service; i advances only
              // after the item is written, so the error context names the failing index.
              enc.StartTag("ItsServiceData");
              enc.EncodeType(l[i], true);
              enc.EndTag("ItsServiceData");
              i++;
            }
            catch (System.Exception e) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "ItsServiceData", "#" + i, "ItsServiceData", false);
              throw;
            }
          }
          enc.EndTag("service");
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "service", "serviceType", "service", "SEQUENCE OF", false);
          throw;
        }
        if(!encodeContentOnly) enc.EndTag("ItsServiceDataInfo");
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsServiceDataInfo", null, "ItsServiceDataInfo", false);
        throw;
      }
    }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try {
        if(!decodeContentOnly) dec.StartTag("ItsServiceDataInfo");
        dec.StartTag("service");
        try {
          serviceType l = new serviceType();
          try {
            // Reads ItsServiceData elements until none remain inside service.
            while(dec.HasMoreItems()) {
              ItsServiceData item = new ItsServiceData();
              dec.StartTag("ItsServiceData");
              dec.DecodeType(item, true);
              l.Add(item);
              dec.EndTag("ItsServiceData");
            }
          }
          catch (System.Exception e) {
            // The failing item has not been added yet, so l.Count equals its index: after two good
            // items, a failure on the third is reported as [2].
            Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Format("[{0}]", l.Count), "ItsServiceData", "#" + l.Count, "ItsServiceData", false);
            throw;
          }
          service = l;
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "service", "serviceType", "service", "SEQUENCE OF", false);
          throw;
        }
        dec.EndTag("service");
        // Any element after service is rejected as an unknown field, and the message names the tag
        // read by StartTag().
        if(dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        if(!decodeContentOnly) dec.EndTag("ItsServiceDataInfo");
      }
      catch (Lanviria.Asn1.Asn1Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsServiceDataInfo", null, "ItsServiceDataInfo", false);
        throw;
      }
    }
  }
}
