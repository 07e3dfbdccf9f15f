/*
 * Wraps a single DenmResponse as a named ASN.1 PDU and forwards every operation to it: validation,
 * copying, printing and PER and XER coding all act on Value, adding only this type's name. In PER
 * the wrapper adds no bits of its own. In XER it adds an outer AppDenm-update-response element
 * around the inner content. Errors raised below are rethrown after the field and type names are
 * appended as context, so a failure deep inside the response still names this PDU.
 */
namespace ITS_Application.App_Rsu_CommunicationPDU {
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
	using System.Runtime.Serialization;

	[DataContract(Name="AppDenm-update-response", Namespace="App-Rsu-CommunicationPDU")]
	[System.Serializable]
	public class AppDenm_update_response : BasePdu {

		/// <summary>
		/// Equality rests only on Value once the reference and exact-type checks pass, so an
		/// instance of a derived type never equals an instance of this type.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null)
				return false;
			if (this == right)
				return true;
			if (GetType() != right.GetType())
				return false;

			AppDenm_update_response rightCast = (AppDenm_update_response)right;
			return Value.Equals(rightCast.Value);
		}

		public override int GetHashCode() {
			return GetType().GetHashCode()
				^ Value.GetHashCode();
		}

		[DataMember(IsRequired=true)]
		public ITS_Application.App_Rsu_CommunicationPDU.DenmResponse Value { get; set; }

		public override string GetAsn1TypeName() {
			return "AppDenm-update-response";
		}

		/// <summary>
		/// A null Value fails validation here rather than inside the nested call. Any failure from
		/// the nested Validate gets this field's context added and is rethrown with its original
		/// stack intact.
		/// </summary>
		public override void Validate() {
			try {
				if (Value == null)
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				Value.Validate();
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "Value", "AppDenm_update_response", null, "AppDenm-update-response", false);
				throw;
			}
		}

		public override object Copy() {
			AppDenm_update_response result = new AppDenm_update_response();
			result.Value = CopyUtil.CopyType<ITS_Application.App_Rsu_CommunicationPDU.DenmResponse>(Value);
			return result;
		}


		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
			try {
				if (Value == null) prt.Write("<<<NULL>>>");
				else prt.PrintContent(Value);
			}
			catch {
				prt.ResetIndent();
				throw;
			}
		}


		protected override void EncodePer(PerEncoder enc) {
			try {
				enc.EncodeType(Value);
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "Value", "AppDenm_update_response", null, "AppDenm-update-response", false);
				throw;
			}
		}


		/// <summary>
		/// Decodes into a fresh object and assigns Value only after decoding succeeds, so a failed
		/// decode leaves the previous Value in place.
		/// </summary>
		protected override void DecodePer(PerDecoder dec) {
			try {
				ITS_Application.App_Rsu_CommunicationPDU.DenmResponse _ITS_Application_App_Rsu_CommunicationPDU_DenmResponse = new ITS_Application.App_Rsu_CommunicationPDU.DenmResponse();
				dec.DecodeType(_ITS_Application_App_Rsu_CommunicationPDU_DenmResponse);
				Value = _ITS_Application_App_Rsu_CommunicationPDU_DenmResponse;
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "Value", "AppDenm_update_response", null, "AppDenm-update-response", false);
				throw;
			}
		}


		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly)
					enc.StartTag("AppDenm-update-response");
				// The inner value is encoded as content only, so its own type tag is not written
				// inside the outer element.
				enc.EncodeType(Value, true);
				if (!encodeContentOnly)
					enc.EndTag("AppDenm-update-response");
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "Value", "AppDenm_update_response", null, "AppDenm-update-response", false);
				throw;
			}
		}


		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				ITS_Application.App_Rsu_CommunicationPDU.DenmResponse _ITS_Application_App_Rsu_CommunicationPDU_DenmResponse = new ITS_Application.App_Rsu_CommunicationPDU.DenmResponse();
				if (!decodeContentOnly)
					dec.StartTag("AppDenm-update-response");
				dec.DecodeType(_ITS_Application_App_Rsu_CommunicationPDU_DenmResponse, true);
				Value = _ITS_Application_App_Rsu_CommunicationPDU_DenmResponse;
				if (!decodeContentOnly)
					dec.EndTag("AppDenm-update-response");
			}
			catch(Asn1Exception _ex) {
				// Only Asn1Exception gets context here; other exception types leave this method
				// without it.
				Asn1Exception.AppendContext(_ex, "Value", "AppDenm_update_response", null, "AppDenm-update-response", false);
				throw;
			}
		}

	}
}
