/*
 * Holds one vehicle position and motion record and converts it between the in-memory object and
 * three forms: PER bits, XER XML, and ASN.1 value notation text. Latitude and longitude are always
 * present; the six other fields are nullable, and null stands for an absent optional component in
 * every codec. Validate enforces the declared ranges, while the PER encoder only checks that each
 * integer fits its bit width, so calling Validate before encoding keeps values inside the type.
 * EncodePer and DecodePer must walk the fields in the same order with the same presence masks and
 * bit widths, or the bit stream misaligns. Each stage adds the field and the type name to a
 * failure before rethrowing it.
 */
using System.Runtime.Serialization;
using System;

namespace ITS_Application.FloatingCarData
{
	/// <summary>
	/// <para>
	///   Auto-generated class for FloatingCarData.PositioningAndMovement
	/// </para>
	/// <para>
	///   ASN.1 type definition:
	/// </para>
	/// <code>
	///    PositioningAndMovement ::= SEQUENCE { 
	///    latitude    REAL(-90.0 .. 90.0),
	///    longitude    REAL(-180.0 .. 180.0),
	///    altitude    INTEGER(-100000 .. 800001) OPTIONAL,
	///    heading    INTEGER(0 .. 360) OPTIONAL,
	///    speed    INTEGER(0 .. 589) OPTIONAL,
	///    direction    DriveDirection OPTIONAL,
	///    remainingroutedistance    REAL OPTIONAL,
	///    gpsQuality    REAL OPTIONAL }
	/// </code>
	/// </summary>
	[ System.Serializable]
	[DataContract(Namespace="FloatingCarData", Name="PositioningAndMovement")]
	public class PositioningAndMovement : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// Required; Validate accepts -90.0 to 90.0 inclusive.
		/// </summary>
		[ DataMember(Name="latitude",  IsRequired=true )]
		public double latitude { get; set; }

		/// <summary>
		/// Required; Validate accepts -180.0 to 180.0 inclusive.
		/// </summary>
		[ DataMember(Name="longitude",  IsRequired=true )]
		public double longitude { get; set; }

		/// <summary>
		/// Optional; null means absent. PER sends it as an offset from -100000 in 20 bits, because
		/// the 900002 values from -100000 to 800001 need more than 19 bits (524288) and fit in 20
		/// (1048576).
		/// </summary>
		[ DataMember(Name="altitude",  IsRequired=false )]
		public long? altitude { get; set; }

		/// <summary>
		/// Optional, 0 to 360; its 361 values fit in the 9 bits PER uses (512).
		/// </summary>
		[ DataMember(Name="heading",  IsRequired=false )]
		public int? heading { get; set; }

		/// <summary>
		/// Optional, 0 to 589; its 590 values fit in the 10 bits PER uses (1024).
		/// </summary>
		[ DataMember(Name="speed",  IsRequired=false )]
		public int? speed { get; set; }

		/// <summary>
		/// Optional; only forward, backward and unavailable pass Validate and XER encoding.
		/// </summary>
		[ DataMember(Name="direction",  IsRequired=false )]
		public global::ITS_Application.ITS_Container.DriveDirection? direction { get; set; }

		/// <summary>
		/// Optional REAL with no declared range; every codec writes it as a plain double.
		/// </summary>
		[ DataMember(Name="remainingroutedistance",  IsRequired=false )]
		public double? remainingroutedistance { get; set; }

		/// <summary>
		/// Optional REAL with no declared range, handled the same way as remainingroutedistance.
		/// </summary>
		[ DataMember(Name="gpsQuality",  IsRequired=false )]
		public double? gpsQuality { get; set; }

