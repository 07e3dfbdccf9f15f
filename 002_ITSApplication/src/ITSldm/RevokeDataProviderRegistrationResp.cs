/*
 * Holds a message with one required field, applicationId, and gives it equality, hashing,
 * validation, copying, value-notation printing, and PER and XER encoding and decoding. Every
 * operation reaches the field through a nested try/catch: the inner catch appends the field's
 * context to the exception, and the outer catch then appends this type's context before
 * rethrowing. This gives errors a path from the field out to the type. Decoding builds a new
 * VarLengthNumber and assigns it only after its decode returns, so a failed decode keeps the old
 * field value.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm
{
[Serializable]
[System.Runtime.Serialization.DataContract(Namespace="ITSldm", Name="RevokeDataProviderRegistrationResp")]
public class RevokeDataProviderRegistrationResp
    : BasePdu
{
  [System.Runtime.Serialization.DataMember(Name="applicationId", IsRequired=true)]
  public VarLengthNumber applicationId {get; set; }

  public override bool Equals(object right)
  {
    if (right == null)
    {
      return false;
    }

    if ((object)this == right)
    {
      return true;
    }

    // Types must match exactly, so an instance of a subclass never equals an instance of this
    // class, even when both have the same applicationId.
    if (this.GetType() != right.GetType())
    {
      return false;
    }

    RevokeDataProviderRegistrationResp other =
      (RevokeDataProviderRegistrationResp)right;

    // Two null fields count as equal, while a null field against a non-null one does not.
    if (applicationId == null)
    {
      if (other.applicationId != null)
      {
        return false;
      }
    }
    else
    {
      if (!applicationId.Equals(other.applicationId))
      {
        return false;
      }
    }

    return true;
  }


  public override int GetHashCode()
  {
    // Starting from the type's hash keeps the hash in line with the exact-type check in Equals. A
    // null field adds nothing, so the hash is then the type hash alone.
    int hash = GetType().GetHashCode();
    if (applicationId != null)
    {
      hash ^= applicationId.GetHashCode();
    }

    return hash;
  }


  public override string GetAsn1TypeName()
  {
    return "RevokeDataProviderRegistrationResp";
  }


  public override void Validate()
  {
    try
    {
      try
      {
        // A missing field is rejected here before the field's own Validate runs. Without this
        // check the next line would throw a NullReferenceException instead of an ASN.1 error.
        if (applicationId == null)
        {
          throw new Asn1InvalidDataException(
            ExceptionDescriptor._null_component_element);
        }
        applicationId.Validate();
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
        throw;
      }
    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "RevokeDataProviderRegistrationResp", null, "RevokeDataProviderRegistrationResp", false);
      throw;
    }
  }

  public override object Copy()
  {
    RevokeDataProviderRegistrationResp copy = 
      new RevokeDataProviderRegistrationResp();

    // The field goes through CopyUtil.CopyType instead of being assigned directly.
    copy.applicationId = CopyUtil.CopyType(applicationId);

    return copy;
  }


  protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
  {
    try
    {
      prt.BeginConstructedValue();

      VarLengthNumber applicationIdValue = applicationId;
      prt.WriteLine();
      prt.Write("applicationId ");
      if (applicationIdValue == null)
      {
         // A null field prints as a marker instead of throwing, so values that have not been
         // validated can still be printed.
         prt.Write("<<<NULL>>>");
      }
      else
      {
        prt.PrintContent(applicationIdValue);
      }

      prt.EndConstructedValue();
      return;
    }
    catch (Exception)
    {
      // Resets the helper's indentation so that output written after a failure midway is not left
      // nested.
      prt.ResetIndent();
      throw;
    }
  }


  protected override void EncodePer(PerEncoder enc)
  {
    try
    {
      // Encode field or element "applicationId":
      try
      {
        enc.EncodeType(applicationId);
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
        throw;
      }
    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "RevokeDataProviderRegistrationResp", null, "RevokeDataProviderRegistrationResp", false);
      throw;
    }
  }


  protected override void DecodePer(PerDecoder dec)
  {
    try
    {
      // Decode field or element "applicationId":
      try
      {
        // The decoded value replaces the field only if DecodeType returns normally.
        VarLengthNumber applicationIdValue = new VarLengthNumber();
        dec.DecodeType(applicationIdValue);
        applicationId = applicationIdValue;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
        throw;
      }
    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "RevokeDataProviderRegistrationResp", null, "RevokeDataProviderRegistrationResp", false);
      throw;
    }
  }


  protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
  {
    try
    {
      // When encodeContentOnly is set, the outer element is left out so that the caller can wrap
      // the content in its own tag.
      if (!encodeContentOnly)
      {
        // Start SEQUENCE or SET:
        enc.StartTag("RevokeDataProviderRegistrationResp");
      }

      // Encode component or element "applicationId":
      try
      {
        enc.StartTag("applicationId");
        enc.EncodeType(applicationId, true);
        enc.EndTag("applicationId");
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
        throw;
      }

      if (!encodeContentOnly)
      {
        // End SEQUENCE or SET:
        enc.EndTag("RevokeDataProviderRegistrationResp");
      }
      return;
    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "RevokeDataProviderRegistrationResp", null, "RevokeDataProviderRegistrationResp", false);
      throw;
    }
  }


  protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
  {
    try
    {
      if (!decodeContentOnly)
      {
        // Start SEQUENCE or SET:
        dec.StartTag("RevokeDataProviderRegistrationResp");
      }

      // Decode component or element "applicationId":
      dec.StartTag("applicationId");
      // The applicationId StartTag just above sits outside this try, so a failure there gets only
      // the type-level context.
      try
      {
        VarLengthNumber applicationIdValue = new VarLengthNumber();
        dec.DecodeType(applicationIdValue, true);
        applicationId = applicationIdValue;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
        throw;
      }
      dec.EndTag("applicationId");

      // Check for additional unknown fields:
      if (dec.HasMoreItems())
      {
        // Any child element after applicationId is rejected, and the error names the element that
        // was read by dec.StartTag().
        throw new Asn1InvalidEncodingException(
          ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
      }

      if (!decodeContentOnly)
      {
        // End SEQUENCE or SET:
        dec.EndTag("RevokeDataProviderRegistrationResp");
      }
    }
    catch (Asn1Exception e)
    {
      // Unlike the other methods, this catch takes only Asn1Exception, so other exception types
      // leave without the type context added.
      Asn1Exception.AppendContext(e, "", "RevokeDataProviderRegistrationResp", null, "RevokeDataProviderRegistrationResp", false);
      throw;
    }
  }
}
}
