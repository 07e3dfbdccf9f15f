/*
 * UpdateDataProviderResp is a three-field PDU: a VarLengthNumber applicationId, an integer
 * dataObjectID, and a result drawn from three named UpdateDataProviderResult values. Every codec
 * handles the fields in the same fixed order (applicationId, dataObjectID, result), and each
 * decoder expects exactly that order. Validate checks only that applicationId is present and valid
 * and that result is one of the three named values; dataObjectID has no range. Field errors get
 * field context and then type context from Asn1Exception.AppendContext before being rethrown.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using ITS_Application.ITSaid0v0;

// Disable missing XML comment warning
#pragma warning disable CS1591

namespace ITS_Application.ITSldm
{
	[Serializable]
	[DataContract(Namespace="ITSldm", Name="UpdateDataProviderResp")]
	public class UpdateDataProviderResp: BasePdu
	{
		/// <summary>
		/// Marked required in the data contract, but the property can still hold null: Validate
		/// rejects it, and printing shows a null marker.
		/// </summary>
		[DataMember(Name="applicationId", IsRequired=true)]
		public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }
		
		/// <summary>
		/// Carried as an unconstrained integer in PER, so no range applies to it.
		/// </summary>
		[DataMember(Name="dataObjectID", IsRequired=true)]
		public int dataObjectID { get; set; }
		
		/// <summary>
		/// A value outside the three named ones can be held through a cast; Validate and EncodeXer
		/// throw for it, while printing shows the number.
		/// </summary>
		[DataMember(Name="result", IsRequired=true)]
		public UpdateDataProviderResult result { get; set; }
		
		override public bool Equals(object right)
		{
			if (right == null) return false;
			if (object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			UpdateDataProviderResp rightValue = right as UpdateDataProviderResp;
			// applicationId is compared through its own Equals; two nulls count as equal, and a
			// single null counts as a mismatch.
			if (this.applicationId != null)
			{
			    if (!this.applicationId.Equals(rightValue.applicationId)) return false;
			}
			else if (rightValue.applicationId != null) return false;
			if (this.dataObjectID != rightValue.dataObjectID) return false;
			// Enum values compare by their underlying number.
			if (this.result != rightValue.result) return false;
			return true;
		}
		
		override public int GetHashCode()
		{
			int calc_value = this.GetType().GetHashCode();
			// A null applicationId adds nothing to the hash, consistent with Equals treating two
			// nulls as equal.
			if (applicationId != null)
			{
			    calc_value ^= applicationId.GetHashCode();
			}
			// The hash is the XOR of the type hash, applicationId hash, dataObjectID and result
			// hash; a dataObjectID of 5, for example, flips bits 0 and 2 of the running value.
			calc_value ^= (int)dataObjectID;
			calc_value ^= result.GetHashCode();
			return calc_value;
		}
		
		override public string GetAsn1TypeName() => "UpdateDataProviderResp";

		override public void Validate()
		{
		    try
		    {
		        {
		               // Validate field applicationId
		               try
		               {
		                   var applicationId_value = this.applicationId;
		                   // A missing applicationId is a data error rather than being skipped.
		                   if (applicationId_value == null)
		                       throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
		                   applicationId_value.Validate();
		               }
		               catch (Exception ex)
		               {
		                   Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
		                   throw;
		               }
		         } 
		        {
		               // Validate field result
		               try
		               {
		                   var result_value = this.result;
		                   // Only the three named values pass; a number cast into the enum outside
		                   // them fails with _not_enumerated.
		                   switch (result_value)
		                   {
		                       case UpdateDataProviderResult.succeed:
		                       case UpdateDataProviderResult.unknownDataObjectID:
		                       case UpdateDataProviderResult.inconsistentDataObjectType:
		                           break;
		                       default:
		                           throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
		                   }
		               }
		               catch (Exception ex)
		               {
		                   Asn1Exception.AppendContext(ex, "result", "UpdateDataProviderResult", "result", "UpdateDataProviderResult", false);
		                   throw;
		               }
		         }
		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "UpdateDataProviderResp", null, "UpdateDataProviderResp", false);
		        throw;
		    }
		}

		override public Object Copy() 
		{
		    UpdateDataProviderResp retVal = new  UpdateDataProviderResp();
		    // applicationId goes through CopyUtil.CopyType and is cast back; the int and the enum
		    // are value types copied by assignment.
		    retVal.applicationId = (ITS_Application.ITSaid0v0.VarLengthNumber)CopyUtil.CopyType(this.applicationId);
		    retVal.dataObjectID = this.dataObjectID;
		    retVal.result = this.result;
		    return retVal;
		}
		
		override protected void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
		    try
		    {
		        {
		            // BeginConstructedValue and EndConstructedValue bracket the three fields;
		            // EndConstructedValue runs only on success, and on failure ResetIndent
		            // restores the indentation instead.
		            prt.BeginConstructedValue();
		            {
		                // Print field applicationId
		                var applicationId_0 = applicationId;
		                prt.WriteLine();
		                prt.Write("applicationId ");
		                if (applicationId_0 != null)
		                    prt.PrintContent(applicationId_0);
		                else
		                    prt.Write("<<<NULL>>>");
		                prt.WriteLine(",");
		            }
		            {
		                // Print field dataObjectID
		                var dataObjectID_0 = dataObjectID;
		                prt.Write("dataObjectID ");
		                prt.Write(dataObjectID_0);
		                prt.WriteLine(",");
		            }
		            {
		                // Print field result
		                var result_0 = result;
		                prt.Write("result ");
		                switch (result_0)
		                {
		                    case UpdateDataProviderResult.succeed:
		                        prt.Write("succeed");
		                        break;
		                    case UpdateDataProviderResult.unknownDataObjectID:
		                        prt.Write("unknownDataObjectID");
		                        break;
		                    case UpdateDataProviderResult.inconsistentDataObjectType:
		                        prt.Write("inconsistentDataObjectType");
		                        break;
		                    default:
		                        // An unnamed enum value prints as its number instead of throwing,
		                        // so data that Validate would reject can still be printed.
		                        prt.Write((int)result_0);
		                        break;
		                }
		            }
		        }
		        prt.EndConstructedValue();
		    }
		    catch (Exception)
		    {
		       prt.ResetIndent();
		       throw;
		    }
		}
		
		override protected void EncodePer(PerEncoder enc)
		{
		    try
		    {
		        // Encode field applicationId
		        try
		        {
		            // Fields are written one after another with no preamble, in declaration order;
		            // DecodePer reads them back in that same order.
		            enc.EncodeType(applicationId);
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
		            throw;
		        }
		        // Encode field dataObjectID
		        try
		        {
		            // Unconstrained integer encoding lets dataObjectID take any int value,
		            // including a negative one.
		            enc.EncodeUnconstrainedInteger(dataObjectID);
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
		            throw;
		        }
		        // Encode field result
		        try
		        {
		            // The enum is mapped through the shared SortedEnum65 metadata, the same table
		            // DecodePer reads with, so both sides must agree on it.
		            enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum65);
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "result", "UpdateDataProviderResult", "result", "UpdateDataProviderResult", false);
		            throw;
		        }
		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "UpdateDataProviderResp", null, "UpdateDataProviderResp", false);
		        throw;
		    }
		}
		
		override protected void DecodePer(PerDecoder dec)
		{
		    try
		    {
		        // Decode field applicationId
		        try
		        {
		            // Decoding into a fresh VarLengthNumber leaves the current applicationId
		            // untouched if the nested decode throws.
		            var tmp_applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
		            dec.DecodeType(tmp_applicationId);
		            applicationId = tmp_applicationId;
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
		            throw;
		        }
		        // Decode field dataObjectID
		        try
		        {
		            dataObjectID = (int)dec.DecodeUnconstrainedInteger();
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
		            throw;
		        }
		        // Decode field result
		        try
		        {
		            // Uses the same SortedEnum65 table as EncodePer, so the decoder reads with the
		            // mapping the encoder wrote with.
		            result = (UpdateDataProviderResult)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum65);
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "result", "UpdateDataProviderResult", "result", "UpdateDataProviderResult", false);
		            throw;
		        }
		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "UpdateDataProviderResp", null, "UpdateDataProviderResp", false);
		        throw;
		    }
		}
		
		override protected void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
		    try
		    {
		        // The outer element is omitted when encodeContentOnly is set, leaving the caller
		        // to supply it.
		        if (!encodeContentOnly) enc.StartTag("UpdateDataProviderResp");
		        
		        // Encode field applicationId
		        try
		        {
		            enc.StartTag("applicationId");
		            // The nested value is written inside the applicationId element opened just
		            // above.
		            enc.EncodeType(applicationId, true);
		            enc.EndTag("applicationId");
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
		            throw;
		        }
		        // Encode field dataObjectID
		        try
		        {
		            enc.StartTag("dataObjectID");
		            enc.EncodeInteger(dataObjectID);
		            enc.EndTag("dataObjectID");
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
		            throw;
		        }
		        // Encode field result
		        try
		        {
		            enc.StartTag("result");
		            switch (result)
		            {
		                case UpdateDataProviderResult.succeed:
		                    // Named values are written by their identifier, such as succeed,
		                    // rather than by number.
		                    enc.EncodeEnumerated("succeed", false);
		                    break;
		                case UpdateDataProviderResult.unknownDataObjectID:
		                    enc.EncodeEnumerated("unknownDataObjectID", false);
		                    break;
		                case UpdateDataProviderResult.inconsistentDataObjectType:
		                    enc.EncodeEnumerated("inconsistentDataObjectType", false);
		                    break;
		                default:
		                    // Unlike printing, XER encoding refuses an unnamed enum value.
		                    throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
		            }
		            enc.EndTag("result");
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "result", "UpdateDataProviderResult", "result", "UpdateDataProviderResult", false);
		            throw;
		        }
		
		        if (!encodeContentOnly) enc.EndTag("UpdateDataProviderResp");
		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "UpdateDataProviderResp", null, "UpdateDataProviderResp", false);
		        throw;
		    }
		}
		
		override protected void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
		    try
		    {
		        if (!decodeContentOnly) 
		            dec.StartTag("UpdateDataProviderResp");
		
		        // Decode field applicationId
		        dec.StartTag("applicationId");
		        try
		        {
		            var tmp_applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
		            dec.DecodeType(tmp_applicationId, true);
		            applicationId = tmp_applicationId;
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
		            throw;
		        }
		        dec.EndTag("applicationId");
		
		        // Decode field dataObjectID
		        dec.StartTag("dataObjectID");
		        try
		        {
		            dataObjectID = dec.DecodeInt();
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
		            throw;
		        }
		        dec.EndTag("dataObjectID");
		
		        // Decode field result
		        dec.StartTag("result");
		        try
		        {
		            // The result is read as an empty element whose name is the identifier, for
		            // example succeed.
		            var tag = dec.EmptyTag();
		            switch (tag)
		            {
		                case "succeed":
		                    result = UpdateDataProviderResult.succeed;
		                    break;
		                case "unknownDataObjectID":
		                    result = UpdateDataProviderResult.unknownDataObjectID;
		                    break;
		                case "inconsistentDataObjectType":
		                    result = UpdateDataProviderResult.inconsistentDataObjectType;
		                    break;
		                default:
		                    // Any other identifier is rejected and quoted in the message.
		                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + tag + "'");
		            }
		        }
		        catch (Exception ex)
		        {
		            Asn1Exception.AppendContext(ex, "result", "UpdateDataProviderResult", "result", "UpdateDataProviderResult", false);
		            throw;
		        }
		        dec.EndTag("result");
		
		        // An extra element after result is rejected, and the message names the first
		        // unexpected tag.
		        if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
		
		        if (!decodeContentOnly) dec.EndTag("UpdateDataProviderResp");
		    }
		    catch (Asn1Exception ex)
		    {
		        // Only an Asn1Exception receives the type context here; other exceptions pass up
		        // without it.
		        Asn1Exception.AppendContext(ex, "", "UpdateDataProviderResp", null, "UpdateDataProviderResp", false);
		        throw;
		    }
		}
	
	}
}

// Restore CS1591
#pragma warning restore CS1591