		/// <summary>
		/// Value equality over all eight fields: required fields must match, and each optional
		/// field must be either absent on both sides or present with equal values. Doubles use
		/// double.Equals, so NaN equals NaN and 0.0 equals -0.0.
		/// </summary>
		public override bool Equals(object right)
		{
			if ( null == right ) return false;
			if ( object.ReferenceEquals(this,right)) return true;
			// The runtime types must match exactly, so a derived-type instance never equals a base
			// instance; this check also guarantees that the cast below is not null.
			if ( GetType() != right.GetType()) return false;
			PositioningAndMovement temp = right as global::ITS_Application.FloatingCarData.PositioningAndMovement;
			
			if ( ! latitude.Equals( temp.latitude )) return false;
			if ( ! longitude.Equals( temp.longitude )) return false;
			// When both sides hold values, they are compared; otherwise the lifted != is true only
			// if exactly one side is null, so two absent fields count as equal.
			if ( altitude != null && temp.altitude != null )
			{
				if ( ! altitude.Equals( temp.altitude )) return false;
			}
			else if ( altitude != temp.altitude) return false;
			if ( heading != null && temp.heading != null )
			{
				if ( ! heading.Equals( temp.heading )) return false;
			}
			else if ( heading != temp.heading) return false;
			if ( speed != null && temp.speed != null )
			{
				if ( ! speed.Equals( temp.speed )) return false;
			}
			else if ( speed != temp.speed) return false;
			if ( direction != null && temp.direction != null )
			{
				if ( ! direction.Equals( temp.direction )) return false;
			}
			else if ( direction != temp.direction) return false;
			if ( remainingroutedistance != null && temp.remainingroutedistance != null )
			{
				if ( ! remainingroutedistance.Equals( temp.remainingroutedistance )) return false;
			}
			else if ( remainingroutedistance != temp.remainingroutedistance) return false;
			if ( gpsQuality != null && temp.gpsQuality != null )
			{
				if ( ! gpsQuality.Equals( temp.gpsQuality )) return false;
			}
			else if ( gpsQuality != temp.gpsQuality) return false;
			return true;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in each field. Absent fields add nothing, which
		/// matches Equals treating two nulls as equal, so equal objects get equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			int hc = base.GetType().GetHashCode();
			hc ^= latitude.GetHashCode();
			hc ^= longitude.GetHashCode();
			if (altitude!= null) hc ^= altitude.GetHashCode();
			if (heading!= null) hc ^= heading.GetHashCode();
			if (speed!= null) hc ^= speed.GetHashCode();
			if (direction!= null) hc ^= direction.GetHashCode();
			if (remainingroutedistance!= null) hc ^= remainingroutedistance.GetHashCode();
			if (gpsQuality!= null) hc ^= gpsQuality.GetHashCode();
			return hc;
		}

