/*
 * Holds one position record of an 8-byte address, latitude, longitude, a tst count, speed and
 * heading, and converts it to and from ASN.1 PER and XER and value notation. Validate enforces the
 * exact field ranges. The PER methods range-check only against the bit widths they write. The PER
 * and XER encoders and decoders walk the six fields in the same fixed order, so a change to one
 * side has to be mirrored on the other. Every failure is rethrown with the field name, and then
 * the type name, added as context, so errors carry a path such as LongPositionVector/latitude.
 */
namespace ITS_Application.App_Rsu_CommunicationPDU
{
	using System;
	using Lanviria.Asn1;

	/// <summary>
	/// All six members are required, with no optional-presence handling anywhere. An instance with
	/// a null address fails Validate.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU", Name="LongPositionVector")]
	public class LongPositionVector : BaseType
	{
		/// <summary>
		/// Must be exactly 8 bytes for Validate, and PER writes it with a fixed size of 8 and no
		/// length prefix.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="address", IsRequired=true)]
		 public byte[] address { get; set; }
		[System.Runtime.Serialization.DataMember(Name="latitude", IsRequired=true)]
		 public long latitude { get; set; }
		[System.Runtime.Serialization.DataMember(Name="longitude", IsRequired=true)]
		 public long longitude { get; set; }
		/// <summary>
		/// Declared long because its allowed range reaches 4294967295, which does not fit in an
		/// int.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="tst", IsRequired=true)]
		 public long tst { get; set; }
		[System.Runtime.Serialization.DataMember(Name="speed", IsRequired=true)]
		 public int speed { get; set; }
		[System.Runtime.Serialization.DataMember(Name="heading", IsRequired=true)]
		 public int heading { get; set; }

