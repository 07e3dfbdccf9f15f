/*
 * Holds a deregister response made of a required applicationId and a DeregisterDataProviderAck
 * result. Equality, hashing, validation, copying, value-notation printing, and PER and XER coding
 * are all overridden from BasePdu. Every codec handles applicationId before result, and the
 * decoders expect that same order. Validate checks that result lies in the range 0..1. XER and
 * value notation write the result by member name, and PER passes it through the enum codec with
 * the SortedEnum64 metadata. Failures pick up a field context from an inner catch and the
 * DeregisterDataProviderResp context from an outer catch before they are rethrown.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Numerics;

namespace ITS_Application.ITSldm
{
	[Serializable]
	[DataContract(Namespace="ITSldm", Name="DeregisterDataProviderResp")]
	public partial class DeregisterDataProviderResp : BasePdu
	{
		[DataMember(Name="applicationId", IsRequired=true)]
		public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }
	
		/// <summary>
		/// An enum is a value type, so result is never null; an unset result holds the enum's zero
		/// value.
		/// </summary>
		[DataMember(Name="result", IsRequired=true)]
		public DeregisterDataProviderAck result { get; set; }
	
	#region Equals
		public override bool Equals(object right) {
			if (right == null) {
				return false;
			}
			if (Object.ReferenceEquals(this, right)) {
				return true;
			}
			if (this.GetType() != right.GetType()) {
				return false;
			}
			
			DeregisterDataProviderResp other = right as DeregisterDataProviderResp;
			
			if (this.applicationId != null) {
			    if (!this.applicationId.Equals(other.applicationId)) {
					return false;
				}
			} else if (other.applicationId != null) {
				return false;
			}
			// Enums compare by underlying value, so an out-of-range value made by a cast equals
			// only the same number.
			if (this. result != other.result) {
				return false;
			}
			return true;
		}
	#endregion
	
	#region GetHashCode
        public override int GetHashCode() {
            int aCode = this.GetType().GetHashCode();
	
			if (this.applicationId != null) {
			    aCode ^= this.applicationId.GetHashCode();
			}
			// The enum is hashed without a null test because it cannot be null, and it is combined
			// by XOR in the same way as applicationId.
			aCode ^= this.result.GetHashCode();

            return aCode;
        }
	#endregion
	
	#region Asn1 Type Info
		public override string GetAsn1TypeName() {
			return "DeregisterDataProviderResp";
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
				try {
					DeregisterDataProviderAck enumValue = result;
					// Only the underlying values 0 and 1 pass; a value such as 2 made by casting
					// an int throws _not_enumerated, tagged with the result field.
					if ((int)enumValue < 0 || (int)enumValue > 1)
						throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "result", "DeregisterDataProviderAck", "result",  "DeregisterDataProviderAck", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderResp", null , "DeregisterDataProviderResp", false);
				throw;
			}
		}
	#endregion
	
	#region Copy
		public override object Copy() {
			// Inside this method the local named result hides the result property, which is why
			// the source is read as this.result; since the enum is a value type, the plain
			// assignment below copies it.
			DeregisterDataProviderResp result = new DeregisterDataProviderResp();
			
			result.applicationId = (ITS_Application.ITSaid0v0.VarLengthNumber)CopyUtil.CopyType(this.applicationId);
			result.result = this.result;
			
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
					prt.Write("<<<NULL>>>");
				}
				else {
					prt.PrintContent(this.applicationId);
				}
				prt.WriteLine(",");
				
				prt.Write("result ");
				
				switch (this.result) {
					case ITS_Application.ITSldm.DeregisterDataProviderAck.accepted: prt.Write("accepted"); break;
					case ITS_Application.ITSldm.DeregisterDataProviderAck.rejected: prt.Write("rejected"); break;
					// Values outside the two named members print as their number instead of
					// failing, unlike EncodeXer, which throws for them.
					default: prt.Write((int)this.result); break;
				}
				
				prt.EndConstructedValue();
			}
			catch (Exception) {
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
					enc.EncodeType(this.applicationId);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
					throw;
				}
				try {
					// The enum is written as its int together with the SortedEnum64 metadata;
					// DecodePer passes the same metadata to read it back.
					enc.EncodeEnum((int)this.result, _InternalMetadata.PerCodecMetaData.SortedEnum64);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "result", "DeregisterDataProviderAck", "result", "DeregisterDataProviderAck", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderResp", null , "DeregisterDataProviderResp", false);
				throw;
			}
		}
	#endregion
	
	#region Decode
		protected override void DecodePer(PerDecoder dec) {
			try {
				//decode ITS_Application.ITSaid0v0.VarLengthNumber
				try {
					ITS_Application.ITSaid0v0.VarLengthNumber l_applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
					dec.DecodeType(l_applicationId);
					this.applicationId = l_applicationId;
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
					throw;
				}
				try {
					// The decoded int is cast straight to the enum and this method adds no range
					// check, so Validate is where the 0..1 range is enforced.
					this.result = (DeregisterDataProviderAck)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum64);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "result", "DeregisterDataProviderAck", "result", "DeregisterDataProviderAck", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderResp", null , "DeregisterDataProviderResp", false);
				throw;
			}
		}
	#endregion
	
	#region XerEncode
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly) {
					enc.StartTag("DeregisterDataProviderResp");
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
				//encode DeregisterDataProviderAck
				try {
					enc.StartTag("result");
					switch (this.result) {
						case ITS_Application.ITSldm.DeregisterDataProviderAck.accepted: enc.EncodeEnumerated("accepted", false); break;
						case ITS_Application.ITSldm.DeregisterDataProviderAck.rejected: enc.EncodeEnumerated("rejected", false); break;
						// XER writes the member name, so a value with no name cannot be encoded
						// and is reported as not enumerated.
						default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("result");
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "result", "DeregisterDataProviderAck", "result", "DeregisterDataProviderAck", false);
					throw;
				}
				if (!encodeContentOnly) {
					enc.EndTag("DeregisterDataProviderResp");
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderResp", null , "DeregisterDataProviderResp", false);
				throw;
			}
		}
	#endregion
	
	#region XerDecode
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly) {
					dec.StartTag("DeregisterDataProviderResp");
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
				dec.StartTag("result");
				//decode DeregisterDataProviderAck
				try {
					// EmptyTag yields the named value that EncodeXer wrote; the string switch is
					// exact and case-sensitive, so any other text, such as "Accepted", is rejected
					// as not a named value.
					string val = dec.EmptyTag();
					switch (val) {
						case "accepted": result = ITS_Application.ITSldm.DeregisterDataProviderAck.accepted; break;
						case "rejected": result = ITS_Application.ITSldm.DeregisterDataProviderAck.rejected; break;
						default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + val + "'");
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "result", "DeregisterDataProviderAck", "result", "DeregisterDataProviderAck", false);
					throw;
				}
				dec.EndTag("result");
				// Extra elements after result are rejected, and the message names the unexpected
				// tag.
				if (dec.HasMoreItems()) {
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly) {
					dec.EndTag("DeregisterDataProviderResp");
				}
			}
			catch(Asn1Exception e) {
				Asn1Exception.AppendContext(e, "",  "DeregisterDataProviderResp", null , "DeregisterDataProviderResp", false);
				throw;
			}
		}
	#endregion
	}
}
