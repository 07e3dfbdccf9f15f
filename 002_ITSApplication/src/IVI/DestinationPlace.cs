/*
 * Carries one destination entry: a required type code and four optional parts (an ISO14823Code, a
 * byte blob, a numeric id and UTF-8 text). It converts the entry to and from ASN.1 PER and XER,
 * and to a value-notation text form. A null reference or an empty nullable marks an optional part
 * as absent, and every method tests those nulls to decide what to compare, hash, copy, print or
 * encode. The type code is extensible: its root range is 0 to 15, yet Validate accepts values
 * outside it and PER encodes them behind an extension bit. PER writes a 4-bit presence mask before
 * any field, so the encoder and the decoder must keep the same field order.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;
using System.Numerics;

namespace ITS_Application.IVI
{
	[Serializable, DataContract(Namespace="IVI", Name="DestinationPlace")]
    // ITS_Application.IVI.DestinationPlace
    public class DestinationPlace : BasePdu
	{
		#region Component Variables
		/// <summary>
		/// The required type code; 0 is in the root range, so a new instance needs no extension
		/// bit.
		/// </summary>
		private long _depType = 0;
		/// <summary>
		/// The four fields below are optional, and null means absent in every codec method.
		/// </summary>
		private ISO14823Code _depRSCode = null;
		private byte[] _depBlob = null;
		private int? _plnId = null;
		private string _plnText = null;
		#endregion

		#region Component Properties
		[DataMember(Name="depType", IsRequired=true)]
		public long depType
		{
			get { return (_depType); }
			set { _depType = value; }
		}
		[DataMember(Name="depRSCode")]
		public ISO14823Code depRSCode
		{
			get { return (_depRSCode); }
			set { _depRSCode = value; }
		}
		[DataMember(Name="depBlob")]
		public byte[] depBlob
		{
			get { return (_depBlob); }
			set { _depBlob = value; }
		}
		[DataMember(Name="plnId")]
		public int? plnId
		{
			get { return (_plnId); }
			set { _plnId = value; }
		}
		[DataMember(Name="plnText")]
		public string plnText
		{
			get { return (_plnText); }
			set { _plnText = value; }
		}
		#endregion
		#region Cloning
		/// <summary>
		/// Each optional field must be null on both sides or present on both sides with equal
		/// content; one null and one present makes the two instances unequal.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (ReferenceEquals(this, right))
				return true;
			if (GetType() != right.GetType())
				return false;
			DestinationPlace t = (DestinationPlace)right;
			if (_depType != t._depType)
				return false;
			if (_depRSCode != null)
			{
				if (!_depRSCode.Equals(t._depRSCode))
					return false;
			}
			else if (t._depRSCode != null)
				return false;
			if (_depBlob != null)
			{
				// Compares the byte blob through Comparer.CompareArrays, which pairs with
				// Comparer.HashArray in GetHashCode so that both use the same notion of equal
				// blobs.
				if (!Comparer.CompareArrays(_depBlob, t._depBlob))
					return false;
			}
			else if (t._depBlob != null)
				return false;
			if (_plnId != null)
			{
				// The lifted comparison on nullable ints also returns false when the other side is
				// null, because the outer test has already made this side non-null.
				if (_plnId != t._plnId)
					return false;
			}
			else if (t._plnId != null)
				return false;
			if (_plnText != null)
			{
				if (!_plnText.Equals(t._plnText))
					return false;
			}
			else if (t._plnText != null)
				return false;
			return true;
		}
		/// <summary>
		/// XORs the type hash with the hash of each present field; an absent field adds nothing, so
		/// equal instances give the same value.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode = base.GetType().GetHashCode();
			hashCode ^= _depType.GetHashCode();
			if (_depRSCode != null)
				hashCode ^= _depRSCode.GetHashCode();
			if (_depBlob != null)
				hashCode ^= Comparer.HashArray(_depBlob);
			if (_plnId != null)
				hashCode ^= _plnId.GetHashCode();
			if (_plnText != null)
				hashCode ^= _plnText.GetHashCode();
			return hashCode;
		}
		#endregion
		#region Base Overrides

		#region GetAsn1TypeName
		public override string GetAsn1TypeName()
		{
			return("DestinationPlace");
		}
		#endregion

		#region Validate
		public override void Validate()
		{
			try
			{
				// depType : long
				try
				{
					try
					{
						if (_depType < 0L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						if (_depType > 15L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					catch (Exception)
					{
						// Extensible type: values outside the root range are accepted.
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depType", "long", "depType", "DDD-DEP");
					throw;
				}
				// depRSCode : ISO14823Code
				try
				{
					// A null depRSCode is absent and is not checked; a present one checks its own
					// content, and any error from it gets the depRSCode context added here.
					_depRSCode?.Validate();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depRSCode", "ISO14823Code", "depRSCode", "ISO14823Code");
					throw;
				}
				// depBlob : OCTET STRING
				try
				{
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depBlob", "byte[]", "depBlob", "OCTET STRING");
					throw;
				}
				// plnId : INTEGER
				try
				{
					if (_plnId != null)
					{
						// The id is limited to 1 through 999 only when present; for example, 0 and
						// 1000 both fail, while null passes.
						if (_plnId.Value < 1) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						if (_plnId.Value > 999) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "plnId.Value", "int", "plnId", "INTEGER");
					throw;
				}
				// plnText : UTF8String
				try
				{
					// Only a present string is checked, with the UTF8String rules that Validator
					// applies.
					if (_plnText != null)
						Validator.ValidateUtf8String(_plnText);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "plnText", "string", "plnText", "UTF8String");
					throw;
				}
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DestinationPlace", null, "DestinationPlace", false);
			    throw;
			}
		}
		#endregion
		#region Copy
		/// <summary>
		/// Deep-copies the two reference members through CopyUtil; the string is immutable and the
		/// nullable int is a value, so both can be assigned directly.
		/// </summary>
		public override object Copy()
		{
			return new DestinationPlace
			{
				_depType = _depType,
				_depRSCode = CopyUtil.CopyType(_depRSCode),
				_depBlob = CopyUtil.CopyByteArray(_depBlob),
				_plnId = _plnId,
				_plnText = _plnText,
			};
		}
		#endregion
		#region PrintAsn1ValueNotation
		/// <summary>
		/// Prints depType first, always; each present optional field then adds a comma, a line
		/// break and its own name, so absent fields leave no empty slot and no trailing comma.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("depType ");
				// Codes 0 to 15 print by name; an extended code outside the root range prints as a
				// plain number.
				switch (_depType)
				{
					case 0 : prt.Write("none"); break;
					case 1 : prt.Write("importantArea"); break;
					case 2 : prt.Write("principalArea"); break;
					case 3 : prt.Write("generalArea"); break;
					case 4 : prt.Write("wellKnownPoint"); break;
					case 5 : prt.Write("country"); break;
					case 6 : prt.Write("city"); break;
					case 7 : prt.Write("street"); break;
					case 8 : prt.Write("industrialArea"); break;
					case 9 : prt.Write("historicArea"); break;
					case 10 : prt.Write("touristicArea"); break;
					case 11 : prt.Write("culturalArea"); break;
					case 12 : prt.Write("touristicRoute"); break;
					case 13 : prt.Write("recommendedRoute"); break;
					case 14 : prt.Write("touristicAttraction"); break;
					case 15 : prt.Write("geographicArea"); break;
					default : prt.Write(_depType); break;
				}
				var t0 = _depRSCode;
				if (t0 != null)
				{
					prt.WriteLine(",");
					prt.Write("depRSCode ");
					prt.PrintContent(t0);
				}
				var t1 = _depBlob;
				if (t1 != null)
				{
					prt.WriteLine(",");
					prt.Write("depBlob ");
					prt.PrintOctetString(t1);
				}
				var t2 = _plnId;
				if (t2 != null)
				{
					prt.WriteLine(",");
					prt.Write("plnId ");
					prt.Write(t2.Value);
				}
				var t3 = _plnText;
				if (t3 != null)
				{
					prt.WriteLine(",");
					prt.Write("plnText ");
					prt.PrintString(t3);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the helper's indent before rethrowing, so a failure inside a nested value
				// does not leave later output indented.
				prt.ResetIndent();
				throw;
			}
		}
		#endregion
		#region EncodePer
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// Optionals/default.
				byte[] mask = new byte[1]{ 0 };
				// Bits from the high end mark presence in field order: 0x80 depRSCode, 0x40
				// depBlob, 0x20 plnId and 0x10 plnText. For example, with only plnId and plnText
				// present the mask is 0x30, written as the bits 0011.
				mask[0] |= (byte)(_depRSCode != null ? 0x80 : 0);
				mask[0] |= (byte)(_depBlob != null ? 0x40 : 0);
				mask[0] |= (byte)(_plnId != null ? 0x20 : 0);
				mask[0] |= (byte)(_plnText != null ? 0x10 : 0);
				// Only the top 4 bits of the mask byte are written, so the mask costs 4 bits and
				// not a full byte.
				enc.Output.WriteBits(mask, 0, 4);
				// depType : long
				try
				{
					// For example, 6 is written as the bit 0 followed by 0110; 20 lies outside 0
					// to 15, so it is written as the bit 1 followed by an unconstrained integer.
					var extended = 0 > _depType || _depType > 15;
					enc.EncodeBool(extended);
					if (extended)
					    enc.EncodeUnconstrainedLongInteger(_depType);
					else
					    enc.Output.Write4BitInt((int)_depType);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depType", "long", "depType", "DDD-DEP");
					throw;
				}
				// depRSCode : ISO14823Code
				try
				{
					if (_depRSCode != null)
				        enc.EncodeType(_depRSCode);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depRSCode", "ISO14823Code", "depRSCode", "ISO14823Code");
					throw;
				}
				// depBlob : OCTET STRING
				try
				{
					if (_depBlob != null)
					    enc.EncodeOctetString(_depBlob);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depBlob", "byte[]", "depBlob", "OCTET STRING");
					throw;
				}
				// plnId : INTEGER
				try
				{
					if (_plnId != null)
					{
						// The id is sent as its offset from 1; a value below 1, or one whose
						// offset needs more than 10 bits, is rejected before any bits are written.
						if (enc.BitCount(_plnId.Value - 1) > 10 || _plnId.Value < 1)
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,
							    ", value = " + _plnId.Value);
				    	// For example, 999 becomes 998, which fits in 10 bits, since 10 bits hold
				    	// values up to 1023.
				    	enc.EncodeConstrainedInteger(_plnId.Value - 1, 10);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "plnId.Value", "int", "plnId", "INTEGER");
					throw;
				}
				// plnText : UTF8String
				try
				{
					if (_plnText != null)
						enc.EncodeUtf8String(_plnText);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "plnText", "string", "plnText", "UTF8String");
					throw;
				}
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DestinationPlace", null, "DestinationPlace", false);
			    throw;
			}
		}
		#endregion
		#region DecodePer
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// Optionals/default.
				byte[] mask = new byte[1];
				// Reads the 4 presence bits into mask[0]; the tests against 0x80 down to 0x10
				// below match the bits the encoder set.
				dec.Input.ReadBits(mask, 4);
				// depType : long
				try
				{
					bool extended = dec.Input.ReadBool();
					// The extension bit picks between the two forms that the encoder wrote: a
					// 4-bit root value or an unconstrained integer.
					depType = extended ? dec.DecodeUnconstrainedLongInteger() : dec.Input.Read4BitInt();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depType", "long", "depType", "DDD-DEP");
					throw;
				}
				// depRSCode : ISO14823Code
				if ((mask[0] & 0x80) != 0)
				{
					try
					{
						var tmp = new ISO14823Code();
				    	dec.DecodeType(tmp);
				    	// The property is assigned only after the nested decode succeeds, so a
				    	// failed decode leaves the earlier value in place.
				    	depRSCode = tmp;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "depRSCode", "ISO14823Code", "depRSCode", "ISO14823Code");
						throw;
					}
				}
				else 
					depRSCode = null;
				// depBlob : OCTET STRING
				if ((mask[0] & 0x40) != 0)
				{
					try
					{
						depBlob = dec.DecodeOctetString();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "depBlob", "byte[]", "depBlob", "OCTET STRING");
						throw;
					}
				}
				else 
					depBlob = null;
				// plnId : INTEGER
				if ((mask[0] & 0x20) != 0)
				{
					try
					{
						// Passes the same 10-bit width and lower bound 1 that the encoder used, so
						// a change to one side must be made to the other as well.
						plnId = new int?(dec.DecodeConstrainedInteger(10, 1));
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "plnId", "int", "plnId", "INTEGER");
						throw;
					}
				}
				else 
					plnId = null;
				// plnText : UTF8String
				if ((mask[0] & 0x10) != 0)
				{
					try
					{
						plnText = dec.DecodeUtf8String();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "plnText", "string", "plnText", "UTF8String");
						throw;
					}
				}
				else 
					plnText = null;
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DestinationPlace", null, "DestinationPlace", false);
			    throw;
			}
		}
		#endregion
		#region EncodeXer
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// With encodeContentOnly set, the caller writes the enclosing DestinationPlace
				// element and only the fields are written here.
				if (!encodeContentOnly)
					enc.StartTag("DestinationPlace");
				// depType : long
				try
				{
					enc.StartTag("depType");
					enc.EncodeInteger(_depType);
					enc.EndTag("depType");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depType", "long", "depType", "DDD-DEP");
					throw;
				}
				// depRSCode : ISO14823Code
				if (_depRSCode != null)
				{
					try
					{
						enc.StartTag("depRSCode");
				    	// Passes true, so the nested type writes only its content inside the
				    	// depRSCode element that is opened here.
				    	enc.EncodeType(_depRSCode, true);
						enc.EndTag("depRSCode");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "depRSCode", "ISO14823Code", "depRSCode", "ISO14823Code");
						throw;
					}
				}
				// depBlob : OCTET STRING
				if (_depBlob != null)
				{
					try
					{
						enc.StartTag("depBlob");
						enc.EncodeOctetString(_depBlob);
						enc.EndTag("depBlob");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "depBlob", "byte[]", "depBlob", "OCTET STRING");
						throw;
					}
				}
				// plnId : INTEGER
				if (_plnId != null)
				{
					try
					{
						enc.StartTag("plnId");
						enc.EncodeInteger((long)_plnId.Value);
						enc.EndTag("plnId");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "plnId.Value", "int", "plnId", "INTEGER");
						throw;
					}
				}
				// plnText : UTF8String
				if (_plnText != null)
				{
					try
					{
						enc.StartTag("plnText");
						enc.EncodeString(_plnText);
						enc.EndTag("plnText");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "plnText", "string", "plnText", "UTF8String");
						throw;
					}
				}
				if (!encodeContentOnly)
					enc.EndTag("DestinationPlace");
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DestinationPlace", null, "DestinationPlace", false);
			    throw;
			}
		}
		#endregion
		#region DecodeXer
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("DestinationPlace");
				// depType : long
				dec.StartTag("depType");
				try
				{
					depType = dec.DecodeLong();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "depType", "long", "depType", "DDD-DEP");
					throw;
				}
				dec.EndTag("depType");
				// depRSCode : ISO14823Code
				if (dec.HasStartTag("depRSCode", false))
				{
					try
					{
						var tmp = new ISO14823Code();
						dec.DecodeType(tmp, true);
						depRSCode = tmp;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "depRSCode", "ISO14823Code", "depRSCode", "ISO14823Code");
						throw;
					}
					dec.EndTag("depRSCode");
				}
				else 
					depRSCode = null;
				// depBlob : OCTET STRING
				if (dec.HasStartTag("depBlob", false))
				{
					try
					{
						depBlob = dec.DecodeOctetString();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "depBlob", "byte[]", "depBlob", "OCTET STRING");
						throw;
					}
					dec.EndTag("depBlob");
				}
				else 
					depBlob = null;
				// plnId : INTEGER
				if (dec.HasStartTag("plnId", false))
				{
					try
					{
						// Reads any int with no check against 1 through 999; call Validate after
						// decoding to enforce that range.
						plnId = new int?(dec.DecodeInt());
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "plnId.Value", "int", "plnId", "INTEGER");
						throw;
					}
					dec.EndTag("plnId");
				}
				else 
					plnId = null;
				// plnText : UTF8String
				if (dec.HasStartTag("plnText", false))
				{
					try
					{
						plnText = dec.DecodeString();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "plnText", "string", "plnText", "UTF8String");
						throw;
					}
					dec.EndTag("plnText");
				}
				else 
					plnText = null;
				// An element that remains after plnText, such as an unknown or out-of-order field,
				// is rejected by its name rather than skipped.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
					    ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("DestinationPlace");
			}
			catch (Asn1Exception e)
			{
			    // Only an Asn1Exception gets the type context added here; other exceptions
			    // propagate unchanged.
			    Asn1Exception.AppendContext(e, "", "DestinationPlace", null, "DestinationPlace", false);
			    throw;
			}
		}
		#endregion

		#endregion

	} // End DestinationPlace.

} // End namespace ITS_Application.IVI
