/*
 * Stores a dangerous-curve sub-cause as a bare int Value. It encodes and decodes that value in PER
 * and XER, compares and hashes it, and prints it in value notation. The Values enum names codes 0
 * to 5, yet Validate and the PER encoder accept every number from 0 to 255, and the printer writes
 * unnamed codes as digits. PER uses a single 8-bit field that is octet-aligned first when the
 * codec runs aligned. DecodePer must skip that padding in the same way before reading.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
	namespace ITS_Container
	{

		/// <summary>
		/// Detailed cause for the HazardousLocation-DangerousCurve.
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "HazardousLocation-DangerousCurveSubCauseCode")]
		public class HazardousLocation_DangerousCurveSubCauseCode : BasePdu
		{
			/// <summary>
			/// Names for codes 0 to 5. Value is an int, so the enum is neither applied nor checked
			/// by any method here.
			/// </summary>
			[System.Serializable]
			[System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "Values")]
			public enum Values
			{
				[System.Runtime.Serialization.EnumMember()]
				unavailable = 0,
				[System.Runtime.Serialization.EnumMember()]
				dangerousLeftTurnCurve = 1,
				[System.Runtime.Serialization.EnumMember()]
				dangerousRightTurnCurve = 2,
				[System.Runtime.Serialization.EnumMember()]
				multipleCurvesStartingWithUnknownTurningDirection = 3,
				[System.Runtime.Serialization.EnumMember()]
				multipleCurvesStartingWithLeftTurn = 4,
				[System.Runtime.Serialization.EnumMember()]
				multipleCurvesStartingWithRightTurn = 5
			} // Values;

			/// <summary>
			/// Any int can be assigned. Values outside 0..255 are caught only when Validate or
			/// EncodePer runs.
			/// </summary>
			[System.Runtime.Serialization.DataMember(IsRequired = true)]
			public int Value { get; set; }

			/// <summary>
			/// Returns true only for the same runtime type with the same Value. A derived-type
			/// instance holding the same number is not equal.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
					return false;
				if (object.ReferenceEquals(this, right))
					return true;
				if (this.GetType() != right.GetType())
					return false;

				HazardousLocation_DangerousCurveSubCauseCode t = right as HazardousLocation_DangerousCurveSubCauseCode;

				if (Value != t.Value)
					return false;

				return true;
			}

			public override int GetHashCode()
			{
				// Built from the same type and Value that Equals uses, so equal instances hash
				// alike.
				return this.GetType().GetHashCode() ^ Value.GetHashCode();
			}

			public override string GetAsn1TypeName()
			{
				return "HazardousLocation-DangerousCurveSubCauseCode";
			}

			/// <summary>
			/// Validates the component.
			/// </summary>
			public override void Validate()
			{
				try
				{
					// Accepts 0 through 255, the span of one unsigned octet. For example, 256
					// fails with a value-range constraint error.
					if (Value < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					else if (Value > 255)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_DangerousCurveSubCauseCode", null, 
						"HazardousLocation-DangerousCurveSubCauseCode");
					throw;
				}
			}


			public override object Copy()
			{
				return new HazardousLocation_DangerousCurveSubCauseCode
				{
					Value = Value
				};
			}


			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				try
				{
					// For example, 4 prints as multipleCurvesStartingWithLeftTurn, while 6 is
					// unnamed and prints as 6.
					if (Value == 0)
						prt.Write("unavailable");
					else if (Value == 1)
						prt.Write("dangerousLeftTurnCurve");
					else if (Value == 2)
						prt.Write("dangerousRightTurnCurve");
					else if (Value == 3)
						prt.Write("multipleCurvesStartingWithUnknownTurningDirection");
					else if (Value == 4)
						prt.Write("multipleCurvesStartingWithLeftTurn");
					else if (Value == 5)
						prt.Write("multipleCurvesStartingWithRightTurn");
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
					// The BitCount test rejects anything needing more than 8 bits, such as 256,
					// and the sign test rejects negatives, so only 0..255 reach the writer.
					if (enc.BitCount(Value) > 8 || Value < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value);
					// Aligned mode pads to the next octet boundary before the value. Unaligned
					// mode packs the 8 bits right after the previous field.
					if (enc.IsAligned)
						enc.Output.WritePadding();
					enc.Output.Write8BitInt((int)Value);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_DangerousCurveSubCauseCode", null, 
						"HazardousLocation-DangerousCurveSubCauseCode");
					throw;
				}
			}


			protected override void DecodePer(PerDecoder dec)
			{
				try
				{
					// Mirrors the encoder's padding rule. Skipping padding in only one of the two
					// would shift every following bit.
					if (dec.IsAligned)
						dec.Input.SkipPadding();
					Value = dec.Input.Read8BitInt();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_DangerousCurveSubCauseCode", null, 
						"HazardousLocation-DangerousCurveSubCauseCode");
					throw;
				}
			}


			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try
				{
					if (!encodeContentOnly)
						enc.StartTag("HazardousLocation-DangerousCurveSubCauseCode");
					enc.EncodeInteger(Value);
					if (!encodeContentOnly)
						enc.EndTag("HazardousLocation-DangerousCurveSubCauseCode");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_DangerousCurveSubCauseCode", null, 
						"HazardousLocation-DangerousCurveSubCauseCode");
					throw;
				}
			}


			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try
				{
					if (!decodeContentOnly)
						dec.StartTag("HazardousLocation-DangerousCurveSubCauseCode");
					// The element content is read as a plain integer, with no range or name check
					// afterwards.
					Value = dec.DecodeInt();
					if (!decodeContentOnly)
						dec.EndTag("HazardousLocation-DangerousCurveSubCauseCode");
				}
				catch (Asn1Exception ex)
				{
					// Context is added only for Asn1Exception; any other exception type propagates
					// as it was thrown.
					Asn1Exception.AppendContext(ex, "Value",
						"HazardousLocation_DangerousCurveSubCauseCode", null, 
						"HazardousLocation-DangerousCurveSubCauseCode");
					throw;
				}
			}
		}
	}
}
