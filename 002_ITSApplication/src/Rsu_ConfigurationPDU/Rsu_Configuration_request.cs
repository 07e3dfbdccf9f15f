/*
 * Models a request PDU that carries a single required text field, apiKey, and is marked as
 * extensible. It converts to and from PER bits, XER markup and ASN.1 value notation. On decode,
 * unknown extension data in either encoding is skipped rather than rejected. Errors are rethrown
 * with the field context first and then the type context.
 */
using System;

using Lanviria.Asn1;


using Lanviria.Asn1.Internal;
namespace ITS_Application.Rsu_ConfigurationPDU
{
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="Rsu-ConfigurationPDU", Name="Rsu-Configuration-request")]
	public class Rsu_Configuration_request : Lanviria.Asn1.BasePdu
	{
		/// <summary>
		/// Gets or sets the ApiKey element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="apiKey", IsRequired=true)]
		public string apiKey { get; set; }
		
		/// <summary>
		/// Null-aware comparison: two null keys are equal, and a null key never equals a non-null
		/// one. Instances of different runtime types are never equal.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) {
				return false;
			}
			if (object.ReferenceEquals(this, right)) {
				return true;
			}
			if (this.GetType() != right.GetType()) {
				return false;
			}
			Rsu_Configuration_request leftTemp = right as Rsu_Configuration_request;
			if (apiKey != null) {
				
				if (!this.apiKey.Equals(leftTemp.apiKey))
				{
					return false;
				}
			}
			else if (leftTemp.apiKey != null)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// A null key adds nothing to the hash, so every instance with a null key hashes to the
		/// type hash alone.
		/// </summary>
		public override int GetHashCode()
		{
			int ret_val = this.GetType().GetHashCode();
			if (apiKey != null) {
				
				ret_val ^= apiKey.GetHashCode();;
			}
			return ret_val;
		}

		public override string GetAsn1TypeName() { return "Rsu-Configuration-request"; }
		/// <summary>
		/// A null apiKey is rejected before the string check runs. The string check uses the
		/// character-set and size metadata S0, which EncodePer and DecodePer also use.
		/// </summary>
		public override void Validate()
		{
			try {
				try {
					if (apiKey == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					Validator.ValidateKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "Rsu_Configuration_request", null, "Rsu-Configuration-request", false);
				throw;
			}
		}
		
		/// <summary>
		/// The copy shares the string reference, which is enough because strings are immutable.
		/// </summary>
		public override object Copy()
		{
			return new Rsu_Configuration_request {
				apiKey = this.apiKey 
			};
		}
		
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("apiKey ");
				if (apiKey == null)
				{
					prt.Write("<<<NULL>>>");
				} else
				{
					prt.PrintString(apiKey);
				}
				prt.EndConstructedValue();
			} catch
			{
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// The leading bit marks extension additions as absent, and this encoder never writes any.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				Boolean extensionBit = false;
				enc.Output.WriteBool(extensionBit);
				try {
					enc.EncodeKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "Rsu_Configuration_request", null, "Rsu-Configuration-request", false);
				throw;
			}
		}
		/// <summary>
		/// If the sender set the extension bit, the preamble is read and every extension after
		/// apiKey is skipped. This lets data from a longer form of the type still decode.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try {
				Boolean extensionBit = dec.Input.ReadBool();
				try {
					apiKey = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}
				if (extensionBit)
				{
					int numExtensions = 0;
					byte[] bits = dec.DecodeExtensionPreamble(out numExtensions);
					dec.SkipUnknownExtensions(bits, numExtensions, 0); 
				}
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "Rsu_Configuration_request", null, "Rsu-Configuration-request", false);
				throw;
			}
		}

		
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				if (!encodeContentOnly)
				enc.StartTag("Rsu-Configuration-request");
				try {
					enc.StartTag("apiKey");
					enc.EncodeString(apiKey);
					enc.EndTag("apiKey");
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}
				if (!encodeContentOnly)
				enc.EndTag("Rsu-Configuration-request");
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "Rsu_Configuration_request", null, "Rsu-Configuration-request",   false);
				throw;
			}
		}
		/// <summary>
		/// Unlike RsuInfo, any elements after apiKey are skipped, matching the type's
		/// extensibility. Only Asn1Exception receives the type context.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try {
				if (!decodeContentOnly)
				dec.StartTag("Rsu-Configuration-request");
				dec.StartTag("apiKey");
				try {
					apiKey = dec.DecodeString();
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}
				dec.EndTag("apiKey");
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}
				if (!decodeContentOnly)
				dec.EndTag("Rsu-Configuration-request");
			} catch (Asn1Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "Rsu_Configuration_request", null, "Rsu-Configuration-request", false);
				throw;
			}
		}
	}
}
