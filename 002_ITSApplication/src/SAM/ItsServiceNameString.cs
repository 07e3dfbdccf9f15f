/*
 * Wraps a single string as an ASN.1 type whose valid values hold 1 to 8 characters and pass the
 * string check against the metadata S0. Validate and the PER methods apply these bounds. Each
 * coding method adds the field name Value and this type to any error it rethrows.
 */
namespace ITS_Application.SAM
{
  /// <summary>
  /// ItsServiceNameString ::= KMCString
  /// </summary>
  [System.Serializable]
  [System.Runtime.Serialization.DataContract(Namespace="SAM", Name="ItsServiceNameString")]
  public class ItsServiceNameString
    : Lanviria.Asn1.BasePdu
  {
    /// <summary>
    /// Required: Validate rejects null, and a valid value holds 1 to 8 characters.
    /// </summary>
    [ System.Runtime.Serialization.DataMember(IsRequired=true) ]
    public string Value { get; set; }

    public override bool Equals(object right)
    {
      if (right == null) return false;
      if ((object)this == right) return true;
      if (GetType() != right.GetType()) return false;
      ItsServiceNameString imp = right as ItsServiceNameString;
      // string.Equals compares ordinally and case-sensitively.
      return Value.Equals(imp.Value);
    }

    public override int GetHashCode()
    {
      return GetType().GetHashCode() ^ Value.GetHashCode();
    }

    public override string GetAsn1TypeName()
    {
      return "ItsServiceNameString";
    }

    public override void Validate()
    {
      try {
        if (Value == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
        // The S0 character check runs before the length bounds, so a 9-character value still has
        // its characters checked first.
        Lanviria.Asn1.Internal.Validator.ValidateKMCString(Value, _InternalMetadata.CommonMetaData.S0);
        // Length counts UTF-16 code units, so an 8-unit value passes and a 9-unit value fails.
        if (Value.Length < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
        if (Value.Length > 8) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "ItsServiceNameString", null, "ItsServiceNameString", false);
        throw;
      }
    }

    public override object Copy()
    {
      // .NET strings are immutable, so sharing the reference is enough for an independent copy.
      return new ItsServiceNameString() { Value=Value };
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try {
        // A null value prints a placeholder instead of failing.
        if(Value==null) {
          prt.Write("<<<NULL>>>");
          return;
        }
        prt.PrintString(Value);
      }
      catch (System.Exception) {
        prt.ResetIndent();
        throw;
      }
    }

    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try {
        // Passes the same bounds 1 and 8 and the same S0 metadata as Validate and DecodePer, so
        // PER coding agrees with validation.
        enc.EncodeKMCString(Value, 1, 8, _InternalMetadata.CommonMetaData.S0);
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "ItsServiceNameString", null, "ItsServiceNameString", false);
        throw;
      }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try {
        Value = dec.DecodeKMCString(1, 8, _InternalMetadata.CommonMetaData.S0);
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "ItsServiceNameString", null, "ItsServiceNameString", false);
        throw;
      }
    }

    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try {
        if(!encodeContentOnly) enc.StartTag("ItsServiceNameString");
        // In XER the value is the element's text alone.
        enc.EncodeString(Value);
        if(!encodeContentOnly) enc.EndTag("ItsServiceNameString");
      }
      catch (System.Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "ItsServiceNameString", null, "ItsServiceNameString", false);
        throw;
      }
    }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try {
        if(!decodeContentOnly) dec.StartTag("ItsServiceNameString");
        // Value is replaced only if DecodeString returns without throwing.
        Value = dec.DecodeString();
        if(!decodeContentOnly) dec.EndTag("ItsServiceNameString");
      }
      catch (Lanviria.Asn1.Asn1Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "ItsServiceNameString", null, "ItsServiceNameString", false);
        throw;
      }
    }
  }
}
