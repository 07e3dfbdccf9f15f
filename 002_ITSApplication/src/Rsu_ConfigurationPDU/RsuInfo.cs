/*
 * Holds a record of a station ID, a latitude, a longitude and an on-line/off-line status, and
 * converts it to and from PER bits, XER markup and ASN.1 value notation. Validate checks the exact
 * ranges. The PER encoder checks only the lower bound and the bit width, and the PER decoder
 * checks nothing after reading. Every codec method handles the four fields in the same fixed
 * order, so an encoder and its decoder must change together. Errors are rethrown with the field
 * name added first and the type name added second.
 */
using System;

using Lanviria.Asn1;


using Lanviria.Asn1.Internal;
namespace ITS_Application.Rsu_ConfigurationPDU
{
	/// <summary>
	/// An ASN.1 SEQUENCE with four required fields. Equality and hashing cover all four fields.
	/// </summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="Rsu-ConfigurationPDU", Name="RsuInfo")]
	public class RsuInfo : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// The numeric values 0 and 1 are what Validate and the XER codec accept; any other value
		/// cast into this enum fails there.
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace="Rsu-ConfigurationPDU", Name="statusType")]
		public enum statusType
		{
			[System.Runtime.Serialization.EnumMember(Value="on-line")]
			on_line = 0,
			[System.Runtime.Serialization.EnumMember(Value="off-line")]
			off_line = 1
		}
		
		/// <summary>
		/// Gets or sets the StationID element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="stationID", IsRequired=true)]
		public long stationID { get; set; }
		
		/// <summary>
		/// Gets or sets the Latitude element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="latitude", IsRequired=true)]
		public long latitude { get; set; }
		
		/// <summary>
		/// Gets or sets the Longitude element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="longitude", IsRequired=true)]
		public long longitude { get; set; }
		
		/// <summary>
		/// Gets or sets the Status element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="status", IsRequired=true)]
		public statusType status { get; set; }
		
		/// <summary>
		/// Returns true only when both objects have exactly the same runtime type, so a subclass
		/// instance never equals an RsuInfo. Otherwise it compares the fields in declaration order
		/// and returns false at the first difference.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) {
				return false;
			}
			if (object.ReferenceEquals(this, right)) {
				return true;
			}
			if (this.GetType() != right.GetType()) {
				return false;
			}
			RsuInfo leftTemp = right as RsuInfo;
			if (this.stationID != leftTemp.stationID)
			{
				return false;
			}
			if (this.latitude != leftTemp.latitude)
			{
				return false;
			}
			if (this.longitude != leftTemp.longitude)
			{
				return false;
			}
			if (this.status != leftTemp.status)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// XORs the type hash with each field hash, so objects that are equal under Equals always
		/// get the same hash code.
		/// </summary>
		public override int GetHashCode()
		{
			int ret_val = this.GetType().GetHashCode();
			ret_val ^= this.stationID.GetHashCode();
			ret_val ^= this.latitude.GetHashCode();
			ret_val ^= this.longitude.GetHashCode();
			ret_val ^= this.status.GetHashCode();
			return ret_val;
		}

		public override string GetAsn1TypeName() { return "RsuInfo"; }
		/// <summary>
		/// Checks that stationID is in 0..4294967295, latitude in -900000000..900000001 and
		/// longitude in -1800000000..1800000001. It also rejects status values other than the two
		/// named ones. Each field failure gets field context in its own catch, and the outer catch
		/// then adds the RsuInfo context; the bare throw keeps the original stack trace.
		/// </summary>
		public override void Validate()
		{
			try {
				try {
					if (stationID < 0L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (stationID > 4294967295L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "stationID", "long", "stationID", "StationID", false);
					throw;
				}
				try {
					if (latitude < -900000000L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (latitude > 900000001L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try
				{
					if (longitude < -1800000000L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (longitude > 1800000001L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				try {
					switch (status)
					{
						case statusType.on_line:
						break;
						
						case statusType.off_line:
						break;
						
						// Reached when status holds an integer cast into the enum, such as 2.
						default:
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "status", "statusType", "status", "ENUMERATED", false);
					throw;
				}
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RsuInfo", null, "RsuInfo", false);
				throw;
			}
		}
		
		public override object Copy()
		{
			return new RsuInfo {
				stationID = this.stationID 
				, latitude = this.latitude 
				, longitude = this.longitude 
				, status = this.status 
			};
		}
		
		/// <summary>
		/// On any failure, ResetIndent undoes the indentation opened by BeginConstructedValue, so a
		/// partly printed value does not shift later output.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("stationID ");
				prt.Write(stationID);
				prt.WriteLine(",");
				prt.Write("latitude ");
				// The values -10, 10 and 900000001 print as named values and all others print as
				// the raw number. The same pattern applies to longitude with 1800000001.
				switch (latitude)
				{
					case -10L:
						prt.Write("oneMicrodegreeSouth");
						break;
					
					case 10L:
						prt.Write("oneMicrodegreeNorth");
						break;
					
					case 900000001L:
						prt.Write("unavailable");
						break;
					
					default:
						prt.Write(latitude);
						break;
				}
				prt.WriteLine(",");
				prt.Write("longitude ");
				switch (longitude)
				{
					case -10L:
						prt.Write("oneMicrodegreeWest");
						break;
					
					case 10L:
						prt.Write("oneMicrodegreeEast");
						break;
					
					case 1800000001L:
						prt.Write("unavailable");
						break;
					
					default:
						prt.Write(longitude);
						break;
				}
				prt.WriteLine(",");
				prt.Write("status ");
				switch (status)
				{
					case statusType.on_line:
						prt.Write("on-line");
						break;
					
					case statusType.off_line:
						prt.Write("off-line");
						break;
					
					// Prints an unnamed status as its integer, so the printer does not throw where
					// Validate would.
					default:
						prt.Write((int)status);
						break;
				}
				prt.EndConstructedValue();
			} catch
			{
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Each field is written with a fixed width after the lower bound is subtracted, which
		/// makes every encoding 32+31+32 bits plus the enum. Example: latitude 0 becomes 0 -
		/// (-900000000) = 900000000, which fits in 31 bits because the largest offset, 1800000001,
		/// is below 2^31.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				try {
					// Rejects negative values and values that need more than 32 bits, which gives
					// the same 0..4294967295 range that Validate uses.
					if (enc.BitCount(stationID) > 32 || stationID < 0)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + stationID.ToString());
					}
					enc.EncodeConstrainedLongInteger(stationID, 32);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "stationID", "long", "stationID", "StationID", false);
					throw;
				}
				try
				{
					if (enc.BitCount(latitude - (-900000000L)) > 31 || latitude < -900000000)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + latitude.ToString());
					}
					enc.EncodeConstrainedLongInteger(latitude - (-900000000L), 31);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try
				{
					// The largest longitude offset is 1800000001 + 1800000000 = 3600000001. That
					// needs 32 bits, while the latitude offset needs only 31.
					if (enc.BitCount(longitude - (-1800000000L)) > 32 || longitude < -1800000000)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + longitude.ToString());
					}
					enc.EncodeConstrainedLongInteger(longitude - (-1800000000L), 32);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				try
				{
					// The enum index comes from the shared SortedEnum78 table, and DecodePer must
					// use the same table.
					enc.EncodeEnum((int)status, _InternalMetadata.PerCodecMetaData.SortedEnum78);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "status", "statusType", "status", "ENUMERATED", false);
					throw;
				}
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RsuInfo", null, "RsuInfo", false);
				throw;
			}
		}
		
		/// <summary>
		/// Mirrors EncodePer: it reads the same widths with the same lower bounds in the same
		/// order. It calls no range check, so call Validate to confirm the decoded values.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try {
				try {
					stationID = dec.DecodeConstrainedLongInteger(32, (Int64)0); 
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "stationID", "long", "stationID", "StationID", false);
					throw;
				}
				try
				{
					latitude = dec.DecodeConstrainedLongInteger(31, (Int64)(-900000000L)); 
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try
				{
					longitude = dec.DecodeConstrainedLongInteger(32, (Int64)(-1800000000L)); 
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				try
				{
					status = (statusType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum78);
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "status", "statusType", "status", "ENUMERATED", false);
					throw;
				}
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RsuInfo", null, "RsuInfo", false);
				throw;
			}
		}

		
		/// <summary>
		/// When encodeContentOnly is true, only the child elements are written, so an enclosing
		/// encoder can supply the outer tag. The integer fields are written without range checks.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				if (!encodeContentOnly)
				enc.StartTag("RsuInfo");
				try {
					enc.StartTag("stationID");
					enc.EncodeInteger(stationID);
					enc.EndTag("stationID");
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "stationID", "long", "stationID", "StationID", false);
					throw;
				}
				try
				{
					enc.StartTag("latitude");
					enc.EncodeInteger(latitude);
					enc.EndTag("latitude");
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try
				{
					enc.StartTag("longitude");
					enc.EncodeInteger(longitude);
					enc.EndTag("longitude");
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				try
				{
					enc.StartTag("status");
					switch (status)
					{
						case statusType.on_line:
						enc.EncodeEnumerated("on-line", false);
						break;
						
						case statusType.off_line:
						enc.EncodeEnumerated("off-line", false);
						break;
						
						// Throws before the closing status tag is written, so no half-formed
						// element is left for an unnamed value.
						default:
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("status");
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "status", "statusType", "status", "ENUMERATED", false);
					throw;
				}
				if (!encodeContentOnly)
				enc.EndTag("RsuInfo");
			} catch (System.Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RsuInfo", null, "RsuInfo", false);
				throw;
			}
		}
		/// <summary>
		/// Expects the child elements in declaration order and fails on a missing or out-of-order
		/// tag. The outer catch takes only Asn1Exception, so other exception types pass through
		/// without the RsuInfo context.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try {
				if (!decodeContentOnly)
				dec.StartTag("RsuInfo");
				dec.StartTag("stationID");
				try {
					stationID = dec.DecodeLong();
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "stationID", "long", "stationID", "StationID", false);
					throw;
				}
				dec.EndTag("stationID");
				dec.StartTag("latitude");
				try
				{
					latitude = dec.DecodeLong();
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				dec.EndTag("latitude");
				dec.StartTag("longitude");
				try
				{
					longitude = dec.DecodeLong();
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				dec.EndTag("longitude");
				dec.StartTag("status");
				try
				{
					// The status is read as the name of an empty element, such as <on-line/>, and
					// must match exactly.
					String _dec_val = dec.EmptyTag();
					switch (_dec_val)
					{
						case "on-line":
						status = statusType.on_line;
						break;
						
						case "off-line":
						status = statusType.off_line;
						break;
						
						default:
							throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + _dec_val + "'");
					}
				} catch (System.Exception ex)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(ex, "status", "statusType", "status", "ENUMERATED", false);
					throw;
				}
				dec.EndTag("status");
				// This type is not extensible, so any element left after status is rejected and
				// its tag name is put into the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				dec.EndTag("RsuInfo");
			} catch (Asn1Exception ex)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RsuInfo", null, "RsuInfo", false);
				throw;
			}
		}
	}
}
