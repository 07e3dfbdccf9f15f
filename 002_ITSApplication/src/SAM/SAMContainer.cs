/*
 * Models the SAM SEQUENCE as three required parts in fixed order: an ItsPduHeader, a 42-bit
 * generationTime and an ItsServiceDataInfo body. Validate, Equals, GetHashCode, Copy and the
 * coding methods each handle header, then generationTime, then sam, and hand the two nested types
 * to their own Validate, Equals, CopyType, EncodeType or DecodeType calls. PER writes the three
 * parts back to back and DecodePer must read them in that same order. XER wraps each part in a
 * child element named after its field. Errors gain the field's context and then this type's before
 * being rethrown.
 */
namespace ITS_Application.SAM
{
  /// <summary>
  /// SAM ::= SEQUENCE
  /// </summary>
  [System.Serializable]
  [System.Runtime.Serialization.DataContract(Namespace="SAM", Name="SAM")]
  public class SAMContainer
    : Lanviria.Asn1.BasePdu
  {
    /// <summary>
    /// SAM.header
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="header", IsRequired=true)]
    public ITS_Container.ItsPduHeader header {
      get;
      set;
    }

    /// <summary>
    /// SAM.generationTime
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="generationTime", IsRequired=true)]
    public long generationTime {
      get;
      set;
    }

    /// <summary>
    /// SAM.sam
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="sam", IsRequired=true)]
    public ItsServiceDataInfo sam {
      get;
      set;
    }

    public override bool Equals(object right)
    {
      if (right == null) return false;
      if ((object)this == right) return true;
      if (GetType() != right.GetType()) return false;
      // The exact-type check makes this cast succeed; each nested part matches only when both
      // sides are null or the left part's Equals accepts the right one.
      SAMContainer sec = right as SAMContainer;
      if (header != null) {
        if (!header.Equals(sec.header)) return false;
      }
      else if (sec.header != null) return false;

      if (generationTime != sec.generationTime) return false;

      if (sam != null) {
        if (!sam.Equals(sec.sam)) return false;
      }
      else if (sec.sam != null) return false;

      return true;
    }

    public override int GetHashCode()
    {
      int ret = GetType().GetHashCode();

      if (header != null) {
        ret ^= header.GetHashCode();
      }

      // generationTime is mixed in even when header and sam are null.
      ret ^= generationTime.GetHashCode();

      if (sam != null) {
        ret ^= sam.GetHashCode();
      }

      return ret;
    }

    public override string GetAsn1TypeName()
    {
      return "SAM";
    }

    public override void Validate()
    {
      try {
        try {
          // header is checked before generationTime and sam, so when several parts are bad the
          // header error is the one reported.
          if (header == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          header.Validate();
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
          throw;
        }
        try {
          // The upper bound 4398046511103 is 2^42 − 1, the largest value that fits the 42-bit
          // width used by the PER methods; 4398046511104 fails here.
          if (generationTime < 0L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          if (generationTime > 4398046511103L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "generationTime", "long", "generationTime", "TimestampIts", false);
          throw;
        }
        try {
          if (sam == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          sam.Validate();
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "sam", "ItsServiceDataInfo", "sam", "ItsServiceDataInfo", false);
          throw;
        }
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "SAMContainer", null, "SAM", false);
        throw;
      }
    }

    public override object Copy()
    {
      // header and sam pass through CopyType, the same helper ItsServiceDataInfo.Copy uses for its
      // items; generationTime is a value type and is copied directly.
      return new SAMContainer()
      {
        header = Lanviria.Asn1.Internal.CopyUtil.CopyType(header),
        generationTime = generationTime,
        sam = Lanviria.Asn1.Internal.CopyUtil.CopyType(sam)
      };
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("header ");
        if (header==null) prt.Write("<<<NULL>>>");
        else prt.PrintContent(header);
        // Each field but the last ends with a comma and a line break.
        prt.WriteLine(",");
        prt.Write("generationTime ");
        // Values 0 and 1 print as the names shown instead of digits; any other value prints as a
        // number, e.g. 5000 prints 5000.
        switch (generationTime) {
          case 0L: prt.Write("utcStartOf2004"); break;
          case 1L: prt.Write("oneMillisecAfterUTCStartOf2004"); break;
          default: prt.Write(generationTime); break;
        }
        prt.WriteLine(",");
        prt.Write("sam ");
        if (sam==null) prt.Write("<<<NULL>>>");
        else prt.PrintContent(sam);
        prt.EndConstructedValue();
      }
      catch (System.Exception) {
        prt.ResetIndent();
        throw;
      }
    }

    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try {
        try {
          enc.EncodeType(header);
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
          throw;
        }
        try {
          // Repeats the range check from Validate at encode time, so an unvalidated object with a
          // negative value, or one whose BitCount exceeds 42, fails before any time bits are
          // written; the message includes the value.
          if (enc.BitCount(generationTime) > 42 || generationTime < 0L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + generationTime);
          enc.EncodeConstrainedLongInteger(generationTime, 42);
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "generationTime", "long", "generationTime", "TimestampIts", false);
          throw;
        }
        try {
          enc.EncodeType(sam);
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "sam", "ItsServiceDataInfo", "sam", "ItsServiceDataInfo", false);
          throw;
        }
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "SAMContainer", null, "SAM", false);
        throw;
      }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try {
        try {
          // Each nested part is decoded into a new instance and stored only after DecodeType
          // returns, so a failure leaves the property's earlier value.
          ITS_Container.ItsPduHeader pheader = new ITS_Container.ItsPduHeader();
          dec.DecodeType(pheader);
          header = pheader;
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
          throw;
        }
        try {
          // Reads with the same 42 width that EncodePer writes; it has to come after the header
          // and before sam to match the write order.
          generationTime = dec.DecodeConstrainedLongInteger(42, 0L);
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "generationTime", "long", "generationTime", "TimestampIts", false);
          throw;
        }
        try {
          ItsServiceDataInfo psam = new ItsServiceDataInfo();
          dec.DecodeType(psam);
          sam = psam;
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "sam", "ItsServiceDataInfo", "sam", "ItsServiceDataInfo", false);
          throw;
        }
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "SAMContainer", null, "SAM", false);
        throw;
      }
    }

    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try {
        // With encodeContentOnly set, the caller supplies the enclosing element and only the three
        // child elements are written.
        if(!encodeContentOnly) enc.StartTag("SAM");
        try {
          enc.StartTag("header");
          enc.EncodeType(header, true);
          enc.EndTag("header");
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
          throw;
        }
        try {
          enc.StartTag("generationTime");
          // Written as a plain integer, so the names that PrintAsn1ValueNotation uses for 0 and 1
          // never appear in XER.
          enc.EncodeInteger(generationTime);
          enc.EndTag("generationTime");
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "generationTime", "long", "generationTime", "TimestampIts", false);
          throw;
        }
        try {
          enc.StartTag("sam");
          enc.EncodeType(sam, true);
          enc.EndTag("sam");
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "sam", "ItsServiceDataInfo", "sam", "ItsServiceDataInfo", false);
          throw;
        }
        if(!encodeContentOnly) enc.EndTag("SAM");
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "SAMContainer", null, "SAM", false);
        throw;
      }
    }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try {
        // Child elements must appear in the order header, generationTime, sam; each StartTag names
        // the element expected next.
        if(!decodeContentOnly) dec.StartTag("SAM");
        dec.StartTag("header");
        try {
          ITS_Container.ItsPduHeader pheader = new ITS_Container.ItsPduHeader();
          dec.DecodeType(pheader, true);
          header = pheader;
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
          throw;
        }
        dec.EndTag("header");
        dec.StartTag("generationTime");
        try {
          // Read as a plain long, matching the integer text written by EncodeXer.
          generationTime = dec.DecodeLong();
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "generationTime", "long", "generationTime", "TimestampIts", false);
          throw;
        }
        dec.EndTag("generationTime");
        dec.StartTag("sam");
        try {
          ItsServiceDataInfo psam = new ItsServiceDataInfo();
          dec.DecodeType(psam, true);
          sam = psam;
        }
        catch (System.Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "sam", "ItsServiceDataInfo", "sam", "ItsServiceDataInfo", false);
          throw;
        }
        dec.EndTag("sam");
        // Any element after sam is rejected as an unknown field, and the message names the
        // unexpected tag.
        if(dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        if(!decodeContentOnly) dec.EndTag("SAM");
      }
      catch (Lanviria.Asn1.Asn1Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "SAMContainer", null, "SAM", false);
        throw;
      }
    }
  }
}
