/*
 * Holds one location record (two optional integers for a validity period, a coordinates-type
 * string and a latitude/longitude pair) and converts it to and from PER bits, XER XML and ASN.1
 * value notation. Each encoder writes the fields in declaration order, and its matching decoder
 * reads them back in the same order, so the two sides must change together. Presence of the
 * optional integers is carried by a two-bit PER preamble, by element presence in XER, and by null
 * in this object. Every conversion method wraps failures with field context and then type context
 * before rethrowing, so an error names both the member and "Location".
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using Newtonsoft.Json;

namespace ITS_Application.ParkingData {
/// <summary>
/// An ASN.1 constructed type.
/// <para>ASN.1 type definition:</para>
/// <para>Location ::= SEQUENCE
/// {
///		validitystartOfPeriod		INTEGER OPTIONAL,
/// 	validityEndOfPeriod			INTEGER OPTIONAL,
/// 	coordinatesType				IA5String,
///		latitude	REAL,
///		longitude	REAL
/// }
/// </para>
/// </summary>
[Serializable]
[DataContract(Namespace = "ParkingData", Name = "Location")]
public class Location : BaseType
{
	/// <summary>
	/// Optional; null means absent, so PER clears its preamble bit, XER omits the element and value
	/// notation skips the line.
	/// </summary>
	[DataMember(Name = "validitystartOfPeriod")]
	public int? validitystartOfPeriod { get; set; }
	[DataMember(Name = "validityEndOfPeriod")]
	public int? validityEndOfPeriod { get; set; }
	/// <summary>
	/// Required; Validate throws on null, while latitude and longitude, being doubles, are always
	/// encoded.
	/// </summary>
	[DataMember(Name = "coordinatesType", IsRequired=true)]
	public String coordinatesType { get; set; }
	[DataMember(Name = "latitude", IsRequired=true)]
	public double latitude { get; set; }
	[DataMember(Name = "longitude", IsRequired=true)]
	public double longitude { get; set; }

	public override bool Equals(Object right)
	{
		if (right == null)
			return false;
		// Object operands make this a reference comparison, giving a fast path when both sides are
		// the same instance.
		if (this == right)
			return true;
		if (GetType() != right.GetType())
			return false;
		// The GetType check above guarantees the cast succeeds, so casted is never null here.
		Location casted = right as Location; 

		// Two nulls count as equal, but null and a value do not; the same pattern is used for each
		// nullable field.
		if (validitystartOfPeriod != null)
		{
			if (!validitystartOfPeriod.Equals(casted.validitystartOfPeriod))
				return false;
		}
		else if (casted.validitystartOfPeriod != null)
		{
			return false;
		}

		if (validityEndOfPeriod != null)
		{
			if (!validityEndOfPeriod.Equals(casted.validityEndOfPeriod))
				return false;
		}
		else if (casted.validityEndOfPeriod != null)
		{
			return false;
		}

		if (coordinatesType != null)
		{
			if (!coordinatesType.Equals(casted.coordinatesType))
				return false;
		}
		else if (casted.coordinatesType != null)
		{
			return false;
		}

		// double.Equals treats NaN as equal to NaN, unlike ==, so a record holding NaN still
		// equals itself and its copy.
		if (!latitude.Equals(casted.latitude))
			return false;

		if (!longitude.Equals(casted.longitude))
			return false;

		return true;
	}

	public override int GetHashCode()
	{
		// Null members add nothing to the XOR, which matches Equals treating two nulls as equal.
		// XOR is order-insensitive, so swapping equal start and end values gives the same hash.
		int ret = GetType().GetHashCode();
		if (validitystartOfPeriod != null)
		{
			ret ^= validitystartOfPeriod.GetHashCode();
		}

		if (validityEndOfPeriod != null)
		{
			ret ^= validityEndOfPeriod.GetHashCode();
		}

		if (coordinatesType != null)
		{
			ret ^= coordinatesType.GetHashCode();
		}

		ret ^= latitude.GetHashCode();

		ret ^= longitude.GetHashCode();
		return ret;
	}


	/// <summary>
	/// Gets the ASN.1 type name.
	/// </summary>
	/// <returns>the ASN.1 type name.</returns>
	public override string GetAsn1TypeName()
	{
		const string _typeName = "Location";
		return _typeName;
	}

	/// <summary>
	/// Validates the internal state of this instance.
	/// </summary>
	/// <exception cref="Lanviria.Asn1.Asn1InvalidDataException" />
	public override void Validate()
	{
		try {
			try {
				// coordinatesType is the only field checked here; the doubles and optional
				// integers have no constraint to test.
				if (coordinatesType == null)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				}
				else
				{
					Validator.ValidateKMCString(coordinatesType, _InternalMetadata.CommonMetaData.S0);
				}
			} catch (Exception e) {
				// The inner handler adds the member's context and the outer one adds the type's,
				// so one exception carries both layers.
				Asn1Exception.AppendContext(e, "coordinatesType", "string", "coordinatesType", "IA5String");
				throw;
			}
		}
		catch (Exception e) {
			Asn1Exception.AppendContext(e, "", "Location", null, "Location");
			throw;
		}
	}

	/// <summary>
	/// Clones this instance by creating a new instance and deep copying all
	/// corresponding properties
	/// </summary>
	/// <returns>the cloned instance</returns>
	public override object Copy()
	{
		// Every member is a value type, a nullable value or a string, so assignment gives an
		// independent copy; the string instance is shared but cannot be changed in place.
		Location cloned = new Location();
		cloned.validitystartOfPeriod = this.validitystartOfPeriod;
		cloned.validityEndOfPeriod = this.validityEndOfPeriod;
		cloned.coordinatesType = this.coordinatesType;
		cloned.latitude = this.latitude;
		cloned.longitude = this.longitude;
		return cloned;
	}

	/// <summary>
	/// Prints a ASN.1 text notation of this instance to the specified printer.
	/// </summary>
	/// <param name="prt">the printer to write to</param>
	/// <exception cref="Lanviria.Asn1.Asn1Exception" />
	protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
	{
		try {
			// True while no member has been printed yet, so the first line written gets no leading
			// comma. Example: with only the end of period set, it prints the end-of-period line
			// without a comma, then writes a comma before coordinatesType.
			bool printSeparator = true;

			prt.BeginConstructedValue();

			if (validitystartOfPeriod.HasValue)
			{
				prt.WriteLine();
				printSeparator = false;
				prt.Write("validitystartOfPeriod ");
				prt.Write(validitystartOfPeriod.Value);
			}

			if (validityEndOfPeriod.HasValue)
			{
				prt.WriteLine(printSeparator ? "" : ",");
				printSeparator = false;
				prt.Write("validityEndOfPeriod ");
				prt.Write(validityEndOfPeriod.Value);
			}

			// The three required members always follow, so from here the separator is
			// unconditionally a comma.
			prt.WriteLine(printSeparator ? "" : ",");
			prt.Write("coordinatesType ");
			if (coordinatesType == null)
			{
				// A null string is printed as a marker instead of throwing, so an unvalidated
				// instance can still be printed.
				prt.Write("<<<NULL>>>");
			}
			else
			{
				prt.PrintString(coordinatesType);
			}

			prt.WriteLine(",");
			prt.Write("latitude ");
			prt.PrintDouble(latitude);

			prt.WriteLine(",");
			prt.Write("longitude ");
			prt.PrintDouble(longitude);

			prt.EndConstructedValue();
		}
		catch (Exception) {
			// Restores the printer's indentation after a failure midway through a constructed
			// value, so the same printer can still be used.
			prt.ResetIndent();
			throw;
		}
	}

	/// <summary>
	/// Encodes this instance using the Packed Encoding Rules (PER).
	/// </summary>
	/// <param name="enc">the PER encoder to use</param>
	/// <exception cref="Lanviria.Asn1.Asn1Exception" />
	protected override void EncodePer(PerEncoder enc)
	{
		try {

			/* preamble */
			{
				// Bit 7 flags the start of period and bit 6 the end; only these top two bits are
				// written. Example: only the end set gives 0x40, written as the bits 0 then 1.
				byte[] preambleBits = new byte[] { (byte)0 };
				preambleBits[0] |= (byte)(validitystartOfPeriod != null ? 0x80 : 0);
				preambleBits[0] |= (byte)(validityEndOfPeriod != null ? 0x40 : 0);
				enc.Output.WriteBits(preambleBits, 0, 2); // optionality bit(s)
			}

			// optional
			// type='INTEGER'
			try {
				if (validitystartOfPeriod.HasValue)
				{
					// Unconstrained because the schema gives the INTEGER no range, so the encoder
					// chooses the length; DecodePer must read it back with the matching
					// unconstrained call.
					enc.EncodeUnconstrainedInteger(validitystartOfPeriod.Value);
				}
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "validitystartOfPeriod.Value", "int", "validitystartOfPeriod", "INTEGER");
				throw;
			}

			// optional
			// type='INTEGER'
			try {
				if (validityEndOfPeriod.HasValue)
				{
					enc.EncodeUnconstrainedInteger(validityEndOfPeriod.Value);
				}
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "int", "validityEndOfPeriod", "INTEGER");
				throw;
			}

			try {
				// The string is written with the metadata descriptor S0, and DecodePer reads it
				// with the same descriptor; the two must stay in step.
				enc.EncodeKMCString(coordinatesType, _InternalMetadata.CommonMetaData.S0);
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "coordinatesType", "string", "coordinatesType", "IA5String");
				throw;
			}

			{
				try {
					enc.EncodeDouble(latitude);
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "latitude", "double", "latitude", "REAL");
					throw;
				}
			}
			{
				try {
					enc.EncodeDouble(longitude);
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "longitude", "double", "longitude", "REAL");
					throw;
				}
			}
		}
		catch (Exception e) {
			Asn1Exception.AppendContext(e, "", "Location", null, "Location");
			throw;
		}
	}

	/// <summary>
	/// Decodes this instance using the Packed Encoding Rules (PER).
	/// </summary>
	/// <param name="dec">the PER decoder</param>
	/// <exception cref="Lanviria.Asn1.Asn1Exception" />
	protected override void DecodePer(PerDecoder dec)
	{
		try {

			/* preamble */
			byte[] preambleBits = new byte[1];
			// Reads two bits into the top of the byte, matching the 0x80 and 0x40 masks used when
			// encoding.
			dec.Input.ReadBits(preambleBits, 2);

			// optional
			if ((preambleBits[0] & 0x80) != 0)
			{
				// type='INTEGER'
				try {
					validitystartOfPeriod = dec.DecodeUnconstrainedInteger();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "validitystartOfPeriod", "int", "validitystartOfPeriod", "INTEGER");
					throw;
				}
			}
			else {
				// Clearing absent fields keeps a reused instance from holding values left over
				// from an earlier decode.
				validitystartOfPeriod = null; // no value (optional)
			}

			// optional
			if ((preambleBits[0] & 0x40) != 0)
			{
				// type='INTEGER'
				try {
					validityEndOfPeriod = dec.DecodeUnconstrainedInteger();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "validityEndOfPeriod", "int", "validityEndOfPeriod", "INTEGER");
					throw;
				}
			}
			else {
				validityEndOfPeriod = null; // no value (optional)
			}

			try {
				// The required members have no presence bit, so they are always read, in the order
				// EncodePer wrote them.
				coordinatesType = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "coordinatesType", "string", "coordinatesType", "IA5String");
				throw;
			}

			{
				try {
					latitude = dec.DecodeDouble();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "latitude", "double", "latitude", "REAL");
					throw;
				}
			}
			{
				try {
					longitude = dec.DecodeDouble();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "longitude", "double", "longitude", "REAL");
					throw;
				}
			}
		}
		catch (Exception e) {
			Asn1Exception.AppendContext(e, "", "Location", null, "Location");
			throw;
		}
	}
	/// <summary>
	/// Encodes this instance using the XML Encoding Rules (XER).
	/// </summary>
	/// <param name="enc">the XER encoder to use</param>
	/// <param name="encodeContentOnly">true to encode the enclosing tag of this entity</param>
	/// <exception cref="Lanviria.Asn1.Asn1Exception" />
	protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
	{
		try {
			// When encodeContentOnly is true the wrapper element is left out, so a caller can
			// embed these child elements inside its own tag.
			if (!encodeContentOnly) { enc.StartTag("Location"); }

			// optional
			if (validitystartOfPeriod.HasValue)
			{
				// type='INTEGER'
				try {
					enc.StartTag("validitystartOfPeriod");
					enc.EncodeInteger(validitystartOfPeriod.Value);
					enc.EndTag("validitystartOfPeriod");
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "validitystartOfPeriod.Value", "int", "validitystartOfPeriod", "INTEGER");
					throw;
				}
			}

			// optional
			if (validityEndOfPeriod.HasValue)
			{
				// type='INTEGER'
				try {
					enc.StartTag("validityEndOfPeriod");
					enc.EncodeInteger(validityEndOfPeriod.Value);
					enc.EndTag("validityEndOfPeriod");
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "int", "validityEndOfPeriod", "INTEGER");
					throw;
				}
			}

		{
			try {
				// Elements are written in schema order; DecodeXer expects exactly this order and
				// does not search for a tag.
				enc.StartTag("coordinatesType");
				enc.EncodeString(coordinatesType);
				enc.EndTag("coordinatesType");
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "coordinatesType", "string", "coordinatesType", "IA5String");
				throw;
			}
			}

			{
				try {
					enc.StartTag("latitude");
					enc.EncodeDouble(latitude);
					enc.EndTag("latitude");
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "latitude", "double", "latitude", "REAL");
					throw;
				}
			}
			{
				try {
					enc.StartTag("longitude");
					enc.EncodeDouble(longitude);
					enc.EndTag("longitude");
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "longitude", "double", "longitude", "REAL");
					throw;
				}
			}

			if (!encodeContentOnly) { enc.EndTag("Location"); }
		}
		catch (Exception e) {
			Asn1Exception.AppendContext(e, "", "Location", null, "Location");
			throw;
		}
	}

	/// <summary>
	/// Decodes this instance using the XML Encoding Rules (XER).
	/// </summary>
	/// <param name="dec">the XER decoder</param>
	/// <param name="decodeContentOnly">true to expect the closing tag of this entity</param>
	/// <exception cref="Lanviria.Asn1.Asn1Exception" />
	protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
	{
		try {
			// This must mirror the encodeContentOnly choice used when the XML was produced, or the
			// wrapper tag will be missing or unexpected.
			if (!decodeContentOnly) { dec.StartTag("Location"); }

			// optional
			if (dec.HasStartTag("validitystartOfPeriod"))
			{
				// type='INTEGER'
				try {
					validitystartOfPeriod = dec.DecodeInt();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "validitystartOfPeriod.Value", "int", "validitystartOfPeriod", "INTEGER");
					throw;
				}
				dec.EndTag("validitystartOfPeriod");
			}
			else {
				validitystartOfPeriod = null; // no value (optional)
			}

			// optional
			if (dec.HasStartTag("validityEndOfPeriod"))
			{
				// type='INTEGER'
				try {
					validityEndOfPeriod = dec.DecodeInt();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "int", "validityEndOfPeriod", "INTEGER");
					throw;
				}
				dec.EndTag("validityEndOfPeriod");
			}
			else {
				validityEndOfPeriod = null; // no value (optional)
			}

		{
			// Required elements use StartTag, which fails if the next element has a different
			// name, for example when the elements are out of order.
			dec.StartTag("coordinatesType");
				try {
					coordinatesType = dec.DecodeString();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "coordinatesType", "string", "coordinatesType", "IA5String");
					throw;
				}
				dec.EndTag("coordinatesType");
			}

			{
				dec.StartTag("latitude");
				try {
					latitude = dec.DecodeDouble();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "latitude", "double", "latitude", "REAL");
					throw;
				}
				dec.EndTag("latitude");
			}
			{
				dec.StartTag("longitude");
				try {
					longitude = dec.DecodeDouble();
				} catch (Exception e) {
					Asn1Exception.AppendContext(e, "longitude", "double", "longitude", "REAL");
					throw;
				}
				dec.EndTag("longitude");
			}

			// Any element left over after longitude is rejected, and StartTag reads its name so
			// the message can include it.
			if (dec.HasMoreItems()) {
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
			}

			if (!decodeContentOnly) { dec.EndTag("Location"); }
		}
		catch (Asn1Exception e) {
			Asn1Exception.AppendContext(e, "", "Location", null, "Location");
			throw;
		}
	}
}

} // namespace ITS_Application.ParkingData
