/*
 * Holds a pair of enumerated environmental classes, euroValue and copValue, and converts them
 * between objects, PER, XER and printed value notation. Both fields are enums, so there is no null
 * case: the only invalid state is an integer cast into an enum that matches none of the listed
 * members. Validate and EncodeXer reject such a value, while PrintAsn1ValueNotation prints it as a
 * number. Every path handles euroValue before copValue, and the PER encoder and decoder pass the
 * same metadata table for each field. The XER and printed names are spelled out in parallel
 * switches that must stay in step with each other and with DecodeXer.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Lanviria.Asn1;
using _InternalMetadata = ITS_Application._InternalMetadata;

#pragma warning disable 649	// CS0649: Field '...' is never assigned to, and will always have its default value null
#pragma warning disable 169	// CS0169: The private field '...' is never used.

namespace ITS_Application.EfcDsrcApplication
{
	[Serializable]
	[DataContract(Namespace = "EfcDsrcApplication",Name = "EnvironmentalCharacteristics")]
	public class EnvironmentalCharacteristics : global::Lanviria.Asn1.BaseType
	{
		// ============================================================
		//	Component variables
		// ============================================================
		[DataMember(Name = "euroValue",IsRequired = true)]
		public EuroValue euroValue { get; set; }
		/// <summary>
		/// Like euroValue, this defaults to the enum's zero value on construction, and Validate
		/// checks it only against the listed members.
		/// </summary>
		[DataMember(Name = "copValue",IsRequired = true)]
		public CopValue copValue { get; set; }
		// ============================================================
		//	Operations
		// ============================================================
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			EnvironmentalCharacteristics rightObj = right as EnvironmentalCharacteristics;
			// Enum fields compare by value, so two instances holding the same pair are equal.
			if (euroValue != rightObj.euroValue) return false;
			if (copValue != rightObj.copValue) return false;

			return true;
		}

		public override int GetHashCode()
		{
			// Uses the same two fields as Equals, so equal pairs always give equal hashes.
			return GetType().GetHashCode()
				^ euroValue.GetHashCode()
				^ copValue.GetHashCode();
		}
		public override string GetAsn1TypeName()
		{
			return "EnvironmentalCharacteristics";
		}
		public override void Validate()
		{
			try
			{
				try
				{
					// Accepts exactly the sixteen named EuroValue members, including the eight
					// reserved ones; any other integer cast into EuroValue throws.
					EuroValue __euroValue = euroValue;
					switch (__euroValue)
					{
						case EuroValue.noEntry:
						case EuroValue.euro_1:
						case EuroValue.euro_2:
						case EuroValue.euro_3:
						case EuroValue.euro_4:
						case EuroValue.euro_5:
						case EuroValue.euro_6:
						case EuroValue.reservedForUse1:
						case EuroValue.reservedForUse2:
						case EuroValue.reservedForUse3:
						case EuroValue.reservedForUse4:
						case EuroValue.reservedForUse5:
						case EuroValue.reservedForUse6:
						case EuroValue.reservedForUse7:
						case EuroValue.reservedForUse8:
						case EuroValue.eev:
							break;
						default:
							throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
				}
				catch (Exception ex)
				{
					// Adds field context before the outer catch adds the type name, so a failure
					// names both.
					Asn1Exception.AppendContext(ex, "euroValue", "EfcDsrcApplication.EuroValue", "euroValue", "EuroValue", false);
					throw;
				}

				try
				{
					CopValue __copValue = copValue;
					// Exactly nine named CopValue members pass; any other integer cast into
					// CopValue throws.
					switch (__copValue)
					{
						case CopValue.noEntry:
						case CopValue.co2class1:
						case CopValue.co2class2:
						case CopValue.co2class3:
						case CopValue.co2class4:
						case CopValue.co2class5:
						case CopValue.co2class6:
						case CopValue.co2class7:
						case CopValue.reservedforUse:
							break;
						default:
							throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "copValue", "EfcDsrcApplication.CopValue", "copValue", "CopValue", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				// Reached by a failure from either field, after its field-level context has been
				// added.
				Asn1Exception.AppendContext(ex, "", "EnvironmentalCharacteristics", null, "EnvironmentalCharacteristics", false);
				throw;
			}
		}

		public override object Copy()
		{
			// Both fields are enums, which are value types, so plain assignment already gives an
			// independent copy.
			EnvironmentalCharacteristics obj = new EnvironmentalCharacteristics();

			obj.euroValue = this.euroValue;
			obj.copValue = this.copValue;

			return obj;
		}

		protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("euroValue ");
				{
					// Member names are printed with hyphens in place of underscores, for example
					// euro_1 as euro-1. An unlisted integer is printed as a number rather than
					// rejected.
					switch (euroValue)
					{
						case EuroValue.noEntry:
							prt.Write("noEntry");
							break;
						case EuroValue.euro_1:
							prt.Write("euro-1");
							break;
						case EuroValue.euro_2:
							prt.Write("euro-2");
							break;
						case EuroValue.euro_3:
							prt.Write("euro-3");
							break;
						case EuroValue.euro_4:
							prt.Write("euro-4");
							break;
						case EuroValue.euro_5:
							prt.Write("euro-5");
							break;
						case EuroValue.euro_6:
							prt.Write("euro-6");
							break;
						case EuroValue.reservedForUse1:
							prt.Write("reservedForUse1");
							break;
						case EuroValue.reservedForUse2:
							prt.Write("reservedForUse2");
							break;
						case EuroValue.reservedForUse3:
							prt.Write("reservedForUse3");
							break;
						case EuroValue.reservedForUse4:
							prt.Write("reservedForUse4");
							break;
						case EuroValue.reservedForUse5:
							prt.Write("reservedForUse5");
							break;
						case EuroValue.reservedForUse6:
							prt.Write("reservedForUse6");
							break;
						case EuroValue.reservedForUse7:
							prt.Write("reservedForUse7");
							break;
						case EuroValue.reservedForUse8:
							prt.Write("reservedForUse8");
							break;
						case EuroValue.eev:
							prt.Write("eev");
							break;
						default:
							prt.Write((int)euroValue);	// integer values for value notation
							break;
					}
				}
				prt.WriteLine(",");
				prt.Write("copValue ");
				{
					// reservedforUse is spelled with a lowercase f, unlike EuroValue's
					// reservedForUse names; the printed, encoded and decoded strings all keep this
					// exact spelling.
					switch (copValue)
					{
						case CopValue.noEntry:
							prt.Write("noEntry");
							break;
						case CopValue.co2class1:
							prt.Write("co2class1");
							break;
						case CopValue.co2class2:
							prt.Write("co2class2");
							break;
						case CopValue.co2class3:
							prt.Write("co2class3");
							break;
						case CopValue.co2class4:
							prt.Write("co2class4");
							break;
						case CopValue.co2class5:
							prt.Write("co2class5");
							break;
						case CopValue.co2class6:
							prt.Write("co2class6");
							break;
						case CopValue.co2class7:
							prt.Write("co2class7");
							break;
						case CopValue.reservedforUse:
							prt.Write("reservedforUse");
							break;
						default:
							prt.Write((int)copValue);	// integer values for value notation
							break;
					}
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Restores the helper's indentation so that a failed print does not leave later
				// output inside the unfinished braces.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				try
				{
					// Order matters: DecodePer reads euroValue and then copValue from the same
					// stream, passing the same table for each field as is passed here.
					enc.EncodeEnum((int)euroValue, _InternalMetadata.PerCodecMetaData.SortedEnum29);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "euroValue", "EfcDsrcApplication.EuroValue", "euroValue", "EuroValue", false);
					throw;
				}
				try
				{
					enc.EncodeEnum((int)copValue, _InternalMetadata.PerCodecMetaData.SortedEnum30);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "copValue", "EfcDsrcApplication.CopValue", "copValue", "CopValue", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				// Adds the type name on top of whichever field's context was added inside.
				Asn1Exception.AppendContext(ex, "", "EnvironmentalCharacteristics", null, "EnvironmentalCharacteristics", false);
				throw;
			}
		}

		protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					// The decoded integer is cast straight to EuroValue and stored with no switch
					// check like the one in Validate.
					euroValue = (EuroValue)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum29);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "euroValue", "EfcDsrcApplication.EuroValue", "euroValue", "EuroValue", false);
					throw;
				}
				try
				{
					// Decoded second, so a failure here leaves euroValue already overwritten with
					// the new value.
					copValue = (CopValue)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum30);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "copValue", "EfcDsrcApplication.CopValue", "copValue", "CopValue", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "EnvironmentalCharacteristics", null, "EnvironmentalCharacteristics", false);
				throw;
			}
		}


		protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is set, the caller writes the wrapping element and only
				// the two inner elements are produced.
				if (!encodeContentOnly) enc.StartTag("EnvironmentalCharacteristics");
				try
				{
					enc.StartTag("euroValue");
					// Each listed member is written under its hyphenated name; an unlisted integer
					// throws instead of being written.
					switch (euroValue)
					{
						case EuroValue.noEntry:
							 enc.EncodeEnumerated("noEntry", false);
							 break;
						case EuroValue.euro_1:
							 enc.EncodeEnumerated("euro-1", false);
							 break;
						case EuroValue.euro_2:
							 enc.EncodeEnumerated("euro-2", false);
							 break;
						case EuroValue.euro_3:
							 enc.EncodeEnumerated("euro-3", false);
							 break;
						case EuroValue.euro_4:
							 enc.EncodeEnumerated("euro-4", false);
							 break;
						case EuroValue.euro_5:
							 enc.EncodeEnumerated("euro-5", false);
							 break;
						case EuroValue.euro_6:
							 enc.EncodeEnumerated("euro-6", false);
							 break;
						case EuroValue.reservedForUse1:
							 enc.EncodeEnumerated("reservedForUse1", false);
							 break;
						case EuroValue.reservedForUse2:
							 enc.EncodeEnumerated("reservedForUse2", false);
							 break;
						case EuroValue.reservedForUse3:
							 enc.EncodeEnumerated("reservedForUse3", false);
							 break;
						case EuroValue.reservedForUse4:
							 enc.EncodeEnumerated("reservedForUse4", false);
							 break;
						case EuroValue.reservedForUse5:
							 enc.EncodeEnumerated("reservedForUse5", false);
							 break;
						case EuroValue.reservedForUse6:
							 enc.EncodeEnumerated("reservedForUse6", false);
							 break;
						case EuroValue.reservedForUse7:
							 enc.EncodeEnumerated("reservedForUse7", false);
							 break;
						case EuroValue.reservedForUse8:
							 enc.EncodeEnumerated("reservedForUse8", false);
							 break;
						case EuroValue.eev:
							 enc.EncodeEnumerated("eev", false);
							 break;
						default:
							throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("euroValue");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "euroValue", "EfcDsrcApplication.EuroValue", "euroValue", "EuroValue", false);
					throw;
				}
				try
				{
					enc.StartTag("copValue");
					// These names must match DecodeXer's copValue cases character for character,
					// including reservedforUse.
					switch (copValue)
					{
						case CopValue.noEntry:
							 enc.EncodeEnumerated("noEntry", false);
							 break;
						case CopValue.co2class1:
							 enc.EncodeEnumerated("co2class1", false);
							 break;
						case CopValue.co2class2:
							 enc.EncodeEnumerated("co2class2", false);
							 break;
						case CopValue.co2class3:
							 enc.EncodeEnumerated("co2class3", false);
							 break;
						case CopValue.co2class4:
							 enc.EncodeEnumerated("co2class4", false);
							 break;
						case CopValue.co2class5:
							 enc.EncodeEnumerated("co2class5", false);
							 break;
						case CopValue.co2class6:
							 enc.EncodeEnumerated("co2class6", false);
							 break;
						case CopValue.co2class7:
							 enc.EncodeEnumerated("co2class7", false);
							 break;
						case CopValue.reservedforUse:
							 enc.EncodeEnumerated("reservedforUse", false);
							 break;
						default:
							throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("copValue");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "copValue", "EfcDsrcApplication.CopValue", "copValue", "CopValue", false);
					throw;
				}
				// Closes the wrapper only if it was opened above, so start and end tags stay
				// paired in both modes.
				if (!encodeContentOnly) enc.EndTag("EnvironmentalCharacteristics");
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "EnvironmentalCharacteristics", null, "EnvironmentalCharacteristics", false);
				throw;
			}
		}

		protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) dec.StartTag("EnvironmentalCharacteristics");
				dec.StartTag("euroValue");
				{
					try
					{
						// EmptyTag's string is matched case-sensitively: "euro-1" sets euro_1,
						// while "euro_1" or "Euro-1" throws with the text quoted.
						string __value = dec.EmptyTag();
						switch (__value)
						{
							case "noEntry":
								 // Fields are assigned directly rather than through a local copy,
								 // so a later failure on copValue leaves the new euroValue in
								 // place.
								 euroValue = EuroValue.noEntry;
								 break;
							case "euro-1":
								 euroValue = EuroValue.euro_1;
								 break;
							case "euro-2":
								 euroValue = EuroValue.euro_2;
								 break;
							case "euro-3":
								 euroValue = EuroValue.euro_3;
								 break;
							case "euro-4":
								 euroValue = EuroValue.euro_4;
								 break;
							case "euro-5":
								 euroValue = EuroValue.euro_5;
								 break;
							case "euro-6":
								 euroValue = EuroValue.euro_6;
								 break;
							case "reservedForUse1":
								 euroValue = EuroValue.reservedForUse1;
								 break;
							case "reservedForUse2":
								 euroValue = EuroValue.reservedForUse2;
								 break;
							case "reservedForUse3":
								 euroValue = EuroValue.reservedForUse3;
								 break;
							case "reservedForUse4":
								 euroValue = EuroValue.reservedForUse4;
								 break;
							case "reservedForUse5":
								 euroValue = EuroValue.reservedForUse5;
								 break;
							case "reservedForUse6":
								 euroValue = EuroValue.reservedForUse6;
								 break;
							case "reservedForUse7":
								 euroValue = EuroValue.reservedForUse7;
								 break;
							case "reservedForUse8":
								 euroValue = EuroValue.reservedForUse8;
								 break;
							case "eev":
								 euroValue = EuroValue.eev;
								 break;
							default:
								throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + __value + "'");
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euroValue", "EfcDsrcApplication.EuroValue", "euroValue", "EuroValue", false);
						throw;
					}
				}
				dec.EndTag("euroValue");
				dec.StartTag("copValue");
				{
					try
					{
						// Uses the same exact-match rule as euroValue, but against the nine
						// copValue names.
						string __value = dec.EmptyTag();
						switch (__value)
						{
							case "noEntry":
								 copValue = CopValue.noEntry;
								 break;
							case "co2class1":
								 copValue = CopValue.co2class1;
								 break;
							case "co2class2":
								 copValue = CopValue.co2class2;
								 break;
							case "co2class3":
								 copValue = CopValue.co2class3;
								 break;
							case "co2class4":
								 copValue = CopValue.co2class4;
								 break;
							case "co2class5":
								 copValue = CopValue.co2class5;
								 break;
							case "co2class6":
								 copValue = CopValue.co2class6;
								 break;
							case "co2class7":
								 copValue = CopValue.co2class7;
								 break;
							// The lowercase f matters here: "reservedForUse" is not accepted for
							// copValue.
							case "reservedforUse":
								 copValue = CopValue.reservedforUse;
								 break;
							default:
								throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + __value + "'");
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "copValue", "EfcDsrcApplication.CopValue", "copValue", "CopValue", false);
						throw;
					}
				}
				dec.EndTag("copValue");
				// Any element after copValue is rejected, and its tag name is read out for the
				// error message.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly) dec.EndTag("EnvironmentalCharacteristics");
			}
			catch (Asn1Exception e)
			{
				// Only an Asn1Exception gets the type context here; other exception types
				// propagate without it.
				Asn1Exception.AppendContext(e, "", "EnvironmentalCharacteristics", null, "EnvironmentalCharacteristics", false);
				throw;
			}
		}
	}

}
