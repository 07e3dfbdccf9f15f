/*
 * Defines three IVI types, Distance, DistanceOrDuration and DriverCharacteristics, that hold small
 * integer codes and plug into BasePdu by overriding its equality, copy, validation, value-notation
 * printing, PER and XER hooks. Distance and DistanceOrDuration carry a value and a unit code,
 * while DriverCharacteristics carries one code. Each codec and Validate wraps its steps in try
 * blocks that call Asn1Exception.AppendContext and rethrow, adding the field name first and then
 * the type name as the error travels out. The decoders only fill the public properties and never
 * call Validate, and the PER encoders check only what their bit fields can hold, so Validate is a
 * separate step.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

#pragma warning disable 219	// === disable warning 'local variable is assigned but its value is never used'


namespace ITS_Application
{
    namespace IVI
	{
		/// <summary>
		/// Pairs a magnitude (value) with a unit code. PER encoding takes exactly 14 + 3 = 17 bits
		/// with no length or preamble.
		/// </summary>
		[DataContract(Namespace="IVI", Name="Distance")]
		[Serializable()]
		public class Distance : BasePdu
		{

			/// <summary>
			/// Names for the unit codes. The unit property below is a plain int, not this enum;
			/// PrintAsn1ValueNotation writes the same names from the raw code.
			/// </summary>
			[DataContract(Namespace="IVI", Name="unitNumbers")]
			[Serializable()]
			public enum unitNumbers {
				[EnumMember(Value="kmperh")]
				kmperh = 0,
				[EnumMember(Value="milesperh")]
				milesperh = 1,
				[EnumMember(Value="kilometer")]
				kilometer = 2,
				[EnumMember(Value="meter")]
				meter = 3,
				[EnumMember(Value="decimeter")]
				decimeter = 4,
				[EnumMember(Value="centimeter")]
				centimeter = 5,
				[EnumMember(Value="mile")]
				mile = 6,
				[EnumMember(Value="yard")]
				yard = 7,
				[EnumMember(Value="foot")]
				foot = 8,
				[EnumMember(Value="minutesOfTime")]
				minutesOfTime = 9,
				[EnumMember(Value="tonnes")]
				tonnes = 10,
				[EnumMember(Value="hundredkg")]
				hundredkg = 11,
				[EnumMember(Value="pound")]
				pound = 12,
				[EnumMember(Value="rateOfIncline")]
				rateOfIncline = 13,
			}
			/// <summary>
			/// Validate accepts 1 through 16384. PER stores value - 1 in 14 bits.
			/// </summary>
			[DataMember(Name="value", IsRequired=true)]
			public int value { get; set; }
			/// <summary>
			/// A raw int, so any code can be assigned. Validate accepts only 2–4 and 6–8, while the
			/// PER field carries 2 through 9.
			/// </summary>
			[DataMember(Name="unit", IsRequired=true)]
			public int unit { get; set; }

			/// <summary>
			/// Requires the exact runtime type, so an instance of a derived class never equals a
			/// Distance. Both fields must match.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null) {
					return false;
				}
				if (ReferenceEquals(this, right)) {
					return true;
				}
				if (this.GetType() != right.GetType()) {
					return false;
				}

				// The cast cannot yield null here, because the GetType check above already
				// matched.
				Distance o = right as Distance;
				if (this.value != o.value) {
					return false;
				}
				if (this.unit != o.unit) {
					return false;
				}

				return true;
			}
			//###################################
			// Distance.IGetHashCode [Class]
			//###################################
			public override int GetHashCode()
			{
				// XORs the type hash with both field hashes. It uses the same fields as Equals, so
				// equal objects hash alike.
				return this.GetType().GetHashCode()
					^ this.value.GetHashCode()
					^ this.unit.GetHashCode();
			}

			public override string GetAsn1TypeName()
			{
				return "Distance";
			}

			//###################################
			// Distance.IValidate [Class]
			//###################################
			public override void Validate()
			{
				// This outer try adds the "Distance" context after the inner blocks add the field
				// context. A failing check thus reports the field within Distance.
				try {
				try {
				{
					// Inclusive range 1..16384: 0 is rejected and 16384 passes.
					if (this.value < 1) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (this.value > 16384) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
					throw;
				}

				try {
				{
					// Negative codes and codes above 15 are rejected first. Only 2–4 and 6–8 land
					// in the empty branches that accept; for example, 7 passes and 5 falls to the
					// final else and throws.
					if (this.unit < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					else if (this.unit > 15) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					else if (this.unit >= 2 && this.unit <= 4) {
					}
					else if (this.unit >= 6 && this.unit <= 8) {
					}
					else {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
					throw;
				}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "Distance", null, "Distance", false);
					throw;
				}

			}
			//###################################
			// Distance.ICopyable [Class]
			//###################################
			public override object Copy()
			{
				// Both members are ints, so the new instance shares no state with this one.
				return new Distance {
					value = this.value,
					unit = this.unit
				};
			}

			
			/// <summary>
			/// Writes "value &lt;n&gt;," and a line break, then "unit &lt;name&gt;", between
			/// BeginConstructedValue and EndConstructedValue.
			/// </summary>
			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				try
				{
					prt.BeginConstructedValue();
					prt.WriteLine();
					prt.Write("value ");
					prt.Write(this.value);
					prt.WriteLine(",");
					prt.Write("unit ");
					// Codes 0–13 print as their enum names; any other code, such as 15, prints as
					// its number.
					switch(this.unit) {
					case 0:
						prt.Write("kmperh");
						break;
					case 1:
						prt.Write("milesperh");
						break;
					case 2:
						prt.Write("kilometer");
						break;
					case 3:
						prt.Write("meter");
						break;
					case 4:
						prt.Write("decimeter");
						break;
					case 5:
						prt.Write("centimeter");
						break;
					case 6:
						prt.Write("mile");
						break;
					case 7:
						prt.Write("yard");
						break;
					case 8:
						prt.Write("foot");
						break;
					case 9:
						prt.Write("minutesOfTime");
						break;
					case 10:
						prt.Write("tonnes");
						break;
					case 11:
						prt.Write("hundredkg");
						break;
					case 12:
						prt.Write("pound");
						break;
					case 13:
						prt.Write("rateOfIncline");
						break;
					default:
						prt.Write(this.unit);
						break;
					}
					prt.EndConstructedValue();
				}
				catch
				{
					// Restores the helper's indentation after a failure inside the constructed
					// value, then rethrows so the caller still sees the error.
					prt.ResetIndent();
					throw;
				}
			}
			
			/// <summary>
			/// Writes value, then unit. DecodePer reads the fields in this same order, so neither
			/// method can be reordered alone.
			/// </summary>
			protected override void EncodePer(PerEncoder enc)
			{
				try 
				{
					// Constrained INTEGER Value
					try 
					{
						// check constraint
						if (enc.BitCount(this.value - 1) > 14 || this.value < 1)
						{
							// value - 1 must fit the 14-bit field passed below. For example, 16384
							// gives offset 16383, the largest 14-bit number, while 0 is caught by
							// the value < 1 test.
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.value.ToString());
						}
						
						// min > 0 and max < 2^16-1
						enc.EncodeConstrainedInteger(this.value - 1, 14);

					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					
					// Constrained INTEGER unit
					try 
					{
						// check constraint
						if (enc.BitCount(this.unit - 2) > 3 || this.unit < 2)
						{
							// unit - 2 goes into 3 bits, so codes 2..9 map to 0..7 (meter 3
							// becomes 1). This check does not apply Validate's gaps, so codes 5
							// and 9 still encode.
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.unit.ToString());
						}
						
						// min > 0 and max < 2^8-1
						enc.Output.Write3BitInt(this.unit - 2);

					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}

				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "Distance", null, "Distance", false);
					throw;
				}
			}
			
			/// <summary>
			/// Overwrites this instance's properties from the bit stream in the encoder's order.
			/// </summary>
			protected override void DecodePer(PerDecoder dec)
			{
				try 
				{
					// Constrained INTEGER value
					try 

						{ // min > 0 and max < 2^16-1
						// The 14-bit width and the lower bound 1 reverse the encoder's value - 1,
						// giving 1 through 16384.
						this.value = dec.DecodeConstrainedInteger(14, 1);
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					
					// Constrained INTEGER unit
					try 

						{ // min > 0 and max < 2^8-1
						// Adds back the offset of 2. Every 3-bit pattern decodes to a code from 2
						// to 9, and no range check runs here.
						this.unit = dec.Input.Read3BitInt() + 2;
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}

				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "Distance", null, "Distance", false);
					throw;
				}
			}
			
			/// <summary>
			/// When encodeContentOnly is true, the enclosing Distance element is left out and only
			/// the child elements are written.
			/// </summary>
			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try 
				{
					if (encodeContentOnly == false)
					{
						enc.StartTag("Distance");
					} 
					
					// INTEGER value
					try 
					{
						// Child elements go out in the fixed order value, unit. Both are written
						// as raw integers, so unit appears as its code, not its name.
						enc.StartTag("value");
						enc.EncodeInteger(this.value);
						enc.EndTag("value");
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					
					// INTEGER unit
					try 
					{
						enc.StartTag("unit");
						enc.EncodeInteger(this.unit);
						enc.EndTag("unit");
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}


					if (encodeContentOnly == false)
					{
						enc.EndTag("Distance");
					} 
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "Distance", null, "Distance", false);
					throw;
				}
			}
			
			/// <summary>
			/// Expects the value element, then the unit element, in that order. The Distance
			/// wrapper is read only when decodeContentOnly is false.
			/// </summary>
			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try 
				{
					if (decodeContentOnly == false)
					{
						dec.StartTag("Distance");
					}
					
					// INTEGER value
					dec.StartTag("value");
					try 
					{
						this.value = dec.DecodeInt();
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					dec.EndTag("value");
					
					// INTEGER unit
					dec.StartTag("unit");
					try 
					{
						this.unit = dec.DecodeInt();
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}
					dec.EndTag("unit");

					// Any element left after unit is rejected. The message names it by reading its
					// start tag.
					if (dec.HasMoreItems())
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
					}


					if (decodeContentOnly == false)
					{
						dec.EndTag("Distance");
					} 
				}
				catch (Asn1Exception ex_)
				{
					// Only Asn1Exception gets the Distance context here; other exceptions pass
					// through unchanged.
					Asn1Exception.AppendContext(ex_, "", "Distance", null, "Distance", false);
					throw;
				}
			}
	}}
	namespace IVI
	{
		/// <summary>
		/// Same layout and codecs as Distance. Its Validate accepts any unit code from 2 to 9.
		/// </summary>
		[DataContract(Namespace="IVI", Name="DistanceOrDuration")]
		[Serializable()]
		public class DistanceOrDuration : BasePdu
		{

			[DataContract(Namespace="IVI", Name="unitNumbers")]
			[Serializable()]
			public enum unitNumbers {
				[EnumMember(Value="kmperh")]
				kmperh = 0,
				[EnumMember(Value="milesperh")]
				milesperh = 1,
				[EnumMember(Value="kilometer")]
				kilometer = 2,
				[EnumMember(Value="meter")]
				meter = 3,
				[EnumMember(Value="decimeter")]
				decimeter = 4,
				[EnumMember(Value="centimeter")]
				centimeter = 5,
				[EnumMember(Value="mile")]
				mile = 6,
				[EnumMember(Value="yard")]
				yard = 7,
				[EnumMember(Value="foot")]
				foot = 8,
				[EnumMember(Value="minutesOfTime")]
				minutesOfTime = 9,
				[EnumMember(Value="tonnes")]
				tonnes = 10,
				[EnumMember(Value="hundredkg")]
				hundredkg = 11,
				[EnumMember(Value="pound")]
				pound = 12,
				[EnumMember(Value="rateOfIncline")]
				rateOfIncline = 13,
			}
			/// <summary>
			/// Validate accepts 1 through 16384. PER stores value - 1 in 14 bits.
			/// </summary>
			[DataMember(Name="value", IsRequired=true)]
			public int value { get; set; }
			/// <summary>
			/// A raw int code. Validate accepts 2 through 9, which matches the span the 3-bit PER
			/// field carries.
			/// </summary>
			[DataMember(Name="unit", IsRequired=true)]
			public int unit { get; set; }

			/// <summary>
			/// Exact runtime type and both fields must match, as in Distance.Equals.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null) {
					return false;
				}
				if (ReferenceEquals(this, right)) {
					return true;
				}
				if (this.GetType() != right.GetType()) {
					return false;
				}

				DistanceOrDuration o = right as DistanceOrDuration;
				if (this.value != o.value) {
					return false;
				}
				if (this.unit != o.unit) {
					return false;
				}

				return true;
			}
			//###################################
			// DistanceOrDuration.IGetHashCode [Class]
			//###################################
			public override int GetHashCode()
			{
				// Same hash scheme as Distance, built from the fields compared in Equals.
				return this.GetType().GetHashCode()
					^ this.value.GetHashCode()
					^ this.unit.GetHashCode();
			}

			public override string GetAsn1TypeName()
			{
				return "DistanceOrDuration";
			}

			//###################################
			// DistanceOrDuration.IValidate [Class]
			//###################################
			public override void Validate()
			{
				// The inner catches add the field name and this outer catch adds
				// "DistanceOrDuration", so errors carry both.
				try {
				try {
				{
					// Inclusive range 1..16384.
					if (this.value < 1) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (this.value > 16384) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
					throw;
				}

				try {
				{
					if (this.unit < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					else if (this.unit > 15) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					else if (this.unit >= 2 && this.unit <= 9) {
					}
					else {
						// Reached for codes 0, 1 and 10–15. Every code from 2 through 9 passes,
						// minutesOfTime 9 included.
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
					throw;
				}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "DistanceOrDuration", null, "DistanceOrDuration", false);
					throw;
				}

			}
			//###################################
			// DistanceOrDuration.ICopyable [Class]
			//###################################
			public override object Copy()
			{
				// Copies the two int members into a new instance.
				return new DistanceOrDuration {
					value = this.value,
					unit = this.unit
				};
			}

			
			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				try
				{
					// Prints value and unit in the same format as Distance, with the unit code
					// shown by name when it is 0–13.
					prt.BeginConstructedValue();
					prt.WriteLine();
					prt.Write("value ");
					prt.Write(this.value);
					prt.WriteLine(",");
					prt.Write("unit ");
					switch(this.unit) {
					case 0:
						prt.Write("kmperh");
						break;
					case 1:
						prt.Write("milesperh");
						break;
					case 2:
						prt.Write("kilometer");
						break;
					case 3:
						prt.Write("meter");
						break;
					case 4:
						prt.Write("decimeter");
						break;
					case 5:
						prt.Write("centimeter");
						break;
					case 6:
						prt.Write("mile");
						break;
					case 7:
						prt.Write("yard");
						break;
					case 8:
						prt.Write("foot");
						break;
					case 9:
						prt.Write("minutesOfTime");
						break;
					case 10:
						prt.Write("tonnes");
						break;
					case 11:
						prt.Write("hundredkg");
						break;
					case 12:
						prt.Write("pound");
						break;
					case 13:
						prt.Write("rateOfIncline");
						break;
					default:
						prt.Write(this.unit);
						break;
					}
					prt.EndConstructedValue();
				}
				catch
				{
					// Resets indentation after a partial print, then rethrows.
					prt.ResetIndent();
					throw;
				}
			}
			
			/// <summary>
			/// The same 17-bit layout as Distance: 14 bits for value - 1, then 3 bits for unit - 2.
			/// </summary>
			protected override void EncodePer(PerEncoder enc)
			{
				try 
				{
					// Constrained INTEGER Value
					try 
					{
						// check constraint
						if (enc.BitCount(this.value - 1) > 14 || this.value < 1)
						{
							// Rejects values below 1 and offsets that do not fit 14 bits; for
							// example, 16385 gives offset 16384, one past the largest 14-bit
							// number.
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.value.ToString());
						}
						
						// min > 0 and max < 2^16-1
						enc.EncodeConstrainedInteger(this.value - 1, 14);

					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					
					// Constrained INTEGER unit
					try 
					{
						// check constraint
						if (enc.BitCount(this.unit - 2) > 3 || this.unit < 2)
						{
							// Rejects codes below 2 and codes whose offset does not fit 3 bits, so
							// 10 (offset 8) throws and 9 (offset 7) is written.
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.unit.ToString());
						}
						
						// min > 0 and max < 2^8-1
						enc.Output.Write3BitInt(this.unit - 2);

					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}

				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "DistanceOrDuration", null, "DistanceOrDuration", false);
					throw;
				}
			}
			
			/// <summary>
			/// Reads in encoder order and overwrites this instance's fields.
			/// </summary>
			protected override void DecodePer(PerDecoder dec)
			{
				try 
				{
					// Constrained INTEGER value
					try 

						{ // min > 0 and max < 2^16-1
						// Undoes the encoder's -1 offset, giving 1..16384.
						this.value = dec.DecodeConstrainedInteger(14, 1);
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					
					// Constrained INTEGER unit
					try 

						{ // min > 0 and max < 2^8-1
						// Adds 2 back, so every 3-bit pattern gives a code from 2 to 9.
						this.unit = dec.Input.Read3BitInt() + 2;
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}

				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "DistanceOrDuration", null, "DistanceOrDuration", false);
					throw;
				}
			}
			
			/// <summary>
			/// encodeContentOnly drops the DistanceOrDuration wrapper and keeps the value and unit
			/// child elements.
			/// </summary>
			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try 
				{
					if (encodeContentOnly == false)
					{
						enc.StartTag("DistanceOrDuration");
					} 
					
					// INTEGER value
					try 
					{
						// Writes raw integers in the fixed order value, unit.
						enc.StartTag("value");
						enc.EncodeInteger(this.value);
						enc.EndTag("value");
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					
					// INTEGER unit
					try 
					{
						enc.StartTag("unit");
						enc.EncodeInteger(this.unit);
						enc.EndTag("unit");
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}


					if (encodeContentOnly == false)
					{
						enc.EndTag("DistanceOrDuration");
					} 
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "", "DistanceOrDuration", null, "DistanceOrDuration", false);
					throw;
				}
			}
			
			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try 
				{
					// Reads the wrapper only when decodeContentOnly is false. Child order must be
					// value, then unit.
					if (decodeContentOnly == false)
					{
						dec.StartTag("DistanceOrDuration");
					}
					
					// INTEGER value
					dec.StartTag("value");
					try 
					{
						this.value = dec.DecodeInt();
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "value", "int", "value", "INTEGER", false);
						throw;
					}
					dec.EndTag("value");
					
					// INTEGER unit
					dec.StartTag("unit");
					try 
					{
						this.unit = dec.DecodeInt();
					}
					catch (Exception ex_)
					{
						Asn1Exception.AppendContext(ex_, "unit", "int", "unit", "INTEGER", false);
						throw;
					}
					dec.EndTag("unit");

					// Rejects any extra element after unit and names it in the message.
					if (dec.HasMoreItems())
					{
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
					}


					if (decodeContentOnly == false)
					{
						dec.EndTag("DistanceOrDuration");
					} 
				}
				catch (Asn1Exception ex_)
				{
					// Only Asn1Exception gets this type's context.
					Asn1Exception.AppendContext(ex_, "", "DistanceOrDuration", null, "DistanceOrDuration", false);
					throw;
				}
			}
	}}
	namespace IVI
	{
		/// <summary>
		/// Holds a single code, Value, from 0 to 3. PER writes it directly in 2 bits with no
		/// offset, and XER writes it as the bare content of its element.
		/// </summary>
		[DataContract(Namespace="IVI", Name="DriverCharacteristics")]
		[Serializable()]
		public class DriverCharacteristics : BasePdu
		{

			/// <summary>
			/// Names for the codes 0–3 held in Value. Value itself is an int, and the printer
			/// writes these names from it.
			/// </summary>
			[DataContract(Namespace="IVI", Name="Values")]
			[Serializable()]
			public enum Values {
				[EnumMember(Value="unexperiencedDrivers")]
				unexperiencedDrivers = 0,
				[EnumMember(Value="experiencedDrivers")]
				experiencedDrivers = 1,
				[EnumMember(Value="rfu1")]
				rfu1 = 2,
				[EnumMember(Value="rfu2")]
				rfu2 = 3,
			}
			/// <summary>
			/// Validate accepts 0 through 3.
			/// </summary>
			[DataMember(IsRequired=true)]
			public int Value { get; set; }

			/// <summary>
			/// Exact runtime type required, and the single code must match.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null) {
					return false;
				}
				if (ReferenceEquals(this, right)) {
					return true;
				}
				if (this.GetType() != right.GetType()) {
					return false;
				}

				DriverCharacteristics o = right as DriverCharacteristics;
				if (this.Value != o.Value) {
					return false;
				}

				return true;
			}
			//###################################
			// DriverCharacteristics.IGetHashCode [Class]
			//###################################
			public override int GetHashCode()
			{
				// Type hash XOR code hash, consistent with Equals.
				return this.GetType().GetHashCode()
					^ this.Value.GetHashCode();
			}

			public override string GetAsn1TypeName()
			{
				return "DriverCharacteristics";
			}

			//###################################
			// DriverCharacteristics.IValidate [Class]
			//###################################
			public override void Validate()
			{
				// With one unnamed member, both range failures get the label "Value" under the
				// type name.
				try {
				{
					// Inclusive range 0..3: -1 and 4 are rejected.
					if (this.Value < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (this.Value > 3) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "Value", "DriverCharacteristics", null, "DriverCharacteristics", false);
					throw;
				}

			}
			//###################################
			// DriverCharacteristics.ICopyable [Class]
			//###################################
			public override object Copy()
			{
				// Copies the single int code into a new instance.
				return new DriverCharacteristics {
					Value = this.Value
				};
			}

			
			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				try
				{
					// Prints only the bare name, with no constructed-value wrapper; for example, 1
					// prints experiencedDrivers and 7 prints "7".
					switch(this.Value) {
					case 0:
						prt.Write("unexperiencedDrivers");
						break;
					case 1:
						prt.Write("experiencedDrivers");
						break;
					case 2:
						prt.Write("rfu1");
						break;
					case 3:
						prt.Write("rfu2");
						break;
					default:
						prt.Write(this.Value);
						break;
					}
				}
				catch
				{
					// Resets indentation after a failure, then rethrows.
					prt.ResetIndent();
					throw;
				}
			}
			
			protected override void EncodePer(PerEncoder enc)
			{
				try 
				{
					// Constrained INTEGER Value
					// check constraint
					if (enc.BitCount(this.Value) > 2 || this.Value < 0)
					{
						// Reached for negative codes and for codes that do not fit 2 bits, such as
						// 4.
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.Value.ToString());
					}
					// Written as is, with no offset: 0 becomes two clear bits and 3 two set bits.
					enc.Output.Write2BitInt(this.Value);
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "Value", "DriverCharacteristics", null, "DriverCharacteristics", false);
					throw;
				}
			}
			
			protected override void DecodePer(PerDecoder dec)
			{
				try 
				{
					// Constrained INTEGER Value
						{
						// Any 2-bit pattern gives 0..3, all of which Validate accepts.
						this.Value = dec.Input.Read2BitInt();
					}
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "Value", "DriverCharacteristics", null, "DriverCharacteristics", false);
					throw;
				}
			}
			
			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try 
				{
					if (encodeContentOnly == false)
					{
						// The wrapper is omitted when encodeContentOnly is true, leaving only the
						// integer text.
						enc.StartTag("DriverCharacteristics");
					} 
					
					// INTEGER value
					   { // declaration:   DriverCharacteristics
						// The integer is the element's own content; there is no child tag, unlike
						// value and unit in the other two types.
						enc.EncodeInteger(this.Value);
					} 
					
					if (encodeContentOnly == false)
					{
						enc.EndTag("DriverCharacteristics");
					} 
				}
				catch (Exception ex_)
				{
					Asn1Exception.AppendContext(ex_, "Value", "DriverCharacteristics", null, "DriverCharacteristics", false);
					throw;
				}
			}
			
			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try 
				{
					if (decodeContentOnly == false)
					{
						// Reads the wrapper only when decodeContentOnly is false. Unlike the other
						// two types, this method has no check for leftover elements.
						dec.StartTag("DriverCharacteristics");
					}
					
					// INTEGER value
					{  // declaration:   DriverCharacteristics
						// Reads the integer content directly. No range check is applied here.
						this.Value = dec.DecodeInt();
					}

					if (decodeContentOnly == false)
					{
						dec.EndTag("DriverCharacteristics");
					} 
				}
				catch (Asn1Exception ex_)
				{
					// Only Asn1Exception gets the Value and type context added.
					Asn1Exception.AppendContext(ex_, "Value", "DriverCharacteristics", null, "DriverCharacteristics", false);
					throw;
				}
			}
	}}
}