		/// <summary>
		/// Fixed ASN.1 type name reported to the runtime for this class.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "PositioningAndMovement";
		}

		/// <summary>
		/// Checks each present field against the type's constraints and throws on the first
		/// violation. Each field has its own try block, so the exception gets that field's name
		/// appended; the outer try then appends the type name, giving a path of field within
		/// PositioningAndMovement. Absent optional fields are skipped.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					// The two bounds are tested separately, so both -90.5 and 90.5 fail, while
					// -90.0 and 90.0 themselves pass.
					if (latitude < -90.0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (latitude > 90.0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception _ex)
				{
					// Adds the C# member name and type alongside the ASN.1 component name and
					// type, then rethrows with the original stack trace kept.
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "double", "latitude", "REAL");
					throw;
				}
				try
				{
					if (longitude < -180.0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (longitude > 180.0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "double", "longitude", "REAL");
					throw;
				}
				try
				{
					// Example: 800001 passes, while 800002 throws a constraint exception carrying
					// altitude context.
					if (altitude != null)
					{
						if (altitude.Value < -100000 || altitude.Value > 800001)
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "altitude.Value", "long", "altitude", "INTEGER");
					throw;
				}
				try
				{
					if (heading != null)
					{
						if (heading.Value < 0 || heading.Value > 360)
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "heading.Value", "int", "heading", "INTEGER");
					throw;
				}
				try
				{
					if (speed != null)
					{
						if (speed.Value < 0 || speed.Value > 589)
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "speed.Value", "int", "speed", "INTEGER");
					throw;
				}
				try
				{
					// Only the three named members are accepted; any other integer cast to
					// DriveDirection falls to default and throws invalid data.
					if (direction != null)
						switch (direction)
						{
							default:
								throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
							case global::ITS_Application.ITS_Container.DriveDirection.forward:
							case global::ITS_Application.ITS_Container.DriveDirection.backward:
							case global::ITS_Application.ITS_Container.DriveDirection.unavailable:
								break;
						}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "direction.Value", "ITS_Container.DriveDirection", "direction", "DriveDirection");
					throw;
				}
				try
				{
					// No range is declared for this REAL, so its presence alone passes.
					if (remainingroutedistance != null)
					{
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "remainingroutedistance.Value", "double", "remainingroutedistance", "REAL");
					throw;
				}
				try
				{
					if (gpsQuality != null)
					{
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "gpsQuality.Value", "double", "gpsQuality", "REAL");
					throw;
				}
			}
			catch (Exception _ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "PositioningAndMovement", null, "PositioningAndMovement");
				throw;
			}
		}
		/// <summary>
		/// Every field is a value type or a nullable value type, so plain assignment yields a copy
		/// that shares no state with this instance.
		/// </summary>
		public override object Copy()
		{
			return new PositioningAndMovement
			{
				latitude = latitude,
				longitude = longitude,
				altitude = altitude,
				heading = heading,
				speed = speed,
				direction = direction,
				remainingroutedistance = remainingroutedistance,
				gpsQuality = gpsQuality
			};
		}
		/// <summary>
		/// Writes a brace-delimited value that lists the fields by name. A comma and newline are
		/// written before each field after latitude, so the last field never has a trailing comma,
		/// whichever optional fields are absent.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("latitude ");
				prt.PrintDouble(latitude);
				prt.WriteLine(",");
				prt.Write("longitude ");
				prt.PrintDouble(longitude);
				if (altitude != null)
				{
					prt.WriteLine(",");
					prt.Write("altitude ");
					prt.Write(altitude.Value);
				}
				if (heading != null)
				{
					prt.WriteLine(",");
					prt.Write("heading ");
					prt.Write(heading.Value);
				}
				if (speed != null)
				{
					prt.WriteLine(",");
					prt.Write("speed ");
					prt.Write(speed.Value);
				}
				if (direction != null)
				{
					prt.WriteLine(",");
					prt.Write("direction ");
					switch (direction)
					{
						case global::ITS_Application.ITS_Container.DriveDirection.forward:
							prt.Write("forward");
							break;
						case global::ITS_Application.ITS_Container.DriveDirection.backward:
							prt.Write("backward");
							break;
						case global::ITS_Application.ITS_Container.DriveDirection.unavailable:
							prt.Write("unavailable");
							break;
						// An enum value outside the three names is printed as its integer rather
						// than failing, unlike Validate and EncodeXer.
						default:
							prt.Write((int)direction);
							break;
					}
				}
				if (remainingroutedistance != null)
				{
					prt.WriteLine(",");
					prt.Write("remainingroutedistance ");
					prt.PrintDouble(remainingroutedistance.Value);
				}
				if (gpsQuality != null)
				{
					prt.WriteLine(",");
					prt.Write("gpsQuality ");
					prt.PrintDouble(gpsQuality.Value);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the indentation before rethrowing, so a failure partway through a nested
				// value doesn't leave the shared printer indented for later output.
				prt.ResetIndent();
				throw;
			}
		}
		/// <summary>
		/// Writes the PER form in this order: one extension bit, six presence bits, the two
		/// required doubles, then each present optional field in declared order. DecodePer reads
		/// the same sequence, so adding, removing or reordering fields requires changing both
		/// together.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// The extension bit is written as 0, meaning no extension additions follow.
				const bool perExtMark = false;
				var optbuf = new byte[1];
				enc.Output.WriteBool(perExtMark);
				// Presence bits are set from the top of the byte down, with altitude at 128
				// through gpsQuality at 4, and only the six leading bits are written. Example: if
				// only altitude and speed are present, the byte is 128|32 = 160, binary 10100000,
				// so the bits sent are 101000. DecodePer tests the same masks.
				optbuf[0] |= (byte)((altitude != null) ? 128 : 0);
				optbuf[0] |= (byte)((heading != null) ? 64 : 0);
				optbuf[0] |= (byte)((speed != null) ? 32 : 0);
				optbuf[0] |= (byte)((direction != null) ? 16 : 0);
				optbuf[0] |= (byte)((remainingroutedistance != null) ? 8 : 0);
				optbuf[0] |= (byte)((gpsQuality != null) ? 4 : 0);
				enc.Output.WriteBits(optbuf, 0, 6);
				try
				{
					enc.EncodeDouble(latitude);
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "double", "latitude", "REAL");
					throw;
				}
				try
				{
					enc.EncodeDouble(longitude);
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "double", "longitude", "REAL");
					throw;
				}
				try
				{
					if (altitude != null)
					{
						// Subtracts the lower bound in unsigned arithmetic, so a value below
						// -100000 wraps to a huge number and fails the width test; the explicit
						// sign check rejects it as well. Example: altitude 0 becomes offset 100000
						// and is sent in 20 bits. The width test accepts offsets up to 1048575, so
						// the 800001 limit comes only from Validate.
						if (enc.BitCount(unchecked((ulong)(altitude.Value) - unchecked((ulong)(-100000L)))) > 20 || altitude.Value < -100000L)
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange , ", value = " + altitude.ToString());
						enc.EncodeConstrainedLongInteger(unchecked((ulong)(altitude.Value) - unchecked((ulong)(-100000L))), 20);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "altitude.Value", "long", "altitude", "INTEGER");
					throw;
				}
				try
				{
					if (heading != null)
					{
						// The lower bound is 0, so the offset is the value itself; 270 is sent as
						// the 9 bits 100001110. Values up to 511 fit that width, so only Validate
						// limits heading to 360.
						if (enc.BitCount(unchecked((ulong)(heading.Value) - unchecked((ulong)(0)))) > 9 || heading.Value < 0)
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange , ", value = " + heading.ToString());
						enc.EncodeConstrainedInteger(unchecked((uint)(heading.Value) - unchecked((uint)(0))), 9);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "heading.Value", "int", "heading", "INTEGER");
					throw;
				}
				try
				{
					if (speed != null)
					{
						// Same pattern with 10 bits: 120 is sent as 0001111000, and values from
						// 590 to 1023 still pass this width test.
						if (enc.BitCount(unchecked((ulong)(speed.Value) - unchecked((ulong)(0)))) > 10 || speed.Value < 0)
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange , ", value = " + speed.ToString());
						enc.EncodeConstrainedInteger(unchecked((uint)(speed.Value) - unchecked((uint)(0))), 10);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "speed.Value", "int", "speed", "INTEGER");
					throw;
				}
				try
				{
					if (direction != null)
					{
						// The enumeration is encoded through the same shared metadata table that
						// DecodePer reads from, which keeps the two directions in step.
						enc.EncodeEnum((int)direction, _InternalMetadata.PerCodecMetaData.SortedEnum11);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "direction.Value", "ITS_Container.DriveDirection", "direction", "DriveDirection");
					throw;
				}
				try
				{
					if (remainingroutedistance != null)
					{
						// REALs are written unconstrained through EncodeDouble, the same call used
						// for latitude and longitude.
						enc.EncodeDouble(remainingroutedistance.Value);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "remainingroutedistance.Value", "double", "remainingroutedistance", "REAL");
					throw;
				}
				try
				{
					if (gpsQuality != null)
					{
						enc.EncodeDouble(gpsQuality.Value);
					}
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "gpsQuality.Value", "double", "gpsQuality", "REAL");
					throw;
				}
			}
			catch (Exception _ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "PositioningAndMovement", null, "PositioningAndMovement");
				throw;
			}
		}
		/// <summary>
		/// Reads fields in the order EncodePer writes them and assigns every field, setting absent
		/// optional ones to null, so a reused instance keeps nothing from an earlier decode. Values
		/// are bounded only by their bit widths here, not by the declared ranges.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// This bit is read first because the encoder writes it first, but it is acted on
				// only after the root fields are decoded.
				bool perExtMark = dec.Input.ReadBool();
				byte[] optbuf = new byte[1];
				// The six presence bits land in the high end of the byte, matching the masks 128
				// down to 4 tested below.
				dec.Input.ReadBits(optbuf, 6);
				try
				{
					latitude = dec.DecodeDouble();
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "double", "latitude", "REAL");
					throw;
				}
				try
				{
					longitude = dec.DecodeDouble();
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "double", "longitude", "REAL");
					throw;
				}
				if ((optbuf[0] & 128) != 0)
				{
					try
					{
						// Reads 20 bits and adds back the lower bound, so an offset of 100000
						// decodes to altitude 0.
						altitude = dec.DecodeConstrainedLongInteger(20, -100000L);
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "altitude", "long", "altitude", "INTEGER");
						throw;
					}
				}
				else
				{
					// Set to null explicitly, so a value left from earlier use of this instance
					// does not survive when the field is absent.
					altitude = default(long?);
				}
				if ((optbuf[0] & 64) != 0)
				{
					try
					{
						heading = dec.DecodeConstrainedInteger(9, 0);
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "heading", "int", "heading", "INTEGER");
						throw;
					}
				}
				else
				{
					heading = default(int?);
				}
				if ((optbuf[0] & 32) != 0)
				{
					try
					{
						speed = dec.DecodeConstrainedInteger(10, 0);
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "speed", "int", "speed", "INTEGER");
						throw;
					}
				}
				else
				{
					speed = default(int?);
				}
				if ((optbuf[0] & 16) != 0)
				{
					try
					{
						direction = (global::ITS_Application.ITS_Container.DriveDirection)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum11);
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "direction", "ITS_Container.DriveDirection", "direction", "DriveDirection");
						throw;
					}
				}
				else
				{
					direction = default(global::ITS_Application.ITS_Container.DriveDirection?);
				}
				if ((optbuf[0] & 8) != 0)
				{
					try
					{
						remainingroutedistance = dec.DecodeDouble();
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "remainingroutedistance", "double", "remainingroutedistance", "REAL");
						throw;
					}
				}
				else
				{
					remainingroutedistance = default(double?);
				}
				if ((optbuf[0] & 4) != 0)
				{
					try
					{
						gpsQuality = dec.DecodeDouble();
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "gpsQuality", "double", "gpsQuality", "REAL");
						throw;
					}
				}
				else
				{
					gpsQuality = default(double?);
				}
				// When the sender set the extension bit, the extension preamble is read and the
				// unknown additions are skipped, so reading resumes after this value.
				if (perExtMark)
				{
					int preamblePresent;
					byte[] preamble = dec.DecodeExtensionPreamble(out preamblePresent);
					dec.SkipUnknownExtensions(preamble, preamblePresent, 0);
				}
			}
			catch (Exception _ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "PositioningAndMovement", null, "PositioningAndMovement");
				throw;
			}
		}
		/// <summary>
		/// Writes one XML element per present field, in declared order, wrapped in a
		/// PositioningAndMovement element unless encodeContentOnly is set, in which case the caller
		/// supplies the enclosing element. Absent optional fields produce no element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc,bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly) enc.StartTag("PositioningAndMovement");
				try
				{
					enc.StartTag("latitude");
					enc.EncodeDouble(latitude);
					enc.EndTag("latitude");
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "double", "latitude", "REAL");
					throw;
				}
				try
				{
					enc.StartTag("longitude");
					enc.EncodeDouble(longitude);
					enc.EndTag("longitude");
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "double", "longitude", "REAL");
					throw;
				}
				if (altitude != null)
				{
					try
					{
						enc.StartTag("altitude");
						enc.EncodeInteger(altitude.Value);
						enc.EndTag("altitude");
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "altitude.Value", "long", "altitude", "INTEGER");
						throw;
					}
				}
				if (heading != null)
				{
					try
					{
						enc.StartTag("heading");
						enc.EncodeInteger(heading.Value);
						enc.EndTag("heading");
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "heading.Value", "int", "heading", "INTEGER");
						throw;
					}
				}
				if (speed != null)
				{
					try
					{
						enc.StartTag("speed");
						enc.EncodeInteger(speed.Value);
						enc.EndTag("speed");
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "speed.Value", "int", "speed", "INTEGER");
						throw;
					}
				}
				if (direction != null)
				{
					try
					{
						enc.StartTag("direction");
						// Enumerated values are written by name; an undefined integer throws
						// instead of being written, unlike in the value notation printer.
						switch (direction )
						{
							case global::ITS_Application.ITS_Container.DriveDirection.forward:
								enc.EncodeEnumerated("forward");
								break;
							case global::ITS_Application.ITS_Container.DriveDirection.backward:
								enc.EncodeEnumerated("backward");
								break;
							case global::ITS_Application.ITS_Container.DriveDirection.unavailable:
								enc.EncodeEnumerated("unavailable");
								break;
							default:
								throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("direction");
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "direction.Value", "ITS_Container.DriveDirection", "direction", "DriveDirection");
						throw;
					}
				}
				if (remainingroutedistance != null)
				{
					try
					{
						enc.StartTag("remainingroutedistance");
						enc.EncodeDouble(remainingroutedistance.Value);
						enc.EndTag("remainingroutedistance");
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "remainingroutedistance.Value", "double", "remainingroutedistance", "REAL");
						throw;
					}
				}
				if (gpsQuality != null)
				{
					try
					{
						enc.StartTag("gpsQuality");
						enc.EncodeDouble(gpsQuality.Value);
						enc.EndTag("gpsQuality");
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "gpsQuality.Value", "double", "gpsQuality", "REAL");
						throw;
					}
				}
				if (!encodeContentOnly) enc.EndTag("PositioningAndMovement");
			}
			catch (Exception _ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "PositioningAndMovement", null, "PositioningAndMovement");
				throw;
			}
		}
		/// <summary>
		/// Reads the XER form: the optional wrapper, the two required elements in order, then each
		/// optional element when HasStartTag finds it, setting missing ones to null.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec,bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) dec.StartTag("PositioningAndMovement");
				dec.StartTag("latitude");
				try
				{
					latitude = dec.DecodeDouble();
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "double", "latitude", "REAL");
					throw;
				}
				dec.EndTag("latitude");
				dec.StartTag("longitude");
				try
				{
					longitude = dec.DecodeDouble();
				}
				catch (Exception _ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "double", "longitude", "REAL");
					throw;
				}
				dec.EndTag("longitude");
				// Each optional element is read only after the previous ones, so field order in
				// the XML follows the declaration order used by EncodeXer.
				if (dec.HasStartTag("altitude", false))
				{
					try
					{
						altitude = dec.DecodeLong();
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "altitude.Value", "long", "altitude", "INTEGER");
						throw;
					}
					dec.EndTag("altitude");
				}
				else
				{
					altitude = default(long?);
				}
				if (dec.HasStartTag("heading", false))
				{
					try
					{
						heading = dec.DecodeInt();
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "heading.Value", "int", "heading", "INTEGER");
						throw;
					}
					dec.EndTag("heading");
				}
				else
				{
					heading = default(int?);
				}
				if (dec.HasStartTag("speed", false))
				{
					try
					{
						speed = dec.DecodeInt();
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "speed.Value", "int", "speed", "INTEGER");
						throw;
					}
					dec.EndTag("speed");
				}
				else
				{
					speed = default(int?);
				}
				if (dec.HasStartTag("direction", false))
				{
					try
					{
						// The value arrives as the name of an empty element; only the three names
						// are accepted, and any other throws with the offending text in the
						// message.
						var itemstr = dec.EmptyTag();
						switch ( itemstr)
						{
							case "forward":
								direction = global::ITS_Application.ITS_Container.DriveDirection.forward;
								break;
							case "backward":
								direction = global::ITS_Application.ITS_Container.DriveDirection.backward;
								break;
							case "unavailable":
								direction = global::ITS_Application.ITS_Container.DriveDirection.unavailable;
								break;
							default:
								throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + itemstr+ "'");
						}
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "direction.Value", "ITS_Container.DriveDirection", "direction", "DriveDirection");
						throw;
					}
					dec.EndTag("direction");
				}
				else
				{
					direction = default(global::ITS_Application.ITS_Container.DriveDirection?);
				}
				if (dec.HasStartTag("remainingroutedistance", false))
				{
					try
					{
						remainingroutedistance = dec.DecodeDouble();
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "remainingroutedistance.Value", "double", "remainingroutedistance", "REAL");
						throw;
					}
					dec.EndTag("remainingroutedistance");
				}
				else
				{
					remainingroutedistance = default(double?);
				}
				if (dec.HasStartTag("gpsQuality", false))
				{
					try
					{
						gpsQuality = dec.DecodeDouble();
					}
					catch (Exception _ex)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "gpsQuality.Value", "double", "gpsQuality", "REAL");
						throw;
					}
					dec.EndTag("gpsQuality");
				}
				else
				{
					gpsQuality = default(double?);
				}
				// Skips any child elements left after the known fields, so extra elements inside
				// the value don't stop decoding.
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}
				if (!decodeContentOnly) dec.EndTag("PositioningAndMovement");
			}
			catch (Lanviria.Asn1.Asn1Exception _ex)
			{
				// Only Asn1Exception instances receive the type context here; other exception
				// types pass up without it, unlike the other methods in this class.
				Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "PositioningAndMovement", null, "PositioningAndMovement");
				throw;
			}
		}
	}
}
