/*
 * Holds a parking interval rate as seven optional values and converts it between object form,
 * ASN.1 value notation text, PER bits and XER XML. Every field is nullable, and null means the
 * element is absent: PER records presence in a 7-bit bitmap written ahead of the values, XER
 * leaves the element out, and the printer skips it. In each format the encoder and decoder walk
 * the fields in the same fixed order, and each side relies on that order. A failure in any field
 * step gets that field's context added, then an IntervalRate context, and is rethrown. Value
 * equality, hashing, copying and an enum range check complete the type.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using _InternalMetadata = ITS_Application._InternalMetadata;
namespace ITS_Application.ParkingData
{
	#region  Classes
	/// <summary>
	/// The DataContract name and namespace set the element names used by .NET data contract
	/// serialization, which is separate from the PER and XER codecs below.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract(Namespace="ParkingData", Name="IntervalRate")]
	public class IntervalRate : BaseType
	{
		/// <summary>
		/// Optional ASN.1 REAL. Null marks it absent and clears bit 0x80 of the PER presence
		/// bitmap.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="charge")]
		public double? charge { get; set; }
		
		/// <summary>
		/// Optional unconstrained INTEGER. Null clears PER bitmap bit 0x40.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="chargePeriod")]
		public int? chargePeriod { get; set; }
		
		/// <summary>
		/// Optional unconstrained INTEGER. Null clears PER bitmap bit 0x20.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="durationFrom")]
		public int? durationFrom { get; set; }
		
		/// <summary>
		/// Optional enumerated value. Validate accepts only underlying values 0 through 4, and null
		/// clears PER bitmap bit 0x10.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="durationType")]
		public TimeType? durationType { get; set; }
		
		/// <summary>
		/// Optional unconstrained INTEGER. Null clears PER bitmap bit 0x08.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="durationUntil")]
		public int? durationUntil { get; set; }
		
		/// <summary>
		/// Stored as a double, although the error context labels it as the ASN.1 type DateTime.
		/// Null clears PER bitmap bit 0x04.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="validityStartOfPeriod")]
		public double? validityStartOfPeriod { get; set; }
		
		/// <summary>
		/// Stored as a double, also labelled DateTime in error context. Null clears PER bitmap bit
		/// 0x02.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="validityEndOfPeriod")]
		public double? validityEndOfPeriod { get; set; }
		
		/// <summary>
		/// Tests whether two ASN.1 values are equal.
		/// </summary>
		/// <param name="right">The value to compare with the current value.</param>
		/// <returns>true if value is equal to the current value; otherwise, false.</returns>
		public override bool Equals(Object right)
		{
			if(right == null) {
				return false;
			}
			// Returning early for the same instance skips all seven field comparisons.
			if(System.Object.ReferenceEquals(this, right)) {
				return true;
			}
			// The exact runtime type must match, so an instance of a subclass never equals a plain
			// IntervalRate, even with identical fields. Because of this check, the 'as' cast below
			// cannot yield null.
			if(this.GetType() != right.GetType()) {
				return false;
			}

			var temp = right as IntervalRate;

			// For each field, two nulls count as equal, and a null on only one side makes the
			// values unequal. The double fields use Nullable Equals, so two NaN values compare
			// equal here.
			if(charge != null) {
				if(!charge.Equals(temp.charge)) {
					return false;
				}
			} else if(temp.charge != null) {
				return false;
			}

			if(chargePeriod != null) {
				// Once this side is known to be non-null, comparing HasValue as well as the
				// defaulted values makes a null on the other side fail. For example, 0 compared
				// with null fails because HasValue differs, even though both default to 0.
				if(!(chargePeriod.GetValueOrDefault() == temp.chargePeriod.GetValueOrDefault() && chargePeriod.HasValue == temp.chargePeriod.HasValue) ) {
					return false;
				}
			} else if(temp.chargePeriod != null) {
				return false;
			}

			if(durationFrom != null) {
				if(!(durationFrom.GetValueOrDefault() == temp.durationFrom.GetValueOrDefault() && durationFrom.HasValue == temp.durationFrom.HasValue) ) {
					return false;
				}
			} else if(temp.durationFrom != null) {
				return false;
			}

			if(durationType != null) {
				// The lifted == on nullable enums is true only when both sides hold the same
				// value.
				if(!(durationType == temp.durationType) ) {
					return false;
				}
			} else if(temp.durationType != null) {
				return false;
			}

			if(durationUntil != null) {
				if(!(durationUntil.GetValueOrDefault() == temp.durationUntil.GetValueOrDefault() && durationUntil.HasValue == temp.durationUntil.HasValue) ) {
					return false;
				}
			} else if(temp.durationUntil != null) {
				return false;
			}

			if(validityStartOfPeriod != null) {
				if(!validityStartOfPeriod.Equals(temp.validityStartOfPeriod)) {
					return false;
				}
			} else if(temp.validityStartOfPeriod != null) {
				return false;
			}

			if(validityEndOfPeriod != null) {
				if(!validityEndOfPeriod.Equals(temp.validityEndOfPeriod)) {
					return false;
				}
			} else if(temp.validityEndOfPeriod != null) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Gets an integer hash code.
		/// </summary>
		/// <returns>A hash code based on the value.</returns>
		public override int GetHashCode()
		{
			// The hash starts from the runtime type's hash and XORs in each non-null field, so
			// equal instances always hash equally. Because XOR cancels, durationFrom = 5 with
			// durationUntil = 5 adds 5 ^ 5 = 0 in total, which is the same result as leaving both
			// fields null.
			var hash = GetType().GetHashCode();
			if(charge != null) {
				hash ^= charge.GetHashCode();
			}
			if(chargePeriod != null) {
				hash ^= chargePeriod.GetHashCode();
			}
			if(durationFrom != null) {
				hash ^= durationFrom.GetHashCode();
			}
			if(durationType != null) {
				hash ^= durationType.GetHashCode();
			}
			if(durationUntil != null) {
				hash ^= durationUntil.GetHashCode();
			}
			if(validityStartOfPeriod != null) {
				hash ^= validityStartOfPeriod.GetHashCode();
			}
			if(validityEndOfPeriod != null) {
				hash ^= validityEndOfPeriod.GetHashCode();
			}
			return hash;
		}
		
		/// <summary>
		/// Gets the ASN.1 type name, as specified in ASN.1 module.
		/// </summary>
		/// <returns>The ASN.1 type name.</returns>
		public override string GetAsn1TypeName()
		{
			// The name returned here matches the type name passed to every IntervalRate-level
			// AppendContext call in this class.
			return "IntervalRate";
		}

		/// <summary>
		/// Checks that all required elements are present and all values are in range
		/// </summary>
		/// <remarks>
		/// This method checks all contained values and elements recursively. If it returns,
		/// the ASN.1 value may be encoded without violating any constraints.
		/// </remarks>
		/// <exception cref="Asn1InvalidDataException">Encoder or decoder data is invalid. See exception info for details. -or- Any element is a null reference and requires a valid instance.</exception>
		public override void Validate()
		{
			// The outer try adds IntervalRate context to whatever the per-field blocks rethrow.
			// This gives an error a two-level path: first the field, then the type.
			try {
				try {
					if (charge != null) {
						var field0 = charge.Value;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "charge.Value", "double", "charge", "REAL");
					throw;
				}
				
				try {
					if (chargePeriod != null) {
						var field1 = chargePeriod.Value;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "chargePeriod.Value", "int", "chargePeriod", "INTEGER");
					throw;
				}
				
				try {
					if (durationFrom != null) {
						var field2 = durationFrom.Value;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationFrom.Value", "int", "durationFrom", "INTEGER");
					throw;
				}
				
				try {
					if (durationType != null) {
						// Casting to uint also turns negative values into large numbers. For
						// example, (TimeType)(-1) becomes 4294967295, which is greater than 4 and
						// throws, so one comparison rejects values on both sides of the range 0 to
						// 4.
						if (((uint)(durationType.Value)) > 4) {
							throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
						}
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationType.Value", "TimeType", "durationType", "TimeType");
					throw;
				}
				
				try {
					if (durationUntil != null) {
						var field4 = durationUntil.Value;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationUntil.Value", "int", "durationUntil", "INTEGER");
					throw;
				}
				
				try {
					if (validityStartOfPeriod != null) {
						var field5 = validityStartOfPeriod.Value;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
					throw;
				}
				
				try {
					if (validityEndOfPeriod != null) {
						var field6 = validityEndOfPeriod.Value;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "IntervalRate", null, "IntervalRate");
				throw;
			}
		}

		/// <summary>
		/// Performs a deep copy of ASN.1 value.
		/// </summary>
		/// <returns>A new ASN.1 value as a copy of this ASN.1 value.</returns>
		public override object Copy()
		{
			// Every field is a Nullable value type, so assigning it copies the value itself, and
			// the copy shares no state with the original.
			return new IntervalRate(){charge = charge, chargePeriod = chargePeriod, durationFrom = durationFrom, durationType = durationType, durationUntil = durationUntil, validityStartOfPeriod = validityStartOfPeriod, validityEndOfPeriod = validityEndOfPeriod};
		}
	
		/// <summary>
		/// Prints IntervalRate ASN.1 value in ASN.1 text format.
		/// </summary>
		/// <param name="prt">The <see cref="Lanviria.Asn1.Internal.ValueNotationHelper"/> to use when printing the ValueNotation.</param>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try {
				// The name 'optional' works as a "nothing written yet" flag. It stays true until
				// the first present field is printed, so only later fields get a leading comma.
				// For example, if only chargePeriod and durationUntil are set, chargePeriod is
				// preceded by an empty line break and durationUntil by ",".
				bool optional = true;
				prt.BeginConstructedValue();
				if (charge != null) {
					// Charge is always the first field printed, so it never needs a comma and does
					// not test the flag.
					prt.WriteLine();
					optional = false;
					prt.Write("charge ");
					prt.PrintDouble(charge.Value); // charge
				}
				if (chargePeriod != null) {
					prt.WriteLine(optional ? "" : ",");
					optional = false;
					prt.Write("chargePeriod ");
					prt.Write(chargePeriod.Value); // chargePeriod
				}
				if (durationFrom != null) {
					prt.WriteLine(optional ? "" : ",");
					optional = false;
					prt.Write("durationFrom ");
					prt.Write(durationFrom.Value); // durationFrom
				}
				if (durationType != null) {
					prt.WriteLine(optional ? "" : ",");
					optional = false;
					prt.Write("durationType ");
					switch(durationType.Value) {
						case TimeType.days: prt.Write("days"); break; // days
						case TimeType.hours: prt.Write("hours"); break; // hours
						case TimeType.minutes: prt.Write("minutes"); break; // minutes
						case TimeType.seconds: prt.Write("seconds"); break; // seconds
						case TimeType.weeks: prt.Write("weeks"); break; // weeks
						// An enum value with no matching name is printed as its integer. The XER
						// encoder throws in the same case.
						default: prt.Write((int)durationType.Value); break;
					}
				}
				if (durationUntil != null) {
					prt.WriteLine(optional ? "" : ",");
					optional = false;
					prt.Write("durationUntil ");
					prt.Write(durationUntil.Value); // durationUntil
				}
				if (validityStartOfPeriod != null) {
					prt.WriteLine(optional ? "" : ",");
					optional = false;
					prt.Write("validityStartOfPeriod ");
					prt.PrintDouble(validityStartOfPeriod.Value); // validityStartOfPeriod
				}
				if (validityEndOfPeriod != null) {
					prt.WriteLine(optional ? "" : ",");
					optional = false;
					prt.Write("validityEndOfPeriod ");
					prt.PrintDouble(validityEndOfPeriod.Value); // validityEndOfPeriod
				}
				prt.EndConstructedValue();

			}
			catch (Exception) {
				// Resetting the indentation before rethrowing stops a failed print from leaving
				// the helper's nesting level offset for later output.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Encoder method of IntervalRate ASN.1 type.
		/// </summary>
		/// <param name="enc">Reference to PER encoder.</param>
		/// <exception cref="Asn1InvalidDataException">Encoder or decoder data is invalid. See exception info for details. -or- Any element is a null reference and requires a valid instance.</exception>
		protected override void EncodePer(PerEncoder enc)
		{
			try {
				{
					// Presence bits are packed from the top of the byte in field order: 0x80 for
					// charge down to 0x02 for validityEndOfPeriod. Writing 7 bits emits exactly
					// those bits and leaves out the unused low bit. For example, with only charge
					// and durationType set the byte is 0x90, and the bits written are 1001000.
					byte[] buf = new byte[1]; // optional bitmap
					buf[0] |= (byte)( (charge != null) ? 0x80 : 0);
					buf[0] |= (byte)( (chargePeriod != null) ? 0x40 : 0);
					buf[0] |= (byte)( (durationFrom != null) ? 0x20 : 0);
					buf[0] |= (byte)( (durationType != null) ? 0x10 : 0);
					buf[0] |= (byte)( (durationUntil != null) ? 0x8 : 0);
					buf[0] |= (byte)( (validityStartOfPeriod != null) ? 0x4 : 0);
					buf[0] |= (byte)( (validityEndOfPeriod != null) ? 0x2 : 0);
					enc.Output.WriteBits(buf, 0, 7);
				}

				// Values follow the bitmap in the same field order as the bits, and only present
				// fields are written. DecodePer reads them back in this order, so reordering here
				// would desynchronise the two.
				try {
					if (charge != null) {
						enc.EncodeDouble(charge.Value); // charge
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "charge.Value", "double", "charge", "REAL");
					throw;
				}

				try {
					if (chargePeriod != null) {
						// The integer fields use unconstrained integer encoding, since no range
						// constraint is applied to them.
						enc.EncodeUnconstrainedInteger(chargePeriod.Value); // chargePeriod
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "chargePeriod.Value", "int", "chargePeriod", "INTEGER");
					throw;
				}

				try {
					if (durationFrom != null) {
						enc.EncodeUnconstrainedInteger(durationFrom.Value); // durationFrom
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationFrom.Value", "int", "durationFrom", "INTEGER");
					throw;
				}

				try {
					if (durationType != null) {
						// The enum is encoded through a sorted metadata table, not by writing its
						// raw integer. DecodePer must use the same table to map the encoded index
						// back.
						enc.EncodeEnum((int)durationType.Value, _InternalMetadata.PerCodecMetaData.SortedEnum93);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationType.Value", "TimeType", "durationType", "TimeType");
					throw;
				}

				try {
					if (durationUntil != null) {
						enc.EncodeUnconstrainedInteger(durationUntil.Value); // durationUntil
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationUntil.Value", "int", "durationUntil", "INTEGER");
					throw;
				}

				try {
					if (validityStartOfPeriod != null) {
						enc.EncodeDouble(validityStartOfPeriod.Value); // validityStartOfPeriod
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
					throw;
				}

				try {
					if (validityEndOfPeriod != null) {
						enc.EncodeDouble(validityEndOfPeriod.Value); // validityEndOfPeriod
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "IntervalRate", null, "IntervalRate");
				throw;
			}
		}

		/// <summary>
		/// Decoder method of IntervalRate ASN.1 type.
		/// </summary>
		/// <param name="dec">Reference to PER decoder.</param>
		/// <exception cref="Asn1InvalidDataException">Encoder or decoder data is invalid. See exception info for details. -or- Any element is a null reference and requires a valid instance.</exception>
		protected override void DecodePer(PerDecoder dec)
		{
			try {
				byte opt_byte;

				// decode optional bitmask;
				byte[] obm = new byte[1];
				// Reading 7 bits mirrors the 7 bits written by EncodePer. The bits are tested
				// below with the same masks, from 0x80 down to 0x02.
				dec.Input.ReadBits(obm, 7);

				// optional bitmask
				opt_byte = obm[0];

				try {
					if ((opt_byte & 0x80) == 0) {
						// Assigning null for an absent field, rather than leaving it unchanged,
						// clears any value left over when an existing instance is decoded into
						// again.
						charge = null;
					}
					else {
						charge = dec.DecodeDouble(); // charge
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "charge", "double", "charge", "REAL");
					throw;
				}

				try {
					if ((opt_byte & 0x40) == 0) {
						chargePeriod = null;
					}
					else {
						chargePeriod = dec.DecodeUnconstrainedInteger(); // chargePeriod
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "chargePeriod", "int", "chargePeriod", "INTEGER");
					throw;
				}

				try {
					if ((opt_byte & 0x20) == 0) {
						durationFrom = null;
					}
					else {
						durationFrom = dec.DecodeUnconstrainedInteger(); // durationFrom
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationFrom", "int", "durationFrom", "INTEGER");
					throw;
				}

				try {
					if ((opt_byte & 0x10) == 0) {
						durationType = null;
					}
					else {
						// The decoded index is mapped back through the same SortedEnum93 table
						// that EncodePer used, then cast to TimeType.
						durationType = (TimeType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum93); // durationType
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationType", "TimeType", "durationType", "TimeType");
					throw;
				}

				try {
					if ((opt_byte & 0x8) == 0) {
						durationUntil = null;
					}
					else {
						durationUntil = dec.DecodeUnconstrainedInteger(); // durationUntil
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "durationUntil", "int", "durationUntil", "INTEGER");
					throw;
				}

				try {
					if ((opt_byte & 0x4) == 0) {
						validityStartOfPeriod = null;
					}
					else {
						validityStartOfPeriod = dec.DecodeDouble(); // validityStartOfPeriod
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime");
					throw;
				}

				try {
					if ((opt_byte & 0x2) == 0) {
						validityEndOfPeriod = null;
					}
					else {
						validityEndOfPeriod = dec.DecodeDouble(); // validityEndOfPeriod
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime");
					throw;
				}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "", "IntervalRate", null, "IntervalRate");
			throw;
		}
		}

		/// <summary>
		/// Encoder method of IntervalRate ASN.1 type.
		/// </summary>
		/// <param name="enc">Reference to XER encoder.</param>
		/// <param name="encodeContentOnly">If true, encode just the content without the element node (<c>IntervalRate</c>).</param>
		/// <exception cref="Asn1InvalidDataException">Encoder or decoder data is invalid. See exception info for details. -or- Any element is a null reference and requires a valid instance.</exception>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try {
				// With encodeContentOnly set, only the child elements are written, without the
				// IntervalRate wrapper element.
				if (! encodeContentOnly) {
					enc.StartTag("IntervalRate");
				}				if (charge != null) {
					try {
						enc.StartTag("charge");
						enc.EncodeDouble(charge.Value); // charge
						enc.EndTag("charge");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "charge.Value", "double", "charge", "REAL");
						throw;
					}
				}

				if (chargePeriod != null) {
					try {
						enc.StartTag("chargePeriod");
						enc.EncodeInteger(chargePeriod.Value); // chargePeriod
						enc.EndTag("chargePeriod");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "chargePeriod.Value", "int", "chargePeriod", "INTEGER");
						throw;
					}
				}

				if (durationFrom != null) {
					try {
						enc.StartTag("durationFrom");
						enc.EncodeInteger(durationFrom.Value); // durationFrom
						enc.EndTag("durationFrom");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "durationFrom.Value", "int", "durationFrom", "INTEGER");
						throw;
					}
				}

				if (durationType != null) {
					try {
						enc.StartTag("durationType");
						switch (durationType.Value) {
						// Enum values are written as their names. The false flag passed to
						// EncodeEnumerated is kept the same for every name.
						case TimeType.days: enc.EncodeEnumerated("days", false); break; // days
						case TimeType.hours: enc.EncodeEnumerated("hours", false); break; // hours
						case TimeType.minutes: enc.EncodeEnumerated("minutes", false); break; // minutes
						case TimeType.seconds: enc.EncodeEnumerated("seconds", false); break; // seconds
						case TimeType.weeks: enc.EncodeEnumerated("weeks", false); break; // weeks
						// Unlike the value notation printer, which falls back to the integer, XER
						// cannot represent a value with no name, so encoding fails here.
						default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated); /* cannot encode unknown value for enumerated type */
						}
						enc.EndTag("durationType");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "durationType.Value", "TimeType", "durationType", "TimeType");
						throw;
					}
				}

				if (durationUntil != null) {
					try {
						enc.StartTag("durationUntil");
						enc.EncodeInteger(durationUntil.Value); // durationUntil
						enc.EndTag("durationUntil");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "durationUntil.Value", "int", "durationUntil", "INTEGER");
						throw;
					}
				}

				if (validityStartOfPeriod != null) {
					try {
						enc.StartTag("validityStartOfPeriod");
						enc.EncodeDouble(validityStartOfPeriod.Value); // validityStartOfPeriod
						enc.EndTag("validityStartOfPeriod");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
						throw;
					}
				}

				if (validityEndOfPeriod != null) {
					try {
						enc.StartTag("validityEndOfPeriod");
						enc.EncodeDouble(validityEndOfPeriod.Value); // validityEndOfPeriod
						enc.EndTag("validityEndOfPeriod");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
						throw;
					}
				}
				if (! encodeContentOnly) {
					enc.EndTag("IntervalRate");
				}

			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "IntervalRate", null, "IntervalRate");
				throw;
			}
		}

		/// <summary>
		/// Decoder method of IntervalRate ASN.1 type.
		/// </summary>
		/// <param name="dec">Reference to XER decoder.</param>
		/// <param name="decodeContentOnly">If true, decode just the content without the element node (<c>IntervalRate</c>).</param>
		/// <exception cref="Asn1InvalidDataException">Encoder or decoder data is invalid. See exception info for details. -or- Any element is a null reference and requires a valid instance.</exception>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try {
				// The decodeContentOnly flag must match how the data was encoded. Otherwise the
				// wrapper element is expected where it is missing, or missed where it is present.
				if (! decodeContentOnly) {
					dec.StartTag("IntervalRate");
				}	if (dec.HasStartTag("charge", false)) {
						try {
							charge = dec.DecodeDouble();   // charge
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(e, "charge.Value", "double", "charge", "REAL");
							throw;
						}
					dec.EndTag("charge");
				}
				else {
					// A missing element maps to null, and this also clears any earlier value on a
					// reused instance.
					charge = null;
				}

				if (dec.HasStartTag("chargePeriod", false)) {
						try {
							chargePeriod = dec.DecodeInt();   // chargePeriod
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(e, "chargePeriod.Value", "int", "chargePeriod", "INTEGER");
							throw;
						}
					dec.EndTag("chargePeriod");
				}
				else {
					chargePeriod = null;
				}

				if (dec.HasStartTag("durationFrom", false)) {
						try {
							durationFrom = dec.DecodeInt();   // durationFrom
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(e, "durationFrom.Value", "int", "durationFrom", "INTEGER");
							throw;
						}
					dec.EndTag("durationFrom");
				}
				else {
					durationFrom = null;
				}

				if (dec.HasStartTag("durationType", false)) {
						try {
							// The enum arrives as an empty element whose tag is the value name.
							// Any name other than the five listed fails with an error that quotes
							// the name.
							string name = dec.EmptyTag();
							switch(name) {
							case "days": durationType = TimeType.days; break;   // days
							case "hours": durationType = TimeType.hours; break;   // hours
							case "minutes": durationType = TimeType.minutes; break;   // minutes
							case "seconds": durationType = TimeType.seconds; break;   // seconds
							case "weeks": durationType = TimeType.weeks; break;   // weeks
							default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
							}
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(e, "durationType.Value", "TimeType", "durationType", "TimeType");
							throw;
						}
					dec.EndTag("durationType");
				}
				else {
					durationType = null;
				}

				if (dec.HasStartTag("durationUntil", false)) {
						try {
							durationUntil = dec.DecodeInt();   // durationUntil
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(e, "durationUntil.Value", "int", "durationUntil", "INTEGER");
							throw;
						}
					dec.EndTag("durationUntil");
				}
				else {
					durationUntil = null;
				}

				if (dec.HasStartTag("validityStartOfPeriod", false)) {
						try {
							validityStartOfPeriod = dec.DecodeDouble();   // validityStartOfPeriod
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
							throw;
						}
					dec.EndTag("validityStartOfPeriod");
				}
				else {
					validityStartOfPeriod = null;
				}

				if (dec.HasStartTag("validityEndOfPeriod", false)) {
						try {
							validityEndOfPeriod = dec.DecodeDouble();   // validityEndOfPeriod
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
							throw;
						}
					dec.EndTag("validityEndOfPeriod");
				}
				else {
					validityEndOfPeriod = null;
				}

				// Any element left over after the seven known fields is rejected, and its tag name
				// is quoted in the error message.
				if (dec.HasMoreItems()) {
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'") ;
				}
				if (! decodeContentOnly) {
					dec.EndTag("IntervalRate");
				}


			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "IntervalRate", null, "IntervalRate");
				throw;
			}
		}
	}
	#endregion

}
