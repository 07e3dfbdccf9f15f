/*
 * Defines two ASN.1 value classes, LoadType and MonthDay, each of which can validate, copy,
 * compare, print itself in ASN.1 value notation and encode or decode itself in PER and XER forms.
 * Each codec method handles the fields in one fixed order, and its decode counterpart must read
 * them in that same order, because neither PER nor XER here carries field tags that would let the
 * order vary. Every field step sits in its own try block that adds the field's name and type to
 * the exception through Asn1Exception.AppendContext and rethrows it, and an outer block then adds
 * the enclosing type's name, so an error carries both the field and the type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Lanviria.Asn1;
using ITS_Application;

namespace ITS_Application.IVI
{
	#region LoadType
	/// <summary>
	/// An Lanviria.Asn1.BasePdu object that represents the ASN.1 LoadType class.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "IVI", Name="LoadType")]
	public class LoadType : Lanviria.Asn1.BasePdu
	{
		/// <summary>
		/// Numeric goods category; the printer names the codes 0 to 13, and PER encodes 0 to 15 in
		/// four bits, with an escape for anything outside that range.
		/// </summary>
		[DataMember(Name="goodsType", IsRequired=true)]
		public long goodsType { get; set; }

		/// <summary>
		/// Enumerated dangerous-goods class; Validate accepts only underlying values 0 to 19.
		/// </summary>
		[DataMember(Name="dangerousGoodsType", IsRequired=true)]
		public ITS_Application.ITS_Container.DangerousGoodsBasic dangerousGoodsType { get; set; }

		/// <summary>
		/// Named-bit string that Validate requires to be non-null and exactly four bits long.
		/// </summary>
		[DataMember(Name="specialTransportType", IsRequired=true)]
		public Lanviria.Asn1.BitStringWithNamedBits specialTransportType { get; set; }

		/// <summary>
		/// Field-by-field value equality that is true only for another object of exactly the same
		/// runtime type.
		/// </summary>
		public override bool Equals(Object right)
		{
			if (right == null)
				 return false;
			if((Object)this == right)
				return true;
			// Comparing exact runtime types means a subclass instance never equals a LoadType, and
			// it keeps the cast below from yielding null.
			if (this.GetType() != right.GetType())
				return false;
			LoadType val = right as LoadType;
			if (this.goodsType != val.goodsType)
				return false;
			if (this.dangerousGoodsType != val.dangerousGoodsType)
				return false;
			// A null bit string equals only another null; a non-null one defers to the bit
			// string's own Equals.
			if (this.specialTransportType != null)
			{
				if (!this.specialTransportType.Equals(val.specialTransportType))
					return false;
			}
			else if (val.specialTransportType != null) return false;
			return true;
		}

		/// <summary>
		/// Combines the type's hash with each field's hash by XOR; a null bit string adds nothing,
		/// which matches Equals treating two nulls as equal.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();
			hash ^= this.goodsType.GetHashCode();
			hash ^= this.dangerousGoodsType.GetHashCode();
			if (this.specialTransportType != null) hash ^= this.specialTransportType.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Get the ASN.1 type name
		/// </summary>
		/// <returns>ASN.1 defined name of the type: LoadType</returns>
		public override string GetAsn1TypeName()
		{
			return "LoadType";
		}

		/// <summary>
		/// Validate LoadType value against ASN.1 per user restricted types and value ranges.
		/// </summary>
		public override void Validate()
		{
			try {
				try {
					try {
						if (this.goodsType < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if (this.goodsType > 15) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					} catch(System.Exception) {};
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "goodsType", "long", "goodsType", "GoodsType", false);
					throw;
				}		
				try {
					// Casting to uint turns any negative underlying value into a large number, so
					// the single upper-bound test also rejects negatives; for example, -1 becomes
					// 4294967295, which is greater than 19.
					ITS_Application.ITS_Container.DangerousGoodsBasic enumValue = this.dangerousGoodsType;
					if (((uint)enumValue) > 19) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "dangerousGoodsType", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic", false);
					throw;
				}		
				try {
					// The null test comes first so that the Count check below never runs on a null
					// reference.
					if (this.specialTransportType == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					if (this.specialTransportType.Count != 4) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
					throw;
				}		
			} catch(Exception e) {
				// Reached by the field blocks' rethrows as well, so the exception gets the
				// LoadType context on top of the field context added earlier.
				Asn1Exception.AppendContext(e, "", "LoadType", null, "LoadType", false);
				throw;
			}
		}

		/// <summary>
		/// Copy method which returns a deep copy of a LoadType ASN.1 object.
		/// </summary>
		public override object Copy()
		{
			// Value fields are assigned directly; the bit string goes through CopyUtil so the copy
			// holds its own bit string object.
			LoadType copy = new LoadType();
			copy.goodsType = this.goodsType;
			copy.dangerousGoodsType = this.dangerousGoodsType;
			copy.specialTransportType = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.specialTransportType);
			return copy;
		}

		/// <summary>
		/// Print a LoadType value in ASN.1 notation.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				// Prints the fields in the same order that the codecs use, with a comma and line
				// break after every field except the last.
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("goodsType ");
				long enumValue = this.goodsType;
				// Maps each known code to its name; for example, 3 prints as fuel.
				switch(enumValue) {
					case 0: prt.Write("ammunition"); break;
					case 1: prt.Write("chemicals"); break;
					case 2: prt.Write("empty"); break;
					case 3: prt.Write("fuel"); break;
					case 4: prt.Write("glass"); break;
					case 5: prt.Write("dangerous"); break;
					case 6: prt.Write("liquid"); break;
					case 7: prt.Write("liveStock"); break;
					case 8: prt.Write("dangerousForPeople"); break;
					case 9: prt.Write("dangerousForTheEnvironment"); break;
					case 10: prt.Write("dangerousForWater"); break;
					case 11: prt.Write("perishableProducts"); break;
					case 12: prt.Write("pharmaceutical"); break;
					case 13: prt.Write("vehicles"); break;
					// Codes that have no name, such as 14, 15 or a negative value, are printed as
					// their plain number.
					default: prt.Write(this.goodsType); break;
				}
				prt.WriteLine(",");
				prt.Write("dangerousGoodsType ");
				switch(this.dangerousGoodsType) {
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1: prt.Write("explosives1"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2: prt.Write("explosives2"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3: prt.Write("explosives3"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4: prt.Write("explosives4"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5: prt.Write("explosives5"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6: prt.Write("explosives6"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases: prt.Write("flammableGases"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases: prt.Write("nonFlammableGases"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases: prt.Write("toxicGases"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids: prt.Write("flammableLiquids"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids: prt.Write("flammableSolids"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion: prt.Write("substancesLiableToSpontaneousCombustion"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater: prt.Write("substancesEmittingFlammableGasesUponContactWithWater"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances: prt.Write("oxidizingSubstances"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides: prt.Write("organicPeroxides"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances: prt.Write("toxicSubstances"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances: prt.Write("infectiousSubstances"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial: prt.Write("radioactiveMaterial"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances: prt.Write("corrosiveSubstances"); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances: prt.Write("miscellaneousDangerousSubstances"); break;
					// An enum value without a declared member is printed as its underlying integer
					// rather than failing.
					default: prt.Write((int)this.dangerousGoodsType); break;
				}
				prt.WriteLine(",");
				prt.Write("specialTransportType ");
				// A null bit string prints as a marker instead of throwing, so a partly filled
				// object can still be printed.
				if (this.specialTransportType == null) prt.Write("<<<NULL>>>");
				else prt.PrintBitString(this.specialTransportType, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName( (int index) =>
				{ switch(index) {
					// Bit position 0 is the first bit of the string; positions beyond 3 get no
					// name.
					case 0: return "heavyLoad";
					case 1: return "excessWidth";
					case 2: return "excessLength";
					case 3: return "excessHeight";
					default: return null;}}));
				prt.EndConstructedValue();
			} catch(Exception) {
				// Resets the printer's indentation so that a failure part way through a nested
				// value does not leave later output indented.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				try {
					// Values 0 to 15 fit the four-bit root form; anything else sets the extension
					// flag. For example, 7 writes a 0 bit and then 0111, while 20 writes a 1 bit
					// followed by an unconstrained integer.
					bool ext = (0 > this.goodsType || this.goodsType > 15);
					// The flag bit is written before the value so that DecodePer can read it first
					// and choose the matching form.
					enc.EncodeBool(ext);
					if (ext)
						enc.EncodeUnconstrainedLongInteger(this.goodsType);
					else
						enc.Output.Write4BitInt((int)this.goodsType);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "goodsType", "long", "goodsType", "GoodsType", false);
					throw;
				}
				try {
					// The enum is encoded against the SortedEnum10 metadata, and DecodePer must
					// pass the same metadata to read it back.
					enc.EncodeEnum((int)this.dangerousGoodsType, _InternalMetadata.PerCodecMetaData.SortedEnum10);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "dangerousGoodsType", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic", false);
					throw;
				}
				try {
					// Encodes the bit string with a fixed length of 4, matching the size rule in
					// Validate.
					enc.EncodeBitStringWithNamedBits(this.specialTransportType, 4);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
					throw;
				}
			} catch(Exception e) {
				// Adds the LoadType context to any exception from the three field steps before it
				// propagates.
				Asn1Exception.AppendContext(e, "", "LoadType", null, "LoadType", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try {
				try {
					// Reads the extension flag written by EncodePer; a set bit means the value was
					// written in unconstrained form rather than in four bits.
					bool extbit = dec.Input.ReadBool();
					if (extbit)
						this.goodsType = dec.DecodeUnconstrainedLongInteger();
					else
						this.goodsType = (long)dec.Input.Read4BitInt();
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "goodsType", "long", "goodsType", "GoodsType", false);
					throw;
				}
				try {
					// The decoded integer is cast straight to the enum type, so the value range is
					// checked only by the decoder and by Validate.
					this.dangerousGoodsType = (ITS_Application.ITS_Container.DangerousGoodsBasic)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum10);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "dangerousGoodsType", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic", false);
					throw;
				}
				try {
					// Reads exactly four bits, mirroring the fixed length used in EncodePer.
					this.specialTransportType = dec.DecodeBitStringWithNamedBits(4);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
					throw;
				}
			} catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "LoadType", null, "LoadType", false);
				throw;
			}
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				// When encodeContentOnly is true, the caller supplies the surrounding element, so
				// only the inner field elements are written.
				if (!encodeContentOnly)
					enc.StartTag("LoadType");
				try {
					enc.StartTag("goodsType");
					((Lanviria.Asn1.Internal.XerEncoder)enc).EncodeInteger(this.goodsType);
					enc.EndTag("goodsType");
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "goodsType", "long", "goodsType", "GoodsType", false);
					throw;
				}
				try {
					enc.StartTag("dangerousGoodsType");
					// Writes the member name as an empty element inside dangerousGoodsType;
					// DecodeXer reads it back with EmptyTag.
					switch(this.dangerousGoodsType) {
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1: enc.EncodeEnumerated("explosives1", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2: enc.EncodeEnumerated("explosives2", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3: enc.EncodeEnumerated("explosives3", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4: enc.EncodeEnumerated("explosives4", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5: enc.EncodeEnumerated("explosives5", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6: enc.EncodeEnumerated("explosives6", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases: enc.EncodeEnumerated("flammableGases", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases: enc.EncodeEnumerated("nonFlammableGases", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases: enc.EncodeEnumerated("toxicGases", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids: enc.EncodeEnumerated("flammableLiquids", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids: enc.EncodeEnumerated("flammableSolids", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion: enc.EncodeEnumerated("substancesLiableToSpontaneousCombustion", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater: enc.EncodeEnumerated("substancesEmittingFlammableGasesUponContactWithWater", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances: enc.EncodeEnumerated("oxidizingSubstances", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides: enc.EncodeEnumerated("organicPeroxides", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances: enc.EncodeEnumerated("toxicSubstances", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances: enc.EncodeEnumerated("infectiousSubstances", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial: enc.EncodeEnumerated("radioactiveMaterial", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances: enc.EncodeEnumerated("corrosiveSubstances", false); break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances: enc.EncodeEnumerated("miscellaneousDangerousSubstances", false); break;
					// Unlike the printer, XER output has no numeric fallback, so an enum value
					// without a name stops encoding with an invalid-data error.
					default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("dangerousGoodsType");
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "dangerousGoodsType", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic", false);
					throw;
				}
				try {
					enc.StartTag("specialTransportType");
					// The bit string is written inside its own element; DecodeXer reads it back
					// with DecodeBitStringWithNamedBits.
					enc.EncodeBitString(this.specialTransportType);
					enc.EndTag("specialTransportType");
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
					throw;
				}
				// Closes the LoadType element only if it was opened above, keeping start and end
				// tags paired.
				if (!encodeContentOnly)
					enc.EndTag("LoadType");
			} catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "LoadType", null, "LoadType", false);
				throw;
			}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try {
				// decodeContentOnly mirrors encodeContentOnly: the caller has already consumed the
				// outer LoadType element.
				if (!decodeContentOnly)
					dec.StartTag("LoadType");
				// The elements must appear in the order goodsType, dangerousGoodsType,
				// specialTransportType; each StartTag and EndTag expects that exact name.
				dec.StartTag("goodsType");
				try {
					this.goodsType = dec.DecodeLong();
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "goodsType", "long", "goodsType", "GoodsType", false);
					throw;
				}
				dec.EndTag("goodsType");
				dec.StartTag("dangerousGoodsType");
				try {
					// EmptyTag returns the name of the empty element that holds the enumerated
					// value, which is then matched against the known member names.
					string elementName = dec.EmptyTag();
					switch(elementName) {
						case "explosives1" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1; break;
						case "explosives2" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2; break;
						case "explosives3" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3; break;
						case "explosives4" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4; break;
						case "explosives5" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5; break;
						case "explosives6" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6; break;
						case "flammableGases" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases; break;
						case "nonFlammableGases" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases; break;
						case "toxicGases" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases; break;
						case "flammableLiquids" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids; break;
						case "flammableSolids" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids; break;
						case "substancesLiableToSpontaneousCombustion" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion; break;
						case "substancesEmittingFlammableGasesUponContactWithWater" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater; break;
						case "oxidizingSubstances" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances; break;
						case "organicPeroxides" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides; break;
						case "toxicSubstances" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances; break;
						case "infectiousSubstances" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances; break;
						case "radioactiveMaterial" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial; break;
						case "corrosiveSubstances" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances; break;
						case "miscellaneousDangerousSubstances" : this.dangerousGoodsType = ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances; break;
						// An unrecognised element name fails, and the offending name is quoted in
						// the error message.
						default: throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + elementName + "'");
					}
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "dangerousGoodsType", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsType", "DangerousGoodsBasic", false);
					throw;
				}
				dec.EndTag("dangerousGoodsType");
				dec.StartTag("specialTransportType");
				try {
					this.specialTransportType = dec.DecodeBitStringWithNamedBits();
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
					throw;
				}
				dec.EndTag("specialTransportType");
				// After the three expected fields, any remaining element is reported as an unknown
				// field and its tag name is included in the message.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				// The outer end tag is consumed only when this method also consumed the start tag.
				if (!decodeContentOnly)
					dec.EndTag("LoadType");
			} catch(Asn1Exception e) {
				Asn1Exception.AppendContext(e, "", "LoadType", null, "LoadType", false);
				throw;
			}
		}
	}
	#endregion

	#region MonthDay
	/// <summary>
	/// An Lanviria.Asn1.BasePdu object that represents the ASN.1 MonthDay class.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "IVI", Name="MonthDay")]
	public class MonthDay : Lanviria.Asn1.BasePdu
	{
		/// <summary>
		/// Month number; Validate accepts 1 to 12, and PER stores it as month minus one in four
		/// bits.
		/// </summary>
		[DataMember(Name="month", IsRequired=true)]
		public int month { get; set; }

		/// <summary>
		/// Day number; Validate accepts 1 to 31, and PER stores it as day minus one in five bits.
		/// </summary>
		[DataMember(Name="day", IsRequired=true)]
		public int day { get; set; }

		/// <summary>
		/// Equality holds only for the same exact runtime type with equal month and day values.
		/// </summary>
		public override bool Equals(Object right)
		{
			if (right == null)
				 return false;
			if((Object)this == right)
				return true;
			if (this.GetType() != right.GetType())
				return false;
			MonthDay val = right as MonthDay;
			if (this.month != val.month)
				return false;
			if (this.day != val.day)
				return false;
			return true;
		}

		public override int GetHashCode()
		{
			// XOR of the type hash with both field hashes, consistent with Equals because it uses
			// the same fields.
			return this.GetType().GetHashCode()
			^  this.month.GetHashCode()
			^  this.day.GetHashCode();
		}

		/// <summary>
		/// Get the ASN.1 type name
		/// </summary>
		/// <returns>ASN.1 defined name of the type: MonthDay</returns>
		public override string GetAsn1TypeName()
		{
			return "MonthDay";
		}

		/// <summary>
		/// Validate MonthDay value against ASN.1 per user restricted types and value ranges.
		/// </summary>
		public override void Validate()
		{
			try {
				try {
					// Each bound is tested on its own, so values below 1 and above 12 both raise a
					// value-range constraint error.
					if (this.month < 1) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (this.month > 12) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "month", "int", "month", "INTEGER", false);
					throw;
				}
				try {
					// Day is checked only against 1 to 31, independently of the month, so a pair
					// like month 2 and day 31 passes.
					if (this.day < 1) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (this.day > 31) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "day", "int", "day", "INTEGER", false);
					throw;
				}
			} catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "MonthDay", null, "MonthDay", false);
				throw;
			}		
		}

		/// <summary>
		/// Copy method which returns a deep copy of a MonthDay ASN.1 object.
		/// </summary>
		public override object Copy()
		{
			// Both fields are ints, so a field-by-field assignment gives a fully independent copy.
			MonthDay copy = new MonthDay();
			copy.month = this.month;
			copy.day = this.day;
			return copy;
		}

		/// <summary>
		/// Print a MonthDay value in ASN.1 notation.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				// Prints the month and day as plain integers in the same order that the codecs
				// use.
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("month ");
				prt.Write(this.month);
				prt.WriteLine(",");
				prt.Write("day ");
				prt.Write(this.day);
				prt.EndConstructedValue();
			} catch(Exception) {
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				try {
					// The offset value month-1 must fit in four bits and month must be at least 1;
					// for example, 12 gives 11, which is binary 1011 and fits.
					if (enc.BitCount(this.month-1)>4 || this.month < 1)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +  this.month.ToString());
					enc.Output.Write4BitInt(this.month-1);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "month", "int", "month", "INTEGER", false);
					throw;
				}
				try {
					if (enc.BitCount(this.day-1)>5 || this.day < 1)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +  this.day.ToString());
					// Writes day minus one in five bits; day 31 becomes 30, which is binary 11110.
					enc.Output.Write5BitInt(this.day-1);
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "day", "int", "day", "INTEGER", false);
					throw;
				}
			} catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "MonthDay", null, "MonthDay", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try {
				try {
					// Adds back the offset of one that EncodePer subtracted, so an encoded 0
					// becomes month 1.
					this.month = 1 + dec.Input.Read4BitInt();
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "month", "int", "month", "INTEGER", false);
					throw;
				}
				try {
					// The same offset of one applies to the day, so an encoded 30 becomes day 31.
					this.day = 1 + dec.Input.Read5BitInt();
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "day", "int", "day", "INTEGER", false);
					throw;
				}
			} catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "MonthDay", null, "MonthDay", false);
				throw;
			}
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				// When encodeContentOnly is true, the MonthDay wrapper element is left to the
				// caller.
				if (!encodeContentOnly)
					enc.StartTag("MonthDay");
				try {
					enc.StartTag("month");
					((Lanviria.Asn1.Internal.XerEncoder)enc).EncodeInteger(this.month);
					enc.EndTag("month");
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "month", "int", "month", "INTEGER", false);
					throw;
				}
				try {
					enc.StartTag("day");
					((Lanviria.Asn1.Internal.XerEncoder)enc).EncodeInteger(this.day);
					enc.EndTag("day");
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "day", "int", "day", "INTEGER", false);
					throw;
				}
				if (!encodeContentOnly)
					enc.EndTag("MonthDay");
			} catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "MonthDay", null, "MonthDay", false);
				throw;
			}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try {
				if (!decodeContentOnly)
					dec.StartTag("MonthDay");
				dec.StartTag("month");
				try {
					// XER decoding reads any int here without range checks; Validate is where the
					// 1 to 12 and 1 to 31 bounds are enforced.
					this.month = dec.DecodeInt();
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "month", "int", "month", "INTEGER", false);
					throw;
				}
				dec.EndTag("month");
				dec.StartTag("day");
				try {
					this.day = dec.DecodeInt();
				} catch(Exception e) {
					Asn1Exception.AppendContext(e, "day", "int", "day", "INTEGER", false);
					throw;
				}
				dec.EndTag("day");
				// Any element after day is rejected as an unknown field, with its tag name quoted
				// in the message.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("MonthDay");
			} catch(Asn1Exception e) {
				Asn1Exception.AppendContext(e, "", "MonthDay", null, "MonthDay", false);
				throw;
			}
		}
	}
	#endregion
}
