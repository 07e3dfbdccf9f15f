/*
 * Holds the single required applicationId of a deregister request and carries it through equality,
 * hashing, validation, copying, value-notation printing, and PER and XER encoding and decoding,
 * each overriding a BasePdu hook. Validate rejects a null applicationId and then hands off to the
 * number's own Validate. Each codec method wraps the field work in an inner try that tags failures
 * with the applicationId context and an outer try that adds the DeregisterDataProviderReq context,
 * so a rethrown error carries the path from the message type down to the field.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Numerics;

namespace ITS_Application.ITSldm
{
	[Serializable]
	[DataContract(Namespace="ITSldm", Name="DeregisterDataProviderReq")]
	public class DeregisterDataProviderReq : BasePdu
	{
		[DataMember(Name="applicationId", IsRequired=true)]
		public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }
	
	#region Equals
		public override bool Equals(object right) {
			if (right == null) {
				return false;
			}
			if (Object.ReferenceEquals(this, right)) {
				return true;
			}
			// The exact type match means a subclass instance is never equal to a plain instance
			// with the same field, and it guarantees the as-cast below yields a non-null other.
			if (this.GetType() != right.GetType()) {
				return false;
			}
			
			DeregisterDataProviderReq other = right as DeregisterDataProviderReq;
			
			// Null-aware comparison: two null fields count as equal, while one null and one set
			// field do not.
			if (this.applicationId != null) {
			    if (!this.applicationId.Equals(other.applicationId)) {
					return false;
				}
			} else if (other.applicationId != null) {
				return false;
			}
			return true;
		}
	#endregion
	
	#region GetHashCode
        public override int GetHashCode() {
            // Seeds with the type's hash; a null applicationId leaves the seed unchanged, which
            // agrees with Equals treating two nulls as equal.
            int aCode = this.GetType().GetHashCode();
	
			if (this.applicationId != null) {
			    aCode ^= this.applicationId.GetHashCode();
			}

            return aCode;
        }
	#endregion
	
	#region Asn1 Type Info
		public override string GetAsn1TypeName() {
			return "DeregisterDataProviderReq";
		}
	#endregion Asn1 Type Info
	
	#region Validate
		public override void Validate() {
			try {
				try {
					if (applicationId == null) {
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					applicationId.Validate();
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId",  "ITSaid", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderReq", null , "DeregisterDataProviderReq", false);
				throw;
			}
		}
	#endregion
	
	#region Copy
		public override object Copy() {
			DeregisterDataProviderReq result = new DeregisterDataProviderReq();
			
			// Goes through CopyUtil.CopyType instead of assigning the reference, with a cast back
			// to the field type because CopyType returns object.
			result.applicationId = (ITS_Application.ITSaid0v0.VarLengthNumber)CopyUtil.CopyType(this.applicationId);
			
			return result;
		}
	#endregion
	
	#region Print
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try {
				prt.BeginConstructedValue();
				
				prt.WriteLine();
				prt.Write("applicationId ");
				
				if(this.applicationId == null) {
					// A null field prints a marker instead of throwing, so an incomplete request
					// can still be printed.
					prt.Write("<<<NULL>>>");
				}
				else {
					prt.PrintContent(this.applicationId);
				}
				
				prt.EndConstructedValue();
			}
			catch (Exception) {
				// Resets the helper's indentation before rethrowing so a failure partway through
				// the value does not leave its indent state mid-value.
				prt.ResetIndent();
				throw;
			}
		}
	#endregion
	
	#region Encode
		protected override void EncodePer(PerEncoder enc) {
			try {
				//encode ITS_Application.ITSaid0v0.VarLengthNumber
				try {
					// This method has no null check of its own; Validate is the method that
					// reports a null applicationId.
					enc.EncodeType(this.applicationId);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderReq", null , "DeregisterDataProviderReq", false);
				throw;
			}
		}
	#endregion
	
	#region Decode
		protected override void DecodePer(PerDecoder dec) {
			try {
				//decode ITS_Application.ITSaid0v0.VarLengthNumber
				try {
					// Decodes into a fresh instance and assigns it only after DecodeType returns,
					// so a failed decode leaves the previous applicationId in place.
					ITS_Application.ITSaid0v0.VarLengthNumber l_applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
					dec.DecodeType(l_applicationId);
					this.applicationId = l_applicationId;
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderReq", null , "DeregisterDataProviderReq", false);
				throw;
			}
		}
	#endregion
	
	#region XerEncode
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				// encodeContentOnly skips the outer DeregisterDataProviderReq element, so a caller
				// can place the content under its own tag.
				if (!encodeContentOnly) {
					enc.StartTag("DeregisterDataProviderReq");
				}
				//encode ITS_Application.ITSaid0v0.VarLengthNumber
				try {
					enc.StartTag("applicationId");
					enc.EncodeType(this.applicationId, true);
					enc.EndTag("applicationId");
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
					throw;
				}
				if (!encodeContentOnly) {
					enc.EndTag("DeregisterDataProviderReq");
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderReq", null , "DeregisterDataProviderReq", false);
				throw;
			}
		}
	#endregion
	
	#region XerDecode
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly) {
					dec.StartTag("DeregisterDataProviderReq");
				}
				dec.StartTag("applicationId");
				
				//decode ITS_Application.ITSaid0v0.VarLengthNumber
				try {
					ITS_Application.ITSaid0v0.VarLengthNumber l_applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
					dec.DecodeType(l_applicationId, true);
					this.applicationId = l_applicationId;
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
					throw;
				}
				dec.EndTag("applicationId");
				// Any element after applicationId is rejected as an unknown field, and its tag
				// name goes into the message.
				if (dec.HasMoreItems()) {
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly) {
					dec.EndTag("DeregisterDataProviderReq");
				}
			}
			catch(Asn1Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderReq", null , "DeregisterDataProviderReq", false);
				throw;
			}
		}
	#endregion
	}
}
