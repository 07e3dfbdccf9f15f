/*
 * Wraps an obstacle-on-the-road sub-cause as an int Value with PER, XER, copy, equality and
 * value-notation support. The nested Values enum gives names to codes 0 to 7, but the class works
 * on the raw number, so any code from 0 to 255 is valid. Codes without a name print as plain
 * numbers. In PER the code always takes a full 8-bit field even though the named codes would fit
 * in 3 bits, with padding first when the encoder is aligned. The decoder reads it back in the same
 * order.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
	namespace ITS_Container
	{

		/// <summary>
		/// Detailed cause for the HazardousLocation-ObstacleOnTheRoad.
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "HazardousLocation-ObstacleOnTheRoadSubCauseCode")]
		public class HazardousLocation_ObstacleOnTheRoadSubCauseCode : BasePdu
		{
			/// <summary>
			/// Reference names for codes 0 to 7. Value is never converted to or checked against
			/// this enum.
			/// </summary>
			[System.Serializable]
			[System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "Values")]
			public enum Values
			{
				[System.Runtime.Serialization.EnumMember()]
				unavailable = 0,
				[System.Runtime.Serialization.EnumMember()]
				shedLoad = 1,
				[System.Runtime.Serialization.EnumMember()]
				partsOfVehicles = 2,
				[System.Runtime.Serialization.EnumMember()]
				partsOfTyres = 3,
				[System.Runtime.Serialization.EnumMember()]
				bigObjects = 4,
				[System.Runtime.Serialization.EnumMember()]
				fallenTrees = 5,
				[System.Runtime.Serialization.EnumMember()]
				hubCaps = 6,
				[System.Runtime.Serialization.EnumMember()]
				waitingVehicles = 7
			} // Values;

			/// <summary>
			/// Plain int with no setter check. The 0..255 limit applies only in Validate and
			/// EncodePer.
			/// </summary>
			[System.Runtime.Serialization.DataMember(IsRequired = true)]
			public int Value { get; set; }

			/// <summary>
			/// Requires an exact runtime type match and an identical Value; a derived-type instance
			/// is never equal to one of this type.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
					return false;
				if (object.ReferenceEquals(this, right))
					return true;
				if (this.GetType() != right.GetType())
					return false;

				HazardousLocation_ObstacleOnTheRoadSubCauseCode t = right as HazardousLocation_ObstacleOnTheRoadSubCauseCode;

				if (Value != t.Value)
					return false;

				return true;
			}

			public override int GetHashCode()
			{
				// Combines the same type and Value that Equals relies on, so instances that Equals
				// accepts share a hash.
				return this.GetType().GetHashCode() ^ Value.GetHashCode();
			}

			public override string GetAsn1TypeName()
			{
				return "HazardousLocation-ObstacleOnTheRoadSubCauseCode";
			}

			/// <summary>
			/// Validates the component.
			/// </summary>
			public override void Validate()
			{
				try
				{
					// Valid codes are 0 to 255 inclusive. For example, 7 passes, and 256 or -1
					// throw a value-range constraint error.
					if (Value < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					else if (Value > 255)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_ObstacleOnTheRoadSubCauseCode", null, 
						"HazardousLocation-ObstacleOnTheRoadSubCauseCode");
					throw;
				}
			}


			public override object Copy()
			{
				return new HazardousLocation_ObstacleOnTheRoadSubCauseCode
				{
					Value = Value
				};
			}


			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				try
				{
					// For example, 7 prints as waitingVehicles, while 8 has no name and prints as
					// 8.
					if (Value == 0)
						prt.Write("unavailable");
					else if (Value == 1)
						prt.Write("shedLoad");
					else if (Value == 2)
						prt.Write("partsOfVehicles");
					else if (Value == 3)
						prt.Write("partsOfTyres");
					else if (Value == 4)
						prt.Write("bigObjects");
					else if (Value == 5)
						prt.Write("fallenTrees");
					else if (Value == 6)
						prt.Write("hubCaps");
					else if (Value == 7)
						prt.Write("waitingVehicles");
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
					// Rejects values wider than 8 bits, such as 256, and any negative value,
					// before the field is written.
					if (enc.BitCount(Value) > 8 || Value < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value);
					// Aligned encoding pads to an octet boundary so the code occupies a whole
					// byte. Unaligned encoding writes the 8 bits directly after the previous
					// field.
					if (enc.IsAligned)
						enc.Output.WritePadding();
					// Writes 8 bits even for small codes: 5 becomes 00000101.
					enc.Output.Write8BitInt((int)Value);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_ObstacleOnTheRoadSubCauseCode", null, 
						"HazardousLocation-ObstacleOnTheRoadSubCauseCode");
					throw;
				}
			}


			protected override void DecodePer(PerDecoder dec)
			{
				try
				{
					// Follows the encoder's alignment rule, so both sides agree on where the 8-bit
					// field starts.
					if (dec.IsAligned)
						dec.Input.SkipPadding();
					Value = dec.Input.Read8BitInt();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_ObstacleOnTheRoadSubCauseCode", null, 
						"HazardousLocation-ObstacleOnTheRoadSubCauseCode");
					throw;
				}
			}


			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try
				{
					if (!encodeContentOnly)
						enc.StartTag("HazardousLocation-ObstacleOnTheRoadSubCauseCode");
					enc.EncodeInteger(Value);
					if (!encodeContentOnly)
						enc.EndTag("HazardousLocation-ObstacleOnTheRoadSubCauseCode");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_ObstacleOnTheRoadSubCauseCode", null, 
						"HazardousLocation-ObstacleOnTheRoadSubCauseCode");
					throw;
				}
			}


			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try
				{
					if (!decodeContentOnly)
						dec.StartTag("HazardousLocation-ObstacleOnTheRoadSubCauseCode");
					// XER carries the code as a number, and it is stored without a range check.
					Value = dec.DecodeInt();
					if (!decodeContentOnly)
						dec.EndTag("HazardousLocation-ObstacleOnTheRoadSubCauseCode");
				}
				catch (Asn1Exception ex)
				{
					// Only Asn1Exception receives the type context here; other exception types
					// leave unchanged.
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_ObstacleOnTheRoadSubCauseCode", null, 
						"HazardousLocation-ObstacleOnTheRoadSubCauseCode");
					throw;
				}
			}
		}
	}
}
