/*
 * Models an ASN.1 sequence value and converts it to and from PER, XER and a printable value
 * notation. The sequence has an application identifier, an optional data object type, an optional
 * list of data containers, a result code and an error message. Every codec method walks the fields
 * in the same fixed order, and the PER pair shares a two-bit presence preamble that is written and
 * read before any field. Each field step sits in its own try/catch that appends that field's
 * context to the exception, and an outer catch adds the type name, so a failure reports the path
 * down to the failing field. The list type repeats the same pattern for each element and adds PER
 * length fragmentation.
 */
#pragma warning disable 0162
#pragma warning disable 0219

namespace ITS_Application.ITSldm
{
  #region classtype_RequestDataobjectsResp
  /// <summary>
  /// Sequence value with two required references (applicationId, errorMessage), two optional fields
  /// that are null when absent, and a required enum.
  /// </summary>
  [System.Serializable]
  [System.Runtime.Serialization.DataContract(Namespace="ITSldm", Name="RequestDataobjectsResp")]
  public class RequestDataobjectsResp
    : Lanviria.Asn1.BaseType
  {
    /// <summary>
    /// Required: Validate throws when it is null, and PER writes it as the first field after the
    /// presence preamble.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="applicationId", IsRequired=true)]
    public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set;}
    /// <summary>
    /// Nullable so that absence can be represented; null means the field is left out of every
    /// encoding and of the printed notation.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="dataObjectType")]
    public DataObjectType? dataObjectType { get; set;}
    /// <summary>
    /// Null means absent; an empty list is present with no elements, so it sets its PER presence
    /// bit and writes a zero length, while null writes nothing.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="requestedData")]
      public RequestedDataObjects requestedData { get; set;}
    /// <summary>
    /// Plain enum, so it is always present; Validate and the XER encoder reject values outside the
    /// six named ones.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="result", IsRequired=true)]
    public RequestedDataObjectsResult result { get; set;}
    /// <summary>
    /// Required: Validate throws on null and checks the character set and a length of at most
    /// 65535.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="errorMessage", IsRequired=true)]
    public string errorMessage { get; set;}
    /// <summary>
    /// Equal only when the runtime types match exactly and every field matches. The list is
    /// compared element by element through CompareSeqOf, and the nullable enum comparison treats
    /// two absent values as equal and absent versus present as unequal.
    /// </summary>
    public override bool Equals(object right)
    {
      if (right == null)
        return false;
      if (ReferenceEquals(this, right))
        return true;
      if (GetType() != right.GetType())
        return false;
      // The exact type check above guarantees this cast yields a non-null object.
      RequestDataobjectsResp rightObj = right as RequestDataobjectsResp;
      if (applicationId != null)
      {
        if (!applicationId.Equals(rightObj.applicationId))
          return false;
      }
      else if (rightObj.applicationId != null)
        return false;

      if (dataObjectType != rightObj.dataObjectType)
        return false;

      if (requestedData != null)
      {
        if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(requestedData, rightObj.requestedData))
          return false;
      }
      else if (rightObj.requestedData != null)
        return false;

      if (result != rightObj.result)
        return false;

      if (errorMessage != null)
      {
        if (!errorMessage.Equals(rightObj.errorMessage))
          return false;
      }
      else if (rightObj.errorMessage != null)
        return false;

