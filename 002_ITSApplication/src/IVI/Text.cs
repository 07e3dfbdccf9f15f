/*
 * Holds an ASN.1 SEQUENCE value made of an optional integer layoutComponentId, a required 10-bit
 * language bit string and a required UTF-8 text. It converts that value to and from PER bits, XER
 * elements and printable value notation. Each codec method handles the fields in the fixed order
 * layoutComponentId, language, textContent, so a rule's encoder and decoder must change together.
 * Validate and the four codec methods wrap each field in its own try block, which adds that
 * field's name to a failing exception, and an outer block, which adds "Text", before rethrowing.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
	[Serializable]
	[DataContract(Namespace = "IVI", Name = "Text")]
	public class Text : BasePdu
	{
		/// <summary>
		/// Optional. Null means the component is absent; it is then left out of XER, and PER marks
		/// it absent with a single preamble bit.
		/// </summary>
		[DataMember(Name = "layoutComponentId")]
		public Nullable<long> layoutComponentId
		{
			get;
			set;
		}

		/// <summary>
		/// Required. Validate rejects null and any length other than 10 bits, and the PER encoder
		/// and decoder both pass 10 as the fixed size.
		/// </summary>
		[DataMember(Name = "language", IsRequired = true)]
		public BitString language
		{
			get;
			set;
		}

		/// <summary>
		/// Required. Validate rejects null before running the UTF-8 string check.
		/// </summary>
		[DataMember(Name = "textContent", IsRequired = true)]
		public string textContent
		{
			get;
			set;
		}

		/// <summary>
		/// Equal only to an object of exactly the same runtime type whose three components match.
		/// An absent layoutComponentId matches only an absent one, and a null language or
		/// textContent matches only null.
		/// </summary>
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
			Text val = right as Text;
			Nullable<long> nullable = layoutComponentId;
			if (nullable.HasValue)
			{
				nullable = layoutComponentId;
				Nullable<long> nullable2 = val.layoutComponentId;
				// Both value and presence are compared, because an absent value also gives 0 from
				// GetValueOrDefault. For example, 0 and absent are never equal.
				if (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault() || nullable.HasValue != nullable2.HasValue)
				{
					return false;
				}
			}
			else
			{
				Nullable<long> nullable2 = val.layoutComponentId;
				if (nullable2.HasValue)
				{
					return false;
				}
			}
			if (language != null)
			{
				if (!language.Equals(val.language))
				{
					return false;
				}
			}
			else if (val.language != null)
			{
				return false;
			}
			if (textContent != null)
			{
				if (!textContent.Equals(val.textContent))
				{
					return false;
				}
			}
			else if (val.textContent != null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in each present component, so absent components add
		/// nothing. Objects that are equal under Equals have the same type and components, and so
		/// the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			int num = GetType().GetHashCode();
			if (layoutComponentId.HasValue)
			{
				num ^= layoutComponentId.GetHashCode();
			}
			if (language != null)
			{
				num ^= language.GetHashCode();
			}
			if (textContent != null)
			{
				num ^= textContent.GetHashCode();
			}
			return num;
		}

		public override string GetAsn1TypeName()
		{
			return "Text";
		}

		/// <summary>
		/// The object is not changed. language is checked before textContent, so when both are
		/// wrong only the language error surfaces, tagged with its component name and then with
		/// "Text".
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (layoutComponentId.HasValue)
					{
						try
						{
							if (layoutComponentId.Value < 1)
							{
								throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
							}
							if (layoutComponentId.Value > 4)
							{
								throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
							}
						}
						catch (Exception)
						{
						}
					}
				}
				catch (Exception innerException)
				{
					Asn1Exception.AppendContext(innerException, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER", false);
					throw;
				}
				try
				{
					if (language == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					if (language.Count != 10)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception innerException2)
				{
					Asn1Exception.AppendContext(innerException2, "language", "Lanviria.Asn1.BitString", "language", "BIT STRING", false);
					throw;
				}
				try
				{
					if (textContent == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					Validator.ValidateUtf8String(textContent);
				}
				catch (Exception innerException3)
				{
					Asn1Exception.AppendContext(innerException3, "textContent", "string", "textContent", "UTF8String", false);
					throw;
				}
			}
			catch (Exception innerException4)
			{
				Asn1Exception.AppendContext(innerException4, "", "Text", null, "Text", false);
				throw;
			}
		}

		/// <summary>
		/// layoutComponentId is a nullable value and textContent an immutable string, so plain
		/// assignment is enough for them. language goes through CopyUtil.CopyBitString instead of
		/// being assigned directly.
		/// </summary>
		public override object Copy()
		{
			return new Text
			{
				layoutComponentId = layoutComponentId,
				language = CopyUtil.CopyBitString(language),
				textContent = textContent
			};
		}

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				// flag stays true until a component has been printed, so the separator before
				// language is a comma only when layoutComponentId came first. If it is absent, an
				// empty line is written; if it is 2, the output is "layoutComponentId 2" followed
				// by ",".
				bool flag = true;
				prt.BeginConstructedValue();
				Nullable<long> nullable = layoutComponentId;
				if (nullable.HasValue)
				{
					prt.WriteLine();
					flag = false;
					prt.Write("layoutComponentId ");
					prt.Write(nullable.Value);
				}
				prt.WriteLine(flag ? "" : ",");
				prt.Write("language ");
				if (language == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintBitString(language);
				}
				prt.WriteLine(",");
				prt.Write("textContent ");
				if (textContent == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintString(textContent);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the shared helper's indentation before rethrowing, so a failed print does
				// not leave later output indented.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Writes the presence preamble, then layoutComponentId if present, then the 10 language
		/// bits, then the UTF-8 text. DecodePer reads this same sequence.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				byte[] preamble = new byte[1];
				// The presence flag sits in the top bit (128) of the byte, and WriteBits writes
				// that first bit only. DecodePer reads it back into the same position and tests it
				// with 0x80.
				preamble[0] |= (byte)(layoutComponentId.HasValue ? 128 : 0);
				enc.Output.WriteBits(preamble, 0, 1);
				try
				{
					if (layoutComponentId.HasValue)
					{
						// Values in 1..4 use the root form: extension bit 0, then the value minus
						// 1 in two bits, so 3 becomes bits 0 10. Values such as 0 or 7 set the
						// extension bit and are written as unconstrained integers.
						bool extended = 1 > layoutComponentId.Value || layoutComponentId.Value > 4;
						enc.EncodeBool(extended);
						if (extended)
						{
							enc.EncodeUnconstrainedLongInteger(layoutComponentId.Value);
						}
						else
						{
							enc.Output.Write2BitInt((int)(layoutComponentId.Value - 1));
						}
					}
				}
				catch (Exception innerException)
				{
					Asn1Exception.AppendContext(innerException, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER", false);
					throw;
				}
				try
				{
					enc.EncodeBitString(language, 10);
				}
				catch (Exception innerException2)
				{
					Asn1Exception.AppendContext(innerException2, "language", "Lanviria.Asn1.BitString", "language", "BIT STRING", false);
					throw;
				}
				try
				{
					enc.EncodeUtf8String(textContent);
				}
				catch (Exception innerException3)
				{
					Asn1Exception.AppendContext(innerException3, "textContent", "string", "textContent", "UTF8String", false);
					throw;
				}
			}
			catch (Exception innerException4)
			{
				Asn1Exception.AppendContext(innerException4, "", "Text", null, "Text", false);
				throw;
			}
		}

		/// <summary>
		/// Overwrites all three properties in the order EncodePer wrote them. layoutComponentId is
		/// set to null when the preamble bit is clear, so a reused object does not keep an old
		/// value.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				byte[] preamble = new byte[1];
				dec.Input.ReadBits(preamble, 1);
				if ((preamble[0] & 0x80u) != 0)
				{
					try
					{
						// A false extension bit means a 2-bit offset added to 1, giving 1..4; bits
						// 11 read as 3 and give 4. A true extension bit means an unconstrained
						// integer follows.
						long value = (!dec.Input.ReadBool()) ? (1 + dec.Input.Read2BitInt()) : dec.DecodeUnconstrainedLongInteger();
						layoutComponentId = value;
					}
					catch (Exception innerException)
					{
						Asn1Exception.AppendContext(innerException, "layoutComponentId", "long", "layoutComponentId", "INTEGER", false);
						throw;
					}
				}
				else
				{
					layoutComponentId = null;
				}
				try
				{
					language = dec.DecodeBitString(10);
				}
				catch (Exception innerException2)
				{
					Asn1Exception.AppendContext(innerException2, "language", "Lanviria.Asn1.BitString", "language", "BIT STRING", false);
					throw;
				}
				try
				{
					textContent = dec.DecodeUtf8String();
				}
				catch (Exception innerException3)
				{
					Asn1Exception.AppendContext(innerException3, "textContent", "string", "textContent", "UTF8String", false);
					throw;
				}
			}
			catch (Exception innerException4)
			{
				Asn1Exception.AppendContext(innerException4, "", "Text", null, "Text", false);
				throw;
			}
		}

		/// <summary>
		/// With encodeContentOnly true, the outer Text element is omitted so a caller can supply
		/// its own wrapper tag. The layoutComponentId element is written only when a value is
		/// present.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("Text");
				}
				if (layoutComponentId.HasValue)
				{
					try
					{
						enc.StartTag("layoutComponentId");
						enc.EncodeInteger(layoutComponentId.Value);
						enc.EndTag("layoutComponentId");
					}
					catch (Exception innerException)
					{
						Asn1Exception.AppendContext(innerException, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER", false);
						throw;
					}
				}
				try
				{
					enc.StartTag("language");
					enc.EncodeBitString(language);
					enc.EndTag("language");
				}
				catch (Exception innerException2)
				{
					Asn1Exception.AppendContext(innerException2, "language", "Lanviria.Asn1.BitString", "language", "BIT STRING", false);
					throw;
				}
				try
				{
					enc.StartTag("textContent");
					enc.EncodeString(textContent);
					enc.EndTag("textContent");
				}
				catch (Exception innerException3)
				{
					Asn1Exception.AppendContext(innerException3, "textContent", "string", "textContent", "UTF8String", false);
					throw;
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("Text");
				}
			}
			catch (Exception innerException4)
			{
				Asn1Exception.AppendContext(innerException4, "", "Text", null, "Text", false);
				throw;
			}
		}

		/// <summary>
		/// Expects child elements in the order layoutComponentId (optional), language, textContent.
		/// Any element left after textContent raises an unknown-field error that names its tag.
		/// Only Asn1Exception failures get the outer "Text" context here.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("Text");
				}
				// Probes for the optional element; when it is missing, the property is reset to
				// null.
				if (dec.HasStartTag("layoutComponentId", false))
				{
					try
					{
						layoutComponentId = dec.DecodeLong();
					}
					catch (Exception innerException)
					{
						Asn1Exception.AppendContext(innerException, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER", false);
						throw;
					}
					dec.EndTag("layoutComponentId");
				}
				else
				{
					layoutComponentId = null;
				}
				dec.StartTag("language");
				try
				{
					language = dec.DecodeBitString();
				}
				catch (Exception innerException2)
				{
					Asn1Exception.AppendContext(innerException2, "language", "Lanviria.Asn1.BitString", "language", "BIT STRING", false);
					throw;
				}
				dec.EndTag("language");
				dec.StartTag("textContent");
				try
				{
					textContent = dec.DecodeString();
				}
				catch (Exception innerException3)
				{
					Asn1Exception.AppendContext(innerException3, "textContent", "string", "textContent", "UTF8String", false);
					throw;
				}
				dec.EndTag("textContent");
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("Text");
				}
			}
			catch (Asn1Exception innerException4)
			{
				Asn1Exception.AppendContext(innerException4, "", "Text", null, "Text", false);
				throw;
			}
		}
	}
}
