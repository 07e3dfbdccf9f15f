/*
 * Holds one sub-cause code as a plain int and converts it to and from PER, XER and printable value
 * notation. The nested Values enum names codes 0 to 4, but Value is not bound to it: any number
 * from 0 to 255 passes Validate and encodes. The printer falls back to the bare number for codes
 * that have no name. In PER the value is one 8-bit field, preceded by padding when the encoder is
 * aligned, and the decoder follows the same order.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
	namespace ITS_Container
	{

		/// <summary>
		/// Detailed cause for the HazardousLocation-AnimalOnTheRoad.
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "HazardousLocation-AnimalOnTheRoadSubCauseCode")]
		public class HazardousLocation_AnimalOnTheRoadSubCauseCode : BasePdu
		{
			/// <summary>
			/// Named codes only; nothing in this class converts between this enum and Value.
			/// </summary>
			[System.Serializable]
			[System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "Values")]
			public enum Values
			{
				[System.Runtime.Serialization.EnumMember()]
				unavailable = 0,
				[System.Runtime.Serialization.EnumMember()]
				wildAnimals = 1,
				[System.Runtime.Serialization.EnumMember()]
				herdOfAnimals = 2,
				[System.Runtime.Serialization.EnumMember()]
				smallAnimals = 3,
				[System.Runtime.Serialization.EnumMember()]
				largeAnimals = 4
			} // Values;

			/// <summary>
			/// The setter accepts any int. The 0..255 range is enforced only by Validate and the
			/// PER encoder.
			/// </summary>
			[System.Runtime.Serialization.DataMember(IsRequired = true)]
			public int Value { get; set; }

			/// <summary>
			/// Equal only when runtime types match exactly and the Value numbers are the same, so
			/// an instance of a derived type never equals one of this type.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
					return false;
				if (object.ReferenceEquals(this, right))
					return true;
				if (this.GetType() != right.GetType())
					return false;

				HazardousLocation_AnimalOnTheRoadSubCauseCode t = right as HazardousLocation_AnimalOnTheRoadSubCauseCode;

				if (Value != t.Value)
					return false;

				return true;
			}

			public override int GetHashCode()
			{
				// XORs the type hash with Value, covering the same two things Equals compares.
				return this.GetType().GetHashCode() ^ Value.GetHashCode();
			}

			public override string GetAsn1TypeName()
			{
				return "HazardousLocation-AnimalOnTheRoadSubCauseCode";
			}

			/// <summary>
			/// Validates the component.
			/// </summary>
			public override void Validate()
			{
				try
				{
					// For example, 255 passes, while 256 and -1 throw a value-range constraint
					// error tagged with this type's name.
					if (Value < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					else if (Value > 255)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_AnimalOnTheRoadSubCauseCode", null, 
						"HazardousLocation-AnimalOnTheRoadSubCauseCode");
					throw;
				}
			}


			public override object Copy()
			{
				return new HazardousLocation_AnimalOnTheRoadSubCauseCode
				{
					Value = Value
				};
			}


			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				try
				{
					// For example, 3 prints as smallAnimals, while 9 has no name and prints as 9.
					if (Value == 0)
						prt.Write("unavailable");
					else if (Value == 1)
						prt.Write("wildAnimals");
					else if (Value == 2)
						prt.Write("herdOfAnimals");
					else if (Value == 3)
						prt.Write("smallAnimals");
					else if (Value == 4)
						prt.Write("largeAnimals");
					else prt.Write(Value);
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
					// A BitCount above 8 catches values from 256 up (300 needs 9 bits). The second
					// test catches negative values.
					if (enc.BitCount(Value) > 8 || Value < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value);
					// In aligned PER this field starts on an octet boundary, so padding bits come
					// before the 8 value bits. Unaligned output writes the value bits directly.
					if (enc.IsAligned)
						enc.Output.WritePadding();
					enc.Output.Write8BitInt((int)Value);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_AnimalOnTheRoadSubCauseCode", null, 
						"HazardousLocation-AnimalOnTheRoadSubCauseCode");
					throw;
				}
			}


			protected override void DecodePer(PerDecoder dec)
			{
				try
				{
					// Must make the same padding choice as the encoder, or the 8-bit read starts
					// at the wrong bit.
					if (dec.IsAligned)
						dec.Input.SkipPadding();
					Value = dec.Input.Read8BitInt();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_AnimalOnTheRoadSubCauseCode", null, 
						"HazardousLocation-AnimalOnTheRoadSubCauseCode");
					throw;
				}
			}


			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try
				{
					if (!encodeContentOnly)
						enc.StartTag("HazardousLocation-AnimalOnTheRoadSubCauseCode");
					enc.EncodeInteger(Value);
					if (!encodeContentOnly)
						enc.EndTag("HazardousLocation-AnimalOnTheRoadSubCauseCode");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_AnimalOnTheRoadSubCauseCode", null, 
						"HazardousLocation-AnimalOnTheRoadSubCauseCode");
					throw;
				}
			}


			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try
				{
					if (!decodeContentOnly)
						dec.StartTag("HazardousLocation-AnimalOnTheRoadSubCauseCode");
					// XER carries the number rather than the enum name, and nothing here checks
					// its range after reading.
					Value = dec.DecodeInt();
					if (!decodeContentOnly)
						dec.EndTag("HazardousLocation-AnimalOnTheRoadSubCauseCode");
				}
				catch (Asn1Exception ex)
				{
					// Only Asn1Exception receives context here; other exception types pass up
					// unchanged.
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_AnimalOnTheRoadSubCauseCode", null, 
						"HazardousLocation-AnimalOnTheRoadSubCauseCode");
					throw;
				}
			}
		}
	}
}
