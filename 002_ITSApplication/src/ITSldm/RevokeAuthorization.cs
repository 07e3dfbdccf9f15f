/*
 * Defines three ASN.1 message types for revoking an application's registration. The first is a
 * request with an application identifier and a revocation reason. The second is a response with
 * the identifier and a result code, and the third is a response with only the identifier. Each
 * type plugs into the BasePdu machinery by overriding equality, hashing, validation, copying,
 * value-notation printing, and the PER and XER encode/decode hooks, which all walk the fields in
 * the same declared order. A failure in a field is tagged first with that field's context and then
 * with the enclosing type's context before being rethrown.
 */
using Lanviria.Asn1;
using System.Runtime.Serialization;
using System;
using System.Linq;
using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm
{
  /// This syntax references component(s): ITSaid0v0
  [Serializable]
  [DataContract(Namespace="ITSldm", Name="RevokeAuthorizationReq")]
  public class RevokeAuthorizationReq : Lanviria.Asn1.BasePdu
  {
    /// Application identifier to be revoked
    [DataMember(Name="applicationId", IsRequired=true)]
    public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }

    /// Reason of revocation
    [DataMember(Name="reason", IsRequired=true)]
    public RevocationReason reason { get; set; }

    /// Determine if the specified value is equal to the current object
    /// by going through all components and testing for equality.
    /// Recursively calls .Equals on nested structures.
    public override bool Equals(object right)
    {
      // A null argument can never match, so it is rejected before the reference check and the
      // cast.
      if (right == null)
      {
        return false;
      }
      // Same instance is equal without comparing fields, which also covers an object whose
      // identifier is null.
      if (object.ReferenceEquals(this, right))
      {
        return true;
      }
      // Compares runtime types exactly, so a subclass instance never equals an instance of this
      // class even with identical fields; this check is also what makes the cast below safe.
      if (base.GetType() != right.GetType())
      {
        return false;
      }
      RevokeAuthorizationReq rightValue = (RevokeAuthorizationReq)right;
      // Null-aware comparison: two null identifiers count as equal, one null and one set count as
      // different, and otherwise the identifier's own Equals decides.
      if (this.applicationId != null)
      {
        if (!this.applicationId.Equals(rightValue.applicationId))
        {
          return false;
        }
      }
      else if (rightValue.applicationId != null)
      {
        return false;
      }
      // Enum values compare by their underlying integer, so two objects holding the same unnamed
      // value still compare equal.
      if (this.reason !=  rightValue.reason)
      {
        return false;
      }
      return true;
    }

    /// Return a hash code for the current object.
    /// This implementation may only compute a hash value based on the current
    /// object and ignore all nested objects.
    public override int GetHashCode()
    {
      // Starts from the runtime type's hash and XORs in each field that Equals compares; a null
      // identifier contributes nothing, so it hashes as just the type and reason.
      int hash = base.GetType().GetHashCode();
      if (this.applicationId != null)
      {
        hash = hash ^ this.applicationId.GetHashCode();
      }
      hash = hash ^ (this.reason).GetHashCode();
      return hash;
    }

    /// Return the ASN.1 type name as specified in the .asn ASN.1 module.
    public override string GetAsn1TypeName()
    {
      // The same name is used as the outer XER element in EncodeXer and DecodeXer below.
      return "RevokeAuthorizationReq";
    }

    /// Validate all properties to conform to ASN.1 type restrictions.
    public override void Validate()
    {
      try
      {
        try
        {
          // A missing identifier is raised as a validation error rather than left to fail on the
          // Validate call below; the catch then tags it with applicationId context.
          if (this.applicationId == null)
          {
            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          }
          // Validation of the identifier's own content is delegated to VarLengthNumber.
          this.applicationId.Validate();
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          // Only the two named reasons pass; any other integer cast into RevocationReason reaches
          // the default branch and fails validation.
          switch (this.reason)
          {
            case RevocationReason.registrationRevokedByRegistrationAuthority:
            case RevocationReason.registrationPeriodExpired:
              break;
            default:
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
          }
        }
        catch (Exception e)
        {
          // The inner catch adds the field name and type, then the outer catch adds the enclosing
          // type, so the context runs from the field up to the message; the bare throw keeps the
          // original stack trace.
          Asn1Exception.AppendContext(e, "reason", "RevocationReason", "reason", "RevocationReason", false);
          throw;
        }
      }
      catch (Exception e)
      {
        // Empty field name and null identifier mark this as the type-level context, not a field's.
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationReq", null, "RevokeAuthorizationReq", false);
        throw;
      }
      return;
    }

    /// Return a deep copy of the current object.
    public override object Copy()
    {
      // The enum is a value type and is assigned directly, while the identifier object is copied
      // through CopyUtil.
      var copyValue = new RevokeAuthorizationReq();
      copyValue.applicationId = (ITS_Application.ITSaid0v0.VarLengthNumber)(Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(this.applicationId));
      copyValue.reason = this.reason;
      return copyValue;
    }

    /// Print object content in ASN.1 value notation.
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        // Output is built between the begin and end calls: each field goes on its own line as its
        // name, a space, and its value, with a comma after every field except the last.
        prt.BeginConstructedValue();
        var local_applicationId = this.applicationId;
        prt.WriteLine();
        prt.Write("applicationId ");
        // Printing is meant to work on objects that have not been validated, so a null identifier
        // prints as a marker instead of throwing.
        if (local_applicationId == null)
        {
          prt.Write("<<<NULL>>>");
        }
        else
        {
          prt.PrintContent(local_applicationId);
        }
        prt.WriteLine(",");
        prt.Write("reason ");
        switch (this.reason)
        {
          case RevocationReason.registrationRevokedByRegistrationAuthority:
            prt.Write("registrationRevokedByRegistrationAuthority");
            break;
          case RevocationReason.registrationPeriodExpired:
            prt.Write("registrationPeriodExpired");
            break;
          default:
            // Values outside the named set print as their raw integer rather than throwing, unlike
            // Validate and EncodeXer, which reject them.
            prt.Write((int)this.reason);
            break;
        }
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        // Restores the helper's indentation before rethrowing, so a failure partway through a
        // constructed value does not leave later output indented.
        prt.ResetIndent();
        throw;
      }
    }

    /// Encode properties of current object with PER message format.
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
        try
        {
          // PER writes no field tags, so the identifier must be written first and the reason
          // second, matching the order DecodePer reads them; this method does no null check of its
          // own on the identifier.
          enc.EncodeType((ITS_Application.ITSaid0v0.VarLengthNumber)this.applicationId);
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          // The enum's integer is encoded against the SortedEnum61 metadata table; DecodePer must
          // use the same table for the value to round-trip.
          enc.EncodeEnum((int)this.reason, _InternalMetadata.PerCodecMetaData.SortedEnum61);
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "reason", "RevocationReason", "reason", "RevocationReason", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationReq", null, "RevokeAuthorizationReq", false);
        throw;
      }
      return;
    }

    /// Decode properties of current object from PER message format.
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
        try
        {
          // Decodes into a fresh object and assigns it only after DecodeType returns, so if
          // decoding fails the property keeps whatever value it held before.
          var _applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType((ITS_Application.ITSaid0v0.VarLengthNumber)_applicationId);
          this.applicationId = _applicationId;
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          // Uses the same metadata table as EncodePer and casts the decoded integer back to
          // RevocationReason, keeping encode and decode symmetric.
          this.reason = (RevocationReason)(int)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum61);
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "reason", "RevocationReason", "reason", "RevocationReason", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationReq", null, "RevokeAuthorizationReq", false);
        throw;
      }
      return;
    }

    /// Encode properties of current object with XER message format.
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        // When encodeContentOnly is true the caller writes the outer element, so only the field
        // elements are written here; DecodeXer's decodeContentOnly flag mirrors this.
        if (!encodeContentOnly)
        {
          enc.StartTag("RevokeAuthorizationReq");
        }
        try
        {
          enc.StartTag("applicationId");
          // The applicationId element is opened and closed here around the nested value, and the
          // nested type is told to write only its content inside it.
          enc.EncodeType((ITS_Application.ITSaid0v0.VarLengthNumber)this.applicationId, true);
          enc.EndTag("applicationId");
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          enc.StartTag("reason");
          // Each enum value is written by its ASN.1 name; an unnamed value throws before the
          // reason element is closed, so the output is left incomplete.
          switch (this.reason)
          {
            case RevocationReason.registrationRevokedByRegistrationAuthority:
              enc.EncodeEnumerated("registrationRevokedByRegistrationAuthority", false);
              break;
            case RevocationReason.registrationPeriodExpired:
              enc.EncodeEnumerated("registrationPeriodExpired", false);
              break;
            default:
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
          }
          enc.EndTag("reason");
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "reason", "RevocationReason", "reason", "RevocationReason", false);
          throw;
        }
        // Closing the outer element only when this method opened it keeps the start and end tags
        // paired.
        if (!encodeContentOnly)
        {
          enc.EndTag("RevokeAuthorizationReq");
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationReq", null, "RevokeAuthorizationReq", false);
        throw;
      }
      return;
    }

    /// Decode properties of current object from XER message format.
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        // The decode order must match EncodeXer: outer element, then applicationId, then reason,
        // with no other child elements allowed.
        if (!decodeContentOnly)
        {
          dec.StartTag("RevokeAuthorizationReq");
        }
        // This StartTag sits outside the field's try, so a missing applicationId element gets only
        // the enclosing type's context, not the field's.
        dec.StartTag("applicationId");
        try
        {
          // As in DecodePer, the property is replaced only after the nested decode succeeds.
          var _applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType((ITS_Application.ITSaid0v0.VarLengthNumber)_applicationId, true);
          this.applicationId = _applicationId;
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        dec.EndTag("applicationId");
        dec.StartTag("reason");
        try
        {
          // The reason arrives as an empty element whose name is the value name, as EncodeXer
          // writes it; the returned name is matched exactly, case included.
          var name = dec.EmptyTag();
          switch(name)
          {
            case "registrationRevokedByRegistrationAuthority":
              this.reason = RevocationReason.registrationRevokedByRegistrationAuthority;
              break;
            case "registrationPeriodExpired":
              this.reason = RevocationReason.registrationPeriodExpired;
              break;
            default:
              // An unknown name fails as an invalid encoding, and the offending name is quoted in
              // the message.
              throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
          }
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "reason", "RevocationReason", "reason", "RevocationReason", false);
          throw;
        }
        dec.EndTag("reason");
        // After the last known field, any further child element is rejected; StartTag() is called
        // here only to read that element's name for the error message.
        if (dec.HasMoreItems())
        {
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if (!decodeContentOnly)
        {
          dec.EndTag("RevokeAuthorizationReq");
        }
      }
      catch (Asn1Exception e)
      {
        // This handler catches only Asn1Exception, so other exception types leave DecodeXer
        // without the type-level context that the other methods add.
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationReq", null, "RevokeAuthorizationReq", false);
        throw;
      }
      return;
    }
  }

  /// <summary>
  /// Response to the request above: it carries the same identifier, with a three-valued
  /// RevocationResult in place of the reason, and its members follow the same rules as
  /// RevokeAuthorizationReq's.
  /// </summary>
  [Serializable]
  [DataContract(Namespace="ITSldm", Name="RevokeAuthorizationResp")]
  public class RevokeAuthorizationResp : Lanviria.Asn1.BasePdu
  {
    /// Application identifier that has been revoked (when successful)
    [DataMember(Name="applicationId", IsRequired=true)]
    public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }

    /// Revocation confirmation (Data Consumer perspective)
    [DataMember(Name="result", IsRequired=true)]
    public RevocationResult result { get; set; }

    /// Determine if the specified value is equal to the current object
    /// by going through all components and testing for equality.
    /// Recursively calls .Equals on nested structures.
    public override bool Equals(object right)
    {
      if (right == null)
      {
        return false;
      }
      if (object.ReferenceEquals(this, right))
      {
        return true;
      }
      if (base.GetType() != right.GetType())
      {
        return false;
      }
      RevokeAuthorizationResp rightValue = (RevokeAuthorizationResp)right;
      // Same null-aware identifier comparison as the request: both null is equal, and exactly one
      // null is unequal.
      if (this.applicationId != null)
      {
        if (!this.applicationId.Equals(rightValue.applicationId))
        {
          return false;
        }
      }
      else if (rightValue.applicationId != null)
      {
        return false;
      }
      // Result values compare by their underlying integer.
      if (this.result !=  rightValue.result)
      {
        return false;
      }
      return true;
    }

    /// Return a hash code for the current object.
    /// This implementation may only compute a hash value based on the current
    /// object and ignore all nested objects.
    public override int GetHashCode()
    {
      // Type hash XOR identifier hash (if set) XOR result hash, covering the same fields as
      // Equals.
      int hash = base.GetType().GetHashCode();
      if (this.applicationId != null)
      {
        hash = hash ^ this.applicationId.GetHashCode();
      }
      hash = hash ^ (this.result).GetHashCode();
      return hash;
    }

    /// Return the ASN.1 type name as specified in the .asn ASN.1 module.
    public override string GetAsn1TypeName()
    {
      return "RevokeAuthorizationResp";
    }

    /// Validate all properties to conform to ASN.1 type restrictions.
    public override void Validate()
    {
      try
      {
        try
        {
          // A null identifier fails validation with applicationId context instead of being
          // skipped.
          if (this.applicationId == null)
          {
            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          }
          this.applicationId.Validate();
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          // Three named results are accepted; any other integer cast into RevocationResult fails
          // validation.
          switch (this.result)
          {
            case RevocationResult.successful:
            case RevocationResult.invalidITS_AID:
            case RevocationResult.unknownITS_AID:
              break;
            default:
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
          }
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "result", "RevocationResult", "result", "RevocationResult", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationResp", null, "RevokeAuthorizationResp", false);
        throw;
      }
      return;
    }

    /// Return a deep copy of the current object.
    public override object Copy()
    {
      var copyValue = new RevokeAuthorizationResp();
      // Only the identifier goes through CopyUtil; the result enum is copied by value.
      copyValue.applicationId = (ITS_Application.ITSaid0v0.VarLengthNumber)(Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(this.applicationId));
      copyValue.result = this.result;
      return copyValue;
    }

    /// Print object content in ASN.1 value notation.
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        prt.BeginConstructedValue();
        var local_applicationId = this.applicationId;
        prt.WriteLine();
        prt.Write("applicationId ");
        if (local_applicationId == null)
        {
          // A null identifier prints as a marker so that printing never depends on prior
          // validation.
          prt.Write("<<<NULL>>>");
        }
        else
        {
          prt.PrintContent(local_applicationId);
        }
        prt.WriteLine(",");
        prt.Write("result ");
        switch (this.result)
        {
          case RevocationResult.successful:
            prt.Write("successful");
            break;
          case RevocationResult.invalidITS_AID:
            // C# members use underscores where the ASN.1 names use hyphens, so the printed names
            // are spelled out explicitly; for example, invalidITS_AID prints as invalidITS-AID.
            prt.Write("invalidITS-AID");
            break;
          case RevocationResult.unknownITS_AID:
            prt.Write("unknownITS-AID");
            break;
          default:
            // Unnamed results print as their raw integer instead of failing.
            prt.Write((int)this.result);
            break;
        }
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        prt.ResetIndent();
        throw;
      }
    }

    /// Encode properties of current object with PER message format.
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
        try
        {
          // The identifier comes first and the result second; DecodePer must read them in this
          // order because PER carries no field tags.
          enc.EncodeType((ITS_Application.ITSaid0v0.VarLengthNumber)this.applicationId);
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          // Uses the SortedEnum62 table rather than the request's SortedEnum61, and DecodePer
          // reads with this same table.
          enc.EncodeEnum((int)this.result, _InternalMetadata.PerCodecMetaData.SortedEnum62);
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "result", "RevocationResult", "result", "RevocationResult", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationResp", null, "RevokeAuthorizationResp", false);
        throw;
      }
      return;
    }

    /// Decode properties of current object from PER message format.
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
        try
        {
          // Assigned only after DecodeType succeeds, so a failed decode leaves the previous
          // identifier in place.
          var _applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType((ITS_Application.ITSaid0v0.VarLengthNumber)_applicationId);
          this.applicationId = _applicationId;
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          // The decoded integer is cast back to RevocationResult using the same table as
          // EncodePer.
          this.result = (RevocationResult)(int)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum62);
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "result", "RevocationResult", "result", "RevocationResult", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationResp", null, "RevokeAuthorizationResp", false);
        throw;
      }
      return;
    }

    /// Encode properties of current object with XER message format.
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        if (!encodeContentOnly)
        {
          enc.StartTag("RevokeAuthorizationResp");
        }
        try
        {
          enc.StartTag("applicationId");
          enc.EncodeType((ITS_Application.ITSaid0v0.VarLengthNumber)this.applicationId, true);
          enc.EndTag("applicationId");
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try
        {
          enc.StartTag("result");
          // The hyphenated ASN.1 names are written here, and DecodeXer accepts only those
          // spellings; an unnamed value throws before the result element is closed.
          switch (this.result)
          {
            case RevocationResult.successful:
              enc.EncodeEnumerated("successful", false);
              break;
            case RevocationResult.invalidITS_AID:
              enc.EncodeEnumerated("invalidITS-AID", false);
              break;
            case RevocationResult.unknownITS_AID:
              enc.EncodeEnumerated("unknownITS-AID", false);
              break;
            default:
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
          }
          enc.EndTag("result");
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "result", "RevocationResult", "result", "RevocationResult", false);
          throw;
        }
        if (!encodeContentOnly)
        {
          enc.EndTag("RevokeAuthorizationResp");
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationResp", null, "RevokeAuthorizationResp", false);
        throw;
      }
      return;
    }

    /// Decode properties of current object from XER message format.
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        if (!decodeContentOnly)
        {
          dec.StartTag("RevokeAuthorizationResp");
        }
        // A missing applicationId start tag is reported with only the type-level context, because
        // this call sits outside the field's try.
        dec.StartTag("applicationId");
        try
        {
          var _applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType((ITS_Application.ITSaid0v0.VarLengthNumber)_applicationId, true);
          this.applicationId = _applicationId;
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        dec.EndTag("applicationId");
        dec.StartTag("result");
        try
        {
          // The result arrives as an empty element whose name is compared exactly against the
          // three hyphenated value names.
          var name = dec.EmptyTag();
          switch(name)
          {
            case "successful":
              this.result = RevocationResult.successful;
              break;
            // Hyphenated XER names map back to the underscore C# members; the underscore spelling
            // is not accepted here and falls to the default branch.
            case "invalidITS-AID":
              this.result = RevocationResult.invalidITS_AID;
              break;
            case "unknownITS-AID":
              this.result = RevocationResult.unknownITS_AID;
              break;
            default:
              throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
          }
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "result", "RevocationResult", "result", "RevocationResult", false);
          throw;
        }
        dec.EndTag("result");
        // A child element after result, such as a second result, is rejected with its name in the
        // error message.
        if (dec.HasMoreItems())
        {
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if (!decodeContentOnly)
        {
          dec.EndTag("RevokeAuthorizationResp");
        }
      }
      catch (Asn1Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeAuthorizationResp", null, "RevokeAuthorizationResp", false);
        throw;
      }
      return;
    }
  }

  /// <summary>
  /// Response holding only the identifier with no status field; its members follow the same pattern
  /// as the two types above, reduced to a single field.
  /// </summary>
  [Serializable]
  [DataContract(Namespace="ITSldm", Name="RevokeDataConsumerRegistrationResp")]
  public class RevokeDataConsumerRegistrationResp : Lanviria.Asn1.BasePdu
  {
    /// Application identifier that has been revoked (when successful)
    [DataMember(Name="applicationId", IsRequired=true)]
    public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }

    /// Determine if the specified value is equal to the current object
    /// by going through all components and testing for equality.
    /// Recursively calls .Equals on nested structures.
    public override bool Equals(object right)
    {
      if (right == null)
      {
        return false;
      }
      if (object.ReferenceEquals(this, right))
      {
        return true;
      }
      if (base.GetType() != right.GetType())
      {
        return false;
      }
      RevokeDataConsumerRegistrationResp rightValue = (RevokeDataConsumerRegistrationResp)right;
      if (this.applicationId != null)
      {
        if (!this.applicationId.Equals(rightValue.applicationId))
        {
          return false;
        }
      }
      else if (rightValue.applicationId != null)
      {
        return false;
      }
      // With a single field, equality reduces to the type check plus the null-aware identifier
      // comparison.
      return true;
    }

    /// Return a hash code for the current object.
    /// This implementation may only compute a hash value based on the current
    /// object and ignore all nested objects.
    public override int GetHashCode()
    {
      // The hash is the type hash alone when the identifier is null, otherwise the type hash XOR
      // the identifier hash.
      int hash = base.GetType().GetHashCode();
      if (this.applicationId != null)
      {
        hash = hash ^ this.applicationId.GetHashCode();
      }
      return hash;
    }

    /// Return the ASN.1 type name as specified in the .asn ASN.1 module.
    public override string GetAsn1TypeName()
    {
      return "RevokeDataConsumerRegistrationResp";
    }

    /// Validate all properties to conform to ASN.1 type restrictions.
    public override void Validate()
    {
      try
      {
        try
        {
          // The identifier is the only field, so validation is just the null check plus the nested
          // Validate.
          if (this.applicationId == null)
          {
            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          }
          this.applicationId.Validate();
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeDataConsumerRegistrationResp", null, "RevokeDataConsumerRegistrationResp", false);
        throw;
      }
      return;
    }

    /// Return a deep copy of the current object.
    public override object Copy()
    {
      // Copy holds only the CopyUtil result for the identifier.
      var copyValue = new RevokeDataConsumerRegistrationResp();
      copyValue.applicationId = (ITS_Application.ITSaid0v0.VarLengthNumber)(Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(this.applicationId));
      return copyValue;
    }

    /// Print object content in ASN.1 value notation.
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        prt.BeginConstructedValue();
        var local_applicationId = this.applicationId;
        // With only one field, no comma is written before the value is closed.
        prt.WriteLine();
        prt.Write("applicationId ");
        if (local_applicationId == null)
        {
          prt.Write("<<<NULL>>>");
        }
        else
        {
          prt.PrintContent(local_applicationId);
        }
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        prt.ResetIndent();
        throw;
      }
    }

    /// Encode properties of current object with PER message format.
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
        try
        {
          // The PER encoding is just the identifier's own encoding, written without a wrapper.
          enc.EncodeType((ITS_Application.ITSaid0v0.VarLengthNumber)this.applicationId);
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeDataConsumerRegistrationResp", null, "RevokeDataConsumerRegistrationResp", false);
        throw;
      }
      return;
    }

    /// Decode properties of current object from PER message format.
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
        try
        {
          // A fresh identifier is decoded, then assigned only on success.
          var _applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType((ITS_Application.ITSaid0v0.VarLengthNumber)_applicationId);
          this.applicationId = _applicationId;
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeDataConsumerRegistrationResp", null, "RevokeDataConsumerRegistrationResp", false);
        throw;
      }
      return;
    }

    /// Encode properties of current object with XER message format.
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        if (!encodeContentOnly)
        {
          // The outer element is written only when the caller has not already provided it.
          enc.StartTag("RevokeDataConsumerRegistrationResp");
        }
        try
        {
          enc.StartTag("applicationId");
          enc.EncodeType((ITS_Application.ITSaid0v0.VarLengthNumber)this.applicationId, true);
          enc.EndTag("applicationId");
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        if (!encodeContentOnly)
        {
          enc.EndTag("RevokeDataConsumerRegistrationResp");
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "RevokeDataConsumerRegistrationResp", null, "RevokeDataConsumerRegistrationResp", false);
        throw;
      }
      return;
    }

    /// Decode properties of current object from XER message format.
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        if (!decodeContentOnly)
        {
          dec.StartTag("RevokeDataConsumerRegistrationResp");
        }
        // The same strict order applies: outer element, then applicationId, then nothing else.
        dec.StartTag("applicationId");
        try
        {
          var _applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType((ITS_Application.ITSaid0v0.VarLengthNumber)_applicationId, true);
          this.applicationId = _applicationId;
        }
        catch (Exception e)
        {
          Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        dec.EndTag("applicationId");
        // Any child element after applicationId is rejected, so a message that also carries a
        // result element fails to decode as this type.
        if (dec.HasMoreItems())
        {
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if (!decodeContentOnly)
        {
          dec.EndTag("RevokeDataConsumerRegistrationResp");
        }
      }
      catch (Asn1Exception e)
      {
        // As in the other DecodeXer methods, the type-level context is added only to
        // Asn1Exception.
        Asn1Exception.AppendContext(e, "", "RevokeDataConsumerRegistrationResp", null, "RevokeDataConsumerRegistrationResp", false);
        throw;
      }
      return;
    }
  }
}
