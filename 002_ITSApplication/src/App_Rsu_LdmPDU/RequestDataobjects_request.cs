/*
 * Holds a request made of an API key string and a nested RequestDataobjectsReq, and converts it to
 * and from PER bits and XER elements. Validate rejects a missing field before it checks value
 * constraints. The encoders do no null test of their own, so Validate is the step that turns a
 * null field into a clear error. Every encoder and decoder handles the fields in one fixed order,
 * apiKey then the nested request, and each failure is rethrown after field context and then type
 * context is appended.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.App_Rsu_LdmPDU
{
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract(Namespace="App-Rsu-LdmPDU", Name="RequestDataobjects-request")]
	public class RequestDataobjects_request : global::Lanviria.Asn1.BasePdu
	{
		#region Public properties

		/// <summary>
		/// Required by both the data contract and Validate. PER checks it against the constraint
		/// metadata S0, while XER writes it as a plain string.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="apiKey", IsRequired=true)]
		public string apiKey {get; set;}		

		[global::System.Runtime.Serialization.DataMember(Name="requestDataobjectsReq", IsRequired=true)]
		public global::ITS_Application.ITSldm.RequestDataobjectsReq requestDataobjectsReq {get; set;}		
		#endregion

		#region Public methods
		/// <summary>
		/// A null field equals only a null field: two instances with apiKey "k" and null nested
		/// values are equal, but one with a null apiKey and one with "k" are not. The exact type
		/// check means t is never null after the cast.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;

			if (this == right)
				return true;

			if (GetType() != right.GetType())
				return false;

			RequestDataobjects_request t = right as RequestDataobjects_request; 

			if (this.apiKey != null)
			{
				if (!this.apiKey.Equals(t.apiKey))
					return false;
			}

			else if (t.apiKey != null)
				return false;

			if (this.requestDataobjectsReq != null)
			{
				if (!this.requestDataobjectsReq.Equals(t.requestDataobjectsReq))
					return false;
			}

			else if (t.requestDataobjectsReq != null)
				return false;

			return true;
		}

		/// <summary>
		/// Starts from the runtime type's hash and XORs in the hash of each non-null field.
		/// Instances that Equals accepts therefore get the same code, provided the field types' own
		/// hashes agree with their Equals.
		/// </summary>
		public override int GetHashCode()
		{
			int code = GetType().GetHashCode();
			if (apiKey != null)
				code ^= apiKey.GetHashCode();

			if (requestDataobjectsReq != null)
				code ^= requestDataobjectsReq.GetHashCode();

			return code;
		}

		public override string GetAsn1TypeName() 
		{
			return "RequestDataobjects-request";
		}
		
		/// <summary>
		/// Each field has its own try block, so the exception first names the failing field. The
		/// outer block then adds this type's name, giving a path such as apiKey inside
		/// RequestDataobjects_request. The bare throw keeps the original stack trace.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (apiKey == null)
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					Lanviria.Asn1.Internal.Validator.ValidateKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false); 
					throw;
				}

				try
				{
					if (requestDataobjectsReq == null)
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					requestDataobjectsReq.Validate();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsReq", "ITSldm.RequestDataobjectsReq", "requestDataobjectsReq", "RequestDataobjectsReq", false); 
					throw;
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_request", null, "RequestDataobjects-request", false); 
				throw;
			}
		}
		#endregion

		#region Internal properties

		#endregion

		#region Internal methods
		/// <summary>
		/// The string reference is shared, which cannot tie the copies together because .NET
		/// strings are immutable. The nested request goes through CopyUtil.CopyType instead of
		/// plain assignment.
		/// </summary>
		public override object Copy()
		{
			RequestDataobjects_request result = new RequestDataobjects_request();
			result.apiKey = this.apiKey;

			result.requestDataobjectsReq = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITSldm.RequestDataobjectsReq>(this.requestDataobjectsReq);

			return result;
		}
		
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();

				prt.WriteLine();
				prt.Write("apiKey ");
				if (apiKey == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintString(apiKey);

				var val2 = requestDataobjectsReq;
prt.WriteLine(",");
				prt.Write("requestDataobjectsReq ");
				if (val2 == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(val2);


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
				// The leading bit is the extension marker and is always written false here, so
				// this encoder emits only the root fields and never any extension additions.
				bool extBit = false;
				enc.Output.WriteBool(extBit);

				try
				{
					
					// The field order written here must match the read order in DecodePer, because
					// PER carries no field tags.
					enc.EncodeKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false); 
					throw;
				}

				try
				{
					
					enc.EncodeType(requestDataobjectsReq);
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsReq", "ITSldm.RequestDataobjectsReq", "requestDataobjectsReq", "RequestDataobjectsReq", false); 
					throw;
				}

			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_request", null, "RequestDataobjects-request", false); 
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
					this.apiKey = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}

				try
				{
					// The nested value is decoded into a fresh instance and assigned only on
					// success. A failure therefore leaves requestDataobjectsReq as it was, though
					// apiKey has already been overwritten.
					var val2 = new global::ITS_Application.ITSldm.RequestDataobjectsReq();
					dec.DecodeType(val2);
					requestDataobjectsReq = val2;
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsReq", "ITSldm.RequestDataobjectsReq", "requestDataobjectsReq", "RequestDataobjectsReq", false);
					throw;
				}

				// Extension additions flagged by the leading bit are read past after the root
				// fields rather than stored on this object.
				if(hasExtension)	
				{
					int pos = 0;
					var bitMask = dec.DecodeExtensionPreamble(out pos);
					dec.SkipUnknownExtensions(bitMask, pos, 0);
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_request", null, "RequestDataobjects-request", false);
				throw;
			}
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("RequestDataobjects-request");
				
				try
				{
					enc.StartTag("apiKey");
					enc.EncodeString(this.apiKey);
					enc.EndTag("apiKey");
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}

				try
				{
					enc.StartTag("requestDataobjectsReq");
					enc.EncodeType(this.requestDataobjectsReq, true);
					enc.EndTag("requestDataobjectsReq");
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsReq", "ITSldm.RequestDataobjectsReq", "requestDataobjectsReq", "RequestDataobjectsReq", false);
					throw;
				}

				if (!encodeContentOnly)
					enc.EndTag("RequestDataobjects-request");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_request", null, "RequestDataobjects-request", false);
				throw;
			}
		}

		/// <summary>
		/// Elements must appear in the order apiKey then requestDataobjectsReq. The StartTag and
		/// EndTag calls sit outside the field try blocks, so a missing or misplaced tag gets only
		/// type-level context.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("RequestDataobjects-request");

				dec.StartTag("apiKey");
				try
				{
					this.apiKey = dec.DecodeString();
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
					throw;
				}
				dec.EndTag("apiKey");

				dec.StartTag("requestDataobjectsReq");
				try
				{
					var val2 = new global::ITS_Application.ITSldm.RequestDataobjectsReq();
					dec.DecodeType(val2, true);
					requestDataobjectsReq = val2;
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "requestDataobjectsReq", "ITSldm.RequestDataobjectsReq", "requestDataobjectsReq", "RequestDataobjectsReq", false);
					throw;
				}			
				dec.EndTag("requestDataobjectsReq");
            
				// Any elements after the known fields are consumed and discarded, so input with
				// extra trailing elements still decodes.
				while(dec.HasMoreItems())
					dec.SkipElement(dec.StartTag());

				if (!decodeContentOnly)
					dec.EndTag("RequestDataobjects-request");
			}
			catch(Asn1Exception ex)
			{
				// This outer handler catches only Asn1Exception, so other exception types leave
				// without the type-level context.
				Asn1Exception.AppendContext(ex, "", "RequestDataobjects_request", null, "RequestDataobjects-request", false);
				throw;
			}
		}
		#endregion
	}
}
