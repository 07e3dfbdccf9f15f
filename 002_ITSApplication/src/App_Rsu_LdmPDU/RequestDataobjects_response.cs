/*
 * Wraps a single nested RequestDataobjectsResp and converts it to and from PER bits and XER
 * elements. Validate fails when the nested value is null and otherwise defers to the nested
 * value's own Validate. The encoders rely on that check rather than testing for null themselves.
 * Each method appends field-level and then type-level context to any exception before rethrowing
 * it.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.App_Rsu_LdmPDU
{
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract(Namespace="App-Rsu-LdmPDU", Name="RequestDataobjects-response")]
	public class RequestDataobjects_response : global::Lanviria.Asn1.BasePdu
	{
		#region Public properties

		[global::System.Runtime.Serialization.DataMember(Name="requestDataobjectsResp", IsRequired=true)]
		public global::ITS_Application.ITSldm.RequestDataobjectsResp requestDataobjectsResp {get; set;}		
		#endregion

		#region Public methods
		/// <summary>
		/// Equal when both nested values are null or when the nested value's Equals agrees. An
		/// instance of a derived type never equals this one, because of the exact type check.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;

			if (this == right)
				return true;

			if (GetType() != right.GetType())
				return false;

			RequestDataobjects_response t = right as RequestDataobjects_response; 

			if (this.requestDataobjectsResp != null)
			{
				if (!this.requestDataobjectsResp.Equals(t.requestDataobjectsResp))
					return false;
			}

			else if (t.requestDataobjectsResp != null)
				return false;

			return true;
		}

		/// <summary>
		/// XOR of the runtime type's hash with the nested value's hash. With a null nested value,
		/// the code is just the type hash.
		/// </summary>
		public override int GetHashCode()
		{
			int code = GetType().GetHashCode();
			if (requestDataobjectsResp != null)
				code ^= requestDataobjectsResp.GetHashCode();

			return code;
		}

		public override string GetAsn1TypeName() 
		{
			return "RequestDataobjects-response";
		}
		
		/// <summary>
		/// A null nested value fails with field context requestDataobjectsResp and then gains the
		/// type context RequestDataobjects_response on its way out.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (requestDataobjectsResp == null)
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					requestDataobjectsResp.Validate();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsResp", "ITSldm.RequestDataobjectsResp", "requestDataobjectsResp", "RequestDataobjectsResp", false); 
					throw;
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_response", null, "RequestDataobjects-response", false); 
				throw;
			}
		}
		#endregion

		#region Internal properties

		#endregion

		#region Internal methods
		/// <summary>
		/// The nested value goes through CopyUtil.CopyType rather than being assigned directly.
		/// </summary>
		public override object Copy()
		{
			RequestDataobjects_response result = new RequestDataobjects_response();

			result.requestDataobjectsResp = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITSldm.RequestDataobjectsResp>(this.requestDataobjectsResp);

			return result;
		}
		
		/// <summary>
		/// With only one field there is no separating comma. A null field prints as
		/// &lt;&lt;&lt;NULL&gt;&gt;&gt;, and ResetIndent runs before any failure is rethrown.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();


				var val1 = requestDataobjectsResp;
prt.WriteLine();
				prt.Write("requestDataobjectsResp ");
				if (val1 == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(val1);


				prt.EndConstructedValue();
			}
			catch(Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}	

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				bool extBit = false;
				// A single false extension bit precedes the root field, so the output never
				// contains extension additions. DecodePer reads this bit before anything else.
				enc.Output.WriteBool(extBit);

				try
				{
					
					enc.EncodeType(requestDataobjectsResp);
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsResp", "ITSldm.RequestDataobjectsResp", "requestDataobjectsResp", "RequestDataobjectsResp", false); 
					throw;
				}

			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_response", null, "RequestDataobjects-response", false); 
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{

				bool hasExtension = dec.Input.ReadBool();

				try
				{
					// Assigned only after DecodeType returns, so a decoding failure leaves the
					// existing requestDataobjectsResp in place.
					var val1 = new global::ITS_Application.ITSldm.RequestDataobjectsResp();
					dec.DecodeType(val1);
					requestDataobjectsResp = val1;
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsResp", "ITSldm.RequestDataobjectsResp", "requestDataobjectsResp", "RequestDataobjectsResp", false);
					throw;
				}

				// Additions flagged by the leading bit are read past after the root field instead
				// of being stored.
				if(hasExtension)	
				{
					int pos = 0;
					var bitMask = dec.DecodeExtensionPreamble(out pos);
					dec.SkipUnknownExtensions(bitMask, pos, 0);
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_response", null, "RequestDataobjects-response", false);
				throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true, the outer element is left to the caller. The nested
		/// value is encoded with true because its element tag is written here.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("RequestDataobjects-response");
				
				try
				{
					enc.StartTag("requestDataobjectsResp");
					enc.EncodeType(this.requestDataobjectsResp, true);
					enc.EndTag("requestDataobjectsResp");
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsResp", "ITSldm.RequestDataobjectsResp", "requestDataobjectsResp", "RequestDataobjectsResp", false);
					throw;
				}

				if (!encodeContentOnly)
					enc.EndTag("RequestDataobjects-response");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_response", null, "RequestDataobjects-response", false);
				throw;
			}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("RequestDataobjects-response");

				// This tag read sits outside the try, so a missing or misnamed element gains only
				// the type-level context.
				dec.StartTag("requestDataobjectsResp");
				try
				{
					var val1 = new global::ITS_Application.ITSldm.RequestDataobjectsResp();
					dec.DecodeType(val1, true);
					requestDataobjectsResp = val1;
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsResp", "ITSldm.RequestDataobjectsResp", "requestDataobjectsResp", "RequestDataobjectsResp", false);
					throw;
				}			
				dec.EndTag("requestDataobjectsResp");
            
				// Trailing unknown elements are skipped, so input carrying extra elements still
				// decodes.
				while(dec.HasMoreItems())
					dec.SkipElement(dec.StartTag());

				if (!decodeContentOnly)
					dec.EndTag("RequestDataobjects-response");
			}
			catch(Asn1Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_response", null, "RequestDataobjects-response", false);
				throw;
			}
		}
		#endregion
	}
}