      return true;
    } // Equals

    /// <summary>
    /// Starts from the type hash and XORs in each present field, covering the same fields Equals
    /// compares; absent optional fields contribute nothing.
    /// </summary>
    public override int GetHashCode()
    {
      int ret = GetType().GetHashCode();
      if (applicationId != null)
        ret ^= applicationId.GetHashCode();
      if (dataObjectType != null)
        ret ^= dataObjectType.GetHashCode();
      if (requestedData != null)
        ret ^= (int)Lanviria.Asn1.Internal.Comparer.HashSeqOf(requestedData);
      // result is a non-nullable enum, so it is mixed in unconditionally.
      ret ^= result.GetHashCode();
      if (errorMessage != null)
        ret ^= errorMessage.GetHashCode();
    
      return ret;
    } // GetHashCode

	public override string GetAsn1TypeName()
	{ return "RequestDataobjectsResp"; }

    /// <summary>
    /// Checks each field in declaration order and stops at the first failure. The inner catch
    /// appends the field's context and the outer catch appends this type's, so the rethrown
    /// exception carries the path from this sequence down to the failing field.
    /// </summary>
    public override void Validate()
    {
      try
      {
        // applicationId
        try
        {
          if (applicationId == null)
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          // Null is ruled out first so the identifier's own checks can run.
          applicationId.Validate();
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
          throw;
        }
    
        // dataObjectType
        try{ if (dataObjectType == null) {} }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dataObjectType.Value", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
          throw;
        }
    
        // requestedData
        try{ if (requestedData != null) { requestedData.Validate(); } }
        catch (System.Exception ex)
        {
          // An absent list is accepted; a present one validates each element, and the context
          // added here wraps the element index it reports.
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestedData", "RequestedDataObjects", "requestedData", "RequestedDataObjects");
          throw;
        }
    
        // result
        try
        {
          RequestedDataObjectsResult value = result;
          // Casting to uint folds negative values into large ones, so one comparison rejects both
          // ends: -1 becomes 4294967295 and fails, while 0 through 5 pass.
          if ((uint)value > 5u)
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "RequestedDataObjectsResult", "result", "RequestedDataObjectsResult");
          throw;
        }
    
        // errorMessage
        try
        {
          if (errorMessage == null)
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          // The character-set check against the shared string metadata runs before the length
          // bound.
          Lanviria.Asn1.Internal.Validator.ValidateKMCString(errorMessage, _InternalMetadata.CommonMetaData.S0);
    
          // Size range is 0 to 65535 characters, the same bounds the PER encoder and decoder use
          // for this string.
          if (errorMessage.Length < (int)0 || errorMessage.Length > (int)65535)
            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "errorMessage", "string", "errorMessage", "ErrorMessage");
          throw;
        }
    
      }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestDataobjectsResp", null, "RequestDataobjectsResp");
        throw;
      }
    } // Validate

    /// <summary>
    /// Builds a new instance field by field. The identifier goes through CopyUtil.CopyType and the
    /// list through its own Copy, which handles each element the same way. The enums and the string
    /// are assigned directly, since they are values or immutable.
    /// </summary>
    public override object Copy()
    {
        RequestDataobjectsResp obj = new RequestDataobjectsResp();
		obj.applicationId = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(applicationId);
		obj.dataObjectType = dataObjectType;
		obj.requestedData = requestedData == null ? null : (RequestedDataObjects)requestedData.Copy();
		  obj.result = result;
		obj.errorMessage = errorMessage;
		return obj;
	} // Copy

    /// <summary>
    /// Writes the value in ASN.1 value notation inside one constructed block. Each field after the
    /// first is preceded by a comma and a new line, and optional fields are skipped entirely when
    /// null, so no stray comma appears.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        prt.BeginConstructedValue();

		{
          // applicationId
          {
            ITS_Application.ITSaid0v0.VarLengthNumber value = applicationId;
            prt.WriteLine();
            prt.Write("applicationId ");
            // A null required reference is shown as a placeholder rather than throwing, so a value
            // that would fail validation can still be printed.
            if (value == null)
              prt.Write("<<<NULL>>>");
            else
              prt.PrintContent(value);
          }

          // dataObjectType
          {
			  DataObjectType? dataObjectType_ = dataObjectType;
		    if (dataObjectType_ != null)
			{
				prt.WriteLine(",");
				prt.Write("dataObjectType ");
				switch (dataObjectType_.Value)
				{
				case DataObjectType.cam:
				  prt.Write("cam");
				  break;
				case DataObjectType.denm:
				  prt.Write("denm");
				  break;
				// Values without a known name are printed as their number instead of failing.
				default:
				  prt.Write((long)((DataObjectType)dataObjectType_));
				  break;
				}
			}
		  }

          // requestedData
          {
			  RequestedDataObjects requestedData_ = requestedData;
		    if (requestedData_ != null)
			{
				prt.WriteLine(",");
				prt.Write("requestedData ");
				requestedData_.PrintAsn1ValueNotation(prt);
			}
		  }

          // result
          {
			 {
				prt.WriteLine(",");
				prt.Write("result ");
				switch (result)
				{
				case RequestedDataObjectsResult.successful:
				  prt.Write("successful");
				  break;
				case RequestedDataObjectsResult.invalidITSAID:
				  prt.Write("invalidITSAID");
				  break;
				case RequestedDataObjectsResult.invalidDataObjectType:
				  prt.Write("invalidDataObjectType");
				  break;
				case RequestedDataObjectsResult.invalidPriority:
				  prt.Write("invalidPriority");
				  break;
				case RequestedDataObjectsResult.invalidFilter:
				  prt.Write("invalidFilter");
				  break;
				case RequestedDataObjectsResult.invalidOrder:
				  prt.Write("invalidOrder");
				  break;
				default:
				  prt.Write((long)result);
				  break;
				}
			}
		  }

          // errorMessage
          {
            string value = errorMessage;
            prt.WriteLine(",");
            prt.Write("errorMessage ");
            if (value == null)
              prt.Write("<<<NULL>>>");
            else
              prt.PrintString(value);
          }
        }

        prt.EndConstructedValue();
      }
      catch (System.Exception)
      {
        // Resets the indentation before rethrowing, because EndConstructedValue is skipped when an
        // exception escapes.
        prt.ResetIndent();
        throw;
      }
    } // PrintAsn1ValueNotation

    /// <summary>
    /// Writes the presence preamble, then each field in declaration order. DecodePer reads them in
    /// exactly this order, so the fields or preamble bits cannot be changed here without the same
    /// change there.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
        // Presence bits are packed from the most significant bit, 0x80 for dataObjectType and 0x40
        // for requestedData. With only the list present the byte is 0x40, and the two bits written
        // are 0 then 1.
        byte[] extBit = new byte[1];
        extBit[0] |= (byte)(dataObjectType != null ? (byte)0x80 : (byte)0);
        extBit[0] |= (byte)(requestedData != null ? (byte)0x40 : (byte)0);
        // Writes just the first two bits of the byte, one per optional field.
        enc.Output.WriteBits(extBit, 0, 2);
    
        // applicationId
        try
        {
          enc.EncodeType(applicationId);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
          throw;
        }
    
        // dataObjectType
        try
        {
          // Encoded with the extension-aware routine, which takes both the root and the extension
          // metadata tables for this enum.
          if (dataObjectType != null)
            enc.EncodeEnumWithExtension((int)dataObjectType.Value, _InternalMetadata.PerCodecMetaData.SortedEnum59, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum59);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dataObjectType.Value", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
          throw;
        }
    
        // requestedData
        try
        {
          // An absent list writes nothing; its clear preamble bit already tells the decoder to
          // skip it.
          if(requestedData != null)
            requestedData.EncodePer(enc);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestedData", "RequestedDataObjects", "requestedData", "RequestedDataObjects");
          throw;
        }
    
        // result
        try
        {
          // result uses the plain enum routine with a single table, without the extension tables
          // that dataObjectType uses.
          enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum76);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "RequestedDataObjectsResult", "result", "RequestedDataObjectsResult");
          throw;
        }
    
        // errorMessage
        try
        {
          // Bounds 0 and 65535 and the same character metadata that Validate uses.
          enc.EncodeKMCString(errorMessage, (uint)0, (uint)65535, _InternalMetadata.CommonMetaData.S0);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "errorMessage", "string", "errorMessage", "ErrorMessage");
          throw;
        }
    
      }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestDataobjectsResp", null, "RequestDataobjectsResp");
        throw;
      }
    } // EncodePer

    /// <summary>
    /// Mirrors EncodePer: reads the two preamble bits first, then fills each field in the same
    /// order. Optional fields are set to null when their bit is clear, so decoding into a reused
    /// instance leaves no stale values.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
        byte[] extBit = new byte[1];
        // The masks below test the same bit positions the encoder set.
        dec.Input.ReadBits(extBit, 2);
    
        // applicationId
        try
        {
          // Decodes into a fresh object and assigns it only after success, so a failure leaves the
          // previous field value in place.
          ITS_Application.ITSaid0v0.VarLengthNumber applicationId_ = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType(applicationId_);
          applicationId = applicationId_;
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
          throw;
        }
    
        // dataObjectType
        if ((extBit[0] & 0x80) != 0)
        {
          try
          {
            // Values outside the known names decode through the unknown-extension entry instead of
            // failing.
            long dataObjectType_ = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum59, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum59, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59);
            dataObjectType = (DataObjectType)dataObjectType_;
          }
          catch (System.Exception ex)
          {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
            throw;
          }
        }
        else
          dataObjectType = null;
    
        // requestedData
        if ((extBit[0] & 0x40) != 0)
        {
          try
          {
            RequestedDataObjects requestedData_ = new RequestedDataObjects();
            requestedData_.DecodePer(dec);
            requestedData = requestedData_;
          }
          catch (System.Exception ex)
          {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestedData", "RequestedDataObjects", "requestedData", "RequestedDataObjects");
            throw;
          }
        }
        else
          requestedData = null;
    
        // result
        try
        {
          // The integer from the decoder is cast straight to the enum without a range check here.
          result = (RequestedDataObjectsResult)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum76);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "RequestedDataObjectsResult", "result", "RequestedDataObjectsResult");
          throw;
        }
    
        // errorMessage
        try
        {
          // Uses the same length bounds and character metadata as the encoder, so anything the
          // encoder accepts reads back.
          errorMessage = dec.DecodeKMCString((uint)0, (uint)65535, _InternalMetadata.CommonMetaData.S0);
        }
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "errorMessage", "string", "errorMessage", "ErrorMessage");
          throw;
        }
      }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestDataobjectsResp", null, "RequestDataobjectsResp");
        throw;
      }
    } // DecodePer

	// XER Encoding of sequence_type
	protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
	{
      try
      {
	    // When encodeContentOnly is true the wrapper element is left out, so a parent can emit the
	    // fields inside its own tag, as this method does for requestedData below.
	    if (!encodeContentOnly)
		  enc.StartTag("RequestDataobjectsResp");

		 // applicationId
        try
		{
		  enc.StartTag("applicationId");
		  // The true flag asks for the identifier's content only, since the field tag is written
		  // around it here.
		  enc.EncodeType(applicationId, true);
		  enc.EndTag("applicationId");
		}
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
          throw;
        }

		 // dataObjectType
        try
		{
		  // An absent optional field produces no element at all.
		  if (dataObjectType != null)
		  {
			enc.StartTag("dataObjectType");
			switch (dataObjectType.Value)
			{
			case DataObjectType.cam:
			  enc.EncodeEnumerated("cam", false);
			  break;
			case DataObjectType.denm:
			  enc.EncodeEnumerated("denm", false);
			  break;
			// Unlike the value-notation printer, an unnamed value throws here rather than being
			// written as a number.
			default:
			  throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			}
			enc.EndTag("dataObjectType");
		  }
		}
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dataObjectType.Value", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
          throw;
        }

		 // requestedData
        try
		{
		  if (requestedData != null)
		  {
			enc.StartTag("requestedData");
			requestedData.EncodeXer(enc, true);
			enc.EndTag("requestedData");
		  }
		}
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestedData", "RequestedDataObjects", "requestedData", "RequestedDataObjects");
          throw;
        }

		 // result
        try
		{
		  enc.StartTag("result");
		  switch (result)
		  {
		  case RequestedDataObjectsResult.successful:
			enc.EncodeEnumerated("successful", false);
			break;
		  case RequestedDataObjectsResult.invalidITSAID:
			enc.EncodeEnumerated("invalidITSAID", false);
			break;
		  case RequestedDataObjectsResult.invalidDataObjectType:
			enc.EncodeEnumerated("invalidDataObjectType", false);
			break;
		  case RequestedDataObjectsResult.invalidPriority:
			enc.EncodeEnumerated("invalidPriority", false);
			break;
		  case RequestedDataObjectsResult.invalidFilter:
			enc.EncodeEnumerated("invalidFilter", false);
			break;
		  case RequestedDataObjectsResult.invalidOrder:
			enc.EncodeEnumerated("invalidOrder", false);
			break;
		  default:
			// A result outside the six names throws, so XER never emits a value that the decoder
			// below would reject.
			throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
		  }
		  enc.EndTag("result");
		}
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "RequestedDataObjectsResult", "result", "RequestedDataObjectsResult");
          throw;
        }

		 // errorMessage
        try
		{
          enc.StartTag("errorMessage");
          // The string is written as the element's text, with no length or character-set check in
          // this method.
          enc.EncodeString(errorMessage);
          enc.EndTag("errorMessage");
		}
        catch (System.Exception ex)
        {
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "errorMessage", "string", "errorMessage", "ErrorMessage");
          throw;
        }

	    if (!encodeContentOnly)
		  enc.EndTag("RequestDataobjectsResp");
      }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestDataobjectsResp", null, "RequestDataobjectsResp");
        throw;
      }
	} // EncodeXer

	// XER Decoding of sequence_type
	protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
	{
      try
      {
		// Reads fields in the fixed order the encoder writes them. Required elements must appear,
		// and optional ones are probed with HasStartTag and set to null when missing.
		if (!decodeContentOnly)
		  dec.StartTag("RequestDataobjectsResp");

		 // applicationId
        dec.StartTag("applicationId");
        try
		{
		  // A fresh object is assigned only after it decodes, so a failure keeps the old
		  // applicationId.
		  ITS_Application.ITSaid0v0.VarLengthNumber decodedValue_ = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType(decodedValue_, true);
          applicationId = decodedValue_;
		}
		catch (System.Exception ex)
		{
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
          throw;
        }
		dec.EndTag("applicationId");

		 // dataObjectType
		if (dec.HasStartTag("dataObjectType", false))
		{
		  try
		  {
			// The enumerated value is read as the name of an empty element.
			switch (dec.EmptyTag())
			{
			case "cam":
			  dataObjectType = DataObjectType.cam;
			  break;
			case "denm":
			  dataObjectType = DataObjectType.denm;
			  break;
			default:
			  // An unrecognised name becomes the unknown-extension value rather than an error,
			  // matching PER decoding; an unknown result name below throws instead.
			  dataObjectType = (DataObjectType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59;
              break;
			}
		  }
		  catch (System.Exception ex)
		  {
			Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dataObjectType.Value", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
			throw;
		  }
		  dec.EndTag("dataObjectType");
		}
		else
		  dataObjectType = null;

		 // requestedData
		if (dec.HasStartTag("requestedData", false))
		{
		  try
		  {
			RequestedDataObjects decodedValue_ = new RequestedDataObjects();
			decodedValue_.DecodeXer(dec, true);
			requestedData = decodedValue_;
		  }
		  catch (System.Exception ex)
		  {
			Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestedData", "RequestedDataObjects", "requestedData", "RequestedDataObjects");
			throw;
		  }
		  dec.EndTag("requestedData");
		}
		else
		  requestedData = null;

		 // result
        dec.StartTag("result");
        try
		{
		  // The token is kept so that the error for an unknown name can quote it.
		  string token = dec.EmptyTag();
		  switch (token)
		  {
		  case "successful":
			result = RequestedDataObjectsResult.successful;
			break;
		  case "invalidITSAID":
			result = RequestedDataObjectsResult.invalidITSAID;
			break;
		  case "invalidDataObjectType":
			result = RequestedDataObjectsResult.invalidDataObjectType;
			break;
		  case "invalidPriority":
			result = RequestedDataObjectsResult.invalidPriority;
			break;
		  case "invalidFilter":
			result = RequestedDataObjectsResult.invalidFilter;
			break;
		  case "invalidOrder":
			result = RequestedDataObjectsResult.invalidOrder;
			break;
		  default:
			throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + token + "'");
		  }
		}
		catch (System.Exception ex)
		{
		  Lanviria.Asn1.Asn1Exception.AppendContext(ex, "result", "RequestedDataObjectsResult", "result", "RequestedDataObjectsResult");
		  throw;
		}
		dec.EndTag("result");

		 // errorMessage
        dec.StartTag("errorMessage");
        try
		{
		  errorMessage = dec.DecodeString();
		}
		catch (System.Exception ex)
		{
          Lanviria.Asn1.Asn1Exception.AppendContext(ex, "errorMessage", "string", "errorMessage", "ErrorMessage");
          throw;
        }
		dec.EndTag("errorMessage");

		// Any element left after errorMessage is rejected as an unknown field, and its tag is
		// included in the message.
		if (dec.HasMoreItems())
			throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

		if (!decodeContentOnly)
		  dec.EndTag("RequestDataobjectsResp");
      }
      catch (Lanviria.Asn1.Asn1Exception ex)
      {
        // Only Asn1Exception receives this type's context here; other exception types pass through
        // with just the context the inner catches added.
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestDataobjectsResp", null, "RequestDataobjectsResp");
        throw;
      }
	} // DecodeXer
  } // RequestDataobjectsResp
  #endregion

  #region classtype_RequestedDataObjects
  /// <summary>
  /// A list of DataContainer elements that adds ASN.1 equality, validation, copying, value notation
  /// and PER and XER codecs; an empty list is a valid value.
  /// </summary>
  [System.Serializable]
  [System.Runtime.Serialization.CollectionDataContract(Namespace="ITSldm", Name="RequestedDataObjects")]
  public class RequestedDataObjects
    : System.Collections.Generic.List<DataContainer>
  {
    public RequestedDataObjects(){}
    public RequestedDataObjects(System.Collections.Generic.IEnumerable<DataContainer> collection)
      : base(collection){}
    public RequestedDataObjects(int capacity)
      : base(capacity){}
    public override bool Equals(object right)
    {
      if (right == null)
        return false;
      if (ReferenceEquals(this, right))
        return true;
      if (GetType() != right.GetType())
        return false;

      RequestedDataObjects rightObj = right as RequestedDataObjects;
      // Element-wise comparison through CompareSeqOf; the exact type check above makes rightObj
      // non-null.
      return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightObj);
    } // Equals

    public override int GetHashCode()
    {
      // Combines the type hash with the sequence hash, mirroring the CompareSeqOf equality above.
      return GetType().GetHashCode() ^
        Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
    } // GetHashCode	

    public override string ToString()
    {
      // Routes ToString through PrintAsn1ValueNotation, so the text matches the value notation
      // used for the containing sequence.
      return Lanviria.Asn1.BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
    }

	/// <summary>
	/// Validates elements in index order and stops at the first failure, tagging it with [index]
	/// and then the list type. A null element fails through its Validate call and gets the same
	/// index context. An empty list passes.
	/// </summary>
	public void Validate()
	{
      try
      {
		for (int pos = 0; pos < Count; ++pos)
		{
		  try
		  {
			this[pos].Validate();
		  }
		  catch (System.Exception ex)
		  {
			Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", pos), "DataContainer", "#" + pos, "DataContainer");
			throw;
		  }
		}
      }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestedDataObjects", null, "RequestedDataObjects");
        throw;
      }
    } // Validate

    public object Copy()
    {
      RequestedDataObjects retObj = new RequestedDataObjects();
      for (int index = 0; index < Count; ++index)
      {
        // Each element goes through CopyType in order, so the result has the same count and order.
        retObj.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<DataContainer>(this[index]));
	  }
	  return retObj;
	} // Copy

    public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        prt.BeginConstructedValue();
        // Commas go between elements only; for three elements the output is newline a, comma
        // newline b, comma newline c.
        for (int count = 0; count < Count; ++count)
        {
          if (0 != count)
             prt.Write(",");
          prt.WriteLine();
          if (this[count] == null)
            prt.Write("<<<NULL>>>");
          else
            prt.PrintContent(this[count]);
        }
        prt.EndConstructedValue();
      }
      catch (System.Exception)
      {
        prt.ResetIndent();
        throw;
      }
    } // PrintAsn1ValueNotation

	/// <summary>
	/// Writes the element count as one or more length fragments, each followed by its elements.
	/// EncodeLength is given the remaining count and returns how many elements the fragment it just
	/// wrote covers.
	/// </summary>
	public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
		int count = 0, itemsProc = 0, itemsToEnc = 0;
        int reqItems = Count;
        // The do-while runs at least once, so an empty list still writes a length of zero with no
        // elements.
        do
        {
          itemsToEnc = enc.EncodeLength(reqItems);
          for (count = itemsProc; count < itemsProc + itemsToEnc; count++)
		  {
            try
            {
              enc.EncodeType(this[count]);
            }
            catch (System.Exception ex)
            {
              Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", count), "DataContainer", "#" + count, "DataContainer");
              throw;
            }
          }
          itemsProc += itemsToEnc;
          // The loop ends once every element is covered; itemsProc moves the start index forward
          // for the next fragment.
          int tmp = reqItems - itemsToEnc;
          reqItems = tmp;
        } while (reqItems > 0);

        // When the last fragment covered 16384 or more elements and nothing remains, a zero length
        // octet closes the fragmented count. For example, 16384 elements taken in one fragment
        // leave reqItems at 0 with itemsToEnc at 16384, so the terminating 0 is added.
        if (itemsToEnc >= 0x4000 && reqItems == 0)  //length = 16K
        {
            enc.Output.Write8BitInt(0);  //fragmentation writing 00
         }
      }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestedDataObjects", null, "RequestedDataObjects");
        throw;
      }
    } // EncodePer

    /// <summary>
    /// Reads length fragments until the decoder reports the last one, appending each decoded
    /// element to this list, so decoding into a non-empty list extends it.
    /// </summary>
    public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
		int count = 0, itemsToDec = 0;
        bool isLastFragment = false;
        do
        {
          itemsToDec = dec.DecodeLength(out isLastFragment);
          for (count = 0; count < itemsToDec; count++)
		  {
			try
			{
			  DataContainer decodedValue_ = new DataContainer();

			  // Each element is decoded into a new DataContainer and added only after it decodes.
			  dec.DecodeType(decodedValue_);

			  Add(decodedValue_);
			}
			catch (System.Exception ex)
			{
			  // count restarts at zero for each fragment, so the index in the error context is the
			  // position within the current fragment.
			  Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", count), "DataContainer", "#" + count, "DataContainer");
			  throw;
			}
		  }
        } while (isLastFragment == false);
	  }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestedDataObjects", null, "RequestedDataObjects");
        throw;
      }
    } // DecodePer

	/// <summary>
	/// Writes each element as a complete item, wrapped in a RequestedDataObjects tag only when
	/// encodeContentOnly is false. The counter advances only after a successful write, so the error
	/// context names the failing index.
	/// </summary>
	public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
		int count = Count;
		int cnt = 0;
		if (!encodeContentOnly)
		  enc.StartTag("RequestedDataObjects");
		while (cnt < count)
		{
		  try
		  {
			enc.EncodeType(this[cnt], true);
			++cnt;
		  }
		  catch (System.Exception ex)
		  {
			Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", cnt), "DataContainer", "#" + cnt, "DataContainer");
			throw;
		  }
		}
		if (!encodeContentOnly)
		  enc.EndTag("RequestedDataObjects");
      }
      catch (System.Exception ex)
      {
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestedDataObjects", null, "RequestedDataObjects");
        throw;
      }
	} // EncodeXer

	/// <summary>
	/// Keeps decoding elements while the decoder reports more items, appending each one to this
	/// list; the wrapper tag is read only when decodeContentOnly is false.
	/// </summary>
	public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
	{
      try
      {
		if (!decodeContentOnly)
		  dec.StartTag("RequestedDataObjects");
		while (dec.HasMoreItems())
		{
		  try
		  {
			DataContainer decodedValue_ = new DataContainer();
			dec.DecodeType(decodedValue_, true);
			Add(decodedValue_);
		  }
		  catch (System.Exception ex)
		  {
			// Count equals the failing element's index here, because an element is added only
			// after it decodes.
			Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", Count), "DataContainer", "#" + Count, "DataContainer");
			throw;
		  }
		}
		if (!decodeContentOnly)
		  dec.EndTag("RequestedDataObjects");
      }
      catch (Lanviria.Asn1.Asn1Exception ex)
      {
        // Only Asn1Exception gets the list type appended; other exceptions pass through with only
        // the element context.
        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RequestedDataObjects", null, "RequestedDataObjects");
        throw;
      }
	} // DecodeXer
  } // RequestedDataObjects
  #endregion

} // namespace ITS_Application.ITSldm
