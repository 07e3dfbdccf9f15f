/*
 * Holds a destination made of an optional eight-octet address and a required location area, and
 * supplies the equality, validation, copy, value-notation, PER and XER code that the runtime's
 * BaseType expects. Validate checks the eight-octet size and that locationArea is present, then
 * recurses into it. Every encoder and decoder visits address first and then locationArea. Each
 * wraps failures first with the field name and then with the type name, so an error reports the
 * path down to the failing value.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.App_Rsu_CommunicationPDU {
	
	/// <summary>
	/// The DataContract names let data-contract serializers map both properties by these element
	/// names; address is the only member not marked required.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="App-Rsu-CommunicationPDU", Name="DestinationAddress" )]
	public class DestinationAddress : BaseType {

		/// <summary>
		/// Either null, meaning absent, or exactly eight octets; any other length fails Validate.
		/// </summary>
		[DataMember( Name="address" , IsRequired=false)]
		public byte[] address { get; set; }

		/// <summary>
		/// Required: Validate rejects null, and both decoders replace it with a freshly decoded
		/// instance.
		/// </summary>
		[DataMember( Name="locationArea" , IsRequired=true)]
		public LocationArea locationArea { get; set; }

		public override bool Equals(object right) 
		{
			if (right == null)
				return false;

			if (ReferenceEquals(this, right))
				return true;

			// Exact type match, so a derived-class instance never equals a base instance; it also
			// guarantees the cast below is non-null.
			if (this.GetType() != right.GetType())
				return false;

			DestinationAddress castRight = right as DestinationAddress;

			// Arrays are compared through the runtime comparer; two nulls count as equal, a null
			// and a non-null do not.
			if (address != null) 
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareArrays(this.address, castRight.address))
					return false;
			}
			else 
			{
				if (castRight.address != null)
					return false;
			}

			if (locationArea != null) 
			{
				if (!this.locationArea.Equals(castRight.locationArea))
					return false;
			}
			else 
			{
				if (castRight.locationArea != null)
					return false;
			}

			return true;
		}

		public override int GetHashCode() 
		{
			// Starts from the type's hash and XORs in each non-null field that Equals compares.
			int hashcode = GetType().GetHashCode();

			if (address != null) 
			{
				hashcode ^= Lanviria.Asn1.Internal.Comparer.HashArray(this.address);
			}

			if (locationArea != null) 
			{
				hashcode ^= this.locationArea.GetHashCode();
			}

			return hashcode;
		}

		public override String GetAsn1TypeName() 
		{
			return "DestinationAddress";
		}

		public override void Validate()
		{
			// Inner handlers add the field's context and this outer one adds the type's, so a
			// failure deep inside locationArea surfaces with a path through each enclosing level.
			try
			{
				try
				{
					// Example: a six-octet array fails here, while a null array passes because the
					// field is optional.
					if (address != null && address.Length != 8)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "address", "byte[]", "address", "GnAddress", false);
					throw;
				}
				try
				{
					if (locationArea == null)
					{
						throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element );
					}
					locationArea.Validate();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "locationArea", "App_Rsu_CommunicationPDU.LocationArea", "locationArea", "LocationArea", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "DestinationAddress", null, "DestinationAddress", false);
				throw;
			}
		}

		public override Object Copy() 
		{
			DestinationAddress result = new DestinationAddress();

			result.address = Asn1.Internal.CopyUtil.CopyByteArray(this.address);
			result.locationArea = Asn1.Internal.CopyUtil.CopyType(this.locationArea);

			return result;
		}

		protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				// The flag starts true and is cleared once address is printed, so a comma is
				// written before locationArea only when address came first.
				bool addComma = true;
				prt.BeginConstructedValue();

				byte[] valueOfaddress = this.address;

				if (valueOfaddress != null)
				{
					prt.WriteLine();
					addComma = false;

					prt.Write("address ");
					prt.PrintOctetString(valueOfaddress);
				}

				LocationArea valueOflocationArea = this.locationArea;

				prt.WriteLine(addComma ? "" : ",");
				prt.Write("locationArea ");
				// A missing required value prints a placeholder instead of throwing, so partly
				// filled objects can still be shown.
				if (valueOflocationArea == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintContent(valueOflocationArea);
				}

				prt.EndConstructedValue();
			}
			catch (System.Exception )
			{
				// Restores the helper's indentation before rethrowing, so a failure does not leave
				// later output indented.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// One presence bit for the single optional field; 0x80 sets the top bit, the same
				// bit DecodePer tests after its one-bit read.
				byte[] preamble = new byte[1];

				preamble[0] |= address != null ? (byte)0x80 : (byte)0x00;

				enc.Output.WriteBits(preamble, 0, 1);
				try
				{
					if (address != null)
					{
						// Fixed size of eight octets, so no length goes on the wire and the
						// decoder reads exactly eight back.
						enc.EncodeOctetString(address, 8);
					}
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "address", "byte[]", "address", "GnAddress", false);
					throw;
				}

				try
				{
					// Required, so it is written with no presence bit.
					enc.EncodeType(this.locationArea);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "locationArea", "App_Rsu_CommunicationPDU.LocationArea", "locationArea", "LocationArea", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "DestinationAddress", null, "DestinationAddress", false);
				throw;
			}
		}

		protected override void DecodePer(Asn1.Internal.PerDecoder dec)
		{
			try
			{
				byte[] preamble = new byte[1];

				// Fields must be read in the encoder's order: the presence bit, then address if
				// flagged, then locationArea.
				dec.Input.ReadBits(preamble, 1);
				if ((preamble[0] & 0x80) != 0)
				{
					try
					{
						this.address = dec.DecodeOctetString(8);
					}
					catch (System.Exception e)
					{
						Asn1.Asn1Exception.AppendContext(e, "address", "byte[]", "address", "GnAddress", false);
						throw;
					}
				}
				else
				{
					// Clears any address left from earlier use of this instance when the presence
					// bit is 0.
					this.address = null;
				}

				try
				{
					LocationArea valueOfLocationArea = new LocationArea();
					dec.DecodeType(valueOfLocationArea);
					this.locationArea = valueOfLocationArea;
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "locationArea", "App_Rsu_CommunicationPDU.LocationArea", "locationArea", "LocationArea", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "DestinationAddress", null, "DestinationAddress", false);
				throw;
			}
		}

		protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
                
                // When true, the caller has already written an element tag for this value, as this
                // class does around locationArea below, so the type's own tag is left out.
                if (!encodeContentOnly) 
				{
					enc.StartTag("DestinationAddress");
				}    

				if (address != null)
				{
					try
					{
						enc.StartTag("address");
						// No size is passed here, unlike PER; the eight-octet rule is left to
						// Validate.
						enc.EncodeOctetString(address);
						enc.EndTag("address");
					}
					catch (System.Exception e)
					{
						Asn1.Asn1Exception.AppendContext(e, "address", "byte[]", "address", "GnAddress", false);
						throw;
					}
				}

				try
				{
					enc.StartTag("locationArea");
					enc.EncodeType(this.locationArea, true);
					enc.EndTag("locationArea");
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "locationArea", "App_Rsu_CommunicationPDU.LocationArea", "locationArea", "LocationArea", false);
					throw;
				}

                if (!encodeContentOnly) 
				{
					enc.EndTag("DestinationAddress");
				}
            }
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "DestinationAddress", null, "DestinationAddress", false);
				throw;
			}
		}

		protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
                if (!decodeContentOnly) 
				{
					dec.StartTag("DestinationAddress");
				}
                    
				// Peeks for the optional address element; when it is absent, address becomes null
				// and decoding goes straight to locationArea.
				if (dec.HasStartTag("address", false))
				{
					try
					{
						this.address = dec.DecodeOctetString();
					}
					catch (System.Exception e)
					{
						Asn1.Asn1Exception.AppendContext(e, "address", "byte[]", "address", "GnAddress", false);
						throw;
					}
					dec.EndTag("address");
				}
				else
				{
					this.address = null;
				}

				dec.StartTag("locationArea");
				try
				{
					LocationArea valueOfLocationArea = new LocationArea();
					dec.DecodeType(valueOfLocationArea, true);
					this.locationArea = valueOfLocationArea;
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "locationArea", "App_Rsu_CommunicationPDU.LocationArea", "locationArea", "LocationArea", false);
					throw;
				}
				dec.EndTag("locationArea");

				// Any element left after the known fields is rejected, and the element read by
				// StartTag is named in the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1.Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
                
                if (!decodeContentOnly) 
				{
					dec.EndTag("DestinationAddress");
				}
            }
			catch (Asn1.Asn1Exception e)
			{
                // Only ASN.1 exceptions reach this handler, so other exception types pass through
                // without the type context.
                Asn1.Asn1Exception.AppendContext(e, "", "DestinationAddress", null, "DestinationAddress", false);
                throw;
			}
		}
    }
}