		/// <summary>
		/// Exact runtime types must match, so a subclass instance never equals a
		/// LongPositionVector. Equality is field by field.
		/// </summary>
		public override bool Equals(object right)
		{            
			if (right == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			// The GetType check above guarantees this cast succeeds, so obj is never null here.
			LongPositionVector obj = right as LongPositionVector;
			// address - OCTET STRING
			if (this.address != null)
			{
				// Two null addresses count as equal, and a null and a non-null address never do.
				// Non-null arrays are compared by content, not by reference.
				if (!Lanviria.Asn1.Internal.Comparer.CompareArrays<byte>(this.address, obj.address))
				{
					return false;
				}
			}
			else if (obj.address != null)
			{
				return false;
			}
			// latitude
			if (this.latitude != obj.latitude)
			{
				return false;
			}
			// longitude
			if (this.longitude != obj.longitude)
			{
				return false;
			}
			// tst
			if (this.tst != obj.tst)
			{
				return false;
			}
			// speed
			if (this.speed != obj.speed)
			{
				return false;
			}
			// heading
			if (this.heading != obj.heading)
			{
				return false;
			}
			return true;
		}


		public override int GetHashCode()
		{
			// Mixes the type's hash with each field by XOR. A null address adds nothing, which
			// matches Equals treating two nulls as equal.
			int hash = this.GetType().GetHashCode();
			// address - OCTET STRING
			if (this.address != null)
			{
				hash = hash ^ Lanviria.Asn1.Internal.Comparer.HashArray<byte>(this.address);
			}
			// XOR ignores order, so latitude 5 with longitude 7 hashes the same as latitude 7 with
			// longitude 5. Equals still tells them apart.
			hash = hash ^ this.latitude.GetHashCode();			// latitude
			hash = hash ^ this.longitude.GetHashCode();			// longitude
			hash = hash ^ this.tst.GetHashCode();			// tst
			hash = hash ^ this.speed.GetHashCode();			// speed
			hash = hash ^ this.heading.GetHashCode();			// heading

			return hash;
		}

		public override string GetAsn1TypeName()
		{
			return "LongPositionVector";
		}

		/// <summary>
		/// Checks the fields in declaration order and stops at the first violation. The inner catch
		/// names the field and the outer catch names the type.
		/// </summary>
		public override void Validate()
		{
			try
			{
				// address - OCTET STRING
				try
				{
					if (this.address == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					// Both shorter and longer arrays fail. For example, a 6-byte or 9-byte address
					// throws the size-constraint error.
					if (this.address.Length != 8)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "address", "byte[]", "address", "OCTET STRING");
					throw;
				}
				// latitude
				try
				{
					// Inclusive range -900000000 to 900000001. The top value is the one printed as
					// "unavailable" in value notation.
					if (this.latitude < (long)-900000000)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.latitude > (long)900000001)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "latitude", "long", "latitude", "Latitude");
					throw;
				}
				// longitude
				try
				{
					if (this.longitude < (long)-1800000000)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.longitude > (long)1800000001)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "longitude", "long", "longitude", "Longitude");
					throw;
				}
				// tst
				try
				{
					if (this.tst < (long)0)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					// 4294967295 is 2^32 - 1, the largest value the 32-bit PER field below can
					// carry.
					if (this.tst > (long)4294967295)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "tst", "long", "tst", "INTEGER");
					throw;
				}
				// speed
				try
				{
					if (this.speed < (int)0)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.speed > (int)65535)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "speed", "int", "speed", "INTEGER");
					throw;
				}
				// heading
				try
				{
					if (this.heading < (int)0)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					// Inclusive 0 to 3600. The 12-bit PER field could hold up to 4095.
					if (this.heading > (int)3600)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "heading", "int", "heading", "INTEGER");
					throw;
				}
			}
			catch (Exception e_)
			{
				// Runs for every field failure after the inner handler, so the context builds up
				// from field to type.
				Asn1Exception.AppendContext(e_, "", "LongPositionVector", null, "LongPositionVector");
				throw;
			}
		}

		/// <summary>
		/// Returns an independent instance. The address array is copied through CopyByteArray and
		/// the value fields are assigned.
		/// </summary>
		public override object Copy()
		{
			LongPositionVector new_ = new LongPositionVector();
			// address - OCTET STRING
			new_.address = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.address);
			// latitude
			new_.latitude = this.latitude;
			// longitude
			new_.longitude = this.longitude;
			// tst
			new_.tst = this.tst;
			// speed
			new_.speed = this.speed;
			// heading
			new_.heading = this.heading;

			return new_;
		}

		/// <summary>
		/// Writes "{ address ..., latitude ..., ... }". A null address prints as
		/// &lt;&lt;&lt;NULL&gt;&gt;&gt; rather than throwing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("address ");
				// address - OCTET STRING
				if (this.address == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintOctetString(this.address);
				}
				prt.WriteLine(",");

				prt.Write("latitude ");
				// latitude - Latitude
				switch (this.latitude)
				{
					// Only these exact values print by name. Any other value, including other
					// negative ones, prints as the number.
					case -10: 
						prt.Write("oneMicrodegreeSouth");
						break;
					case 10: 
						prt.Write("oneMicrodegreeNorth");
						break;
					case 900000001: 
						prt.Write("unavailable");
						break;
					default: 
						prt.Write(this.latitude);
						break;
				};
				prt.WriteLine(",");

				prt.Write("longitude ");
				// longitude - Longitude
				switch (this.longitude)
				{
					case -10: 
						prt.Write("oneMicrodegreeWest");
						break;
					case 10: 
						prt.Write("oneMicrodegreeEast");
						break;
					case 1800000001: 
						prt.Write("unavailable");
						break;
					default: 
						prt.Write(this.longitude);
						break;
				};
				prt.WriteLine(",");

				prt.Write("tst ");
				// tst
				prt.Write(this.tst);
				prt.WriteLine(",");

				prt.Write("speed ");
				// speed
				prt.Write(this.speed);
				prt.WriteLine(",");

				prt.Write("heading ");
				// heading
				prt.Write(this.heading);
				// The last field has no trailing comma, matching the separators written after
				// every earlier field.
				prt.EndConstructedValue();
			}
			catch (System.Exception)
			{
				// Restores the helper's indentation so a failure partway through does not leave
				// later output nested.
				prt.ResetIndent();
				throw;
			}
		}



		/// <summary>
		/// Writes the fields back to back with no preamble or length. Each integer is shifted so
		/// its lower bound becomes 0 and then written in a fixed number of bits.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// address - OCTET STRING
				try
				{
					// A fixed size of 8 means no length determinant is written, so the decoder has
					// to read exactly 8 bytes.
					enc.EncodeOctetString(this.address, (uint)8);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "address", "byte[]", "address", "OCTET STRING");
					throw;
				}
				// latitude
				try
				{
					// Offset example: latitude 0 is written as 900000000, and latitude -900000000
					// as 0. The range holds 1800000002 values, which needs 31 bits (2^31 =
					// 2147483648). The check accepts any offset that fits in 31 bits, which is a
					// wider set than Validate allows.
					if ((enc.BitCount(this.latitude - -900000000)>31)|| (this.latitude<-900000000)){ 
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.latitude.ToString());
					} 
					enc.EncodeConstrainedLongInteger(this.latitude - -900000000, 31);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "latitude", "long", "latitude", "Latitude");
					throw;
				}
				// longitude
				try
				{
					// Longitude has 3600000003 possible values, more than 2^31, so it takes 32
					// bits. Longitude 0 is written as 1800000000.
					if ((enc.BitCount(this.longitude - -1800000000)>32)|| (this.longitude<-1800000000)){ 
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.longitude.ToString());
					} 
					enc.EncodeConstrainedLongInteger(this.longitude - -1800000000, 32);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "longitude", "long", "longitude", "Longitude");
					throw;
				}
				// tst
				try
				{
					// The lower bound is 0, so no offset is applied. A negative value, or one
					// needing more than 32 bits, throws with the value appended to the message.
					if ((enc.BitCount(this.tst)>32)|| (this.tst<0)){ 
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.tst.ToString());
					} 
					enc.EncodeConstrainedLongInteger(this.tst, 32);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "tst", "long", "tst", "INTEGER");
					throw;
				}
				// speed
				try
				{
					if ((enc.BitCount(this.speed)>16)|| (this.speed<0)){ 
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.speed.ToString());
					} 
					enc.EncodeConstrainedInteger(this.speed, 16);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "speed", "int", "speed", "INTEGER");
					throw;
				}
				// heading
				try
				{
					// A 12-bit field holds 0 to 4095. This check stops values above that but does
					// not stop 3601 to 4095, which Validate rejects.
					if ((enc.BitCount(this.heading)>12)|| (this.heading<0)){ 
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.heading.ToString());
					} 
					enc.EncodeConstrainedInteger(this.heading, 12);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "heading", "int", "heading", "INTEGER");
					throw;
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "LongPositionVector", null, "LongPositionVector");
				throw;
			}
		}

		/// <summary>
		/// Reads the fields in the same order and with the same widths that EncodePer writes them,
		/// and assigns each one as it is read. A failure partway through leaves the earlier fields
		/// already overwritten.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// address - OCTET STRING
				try
				{
					this.address = dec.DecodeOctetString((uint)8);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "address", "byte[]", "address", "OCTET STRING");
					throw;
				}
				// latitude
				try
				{
					// The second argument is the lower bound added back to the raw bits. For
					// example, raw 900000000 plus -900000000 gives latitude 0.
					this.latitude = dec.DecodeConstrainedLongInteger(31, (long)-900000000);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "latitude", "long", "latitude", "Latitude");
					throw;
				}
				// longitude
				try
				{
					this.longitude = dec.DecodeConstrainedLongInteger(32, (long)-1800000000);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "longitude", "long", "longitude", "Longitude");
					throw;
				}
				// tst
				try
				{
					this.tst = dec.DecodeConstrainedLongInteger(32, 0);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "tst", "long", "tst", "INTEGER");
					throw;
				}
				// speed
				try
				{
					this.speed = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "speed", "int", "speed", "INTEGER");
					throw;
				}
				// heading
				try
				{
					this.heading = dec.DecodeConstrainedInteger(12, 0);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "heading", "int", "heading", "INTEGER");
					throw;
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "LongPositionVector", null, "LongPositionVector");
				throw;
			}
		}

		//  XER Encoding. 
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is true, only the field elements are written, without the
				// enclosing LongPositionVector tag.
				if (!encodeContentOnly)
				{
					enc.StartTag("LongPositionVector");
				}
				// address - OCTET STRING
				try
				{
					enc.StartTag("address");
					enc.EncodeOctetString(this.address);
					enc.EndTag("address");
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "address", "byte[]", "address", "OCTET STRING");
					throw;
				}
				// latitude
				try
				{
					enc.StartTag("latitude");
					enc.EncodeInteger(this.latitude);
					enc.EndTag("latitude");
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "latitude", "long", "latitude", "Latitude");
					throw;
				}
				// longitude
				try
				{
					enc.StartTag("longitude");
					enc.EncodeInteger(this.longitude);
					enc.EndTag("longitude");
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "longitude", "long", "longitude", "Longitude");
					throw;
				}
				// tst
				try
				{
					enc.StartTag("tst");
					enc.EncodeInteger(this.tst);
					enc.EndTag("tst");
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "tst", "long", "tst", "INTEGER");
					throw;
				}
				// speed
				try
				{
					enc.StartTag("speed");
					enc.EncodeInteger(this.speed);
					enc.EndTag("speed");
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "speed", "int", "speed", "INTEGER");
					throw;
				}
				// heading
				try
				{
					enc.StartTag("heading");
					enc.EncodeInteger(this.heading);
					enc.EndTag("heading");
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "heading", "int", "heading", "INTEGER");
					throw;
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("LongPositionVector");
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "LongPositionVector", null, "LongPositionVector");
				throw;
			}
		}

		//  XER Decoding. 
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				// Expects every field element in declaration order, with no reordering or
				// omission. A missing or misplaced tag fails in StartTag.
				if (!decodeContentOnly)
				{
					dec.StartTag("LongPositionVector");
				}
				// address - OCTET STRING
				dec.StartTag("address");
				try
				{
					this.address = dec.DecodeOctetString();
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "address", "byte[]", "address", "OCTET STRING");
					throw;
				}
				dec.EndTag("address");
				// latitude
				dec.StartTag("latitude");
				try
				{
					this.latitude = dec.DecodeLong();
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "latitude", "long", "latitude", "Latitude");
					throw;
				}
				dec.EndTag("latitude");
				// longitude
				dec.StartTag("longitude");
				try
				{
					this.longitude = dec.DecodeLong();
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "longitude", "long", "longitude", "Longitude");
					throw;
				}
				dec.EndTag("longitude");
				// tst
				dec.StartTag("tst");
				try
				{
					this.tst = dec.DecodeLong();
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "tst", "long", "tst", "INTEGER");
					throw;
				}
				dec.EndTag("tst");
				// speed
				dec.StartTag("speed");
				try
				{
					this.speed = dec.DecodeInt();
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "speed", "int", "speed", "INTEGER");
					throw;
				}
				dec.EndTag("speed");
				// heading
				dec.StartTag("heading");
				try
				{
					this.heading = dec.DecodeInt();
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "heading", "int", "heading", "INTEGER");
					throw;
				}
				dec.EndTag("heading");
				// Any element left after heading is rejected. Its tag name is read and quoted in
				// the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '"+ dec.StartTag() +"'");
				}

				if (!decodeContentOnly)
				{
					dec.EndTag("LongPositionVector");
				}
			}
			catch (Asn1Exception e_)
			{
				// Only Asn1Exception reaches this handler. Any other exception type escapes
				// without the type-level context that the other methods add.
				Asn1Exception.AppendContext(e_, "", "LongPositionVector", null, "LongPositionVector");
				throw;
			}
		}
	}
}
