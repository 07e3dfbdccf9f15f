/*
 * Holds a latitude, a longitude and a required nested geometric area, with the same equality,
 * validation, copy, value-notation, PER and XER code as the other types of this runtime. Validate
 * checks both coordinates against inclusive ranges and recurses into the geometric area. PER
 * writes each coordinate as an offset from its lower bound in a fixed number of bits, and
 * DecodePer passes the same bound back in. All encoders and decoders visit latitude, longitude and
 * geometricArea in that order. No presence bits are written because no field is optional.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.App_Rsu_CommunicationPDU {
	
	[Serializable]
	[DataContract(Namespace="App-Rsu-CommunicationPDU", Name="GnArea" )]
	public class GnArea : BaseType {

		/// <summary>
		/// Range -900000000 to 900000001, checked in Validate; 900000001 prints as unavailable in
		/// value notation.
		/// </summary>
		[DataMember( Name="latitude" , IsRequired=true)]
		public long latitude { get; set; }

		/// <summary>
		/// Range -1800000000 to 1800000001, checked in Validate; 1800000001 prints as unavailable.
		/// </summary>
		[DataMember( Name="longitude" , IsRequired=true)]
		public long longitude { get; set; }

		/// <summary>
		/// Required; typed from another module of the program and validated and encoded by its own
		/// code.
		/// </summary>
		[DataMember( Name="geometricArea" , IsRequired=true)]
		public ITS_Application.ITSldm.GeometricArea geometricArea { get; set; }

		public override bool Equals(object right) 
		{
			if (right == null)
				return false;

			if (ReferenceEquals(this, right))
				return true;

			if (this.GetType() != right.GetType())
				return false;

			GnArea castRight = right as GnArea;

            // Coordinates compare by value; the nested area uses its own Equals, with two nulls
            // counting as equal.
            if (latitude != castRight.latitude)
                return false;
            if (longitude != castRight.longitude)
                return false;

			if (geometricArea != null) 
			{
				if (!this.geometricArea.Equals(castRight.geometricArea))
					return false;
			}
			else 
			{
				if (castRight.geometricArea != null)
					return false;
			}

			return true;
		}

		public override int GetHashCode() 
		{
			// XORs the type hash with both coordinates and, when set, the nested area's hash, so
			// objects equal under Equals share every input.
			int hashcode = GetType().GetHashCode();

			hashcode ^= latitude.GetHashCode();
            hashcode ^= longitude.GetHashCode();

			if (geometricArea != null) 
			{
				hashcode ^= this.geometricArea.GetHashCode();
			}

			return hashcode;
		}

		public override String GetAsn1TypeName() 
		{
			return "GnArea";
		}

		public override void Validate()
		{
			try
			{
				try
				{
					// Bounds are inclusive: -900000000 and 900000001 pass, while -900000001 and
					// 900000002 fail.
					if (latitude < -900000000)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (latitude > 900000001)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try
				{
					// Same inclusive check for longitude, from -1800000000 through 1800000001.
					if (longitude < -1800000000)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (longitude > 1800000001)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				try
				{
					// A null nested area fails here before any recursion; otherwise its own
					// Validate runs, and any failure gains this field's context.
					if (geometricArea == null)
					{
						throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element );
					}
					geometricArea.Validate();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnArea", null, "GnArea", false);
				throw;
			}
		}

		public override Object Copy() 
		{
			GnArea result = new GnArea();

			result.latitude = this.latitude;
            result.longitude = this.longitude;
			result.geometricArea = Asn1.Internal.CopyUtil.CopyType(this.geometricArea);

			return result;
		}

		protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{

				prt.BeginConstructedValue();
				prt.WriteLine();

				prt.Write("latitude ");
				{
					int count = 0;

					long valueOflatitude;
					valueOflatitude = latitude;

					// Each known value is matched separately and bumps count; the number is
					// printed only when count stays zero. Example: latitude 10 prints
					// oneMicrodegreeNorth, while latitude 11 prints 11.
					if (valueOflatitude == 10L)
					{
						prt.Write("oneMicrodegreeNorth");
						count++;
					}
					if (valueOflatitude == -10L)
					{
						prt.Write("oneMicrodegreeSouth");
						count++;
					}
					if (valueOflatitude == 900000001L)
					{
						prt.Write("unavailable");
						count++;
					}

					if (count == 0)
					{
						prt.Write(latitude);
					}
				}

				prt.WriteLine(",");

				prt.Write("longitude ");
				{
					int count = 0;

					long valueOflongitude;
					valueOflongitude = longitude;

					// Same scheme for longitude: 10, -10 and 1800000001 print as names, and
					// anything else prints as the number.
					if (valueOflongitude == 10L)
					{
						prt.Write("oneMicrodegreeEast");
						count++;
					}
					if (valueOflongitude == -10L)
					{
						prt.Write("oneMicrodegreeWest");
						count++;
					}
					if (valueOflongitude == 1800000001L)
					{
						prt.Write("unavailable");
						count++;
					}

					if (count == 0)
					{
						prt.Write(longitude);
					}
				}
				prt.WriteLine(",");
				prt.Write("geometricArea ");
				if (geometricArea == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintContent(geometricArea);
				}

				prt.EndConstructedValue();
			}
			catch (System.Exception )
			{
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Asn1.Internal.PerEncoder enc)
		{
			try
			{
				try
				{
					// Subtracting the lower bound maps the range onto zero upward: latitude 0
					// becomes 900000000, and the top value 900000001 becomes 1800000001, which
					// fits in 31 bits because it is below 2147483648. This check only makes sure
					// the offset is non-negative and fits the width; Validate holds the exact
					// upper bound.
					if (enc.BitCount(latitude - -900000000) > 31 || latitude < -900000000)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, @", value = " + latitude.ToString());
					}
					enc.EncodeConstrainedLongInteger(latitude - -900000000, 31);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try
				{
					// Longitude needs 32 bits because offsets reach 3600000001, which is below
					// 4294967296. Example: longitude 10 is written as 1800000010.
					if (enc.BitCount(longitude - -1800000000) > 32 || longitude < -1800000000)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, @", value = " + longitude.ToString());
					}
					enc.EncodeConstrainedLongInteger(longitude - -1800000000, 32);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}

				try
				{
					// The nested area follows directly, with no length or presence bit, so the
					// decoder must read it at the same point.
					enc.EncodeType(this.geometricArea);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnArea", null, "GnArea", false);
				throw;
			}
		}

		protected override void DecodePer(Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					// The second argument is the same lower bound the encoder subtracted; a read
					// offset of 900000000 yields latitude 0.
					this.latitude = dec.DecodeConstrainedLongInteger(31, -900000000);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try
				{
					// Reads the 32-bit offset and restores longitude; an offset of 1800000010
					// yields 10.
					this.longitude = dec.DecodeConstrainedLongInteger(32, -1800000000);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}

				try
				{
					// A new nested instance is filled and assigned only afterwards, so a failed
					// decode leaves the field's previous value in place.
					ITS_Application.ITSldm.GeometricArea valueOfGeometricArea = new ITS_Application.ITSldm.GeometricArea();
					dec.DecodeType(valueOfGeometricArea);
					this.geometricArea = valueOfGeometricArea;
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnArea", null, "GnArea", false);
				throw;
			}
		}

		protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
                    
                if (!encodeContentOnly) 
				{
					enc.StartTag("GnArea");
				}    

				try
				{
					enc.StartTag("latitude");
					// XER writes the plain coordinate, not the PER offset.
					enc.EncodeInteger(latitude);
					enc.EndTag("latitude");
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}

				try
				{
					enc.StartTag("longitude");
					enc.EncodeInteger(longitude);
					enc.EndTag("longitude");
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}

				try
				{
					enc.StartTag("geometricArea");
					enc.EncodeType(this.geometricArea, true);
					enc.EndTag("geometricArea");
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea", false);
					throw;
				}

                if (!encodeContentOnly) 
				{
					enc.EndTag("GnArea");
				}
            }
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnArea", null, "GnArea", false);
				throw;
			}
		}

		protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
                if (!decodeContentOnly) 
				{
					dec.StartTag("GnArea");
				}
                    
				dec.StartTag("latitude");
				try
				{
					// No range bounds are passed to this read; Validate holds them.
					this.latitude = dec.DecodeLong();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				dec.EndTag("latitude");

				dec.StartTag("longitude");
				try
				{
					this.longitude = dec.DecodeLong();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				dec.EndTag("longitude");

				dec.StartTag("geometricArea");
				try
				{
					ITS_Application.ITSldm.GeometricArea valueOfGeometricArea = new ITS_Application.ITSldm.GeometricArea();
					dec.DecodeType(valueOfGeometricArea, true);
					this.geometricArea = valueOfGeometricArea;
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea", false);
					throw;
				}
				dec.EndTag("geometricArea");

				// Rejects any extra element after geometricArea and names it in the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1.Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
                
                if (!decodeContentOnly) 
				{
					dec.EndTag("GnArea");
				}
            }
			catch (Asn1.Asn1Exception e)
			{
                // Only ASN.1 exceptions are caught here, so other kinds pass through without the
                // GnArea context.
                Asn1.Asn1Exception.AppendContext(e, "", "GnArea", null, "GnArea", false);
                throw;
			}
		}
    }
}
