/*
 * Carries a subscription request, an API key string plus a nested SubscribeDataobjectsReq, and
 * converts it between objects, PER bits and XER elements. The field order, apiKey then
 * subscribeDataobjectsReq, is fixed across Validate, printing, both encoders and both decoders,
 * and the decoders accept input only in that order. Validate is the only method here that rejects
 * null fields, so running it before encoding is what gives a null field a clear error. Every
 * failure is rethrown with the field name and then the type name appended.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.App_Rsu_LdmPDU
{
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract(Namespace="App-Rsu-LdmPDU", Name="SubscribeDataobject-request")]
	public class SubscribeDataobject_request : global::Lanviria.Asn1.BasePdu
	{
		#region Public properties

		[global::System.Runtime.Serialization.DataMember(Name="apiKey", IsRequired=true)]
		public string apiKey {get; set;}		

		[global::System.Runtime.Serialization.DataMember(Name="subscribeDataobjectsReq", IsRequired=true)]
		public global::ITS_Application.ITSldm.SubscribeDataobjectsReq subscribeDataobjectsReq {get; set;}		
		#endregion

		#region Public methods
		/// <summary>
		/// Compares field by field with null-aware checks: two instances whose apiKey values are
		/// both null match on that field, but null against "k" does not. The exact GetType test
		/// ensures the cast result t is non-null.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;

			if (this == right)
				return true;

			if (GetType() != right.GetType())
				return false;

			SubscribeDataobject_request t = right as SubscribeDataobject_request; 

			if (this.apiKey != null)
			{
				if (!this.apiKey.Equals(t.apiKey))
					return false;
			}

			else if (t.apiKey != null)
				return false;

			if (this.subscribeDataobjectsReq != null)
			{
				if (!this.subscribeDataobjectsReq.Equals(t.subscribeDataobjectsReq))
					return false;
			}

			else if (t.subscribeDataobjectsReq != null)
				return false;

			return true;
		}

		public override int GetHashCode()
		{
			int code = GetType().GetHashCode();
			if (apiKey != null)
				code ^= apiKey.GetHashCode();

			if (subscribeDataobjectsReq != null)
				code ^= subscribeDataobjectsReq.GetHashCode();

			return code;
		}

		public override string GetAsn1TypeName() 
		{
			return "SubscribeDataobject-request";
		}
		
		public override void Validate()
		{
			try
			{
				try
				{
					// The null test comes before ValidateKMCString, so the constraint check with
					// metadata S0 always receives a real string.
					if (apiKey == null)
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					Lanviria.Asn1.Internal.Validator.ValidateKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
				}
				catch(Exception ex)
				{
					// Context is appended and the same exception is rethrown with a bare throw,
					// which keeps its stack trace. The outer handler then adds
					// SubscribeDataobject_request.
					Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false); 
					throw;
				}

				try
				{
					if (subscribeDataobjectsReq == null)
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					subscribeDataobjectsReq.Validate();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "subscribeDataobjectsReq", "ITSldm.SubscribeDataobjectsReq", "subscribeDataobjectsReq", "SubscribeDataobjectsReq", false); 
					throw;
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_request", null, "SubscribeDataobject-request", false); 
				throw;
			}
		}
		#endregion

		#region Internal properties

		#endregion

		#region Internal methods
		public override object Copy()
		{
			SubscribeDataobject_request result = new SubscribeDataobject_request();
			// Sharing the string reference cannot link the two copies, because .NET strings are
			// immutable.
			result.apiKey = this.apiKey;

			result.subscribeDataobjectsReq = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITSldm.SubscribeDataobjectsReq>(this.subscribeDataobjectsReq);

			return result;
		}
		
		/// <summary>
		/// Prints name-value pairs, with &lt;&lt;&lt;NULL&gt;&gt;&gt; standing in for a null field,
		/// so a value that would fail Validate can still be shown.
		/// </summary>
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

				var val2 = subscribeDataobjectsReq;
// The comma closes the previous field's line. The first field was preceded by a bare line break
// instead.
prt.WriteLine(",");
				prt.Write("subscribeDataobjectsReq ");
				if (val2 == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(val2);


				prt.EndConstructedValue();
			}
			catch(Exception)
			{
				// ResetIndent runs before the rethrow, so a failure partway through does not leave
				// the helper at this nesting depth.
				prt.ResetIndent();
				throw;
			}
		}	

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// The extension marker is always false, so only the root fields are written and no
				// additions follow.
				bool extBit = false;
				enc.Output.WriteBool(extBit);

				try
				{
					
					// There is no null test here, so a null apiKey that skipped Validate reaches
					// EncodeKMCString unchanged.
					enc.EncodeKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false); 
					throw;
				}

				try
				{
					
					enc.EncodeType(subscribeDataobjectsReq);
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "subscribeDataobjectsReq", "ITSldm.SubscribeDataobjectsReq", "subscribeDataobjectsReq", "SubscribeDataobjectsReq", false); 
					throw;
				}

			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_request", null, "SubscribeDataobject-request", false); 
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{

				// Read before the fields to mirror the first bit EncodePer writes, although any
				// additions it flags are dealt with only after subscribeDataobjectsReq.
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
					// Assigned only once DecodeType succeeds, which leaves the old nested value on
					// failure, although apiKey has already been replaced by then.
					var val2 = new global::ITS_Application.ITSldm.SubscribeDataobjectsReq();
					dec.DecodeType(val2);
					subscribeDataobjectsReq = val2;
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "subscribeDataobjectsReq", "ITSldm.SubscribeDataobjectsReq", "subscribeDataobjectsReq", "SubscribeDataobjectsReq", false);
					throw;
				}

				// Flagged extension additions are consumed without being kept.
				if(hasExtension)	
				{
					int pos = 0;
					var bitMask = dec.DecodeExtensionPreamble(out pos);
					dec.SkipUnknownExtensions(bitMask, pos, 0);
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_request", null, "SubscribeDataobject-request", false);
				throw;
			}
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is true, the caller owns the wrapping element. This
				// method relies on that for the nested value by writing its tag and passing true.
				if (!encodeContentOnly)
					enc.StartTag("SubscribeDataobject-request");
				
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
					enc.StartTag("subscribeDataobjectsReq");
					enc.EncodeType(this.subscribeDataobjectsReq, true);
					enc.EndTag("subscribeDataobjectsReq");
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "subscribeDataobjectsReq", "ITSldm.SubscribeDataobjectsReq", "subscribeDataobjectsReq", "SubscribeDataobjectsReq", false);
					throw;
				}

				if (!encodeContentOnly)
					enc.EndTag("SubscribeDataobject-request");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_request", null, "SubscribeDataobject-request", false);
				throw;
			}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("SubscribeDataobject-request");

				// Tag reads sit outside the field try blocks, so an out-of-order or missing
				// element carries only the type-level context.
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

				dec.StartTag("subscribeDataobjectsReq");
				try
				{
					var val2 = new global::ITS_Application.ITSldm.SubscribeDataobjectsReq();
					dec.DecodeType(val2, true);
					subscribeDataobjectsReq = val2;
                }
                catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "subscribeDataobjectsReq", "ITSldm.SubscribeDataobjectsReq", "subscribeDataobjectsReq", "SubscribeDataobjectsReq", false);
					throw;
				}			
				dec.EndTag("subscribeDataobjectsReq");
            
				// Elements after the two known fields are skipped rather than rejected.
				while(dec.HasMoreItems())
					dec.SkipElement(dec.StartTag());

				if (!decodeContentOnly)
					dec.EndTag("SubscribeDataobject-request");
			}
			catch(Asn1Exception ex)
			{
				// Only Asn1Exception receives the type-level context here; other exceptions pass
				// through unchanged.
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobject_request", null, "SubscribeDataobject-request", false);
				throw;
			}
		}
		#endregion
	}
}
