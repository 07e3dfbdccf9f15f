/*
 * Defines ASN.1 value types for the DSRC module: a two-way choice that identifies a vehicle by
 * either a four-byte identifier or a station number, a static table of named integers, and a
 * sequence that pairs a transmission state with a 13-bit speed. Both value classes derive from
 * BaseType and override the same hooks: equality and hashing, constraint validation, copying,
 * value-notation printing, and PER and XER encoding and decoding. Validate checks the same ranges
 * that the PER encoders enforce. Each failure path appends field context and then type context to
 * the exception before rethrowing it, so the error names both the member and its enclosing type.
 */
using Lanviria.Asn1;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{	[Serializable]
	[DataContract(Namespace="DSRC", Name="VehicleID")]
	public class VehicleID: BaseType
	{	public enum Id
		{	Unselected = 0,
			/// <summary>
			/// The choice values start at 1 so that Unselected can be 0. The PER code subtracts 1
			/// to get the wire index, so entityIDChosen becomes 0 and stationIDChosen becomes 1.
			/// </summary>
			entityIDChosen = 1,
			stationIDChosen = 2,
		}

		/// <summary>
		/// The selector decides which accessor returns the shared slot. The accessor that is not
		/// selected returns null instead of throwing.
		/// </summary>
		Id _id;
		public VehicleID.Id Selected
		{	get
			{	return _id;
			}
		}

		/// <summary>
		/// Both alternatives share this slot, which holds either a byte[] or a boxed Int64. Setting
		/// one alternative therefore discards the other.
		/// </summary>
		object _contained;

		[DataMember(Name="entityID",EmitDefaultValue=false)]
		public byte[] entityID
		{	get
			{	if (_id == Id.entityIDChosen)
					return _contained as byte[];
				else
					return null;
			}
			// This setter marks entityID as chosen even when the value is null. A null entityID
			// therefore stays selected with a null payload, and Validate rejects it as a null
			// component.
			set
			{	_contained = value;
				_id = Id.entityIDChosen;
			}
		}

		[DataMember(Name="stationID",EmitDefaultValue=false)]
		public Int64? stationID
		{	get
			{	if (_id == Id.stationIDChosen)
					return _contained as Int64?;
				else
					return null;
			}
			// Assigning null here deselects the choice, unlike entityID. While stationID is
			// selected its value is non-null, which is why Print and the encoders can read
			// stationID.Value directly.
			set
			{	_contained = value;
				if (value == null)
				{	_id = Id.Unselected;
				}
				else
				{	_id = Id.stationIDChosen;
				}
			}
		}

		/// <summary>
		/// After Clear, Validate, Copy, EncodePer and EncodeXer all throw a bad-choice error until
		/// an alternative is set again.
		/// </summary>
		public void Clear()
		{	_id = Id.Unselected;
			_contained = null;
		}

		/// <summary>
		/// Byte arrays go through Comparer.CompareArrays rather than object.Equals, which only
		/// compares array references. Boxed Int64 values compare by value. Two unselected instances
		/// count as equal because both slots are null.
		/// </summary>
		public override bool Equals(object right)
		{	if (right == null) return false;
			if (this == right) return true;
			if (GetType() != right.GetType()) return false;
			VehicleID other = right as VehicleID;
			if (_id != other._id) return false;
			if (_id == Id.entityIDChosen)
			{	return Comparer.CompareArrays(_contained as byte[], other._contained as byte[]);
			}
			else
			{	return object.Equals(_contained, other._contained);
			}
		}

		/// <summary>
		/// The hash mixes the type, the selector and the payload. Arrays are hashed through
		/// HashArray so that the hash matches the array comparison in Equals.
		/// </summary>
		public override int GetHashCode()
		{	int hashCode = GetType().GetHashCode() ^ _id.GetHashCode();
			if (_id == Id.entityIDChosen)
			{	hashCode ^= Comparer.HashArray(_contained as byte[]);
			}
			else
			{	hashCode ^= _contained == null ? 0 : _contained.GetHashCode();
			}
			return hashCode;
		}

		public override string GetAsn1TypeName()
		{	return "VehicleID";
		}

		/// <summary>
		/// entityID must hold exactly 4 bytes. stationID must lie in 0..4294967295, the unsigned
		/// 32-bit range stored in an Int64. An unselected value fails as a bad choice. The inner
		/// catch adds the member context and the outer catch adds VehicleID.
		/// </summary>
		public override void Validate()
		{	try
			{	
				switch (Selected)
				{

				case Id.entityIDChosen:
					try
					{	if (entityID == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);

						if (!((entityID.Length == 4)))
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);

					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "entityID", "byte[]", "entityID", "TemporaryID", false);			throw;
					}
				break;

				case Id.stationIDChosen:
					try
					{	if (stationID == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);

						if (!((stationID >= 0L)))
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

						if (!((stationID <= 4294967295L)))
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "stationID", "long", "stationID", "StationID", false);			throw;
					}
				break;

				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "VehicleID", null, "VehicleID", false);			throw;
			}
		}

		/// <summary>
		/// The copy goes through the property setters, so the selector is set along with the
		/// payload. An unselected source throws instead of producing an empty copy.
		/// </summary>
		public override object Copy()
		{	VehicleID myCopy = new VehicleID();
			switch (Selected)
			{

			case Id.entityIDChosen:
				myCopy.entityID = (byte[])CopyUtil.CopyByteArray(entityID);
			break;

			case Id.stationIDChosen:
				myCopy.stationID = stationID;
			break;

			default:
				throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
			}
			return myCopy;
		}

		/// <summary>
		/// An unselected value prints as "&lt;unknown choice&gt;" instead of throwing. On any
		/// exception ResetIndent runs before the rethrow, so a failed print does not leave the
		/// helper indented.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{	try
			{	
				switch (Selected)
				{

				case Id.entityIDChosen:
					prt.Write("entityID : ");
					if (entityID == null)
						prt.Write("<<<NULL>>>");
					else
						prt.PrintOctetString(entityID);
				break;

				case Id.stationIDChosen:
					prt.Write("stationID : ");
					prt.Write(stationID.Value);
				break;

				default:
					prt.Write("<unknown choice>");
				break;
				}
			}
			catch (Exception)
			{	prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// A single bit carries the choice index (Selected minus 1), followed by the chosen
		/// alternative's content.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{	try
			{	enc.Output.Write1BitInt((int)Selected-1);
				switch (Selected)
				{

				case Id.entityIDChosen:
					try
					{	enc.EncodeOctetString(entityID, 4);
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "entityID", "byte[]", "entityID", "TemporaryID", false);			throw;
					}
				break;

				case Id.stationIDChosen:
					try
					{	if (enc.BitCount(stationID.Value) > 32 || stationID.Value < 0)
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + stationID.ToString());
						enc.EncodeConstrainedLongInteger(stationID.Value, 32);
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "stationID", "long", "stationID", "StationID", false);			throw;
					}
				break;

				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "VehicleID", null, "VehicleID", false);			throw;
			}
		}

		/// <summary>
		/// Decoding reads the one-bit index, adds 1 to map it back to Id, and sets the alternative
		/// through its property so the selector follows.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{	try
			{	switch ((Id)(1+dec.Input.Read1BitInt()))
				{

				case Id.entityIDChosen:
					try
					{	entityID = dec.DecodeOctetString(4);
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "entityID", "byte[]", "entityID", "TemporaryID", false);			throw;
					}
				break;

				case Id.stationIDChosen:
					try
					{	stationID = dec.DecodeConstrainedLongInteger(32, 0L);
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "stationID", "long", "stationID", "StationID", false);			throw;
					}
				break;

				default:
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
				}
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "VehicleID", null, "VehicleID", false);			throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true, the VehicleID element is skipped so a caller can supply
		/// its own wrapper. The child element is named after the chosen alternative.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{	try
			{	if (!encodeContentOnly )
					enc.StartTag("VehicleID");

				switch (Selected)
				{

				case Id.entityIDChosen:
					try
					{	enc.StartTag("entityID");
						enc.EncodeOctetString(entityID);
						enc.EndTag("entityID");
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "entityID", "byte[]", "entityID", "TemporaryID", false);			throw;
					}
				break;

				case Id.stationIDChosen:
					try
					{	enc.StartTag("stationID");
						enc.EncodeInteger(stationID.Value);
						enc.EndTag("stationID");
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "stationID", "long", "stationID", "StationID", false);			throw;
					}
				break;

				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}

				if (!encodeContentOnly )
					enc.EndTag("VehicleID");
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "VehicleID", null, "VehicleID", false);			throw;
			}
		}

		/// <summary>
		/// The next child tag's name selects the alternative, and an unknown name throws with the
		/// tag quoted. Decoding here does not check the entityID length or the stationID range;
		/// Validate does that. This outer catch handles only Asn1Exception, so other exception
		/// types pass without VehicleID context.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{	try
			{	if (!decodeContentOnly)
					dec.StartTag("VehicleID");

				string strTag = dec.StartTag();
				switch(strTag)
				{

				case "entityID":
					try
					{	entityID = dec.DecodeOctetString();
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "entityID", "byte[]", "entityID", "TemporaryID", false);			throw;
					}
				break;

				case "stationID":
					try
					{	stationID = dec.DecodeLong();
					}
					catch (Exception e)
					{	Asn1Exception.AppendContext(e, "stationID", "long", "stationID", "StationID", false);			throw;
					}
				break;

				default:
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + strTag + "'");
				}
				dec.EndTag(strTag);

				if (!decodeContentOnly)
					dec.EndTag("VehicleID");
			}
			catch (Asn1Exception e)
			{	Asn1Exception.AppendContext(e, "", "VehicleID", null, "VehicleID", false);			throw;
			}
		}
	}


	/// <summary>
	/// Exposes fixed integers by name as read-only properties backed by readonly static fields.
	/// </summary>
	public static class Values
	{	public static int mapData
		{	get {	return _mapData;}
		}
		readonly static int _mapData = 18;

		public static int signalPhaseAndTimingMessage
		{	get {	return _signalPhaseAndTimingMessage;}
		}
		readonly static int _signalPhaseAndTimingMessage = 19;

		public static int signalRequestMessage
		{	get {	return _signalRequestMessage;}
		}
		readonly static int _signalRequestMessage = 29;

		public static int signalStatusMessage
		{	get {	return _signalStatusMessage;}
		}
		readonly static int _signalStatusMessage = 30;

		public static int noRegion
		{	get {	return _noRegion;}
		}
		readonly static int _noRegion = 0;


		public static int addGrpA
		{	get {	return _addGrpA;}
		}
		readonly static int _addGrpA = 1;


		public static int addGrpB
		{	get {	return _addGrpB;}
		}
		readonly static int _addGrpB = 2;


		public static int addGrpC
		{	get {	return _addGrpC;}
		}
		readonly static int _addGrpC = 3;
	}


	[Serializable]
	[DataContract(Namespace="DSRC", Name="TransmissionAndSpeed")]
	public class TransmissionAndSpeed: BaseType
	{

		/// <summary>
		/// The member name "transmisson" is spelled this way in the DataMember name and the XER
		/// tags, so renaming the property alone would not change the wire names.
		/// </summary>
		[DataMember(Name="transmisson", IsRequired=true)]
		public TransmissionState transmisson { get; set; }

		/// <summary>
		/// The valid range is 0..8191, which is 2^13 − 1, the largest value the 13-bit PER field
		/// can hold.
		/// </summary>
		[DataMember(Name="speed", IsRequired=true)]
		public int speed { get; set; }

		/// <summary>
		/// Equality is member-wise over the two value-typed fields, so no null checks on members
		/// are needed.
		/// </summary>
		public override bool Equals(object right)
		{	if (right == null) return false;
			if (this == right) return true;
			if (GetType() != right.GetType()) return false;
			TransmissionAndSpeed other = right as TransmissionAndSpeed;
			if ( transmisson != other.transmisson ) return false;
			if ( speed != other.speed ) return false;
			return true;
		}

		public override int GetHashCode()
		{	return GetType().GetHashCode()
			^	transmisson.GetHashCode()
			^	speed.GetHashCode();
		}

		public override string GetAsn1TypeName()
		{	return "TransmissionAndSpeed";
		}

		/// <summary>
		/// Casting to uint turns a negative enum value into a large number, so one comparison
		/// rejects both ends. For example, −1 becomes 4294967295, which is greater than 7. Speed
		/// must fall in 0..8191.
		/// </summary>
		public override void Validate()
		{	try
			{	try
				{	if ((uint)transmisson > 7)
						throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "transmisson", "TransmissionState", "transmisson", "TransmissionState", false);			throw;
				}
				try
				{	if (!((speed >= 0)))
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

					if (!((speed <= 8191)))
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "speed", "int", "speed", "Velocity", false);			throw;
				}
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "TransmissionAndSpeed", null, "TransmissionAndSpeed", false);			throw;
			}
		}

		/// <summary>
		/// Both members are value types, so member-wise assignment gives a fully independent copy.
		/// </summary>
		public override object Copy()
		{	return new TransmissionAndSpeed() {
			transmisson = this.transmisson
			,	speed = this.speed
			};
		}

		/// <summary>
		/// Unnamed transmission values print as their integer instead of throwing, unlike
		/// EncodeXer.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{	try
			{	prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("transmisson ");
				switch (transmisson)
				{
				case TransmissionState.neutral:
					prt.Write("neutral");
				break;
				case TransmissionState.park:
					prt.Write("park");
				break;
				case TransmissionState.forwardGears:
					prt.Write("forwardGears");
				break;
				case TransmissionState.reverseGears:
					prt.Write("reverseGears");
				break;
				case TransmissionState.reserved1:
					prt.Write("reserved1");
				break;
				case TransmissionState.reserved2:
					prt.Write("reserved2");
				break;
				case TransmissionState.reserved3:
					prt.Write("reserved3");
				break;
				case TransmissionState.unavailable:
					prt.Write("unavailable");
				break;
				default:		prt.Write((int)transmisson);
				break;
				}
				prt.WriteLine(",");
				prt.Write("speed ");
				prt.Write(speed);
				prt.EndConstructedValue();
			}
			catch (Exception)
			{	prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// The transmission is encoded through the SortedEnum40 metadata and speed as a 13-bit
		/// constrained integer. For example, 8191 needs 13 bits and passes, while 8192 needs 14 and
		/// is rejected with its value quoted.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{	try
			{	try
				{	enc.EncodeEnum((int)transmisson, _InternalMetadata.PerCodecMetaData.SortedEnum40);
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "transmisson", "TransmissionState", "transmisson", "TransmissionState", false);			throw;
				}
				try
				{	if (enc.BitCount(speed) > 13 || speed < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + speed.ToString());
					enc.EncodeConstrainedInteger(speed, 13);
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "speed", "int", "speed", "Velocity", false);			throw;
				}
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "TransmissionAndSpeed", null, "TransmissionAndSpeed", false);			throw;
			}
		}

		/// <summary>
		/// Fields are decoded in the same order the encoder wrote them: transmisson first, then
		/// speed with lower bound 0.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{	try
			{	try
				{	transmisson = (TransmissionState)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum40);
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "transmisson", "TransmissionState", "transmisson", "TransmissionState", false);			throw;
				}
				try
				{	speed = dec.DecodeConstrainedInteger(13, 0);
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "speed", "int", "speed", "Velocity", false);			throw;
				}
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "TransmissionAndSpeed", null, "TransmissionAndSpeed", false);			throw;
			}
		}

		/// <summary>
		/// Each enum value is written under its name inside a "transmisson" element. An unnamed
		/// value throws not_enumerated instead of falling back to an integer.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{	try
			{	if (!encodeContentOnly )
					enc.StartTag("TransmissionAndSpeed");
				try
				{	enc.StartTag("transmisson");
					switch (transmisson)
					{
					case TransmissionState.neutral:
						enc.EncodeEnumerated("neutral", false);
					break;
					case TransmissionState.park:
						enc.EncodeEnumerated("park", false);
					break;
					case TransmissionState.forwardGears:
						enc.EncodeEnumerated("forwardGears", false);
					break;
					case TransmissionState.reverseGears:
						enc.EncodeEnumerated("reverseGears", false);
					break;
					case TransmissionState.reserved1:
						enc.EncodeEnumerated("reserved1", false);
					break;
					case TransmissionState.reserved2:
						enc.EncodeEnumerated("reserved2", false);
					break;
					case TransmissionState.reserved3:
						enc.EncodeEnumerated("reserved3", false);
					break;
					case TransmissionState.unavailable:
						enc.EncodeEnumerated("unavailable", false);
					break;
					default:		throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("transmisson");
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "transmisson", "TransmissionState", "transmisson", "TransmissionState", false);			throw;
				}
				try
				{	enc.StartTag("speed");
					enc.EncodeInteger(speed);
					enc.EndTag("speed");
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "speed", "int", "speed", "Velocity", false);			throw;
				}
				if (!encodeContentOnly )
					enc.EndTag("TransmissionAndSpeed");
			}
			catch (Exception e)
			{	Asn1Exception.AppendContext(e, "", "TransmissionAndSpeed", null, "TransmissionAndSpeed", false);			throw;
			}
		}

		/// <summary>
		/// The children must appear in the fixed order transmisson, then speed. The enum comes from
		/// the name returned by EmptyTag, and an unknown name throws while quoting it. Speed is
		/// read without a range check; Validate applies that check.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{	try
			{	if (!decodeContentOnly)
					dec.StartTag("TransmissionAndSpeed");

				dec.StartTag("transmisson");
				try
				{	
					String value = dec.EmptyTag();
					switch(value)
					{
					case "neutral":		transmisson = TransmissionState.neutral;
					break;
					case "park":		transmisson = TransmissionState.park;
					break;
					case "forwardGears":		transmisson = TransmissionState.forwardGears;
					break;
					case "reverseGears":		transmisson = TransmissionState.reverseGears;
					break;
					case "reserved1":		transmisson = TransmissionState.reserved1;
					break;
					case "reserved2":		transmisson = TransmissionState.reserved2;
					break;
					case "reserved3":		transmisson = TransmissionState.reserved3;
					break;
					case "unavailable":		transmisson = TransmissionState.unavailable;
					break;
					default:		throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + value + "'");
					}
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "transmisson", "TransmissionState", "transmisson", "TransmissionState", false);			throw;
				}
				dec.EndTag("transmisson");
				dec.StartTag("speed");
				try
				{	speed = dec.DecodeInt();
				}
				catch (Exception e)
				{	Asn1Exception.AppendContext(e, "speed", "int", "speed", "Velocity", false);			throw;
				}
				dec.EndTag("speed");
				// Any element left after speed is rejected as an unknown field, and its tag name
				// is included in the message.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

				if (!decodeContentOnly)
					dec.EndTag("TransmissionAndSpeed");
			}
			catch (Asn1Exception e)
			{	Asn1Exception.AppendContext(e, "", "TransmissionAndSpeed", null, "TransmissionAndSpeed", false);			throw;
			}
		}
	}
}
