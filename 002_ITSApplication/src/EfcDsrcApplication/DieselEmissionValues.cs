/*
 * Holds one diesel emission record, made of a nested particulate pair (unit and value) and an
 * absorption coefficient, and converts it between objects, PER bits, XER elements and printed
 * value notation. Validate checks the limits that EncodePer also enforces before writing:
 * particulate must be non-null, its unit must be one of two named members, its value must be
 * 0..32767, and the coefficient must be 0..65535. Every encoder and decoder walks the fields in
 * the same order (unitType, value, then absorptionCoeff), so a change to one path must be mirrored
 * in its counterpart. Each nesting level catches a failure, adds its own context through
 * Asn1Exception.AppendContext and rethrows, so the innermost field is tagged first and the
 * enclosing type last.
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
	/// <summary>
	/// A newly constructed instance has a null particulate and a zero coefficient. Validate rejects
	/// the null, and the PER and XER encoders read particulate's members without checking it first.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "EfcDsrcApplication",Name = "DieselEmissionValues")]
	public class DieselEmissionValues : global::Lanviria.Asn1.BaseType
	{
		// ============================================================
		//	Component variables
		// ============================================================
		[DataMember(Name = "particulate",IsRequired = true)]
		public particulateType particulate { get; set; }
		/// <summary>
		/// Stored as a plain int, but Validate and EncodePer accept only 0..65535, which is 2^16 -
		/// 1, the largest value matching the 16 passed to BitCount and EncodeConstrainedInteger.
		/// </summary>
		[DataMember(Name = "absorptionCoeff",IsRequired = true)]
		public int absorptionCoeff { get; set; }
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
			// The types must match exactly, so a derived-class instance never equals a base
			// instance even when the fields are identical. After this check the cast below cannot
			// yield null.
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			DieselEmissionValues rightObj = right as DieselEmissionValues;
			// A null particulate equals only another null particulate. Otherwise the comparison
			// goes to particulateType.Equals, which compares unit and value.
			if (particulate == null)
			{
				if (rightObj.particulate != null) return false;
			}
			else
			{
				if (particulate.Equals(rightObj.particulate) == false) return false;
			}
			if (absorptionCoeff != rightObj.absorptionCoeff) return false;

			return true;
		}

		public override int GetHashCode()
		{
			// The type hash and the field hashes are combined by XOR. A null particulate adds
			// nothing, so two objects that Equals calls equal always get the same hash.
			int hashCode = GetType().GetHashCode();
			if (particulate != null)
			{
				hashCode ^= particulate.GetHashCode();
			}
			hashCode ^= absorptionCoeff.GetHashCode();
			return hashCode;
		}
		public override string GetAsn1TypeName()
		{
			return "DieselEmissionValues";
		}
		public override void Validate()
		{
			try
			{
				try
				{
					// A null particulate is reported as invalid data, not as a range error, and
					// this happens before any nested field is read.
					if (particulate == null)
					{
						throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					try
					{
						UnitType __particulate_unitType = particulate.unitType;
						// Only the two named units pass; any other integer cast into UnitType is
						// rejected.
						switch (__particulate_unitType)
						{
							case UnitType.mg_km:
							case UnitType.mg_kWh:
								break;
							default:
								throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "unitType", "UnitType", "unitType", "UnitType", false);
						throw;
					}
					try
					{
						// The allowed range is 0..32767, which is 2^15 - 1 and matches the width
						// 15 that EncodePer checks and writes with.
						if (particulate.value < 0)
						{
							throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (particulate.value > 32767)
						{
							throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false);
						throw;
					}

				}
				catch (Exception ex)
				{
					// Errors from either nested field get the particulate SEQUENCE context added
					// on top of their field-level context.
					Asn1Exception.AppendContext(ex, "particulate", "particulateType", "particulate", "SEQUENCE", false);
					throw;
				}

				try
				{
					if (absorptionCoeff < 0)
					{
						throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (absorptionCoeff > 65535)
					{
						throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "absorptionCoeff", "int", "absorptionCoeff", "Int2", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				// This is the outermost layer, so the type name is added last, after every field
				// and sequence context.
				Asn1Exception.AppendContext(ex, "", "DieselEmissionValues", null, "DieselEmissionValues", false);
				throw;
			}
		}

		public override object Copy()
		{
			// A fresh particulateType is built, so the copy never shares the nested object with
			// the original; setting copy.particulate.value leaves this instance untouched.
			DieselEmissionValues obj = new DieselEmissionValues();
			particulateType particulate_ = null;
			if (particulate != null)
			{
				particulate_ = new particulateType();
				particulate_.unitType = particulate.unitType;
				particulate_.value = particulate.value;
			}
			obj.particulate = particulate_;
			obj.absorptionCoeff = absorptionCoeff;

			return obj;
		}

		protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				{
					// Unlike Validate and EncodeXer, printing does not reject bad data: a null
					// particulate becomes a marker and an unlisted unitType is written as its
					// integer.
					particulateType particulate_ = particulate;
					prt.WriteLine();
					prt.Write("particulate ");
					if (particulate_ == null)
					{
						prt.Write("<<<NULL>>>");
					}
					else
					{
						prt.BeginConstructedValue();
						prt.WriteLine();
						prt.Write("unitType ");
						{
							switch (particulate_.unitType)
							{
								case UnitType.mg_km:
									prt.Write("mg-km");
									break;
								case UnitType.mg_kWh:
									prt.Write("mg-kWh");
									break;
								default:
									prt.Write((int)particulate_.unitType);	// integer values for value notation
									break;
							}
						}
						prt.WriteLine(",");
						prt.Write("value ");
						{
							prt.Write(particulate_.value);
						}
						prt.EndConstructedValue();
					}
				}
				prt.WriteLine(",");
				prt.Write("absorptionCoeff ");
				{
					prt.Write(absorptionCoeff);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Restores the helper's indentation so that a failed print does not leave later
				// output nested inside the unfinished braces.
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
					try
					{
						// Assumes particulate is non-null, which Validate checks. The same
						// metadata table is passed to DecodePer's DecodeEnum.
						enc.EncodeEnum((int)particulate.unitType, _InternalMetadata.PerCodecMetaData.SortedEnum31);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "unitType", "UnitType", "unitType", "UnitType", false);
						throw;
					}
					try
					{
						// Range check before writing: for example, 32767 passes, while 32768 or -1
						// throws with the offending value appended to the message.
						if (enc.BitCount(particulate.value) > 15 || particulate.value < 0)
						{
							throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + particulate.value);
						}
						enc.EncodeConstrainedInteger(particulate.value, 15);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false);
						throw;
					}

				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "particulate", "particulateType", "particulate", "SEQUENCE", false);
					throw;
				}

				try
				{
					// The same check for the coefficient uses width 16: 65535 passes and 65536
					// throws.
					if (enc.BitCount(absorptionCoeff) > 16 || absorptionCoeff < 0)
					{
						throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + absorptionCoeff);
					}
					enc.EncodeConstrainedInteger(absorptionCoeff, 16);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "absorptionCoeff", "int", "absorptionCoeff", "Int2", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "DieselEmissionValues", null, "DieselEmissionValues", false);
				throw;
			}
		}

		protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					// The fields are decoded into a local object and assigned to particulate only
					// after both succeed, so a failure midway leaves the previous particulate in
					// place.
					particulateType particulate_ = new particulateType();
					try
					{
						particulate_.unitType = (UnitType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum31);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "unitType", "UnitType", "unitType", "UnitType", false);
						throw;
					}
					try
					{
						// Read with the same width 15 that EncodePer writes with; unitType must
						// come before value here, as it does in the encoder.
						particulate_.value = dec.DecodeConstrainedInteger(15, 0);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false);
						throw;
					}

					particulate = particulate_;
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "particulate", "particulateType", "particulate", "SEQUENCE", false);
					throw;
				}

				try
				{
					// Read after particulate has already been replaced, so a failure here leaves
					// the new particulate alongside the old coefficient.
					absorptionCoeff = dec.DecodeConstrainedInteger(16,0);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "absorptionCoeff", "int", "absorptionCoeff", "Int2", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "DieselEmissionValues", null, "DieselEmissionValues", false);
				throw;
			}
		}


		protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is set, the caller supplies the wrapping element and only
				// the inner elements are written here.
				if (!encodeContentOnly) enc.StartTag("DieselEmissionValues");
				try
				{
					enc.StartTag("particulate");
					try
					{
						enc.StartTag("unitType");
						// The XER names use hyphens, unlike the C# member names. DecodeXer maps
						// these exact strings back, so the two switches must change together.
						switch (particulate.unitType)
						{
							case UnitType.mg_km:
								 enc.EncodeEnumerated("mg-km", false);
								 break;
							case UnitType.mg_kWh:
								 enc.EncodeEnumerated("mg-kWh", false);
								 break;
							default:
								throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("unitType");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "unitType", "UnitType", "unitType", "UnitType", false);
						throw;
					}
					try
					{
						enc.StartTag("value");
						// Written without a range check, unlike EncodePer; on this path only
						// Validate enforces 0..32767.
						enc.EncodeInteger(particulate.value);
						enc.EndTag("value");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false);
						throw;
					}
					enc.EndTag("particulate");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "particulate", "particulateType", "particulate", "SEQUENCE", false);
					throw;
				}
				try
				{
					enc.StartTag("absorptionCoeff");
					// The coefficient is also written unchecked; 0..65535 is not enforced here.
					enc.EncodeInteger(absorptionCoeff);
					enc.EndTag("absorptionCoeff");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "absorptionCoeff", "int", "absorptionCoeff", "Int2", false);
					throw;
				}
				if (!encodeContentOnly) enc.EndTag("DieselEmissionValues");
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "DieselEmissionValues", null, "DieselEmissionValues", false);
				throw;
			}
		}

		protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) dec.StartTag("DieselEmissionValues");
				dec.StartTag("particulate");
				try
				{
					// As in DecodePer, particulate is replaced only after the whole nested element
					// has been read.
					particulateType particulate_ = new particulateType();
					dec.StartTag("unitType");
					try
					{
						// The string from EmptyTag must match a name exactly, including case; any
						// other text throws with that text quoted.
						string __value = dec.EmptyTag();
						switch (__value)
						{
							case "mg-km":
								 particulate_.unitType = UnitType.mg_km;
								 break;
							case "mg-kWh":
								 particulate_.unitType = UnitType.mg_kWh;
								 break;
							default:
								throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + __value + "'");
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "unitType", "UnitType", "unitType", "UnitType", false);
						throw;
					}

					dec.EndTag("unitType");
					dec.StartTag("value");
					try
					{
						particulate_.value = dec.DecodeInt();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false);
						throw;
					}

					dec.EndTag("value");
					// An extra element after value inside particulate is rejected, and its tag
					// name is read out for the error message.
					if (dec.HasMoreItems())
					{
						throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
					}
					particulate = particulate_;
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "particulate", "particulateType", "particulate", "SEQUENCE", false);
					throw;
				}

				dec.EndTag("particulate");
				dec.StartTag("absorptionCoeff");
				try
				{
					absorptionCoeff = dec.DecodeInt();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "absorptionCoeff", "int", "absorptionCoeff", "Int2", false);
					throw;
				}

				dec.EndTag("absorptionCoeff");
				// Any element after absorptionCoeff is likewise rejected instead of being skipped.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly) dec.EndTag("DieselEmissionValues");
			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "DieselEmissionValues", null, "DieselEmissionValues", false);
				throw;
			}
		}

		/// <summary>
		/// A plain nested data pair that is not itself a BaseType; all of its validation and
		/// encoding is done by the enclosing class.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "EfcDsrcApplication")]
		public class particulateType
		{
			[DataMember(Name = "unitType",IsRequired = true)]
			public UnitType unitType { get; set; }
			[DataMember(Name = "value",IsRequired = true)]
			public int value { get; set; }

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
				particulateType rightObj = right as particulateType;
				// Compares by value, so two separate instances with the same unit and number are
				// equal.
				if (unitType != rightObj.unitType) return false;
				if (value != rightObj.value) return false;

				return true;
			}

			public override int GetHashCode()
			{
				// Built from the same two fields that Equals compares, so equal pairs always hash
				// equally.
				return GetType().GetHashCode()
					^ unitType.GetHashCode()
					^ value.GetHashCode();
			}
		}
	}

}
