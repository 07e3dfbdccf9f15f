/*
 * Holds one enumerated dangerous-goods class as an ASN.1 SEQUENCE, with value equality, a range
 * check, copying, value-notation printing, and PER and XER encoding and decoding. The only state
 * is the dangerousGoodsBasic field, and every method reads or writes it. Each coder wraps its work
 * in two try blocks. The inner block names the field and the outer block names the container, so
 * an escaping error carries both levels of context. The print switch and both XER switches list
 * the same twenty names, and Validate's upper bound of 19 covers exactly twenty numbers, 0 through
 * 19.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.CAM_PDU_Descriptions
{
	/// <summary>
	/// The DataContract name and namespace apply only to data-contract serialization; the ASN.1
	/// coders below use their own hard-coded names.
	/// </summary>
	[Serializable, System.Runtime.Serialization.DataContract(Namespace="CAM-PDU-Descriptions", Name="DangerousGoodsContainer")]
	public class DangerousGoodsContainer : BaseType
	{
		
		/// <summary>
		/// The member is required and is an enum value type, so it cannot be null; the only invalid
		/// state is a number outside the named range.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="dangerousGoodsBasic", IsRequired=true)]
		public ITS_Application.ITS_Container.DangerousGoodsBasic dangerousGoodsBasic
		{
			get;
			set;
		}
		
		/// <summary>
		/// Equality needs the exact same runtime type and the same enum value, so an instance of a
		/// subclass never equals an instance of this class because of the GetType test.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if ((object)this == right)
			{
				return true;
			}
			if (GetType() != right.GetType())
			{
				return false;
			}
			ITS_Application.CAM_PDU_Descriptions.DangerousGoodsContainer other = (ITS_Application.CAM_PDU_Descriptions.DangerousGoodsContainer)right;
			if (!(dangerousGoodsBasic == other.dangerousGoodsBasic))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// XORs the type hash with the enum hash, so any two containers that Equals accepts as
		/// equal produce the same hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return GetType().GetHashCode() ^ dangerousGoodsBasic.GetHashCode();
		}
		
		public override string GetAsn1TypeName()
		{
			return "DangerousGoodsContainer";
		}
		
		public override void Validate()
		{
			try
			{
				try
				{
					// Accepts only 0 through 19. The uint cast also catches negative numbers:
					// (DangerousGoodsBasic)(-1) becomes 4294967295 and fails the same test that 20
					// fails.
					if ((uint)(this.dangerousGoodsBasic) > 19U)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
				}
				catch (Exception ex)
				{
					// Adds the field name and type to the exception and rethrows with throw;,
					// which keeps the original stack trace; the outer catch then adds the
					// container name on top.
					Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "DangerousGoodsContainer", null, "DangerousGoodsContainer", false);
				throw;
			}
		}
		
		public override object Copy()
		{
			// Plain assignment is a full copy, because the only member is an enum and is copied by
			// value.
			ITS_Application.CAM_PDU_Descriptions.DangerousGoodsContainer copy = new ITS_Application.CAM_PDU_Descriptions.DangerousGoodsContainer();
			copy.dangerousGoodsBasic = dangerousGoodsBasic;
			return copy;
		}
		
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("dangerousGoodsBasic ");
				// Writes the field name, then the ASN.1 name of the value, for example
				// "dangerousGoodsBasic toxicGases".
				switch (this.dangerousGoodsBasic)
				{
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1:
						prt.Write("explosives1");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2:
						prt.Write("explosives2");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3:
						prt.Write("explosives3");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4:
						prt.Write("explosives4");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5:
						prt.Write("explosives5");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6:
						prt.Write("explosives6");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases:
						prt.Write("flammableGases");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases:
						prt.Write("nonFlammableGases");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases:
						prt.Write("toxicGases");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids:
						prt.Write("flammableLiquids");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids:
						prt.Write("flammableSolids");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion:
						prt.Write("substancesLiableToSpontaneousCombustion");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater:
						prt.Write("substancesEmittingFlammableGasesUponContactWithWater");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances:
						prt.Write("oxidizingSubstances");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides:
						prt.Write("organicPeroxides");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances:
						prt.Write("toxicSubstances");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances:
						prt.Write("infectiousSubstances");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial:
						prt.Write("radioactiveMaterial");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances:
						prt.Write("corrosiveSubstances");
						break;
					case ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances:
						prt.Write("miscellaneousDangerousSubstances");
						break;
					default:
						// A number without a name is printed as its integer instead of raising an
						// error, so this method can print a value that Validate and EncodeXer
						// would both reject.
						prt.Write((int)this.dangerousGoodsBasic);
						break;
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the helper's indentation before rethrowing, so a failed print does not
				// leave the helper nested for whatever is printed next.
				prt.ResetIndent();
				throw;
			}
		}
		
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				try
				{
					// No presence bitmap is written, because the single member is required. The
					// value goes straight to EncodeEnum together with the SortedEnum10 metadata,
					// and DecodePer passes the same metadata so that both sides map numbers alike.
					enc.EncodeEnum((int)this.dangerousGoodsBasic, _InternalMetadata.PerCodecMetaData.SortedEnum10);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "DangerousGoodsContainer", null, "DangerousGoodsContainer", false);
				throw;
			}
		}
		
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					// The integer returned by the decoder is cast directly to the enum type and
					// stored.
					this.dangerousGoodsBasic = (ITS_Application.ITS_Container.DangerousGoodsBasic)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum10);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "DangerousGoodsContainer", null, "DangerousGoodsContainer", false);
				throw;
			}
		}
		
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is true, the caller has already opened an element for
				// this value, so only the inner dangerousGoodsBasic element is written.
				if (!encodeContentOnly) enc.StartTag("DangerousGoodsContainer");
				try
				{
					enc.StartTag("dangerousGoodsBasic");
					// Each named value is emitted by its ASN.1 name, for example flammableGases.
					// Any other number throws, so XER output only ever holds one of the twenty
					// names.
					switch (this.dangerousGoodsBasic)
					{
						case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1:
							enc.EncodeEnumerated("explosives1", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2:
							enc.EncodeEnumerated("explosives2", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3:
							enc.EncodeEnumerated("explosives3", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4:
							enc.EncodeEnumerated("explosives4", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5:
							enc.EncodeEnumerated("explosives5", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6:
							enc.EncodeEnumerated("explosives6", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases:
							enc.EncodeEnumerated("flammableGases", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases:
							enc.EncodeEnumerated("nonFlammableGases", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases:
							enc.EncodeEnumerated("toxicGases", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids:
							enc.EncodeEnumerated("flammableLiquids", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids:
							enc.EncodeEnumerated("flammableSolids", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion:
							enc.EncodeEnumerated("substancesLiableToSpontaneousCombustion", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater:
							enc.EncodeEnumerated("substancesEmittingFlammableGasesUponContactWithWater", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances:
							enc.EncodeEnumerated("oxidizingSubstances", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides:
							enc.EncodeEnumerated("organicPeroxides", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances:
							enc.EncodeEnumerated("toxicSubstances", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances:
							enc.EncodeEnumerated("infectiousSubstances", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial:
							enc.EncodeEnumerated("radioactiveMaterial", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances:
							enc.EncodeEnumerated("corrosiveSubstances", false);
							break;
						case ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances:
							enc.EncodeEnumerated("miscellaneousDangerousSubstances", false);
							break;
						default:
							// Throws the same not-enumerated error that Validate raises for a
							// number outside 0 to 19.
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("dangerousGoodsBasic");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
					throw;
				}
				if (!encodeContentOnly) enc.EndTag("DangerousGoodsContainer");
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "DangerousGoodsContainer", null, "DangerousGoodsContainer", false);
				throw;
			}
		}
		
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				// Tags are read in the order EncodeXer writes them: the optional outer tag, the
				// field tag, the value, then the closing tags.
				if (!decodeContentOnly) dec.StartTag("DangerousGoodsContainer");
				// This call sits outside the inner try, so a missing dangerousGoodsBasic element
				// is reported with only the container context.
				dec.StartTag("dangerousGoodsBasic");
				try
				{
					// EmptyTag yields a string that is matched with case-sensitive ordinal
					// comparison, so "Explosives1" does not match explosives1. It falls to the
					// default branch, which quotes the text in the error.
					string value = dec.EmptyTag();
					switch (value)
					{
						case "explosives1":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1;
							break;
						case "explosives2":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2;
							break;
						case "explosives3":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3;
							break;
						case "explosives4":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4;
							break;
						case "explosives5":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5;
							break;
						case "explosives6":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6;
							break;
						case "flammableGases":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases;
							break;
						case "nonFlammableGases":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases;
							break;
						case "toxicGases":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases;
							break;
						case "flammableLiquids":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids;
							break;
						case "flammableSolids":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids;
							break;
						case "substancesLiableToSpontaneousCombustion":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion;
							break;
						case "substancesEmittingFlammableGasesUponContactWithWater":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater;
							break;
						case "oxidizingSubstances":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances;
							break;
						case "organicPeroxides":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides;
							break;
						case "toxicSubstances":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances;
							break;
						case "infectiousSubstances":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances;
							break;
						case "radioactiveMaterial":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial;
							break;
						case "corrosiveSubstances":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances;
							break;
						case "miscellaneousDangerousSubstances":
							this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances;
							break;
						
						default: throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + value + "'");
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
					throw;
				}
				dec.EndTag("dangerousGoodsBasic");
				// Any element after the single field is rejected; its tag is read only so that its
				// name can go into the error message.
				if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly) dec.EndTag("DangerousGoodsContainer");
			}
			catch (Asn1Exception ex)
			{
				// This handler catches only Asn1Exception, unlike the other methods, which catch
				// Exception; exceptions of other types leave without the container context.
				Asn1Exception.AppendContext(ex, "", "DangerousGoodsContainer", null, "DangerousGoodsContainer", false);
				throw;
			}
		}
	}
}
