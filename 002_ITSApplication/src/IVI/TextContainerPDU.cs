/*
 * Wraps a TextContainer as a top-level PDU under the ASN.1 name TextContainer and forwards
 * validation, copying, printing and PER/XER coding to it, adding Value and TextContainerPDU
 * context to failures. Both decoders build a new TextContainer and assign it to Value only after
 * it decodes without error, so a failed decode leaves the previous Value in place.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
	[Serializable]
	[DataContract(Namespace = "IVI", Name = "TextContainer")]
	public class TextContainerPDU : BasePdu
	{
		/// <summary>
		/// Required. Validate rejects null, and the encoders call into Value directly, so a null
		/// Value must not reach them.
		/// </summary>
		[DataMember(IsRequired = true)]
		public TextContainer Value
		{
			get;
			set;
		}

		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (this == right)
			{
				return true;
			}
			if (GetType() != right.GetType())
			{
				return false;
			}
			TextContainerPDU right2 = right as TextContainerPDU;
			// After the exact-type check, only the two element sequences are compared.
			return Comparer.CompareSeqOf(Value, right2.Value);
		}

		public override int GetHashCode()
		{
			return GetType().GetHashCode() ^ Comparer.HashSeqOf(Value);
		}

		public override string GetAsn1TypeName()
		{
			return "TextContainer";
		}

		public override void Validate()
		{
			try
			{
				if (Value == null)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				}
				Value.Validate();
			}
			catch (Exception innerException)
			{
				Asn1Exception.AppendContext(innerException, "Value", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		public override object Copy()
		{
			// A null Value copies as null; otherwise the container's Copy builds the new list.
			return new TextContainerPDU
			{
				Value = ((Value == null) ? null : ((TextContainer)Value.Copy()))
			};
		}

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				if (Value == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					Value.PrintAsn1ValueNotation(prt);
				}
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				Value.EncodePer(enc);
			}
			catch (Exception innerException)
			{
				Asn1Exception.AppendContext(innerException, "Value", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				TextContainer value = new TextContainer();
				value.DecodePer(dec);
				Value = value;
			}
			catch (Exception innerException)
			{
				Asn1Exception.AppendContext(innerException, "Value", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("TextContainer");
				}
				// The container is called content-only so it does not write a second TextContainer
				// wrapper; this method writes the wrapper when encodeContentOnly is false.
				Value.EncodeXer(enc, encodeContentOnly: true);
				if (!encodeContentOnly)
				{
					enc.EndTag("TextContainer");
				}
			}
			catch (Exception innerException)
			{
				Asn1Exception.AppendContext(innerException, "Value", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				TextContainer value = new TextContainer();
				if (!decodeContentOnly)
				{
					dec.StartTag("TextContainer");
				}
				// Content-only for the same reason: the wrapper tag was already consumed above
				// when decodeContentOnly is false.
				value.DecodeXer(dec, decodeContentOnly: true);
				Value = value;
				if (!decodeContentOnly)
				{
					dec.EndTag("TextContainer");
				}
			}
			catch (Asn1Exception innerException)
			{
				Asn1Exception.AppendContext(innerException, "Value", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}
	}
}
