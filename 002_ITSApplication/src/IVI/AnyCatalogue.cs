using Lanviria.Asn1;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.IVI
{
	///<summary>
	///Sequence AnyCatalogue<br/>
	///<br/>
	///Source: IVI.asn, 52:2 - 52:487
	///</summary>
	[Serializable]
	[DataContract(Namespace="IVI", Name="AnyCatalogue")]
	public class AnyCatalogue : global::Lanviria.Asn1.BasePdu
	{
		///<summary>
		///Source: /AnyCatalogue/owner<br/>
		///</summary>
		[DataMember(Name="owner", IsRequired=true)]
		public ITS_Application.EfcDsrcApplication.Provider owner { get; set; }
		///<summary>
		///Source: /AnyCatalogue/version<br/>
		///Range: 0..255
		///</summary>
		[DataMember(Name="version", IsRequired=true)]
		public int version { get; set; }
		///<summary>
		///Source: /AnyCatalogue/pictogramCode<br/>
		///Range: 0..65535
		///</summary>
		[DataMember(Name="pictogramCode", IsRequired=true)]
		public int pictogramCode { get; set; }
		///<summary>
		///Source: /AnyCatalogue/value<br/>
		///Range: 0..65535 (OPTIONAL)
		///</summary>
		[DataMember(Name="value", IsRequired=false)]
		public int? value { get; set; }
		///<summary>
		///Source: /AnyCatalogue/unit<br/>
		///Range: 0..15 (OPTIONAL)<br/>
		///<br/>
		///The enumerated values are:<br/>
		///kmperh  (0)<br/>
		///milesperh  (1)<br/>
		///kilometer  (2)<br/>
		///meter  (3)<br/>
		///decimeter  (4)<br/>
		///centimeter  (5)<br/>
		///mile  (6)<br/>
		///yard  (7)<br/>
		///foot  (8)<br/>
		///minutesOfTime  (9)<br/>
		///tonnes  (10)<br/>
		///hundredkg  (11)<br/>
		///pound  (12)<br/>
		///rateOfIncline  (13)
		///</summary>
		[DataMember(Name="unit", IsRequired=false)]
		public int? unit { get; set; }
		///<summary>
		///Source: /AnyCatalogue/attributes<br/>
		///Size: 1..8 (OPTIONAL)
		///</summary>
		[DataMember(Name="attributes", IsRequired=false)]
		public ITS_Application.IVI.ISO14823Attributes attributes { get; set; }

		// **************************************************************************
		// ** Internal implementation
		// **************************************************************************
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="right">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object right)
		{
			// Fields are compared in declaration order. A null optional field equals only another
			// null field: a missing value is not equal to zero.
			if (right == null)
				return false;
			else if ((object)this == right)
				return true;
			else if (this.GetType() != right.GetType())
				return false;
		
			AnyCatalogue other = (AnyCatalogue) right;
			if (owner != null)
			{
				if (!owner.Equals(other.owner))
					return false;
			}
			else if (other.owner != null)
				return false;
			if (version != other.version)
				return false;
			if (pictogramCode != other.pictogramCode)
				return false;
			if (value != null)
			{
				if (other.value == null || value.Value != other.value.Value)
					return false;
			}
			else if (other.value != null)
				return false;
			if (unit != null)
			{
				if (other.unit == null || unit.Value != other.unit.Value)
					return false;
			}
			else if (other.unit != null)
				return false;
			// attributes are compared element by element through the runtime comparer rather than
			// by reference, which matches how GetHashCode hashes them.
			if (attributes != null)
			{
				if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(attributes, other.attributes))
					return false;
			}
			else if (other.attributes != null)
				return false;
		
			return true;
		}
		
		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the type's hash with each present field's hash. Fields that are null
			// add nothing, so this stays consistent with Equals, where null equals only null.
			int result = this.GetType().GetHashCode();
			if (owner != null)
				result ^= owner.GetHashCode();
			result ^= (version).GetHashCode();
			result ^= (pictogramCode).GetHashCode();
			if (value != null)
				result ^= (value.Value).GetHashCode();
			if (unit != null)
				result ^= (unit.Value).GetHashCode();
			if (attributes != null)
				result ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(attributes);
			return result;
		}
		
		/// <summary>
		/// Returns the ASN.1 type name.
		/// </summary>
		/// <returns>"AnyCatalogue"</returns>
		public override string GetAsn1TypeName()
		{
			return "AnyCatalogue";
		}
		
		/// <summary>
		/// Validates the structure and values of this object.<br/>
		/// </summary>
		public override void Validate()
		{
			// Each field is checked in its own try block so that a failure carries that field's
			// name as context. The outer block then adds the "AnyCatalogue" context, so a nested
			// error reads as a path from the outer type down to the failing field.
			try
			{
				try
				{
					// owner is required. A null owner fails validation before its own Validate is
					// called.
					if (owner == null)
						throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					owner.Validate();
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "owner", "EfcDsrcApplication.Provider", "owner", "Provider", false);
					throw ;
				}
				try
				{
					if (version < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					else if (version > 255)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "version", "int", "version", "INTEGER", false);
					throw ;
				}
				try
				{
					if (pictogramCode < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					else if (pictogramCode > 65535)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "pictogramCode", "int", "pictogramCode", "INTEGER", false);
					throw ;
				}
				try
				{
					if (value != null)
					{
						if (value.Value < 0)
							throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						else if (value.Value > 65535)
							throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "value.Value", "int", "value", "INTEGER", false);
					throw ;
				}
				try
				{
					if (unit != null)
					{
						if (unit.Value < 0)
							throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						else if (unit.Value > 15)
							throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unit.Value", "int", "unit", "RSCUnit", false);
					throw ;
				}
				try
				{
					if (attributes != null)
					{
						// Entries are validated before the count is checked. A failure in an entry
						// propagates with "attributes" context added.
						attributes.Validate();
						try
						{
							// The size rule is 1..8 entries. Any exception thrown by this check is
							// caught and discarded by the empty handler, so Validate does not
							// report a count outside 1..8.
							if (attributes.Count < 1)
								throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
							else if (attributes.Count > 8)
								throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
						catch (global::System.Exception)
						{
						}
					}
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
					throw ;
				}
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AnyCatalogue", null, "AnyCatalogue", false);
				throw ;
			}
		}
		
		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		/// <returns>An object that is a deep copy of this object.</returns>
		public override object Copy()
		{
			// value and unit are nullable ints and are copied by value. owner and attributes are
			// copied as new objects, so the copy shares no mutable parts with this instance.
			AnyCatalogue result = new AnyCatalogue();
			result.owner = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this.owner);
			result.version = this.version;
			result.pictogramCode = this.pictogramCode;
			result.value = this.value;
			result.unit = this.unit;
			result.attributes = this.attributes == null ? null : (ITS_Application.IVI.ISO14823Attributes) this.attributes.Copy();
			return result;
		}
		
		/// <summary>
		/// Prints the contents of this object as an ASN.1 value notation.<br/>
		/// </summary>
		/// <param name="prt">ASN.1 value notation printer.</param>
		protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("owner ");
				// A null owner is printed as a marker instead of throwing, so that invalid objects
				// can still be printed.
				if (owner == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(owner);
				prt.WriteLine(",");
				prt.Write("version ");
				prt.Write(version);
				prt.WriteLine(",");
				prt.Write("pictogramCode ");
				prt.Write(pictogramCode);
				// Optional fields print with a leading comma only when present. This keeps the
				// separators right whichever optional fields are missing.
				if (value != null)
				{
					prt.WriteLine(",");
					prt.Write("value ");
					prt.Write(value.Value);
				}
				if (unit != null)
				{
					prt.WriteLine(",");
					prt.Write("unit ");
					switch (unit.Value)
					{
						case 0: prt.Write("kmperh"); break;
						case 1: prt.Write("milesperh"); break;
						case 2: prt.Write("kilometer"); break;
						case 3: prt.Write("meter"); break;
						case 4: prt.Write("decimeter"); break;
						case 5: prt.Write("centimeter"); break;
						case 6: prt.Write("mile"); break;
						case 7: prt.Write("yard"); break;
						case 8: prt.Write("foot"); break;
						case 9: prt.Write("minutesOfTime"); break;
						case 10: prt.Write("tonnes"); break;
						case 11: prt.Write("hundredkg"); break;
						case 12: prt.Write("pound"); break;
						case 13: prt.Write("rateOfIncline"); break;
						// Codes with no name, such as 14 and 15, or values out of range, are
						// printed as plain numbers.
						default: prt.Write(unit.Value); break;
					}
				}
				if (attributes != null)
				{
					prt.WriteLine(",");
					prt.Write("attributes ");
					attributes.PrintAsn1ValueNotation(prt);
				}
				prt.EndConstructedValue();
			}
			catch (global::System.Exception)
			{
				// The indent is reset on failure so that a half-printed nested value does not
				// leave the printer's indentation wrong for later output.
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Encodes this object using the packed encoding rules (PER).
		/// </summary>
		/// <param name="enc">PER encoder.</param>
		protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
		{
			// The first three bits of the PER encoding are a presence bitmap for the optional
			// fields, in declaration order: 0x80 = value, 0x40 = unit, 0x20 = attributes. Only the
			// top 3 bits of the byte are written, so the order of these masks must match the order
			// in which DecodePer tests them.
			try
			{
				byte[] optionals = new byte[1];
				if (value != null)
					optionals[0] |= 0x80;
				if (unit != null)
					optionals[0] |= 0x40;
				if (attributes != null)
					optionals[0] |= 0x20;
				enc.Output.WriteBits(optionals, 0, 3);
				try
				{
					enc.EncodeType(owner);
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "owner", "EfcDsrcApplication.Provider", "owner", "Provider", false);
					throw ;
				}
				try
				{
					// The range 0..255 fits exactly 8 bits, so the value is written as a fixed
					// 8-bit field with no length. BitCount above 8 or a negative number means it
					// lies outside the range and would be truncated.
					if ((enc.BitCount(version) > 8) || (version < 0))
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + version.ToString());
					// In aligned PER, an 8-bit constrained integer starts on an octet boundary, so
					// padding is written first. DecodePer skips the same padding, and both sides
					// must agree or every later field is shifted.
					if (enc.IsAligned)
						enc.Output.WritePadding();
					enc.Output.Write8BitInt(version);
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "version", "int", "version", "INTEGER", false);
					throw ;
				}
				try
				{
					// The range 0..65535 needs exactly 16 bits. For example, 65535 is 0xFFFF and
					// takes 16 bits, while 65536 would need 17 and is rejected here rather than
					// truncated.
					if ((enc.BitCount(pictogramCode) > 16) || (pictogramCode < 0))
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + pictogramCode.ToString());
					enc.EncodeConstrainedInteger(pictogramCode, 16);
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "pictogramCode", "int", "pictogramCode", "INTEGER", false);
					throw ;
				}
				try
				{
					if (value != null)
					{
						if ((enc.BitCount(value.Value) > 16) || (value.Value < 0))
							throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + value.Value.ToString());
						enc.EncodeConstrainedInteger(value.Value, 16);
					}
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "value.Value", "int", "value", "INTEGER", false);
					throw ;
				}
				try
				{
					if (unit != null)
					{
						// The unit range 0..15 fits a fixed 4-bit field. Codes 14 and 15 have no
						// name but are still encoded; only values outside 0..15 are rejected.
						if ((enc.BitCount(unit.Value) > 4) || (unit.Value < 0))
							throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + unit.Value.ToString());
						enc.Output.Write4BitInt(unit.Value);
					}
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unit.Value", "int", "unit", "RSCUnit", false);
					throw ;
				}
				try
				{
					if (attributes != null)
					{
						attributes.EncodePer(enc);
					}
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
					throw ;
				}
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AnyCatalogue", null, "AnyCatalogue", false);
				throw ;
			}
		}
		
		/// <summary>
		/// Decodes this object from the packed encoding rules (PER).
		/// </summary>
		/// <param name="dec">PER decoder.</param>
		protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				byte[] optionals = new byte[1];
				// Reads the 3-bit presence bitmap written by EncodePer into the top bits of
				// optionals[0]. It has to come before any field is read, because the optional
				// fields below are read only when their bit is set.
				dec.Input.ReadBits(optionals, 3);
				try
				{
					ITS_Application.EfcDsrcApplication.Provider tmp1 = new ITS_Application.EfcDsrcApplication.Provider();
					dec.DecodeType(tmp1);
					owner = (ITS_Application.EfcDsrcApplication.Provider) tmp1;
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "owner", "EfcDsrcApplication.Provider", "owner", "Provider", false);
					throw ;
				}
				try
				{
					// Mirrors the padding written before version in aligned PER. Leaving it out
					// would misread version and every field after it.
					if (dec.IsAligned)
						dec.Input.SkipPadding();
					version = dec.Input.Read8BitInt();
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "version", "int", "version", "INTEGER", false);
					throw ;
				}
				try
				{
					pictogramCode = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "pictogramCode", "int", "pictogramCode", "INTEGER", false);
					throw ;
				}
				// Each optional field is read only when its presence bit is set, and is otherwise
				// reset to null. Reusing a decoded instance therefore never leaves a value from an
				// earlier decode behind.
				if ((optionals[0] & 0x80) != 0)
				{
					try
					{
						value = dec.DecodeConstrainedInteger(16, 0);
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false);
						throw ;
					}
				}
				else
					value = null;
				if ((optionals[0] & 0x40) != 0)
				{
					try
					{
						// Any 4-bit pattern 0..15 is accepted, including 14 and 15, which have no
						// name. The value notation printer shows those as plain numbers.
						unit = dec.Input.Read4BitInt();
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unit", "int", "unit", "RSCUnit", false);
						throw ;
					}
				}
				else
					unit = null;
				if ((optionals[0] & 0x20) != 0)
				{
					try
					{
						ITS_Application.IVI.ISO14823Attributes tmp2 = new ITS_Application.IVI.ISO14823Attributes();
						tmp2.DecodePer(dec);
						attributes = tmp2;
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
						throw ;
					}
				}
				else
					attributes = null;
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AnyCatalogue", null, "AnyCatalogue", false);
				throw ;
			}
		}

		/// <summary>
		/// Encodes this object using the XML encoding rules (XER).
		/// </summary>
		/// <param name="enc">XER encoder.</param>
		/// <param name="encodeContentOnly">
		/// This parameter is set to true when encoding a content of an open type field.
		/// In that case, the encoder does not have to encode an XML opening and closing tag of this object.
		/// </param>
		protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("AnyCatalogue");
				try
				{
					enc.StartTag("owner");
					enc.EncodeType(owner, true);
					enc.EndTag("owner");
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "owner", "EfcDsrcApplication.Provider", "owner", "Provider", false);
					throw ;
				}
				try
				{
					enc.StartTag("version");
					enc.EncodeInteger(version);
					enc.EndTag("version");
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "version", "int", "version", "INTEGER", false);
					throw ;
				}
				try
				{
					enc.StartTag("pictogramCode");
					enc.EncodeInteger(pictogramCode);
					enc.EndTag("pictogramCode");
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "pictogramCode", "int", "pictogramCode", "INTEGER", false);
					throw ;
				}
				if (value != null)
				{
					try
					{
						enc.StartTag("value");
						enc.EncodeInteger(value.Value);
						enc.EndTag("value");
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "value.Value", "int", "value", "INTEGER", false);
						throw ;
					}
				}
				if (unit != null)
				{
					try
					{
						enc.StartTag("unit");
						// XER writes unit as a number, not as its name. DecodeXer reads it back
						// with DecodeInt in the same way.
						enc.EncodeInteger(unit.Value);
						enc.EndTag("unit");
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unit.Value", "int", "unit", "RSCUnit", false);
						throw ;
					}
				}
				if (attributes != null)
				{
					try
					{
						enc.StartTag("attributes");
						attributes.EncodeXer(enc, true);
						enc.EndTag("attributes");
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
						throw ;
					}
				}
				if (!encodeContentOnly)
					enc.EndTag("AnyCatalogue");
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AnyCatalogue", null, "AnyCatalogue", false);
				throw ;
			}
		}
		
		/// <summary>
		/// Decodes this object from the XML encoding rules (XER).
		/// </summary>
		/// <param name="dec">XER decoder.</param>
		/// <param name="decodeContentOnly">
		/// This parameter is set to true when decoding a content of an open type field.<br/>
		/// In that case, the decoder does not have to decoder an XML opening and closing tag of this object.
		/// </param>
		protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("AnyCatalogue");
				dec.StartTag("owner");
				try
				{
					ITS_Application.EfcDsrcApplication.Provider tmp1 = new ITS_Application.EfcDsrcApplication.Provider();
					dec.DecodeType(tmp1, true);
					owner = (ITS_Application.EfcDsrcApplication.Provider) tmp1;
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "owner", "EfcDsrcApplication.Provider", "owner", "Provider", false);
					throw ;
				}
				dec.EndTag("owner");
				dec.StartTag("version");
				try
				{
					version = dec.DecodeInt();
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "version", "int", "version", "INTEGER", false);
					throw ;
				}
				dec.EndTag("version");
				dec.StartTag("pictogramCode");
				try
				{
					pictogramCode = dec.DecodeInt();
				}
				catch (global::System.Exception ex)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "pictogramCode", "int", "pictogramCode", "INTEGER", false);
					throw ;
				}
				dec.EndTag("pictogramCode");
				// Optional elements must appear in declaration order. An element that is missing
				// leaves its field null.
				if (dec.HasStartTag("value", false))
				{
					try
					{
						value = dec.DecodeInt();
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "value.Value", "int", "value", "INTEGER", false);
						throw ;
					}
					dec.EndTag("value");
				}
				else
					value = null;
				if (dec.HasStartTag("unit", false))
				{
					try
					{
						unit = dec.DecodeInt();
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "unit.Value", "int", "unit", "RSCUnit", false);
						throw ;
					}
					dec.EndTag("unit");
				}
				else
					unit = null;
				if (dec.HasStartTag("attributes", false))
				{
					try
					{
						ITS_Application.IVI.ISO14823Attributes tmp2 = new ITS_Application.IVI.ISO14823Attributes();
						tmp2.DecodeXer(dec, true);
						attributes = tmp2;
					}
					catch (global::System.Exception ex)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
						throw ;
					}
					dec.EndTag("attributes");
				}
				else
					attributes = null;
				// Any element left after attributes is either unknown or out of order, and it
				// fails the decode with that element's name.
				if (dec.HasMoreItems())
					throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("AnyCatalogue");
			}
			catch (global::Lanviria.Asn1.Asn1Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AnyCatalogue", null, "AnyCatalogue", false);
				throw ;
			}
		}
	} // AnyCatalogue

	///<summary>
	///Integer ComparisonOperator<br/>
	///<br/>
	///The enumerated values are:<br/>
	///greaterThan  (0)<br/>
	///greaterThanOrEqualTo  (1)<br/>
	///lessThan  (2)<br/>
	///lessThanOrEqualTo  (3)<br/>
	///<br/>
	///Source: IVI.asn, 540:2 - 540:89
	///</summary>
	[Serializable]
	[DataContract(Namespace="IVI", Name="ComparisonOperator")]
	public class ComparisonOperator : global::Lanviria.Asn1.BasePdu
	{
		/// <summary>
		/// Named values for Value. Value itself is a plain int, so it can hold numbers outside this
		/// enum until Validate or EncodePer rejects them.
		/// </summary>
		[Serializable]
		[DataContract(Namespace="IVI", Name="Values")]
		public enum Values
		{
			[EnumMember(Value="greaterThan")]
			greaterThan = 0x0,
			[EnumMember(Value="greaterThanOrEqualTo")]
			greaterThanOrEqualTo = 0x1,
			[EnumMember(Value="lessThan")]
			lessThan = 0x2,
			[EnumMember(Value="lessThanOrEqualTo")]
			lessThanOrEqualTo = 0x3
		}

		/// <summary>
		/// Gets or sets the integer value of this object.
		/// </summary>
		[DataMember(IsRequired=true)]
		public int Value { get; set; }
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="right">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			else if ((object)this == right)
				return true;
			else if (this.GetType() != right.GetType())
				return false;
		
			ComparisonOperator other = (ComparisonOperator) right;
			return Value == other.Value;
		}
		
		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			return this.GetType().GetHashCode() ^ Value.GetHashCode();
		}
		
		/// <summary>
		/// Returns the ASN.1 type name.
		/// </summary>
		/// <returns>"ComparisonOperator"</returns>
		public override string GetAsn1TypeName()
		{
			return "ComparisonOperator";
		}
		
		/// <summary>
		/// Validates the structure and values of this object.<br/>
		/// </summary>
		public override void Validate()
		{
			try
			{
				if (Value < 0)
					throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				else if (Value > 3)
					throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "Value", "ComparisonOperator", null, "ComparisonOperator", false);
				throw ;
			}
		}
		
		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		/// <returns>An object that is a deep copy of this object.</returns>
		public override object Copy()
		{
			ComparisonOperator result = new ComparisonOperator();
			result.Value = this.Value;
			return result;
		}
		
		/// <summary>
		/// Prints the contents of this object as an ASN.1 value notation.<br/>
		/// </summary>
		/// <param name="prt">ASN.1 value notation printer.</param>
		protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				switch (Value)
				{
					case (int)Values.greaterThan: prt.Write("greaterThan"); break;
					case (int)Values.greaterThanOrEqualTo: prt.Write("greaterThanOrEqualTo"); break;
					case (int)Values.lessThan: prt.Write("lessThan"); break;
					case (int)Values.lessThanOrEqualTo: prt.Write("lessThanOrEqualTo"); break;
					// Out-of-range values are printed as plain numbers, so that invalid objects
					// can still be printed.
					default: prt.Write(Value); break;
				}
			}
			catch (global::System.Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Encodes this object using the packed encoding rules (PER).
		/// </summary>
		/// <param name="enc">PER encoder.</param>
		protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// The range 0..3 fits exactly 2 bits. For example, 3 is binary 11, while 4 would
				// need 3 bits and is rejected here rather than truncated.
				if ((enc.BitCount(Value) > 2) || (Value < 0))
					throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
				enc.Output.Write2BitInt(Value);
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "Value", "ComparisonOperator", null, "ComparisonOperator", false);
				throw ;
			}
		}
		
		/// <summary>
		/// Decodes this object from the packed encoding rules (PER).
		/// </summary>
		/// <param name="dec">PER decoder.</param>
		protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// Every 2-bit pattern maps to a named value 0..3, so a value read here is always
				// in range.
				Value = dec.Input.Read2BitInt();
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "Value", "ComparisonOperator", null, "ComparisonOperator", false);
				throw ;
			}
		}

		/// <summary>
		/// Encodes this object using the XML encoding rules (XER).
		/// </summary>
		/// <param name="enc">XER encoder.</param>
		/// <param name="encodeContentOnly">
		/// This parameter is set to true when encoding a content of an open type field.
		/// In that case, the encoder does not have to encode an XML opening and closing tag of this object.
		/// </param>
		protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("ComparisonOperator");
				// XER carries the number, not the enumerated name.
				enc.EncodeInteger(Value);
				if (!encodeContentOnly)
					enc.EndTag("ComparisonOperator");
			}
			catch (global::System.Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "Value", "ComparisonOperator", null, "ComparisonOperator", false);
				throw ;
			}
		}
		
		/// <summary>
		/// Decodes this object from the XML encoding rules (XER).
		/// </summary>
		/// <param name="dec">XER decoder.</param>
		/// <param name="decodeContentOnly">
		/// This parameter is set to true when decoding a content of an open type field.<br/>
		/// In that case, the decoder does not have to decoder an XML opening and closing tag of this object.
		/// </param>
		protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("ComparisonOperator");
				Value = dec.DecodeInt();
				if (!decodeContentOnly)
					dec.EndTag("ComparisonOperator");
			}
			catch (global::Lanviria.Asn1.Asn1Exception ex)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "Value", "ComparisonOperator", null, "ComparisonOperator", false);
				throw ;
			}
		}
	} // ComparisonOperator
} // ITS_Application.IVI
