/*
 * Defines a message with three optional fields (text content, integer code and text details) that
 * can be validated, copied, printed as ASN.1 value notation, and encoded or decoded as PER or XER.
 * Every operation handles the fields in the same order: content, code, details. A null field means
 * the field is absent, and each codec writes only the fields that are present. On failure, each
 * codec adds the field's context and then the type's context to the exception before rethrowing
 * it.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.ITS_XFER_Gateway
{
	[Serializable()]
	[DataContract(Name="ItsXferGatewayEchoRequest", Namespace="ITS-XFER-Gateway")]
	public  class ItsXferGatewayEchoRequest : BaseType
	{
		[DataMember(Name="content")]
		public string content { get; set; }

		[DataMember(Name="code")]
		public int? code { get; set; }

		[DataMember(Name="details")]
		public string details { get; set; }

		/// <summary>
		/// Two instances are equal only when their runtime types match exactly and each field pair
		/// is either both null or equal by value, so a subclass instance never equals a base
		/// instance.
		/// </summary>
		public override bool Equals (object right)
		{
			if (right == null) 
			{
				return false;
			}
			if (object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (GetType() != right.GetType())
			{
				return false;
			}
			
			ItsXferGatewayEchoRequest lhs = this;
			ItsXferGatewayEchoRequest rhs = (ItsXferGatewayEchoRequest)right;
			if (lhs.content != null)
			{
				if (!lhs.content.Equals(rhs.content))
				{
					return false;
				}
			}
			else if (rhs.content != null)
			{
				return false;
			}
			if (lhs.code != null)
			{
				if (!lhs.code.Equals(rhs.code))
				{
					return false;
				}
			}
			else if (rhs.code != null)
			{
				return false;
			}
			if (lhs.details != null)
			{
				if (!lhs.details.Equals(rhs.details))
				{
					return false;
				}
			}
			else if (rhs.details != null)
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode() 
		{
			// XORs the hashes of the type and of each non-null field, so objects that are equal by
			// Equals always get the same hash.
			int hash = this.GetType().GetHashCode();
			if (content != null)
			{
				hash ^= content.GetHashCode();
			}
			if (code != null)
			{
				hash ^= code.GetHashCode();
			}
			if (details != null)
			{
				hash ^= details.GetHashCode();
			}
			return hash;
		}

		public override string GetAsn1TypeName()
		{
			return "ItsXferGatewayEchoRequest"; //$NON-NLS-1$
		}

		public override void Validate()
		{
			try 
			{
				// Each field has its own try block, so a failure is tagged with the field first
				// and then with the whole type by the outer catch.
				try
				{
					if (content != null) 
					{
						Validator.ValidateKMCString(content, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception e) 
				{
					Asn1Exception.AppendContext(e, "content", "string", "content", "IA5String", false);
					throw;
				}
				
				try
				{
					if (code != null) 
					{
						var value = code.Value;
					}
				}
				catch (Exception e) 
				{
					Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
					throw;
				}
				
				try
				{
					if (details != null) 
					{
						Validator.ValidateKMCString(details, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception e) 
				{
					Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
					throw;
				}
				
			}
			catch (Exception e) 
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGatewayEchoRequest", null, "ItsXferGatewayEchoRequest",
					false);
				throw;
			}
		}

		public override object Copy() 
		{
			// All three fields are immutable strings or nullable ints, so this field-by-field copy
			// shares no mutable state with the source.
			return new ItsXferGatewayEchoRequest { content = this.content, code = this.code, details = this.details };
		}

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				// Despite its name, the flag is true only until the first present field is
				// written, and that field gets a bare line break. Each later field ends the
				// previous line with a comma, so absent fields never leave a stray comma.
				bool printComma = true;
				prt.BeginConstructedValue();
				if (content != null) 
				{
					prt.WriteLine();
					printComma = false;
					prt.Write("content "); //$NON-NLS-1$
					prt.PrintString(content);
				}
				if (code != null) 
				{
					prt.WriteLine(printComma ? "" : ","); //$NON-NLS-1$ //$NON-NLS-2$
					printComma = false;
					prt.Write("code "); //$NON-NLS-1$
					prt.Write(code.Value);
				}
				if (details != null)
				{
					prt.WriteLine(printComma ? "" : ","); //$NON-NLS-1$ //$NON-NLS-2$
					printComma = false;
					prt.Write("details "); //$NON-NLS-1$
					prt.PrintString(details);
				}
				prt.EndConstructedValue();
			}
			catch (System.Exception)
			{
				// Restores the printer's indentation so a failed nested value does not leave later
				// output indented.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				bool hasExts = false;
				byte[] preamble = new byte[1];
				// The first bit is the extension marker, and it is always written as false because
				// this type encodes no extension additions.
				enc.Output.WriteBool(hasExts);
				// The presence bitmap sits in the top three bits of one byte. For example, with
				// content and details set and code null, the byte is 0xA0 and bits 1 0 1 are
				// written. DecodePer tests the same masks (128, 64, 32), so the bit order and the
				// field order below must stay in step with it.
				preamble[0] |= (byte)(content != null ? 0x80 : 0x00);
				preamble[0] |= (byte)(code != null ? 0x40 : 0x00);
				preamble[0] |= (byte)(details != null ? 0x20 : 0x00);
				enc.Output.WriteBits(preamble, 0, 3);
				try
				{
					if(content != null)
					{
						enc.EncodeKMCString(content, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "content", "string", "content", "IA5String", false);
					throw;
				}
				try
				{
					if(code != null)
					{
						// The code is written without bounds, so any int value can be encoded.
						enc.EncodeUnconstrainedInteger(code.Value);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
					throw;
				}
				try
				{
					if(details != null)
					{
						enc.EncodeKMCString(details, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGatewayEchoRequest", null, "ItsXferGatewayEchoRequest",
					false);
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// Reads the extension marker and then the three presence bits, in the same order
				// EncodePer writes them.
				bool hasExts = dec.Input.ReadBool();
				byte[] preamble = new byte[1];
				dec.Input.ReadBits(preamble, 3);
				if ((preamble[0] & ((byte)128)) != 0)
				{
					try
					{
						content = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "content", "string", "content", "IA5String", false);
						throw;
					}
				}
				else
				{
					// Absent fields are explicitly reset to null so that decoding into a reused
					// instance does not keep values from an earlier message.
					content = null;
				}
				if ((preamble[0] & ((byte)64)) != 0)
				{
					try
					{
						code = dec.DecodeUnconstrainedInteger();
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "code", "int", "code", "INTEGER", false);
						throw;
					}
				}
				else
				{
					code = null;
				}
				if ((preamble[0] & ((byte)32)) != 0)
				{
					try
					{
						details = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
						throw;
					}
				}
				else
				{
					details = null;
				}
				// When the sender set the extension marker, any extension additions after the root
				// fields are read and skipped, so data from a newer peer is ignored rather than
				// rejected.
				if (hasExts)
				{
					int numUExtElems = 0;
					byte[] uext = dec.DecodeExtensionPreamble(out numUExtElems);
					dec.SkipUnknownExtensions(uext, numUExtElems, 0);
				}
			}
			catch (System.Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGatewayEchoRequest", null, "ItsXferGatewayEchoRequest",
					false);
				throw;
			}
		}

		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is true, only the field elements are written and the
				// caller supplies the enclosing element.
				if (!encodeContentOnly)
				{
					enc.StartTag("ItsXferGatewayEchoRequest"); //$NON-NLS-1$
				}
				// Absent fields produce no element at all, which matches the decoder treating a
				// missing tag as null.
				if (content != null) 
				{
					try
					{
						enc.StartTag("content"); //$NON-NLS-1$
						enc.EncodeString(content);
						enc.EndTag("content"); //$NON-NLS-1$
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "content", "string", "content", "IA5String", false);
						throw;
					}
				}
				if (code != null)
				{
					try
					{
						enc.StartTag("code"); //$NON-NLS-1$
						enc.EncodeInteger(code.Value);
						enc.EndTag("code"); //$NON-NLS-1$
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
						throw;
					}
				}
				if (details != null)
				{
					try
					{
						enc.StartTag("details"); //$NON-NLS-1$
						enc.EncodeString(details);
						enc.EndTag("details"); //$NON-NLS-1$
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ItsXferGatewayEchoRequest"); //$NON-NLS-1$
				}
			}
			catch (System.Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGatewayEchoRequest", null, "ItsXferGatewayEchoRequest",
					false);
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ItsXferGatewayEchoRequest"); //$NON-NLS-1$
				}
				// Fields are recognised only in the order content, code, details, and a missing
				// element leaves the matching field null.
				if (dec.HasStartTag("content", false))
				{
					try
					{
						content = dec.DecodeString();
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "content", "string", "content", "IA5String", false);
						throw;
					}
					dec.EndTag("content"); //$NON-NLS-1$
				}
				else
				{
					content = null;
				}
				if (dec.HasStartTag("code", false))
				{
					try
					{
						code = dec.DecodeInt();
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
						throw;
					}
					dec.EndTag("code"); //$NON-NLS-1$
				}
				else
				{
					code = null;
				}
				if (dec.HasStartTag("details", false))
				{
					try
					{
						details = dec.DecodeString();
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
						throw;
					}
					dec.EndTag("details"); //$NON-NLS-1$
				}
				else
				{
					details = null;
				}
				// Any elements left after the known fields are skipped, so unknown elements do not
				// cause a failure.
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ItsXferGatewayEchoRequest"); //$NON-NLS-1$
				}
			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGatewayEchoRequest", null, "ItsXferGatewayEchoRequest",
					false);
				throw;
			}
		}
	}
}
