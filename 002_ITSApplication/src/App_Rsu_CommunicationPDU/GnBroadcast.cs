/*
 * Pairs a required GnArea with a hop limit of 0 to 255 and a packet lifetime of 0 to 6300, and
 * supplies the runtime's equality, validation, copy, value-notation, PER and XER code for them.
 * Validate checks that area is present and recurses into it before checking the two integer
 * ranges. In PER the hop limit takes a full octet, preceded by padding in the aligned variant, and
 * the lifetime takes 13 bits. DecodePer repeats these steps in the same order, so both sides must
 * agree on alignment. Every encoder and decoder handles area, hopLimit and maxPacketLifetime in
 * that order.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.App_Rsu_CommunicationPDU {
	
	[Serializable]
	[DataContract(Namespace="App-Rsu-CommunicationPDU", Name="GnBroadcast" )]
	public class GnBroadcast : BaseType {

		[DataMember( Name="area" , IsRequired=true)]
		public GnArea area { get; set; }

		/// <summary>
		/// Range 0 to 255, checked in Validate; fills exactly one octet in PER.
		/// </summary>
		[DataMember( Name="hopLimit" , IsRequired=true)]
		public int hopLimit { get; set; }

		/// <summary>
		/// Range 0 to 6300, checked in Validate; PER gives it 13 bits because 6300 is below 8192.
		/// </summary>
		[DataMember( Name="maxPacketLifetime" , IsRequired=true)]
		public int maxPacketLifetime { get; set; }

		public override bool Equals(object right) 
		{
			if (right == null)
				return false;

			if (ReferenceEquals(this, right))
				return true;

			if (this.GetType() != right.GetType())
				return false;

			GnBroadcast castRight = right as GnBroadcast;

			// The nested area uses GnArea.Equals; two nulls count as equal, a null and a set area
			// do not.
			if (area != null) 
			{
				if (!this.area.Equals(castRight.area))
					return false;
			}
			else 
			{
				if (castRight.area != null)
					return false;
			}

            if (hopLimit != castRight.hopLimit)
                return false;
            if (maxPacketLifetime != castRight.maxPacketLifetime)
                return false;

			return true;
		}

		public override int GetHashCode() 
		{
			// XORs the type hash with the area hash when present and with both integers, the same
			// fields Equals compares.
			int hashcode = GetType().GetHashCode();

			if (area != null) 
			{
				hashcode ^= this.area.GetHashCode();
			}

			hashcode ^= hopLimit.GetHashCode();
            hashcode ^= maxPacketLifetime.GetHashCode();

			return hashcode;
		}

		public override String GetAsn1TypeName() 
		{
			return "GnBroadcast";
		}

		public override void Validate()
		{
			try
			{
				try
				{
					// The area is checked first, so a null area or a bad coordinate inside it is
					// reported before any integer range error.
					if (area == null)
					{
						throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element );
					}
					area.Validate();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "area", "GnArea", "area", "GnArea", false);
					throw;
				}
				try
				{
					// Inclusive bounds: 0 and 255 pass, while -1 and 256 fail.
					if (hopLimit < 0)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (hopLimit > 255)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
					throw;
				}
				try
				{
					// Inclusive bounds: 0 and 6300 pass, while 6301 fails.
					if (maxPacketLifetime < 0)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (maxPacketLifetime > 6300)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnBroadcast", null, "GnBroadcast", false);
				throw;
			}
		}

		public override Object Copy() 
		{
			GnBroadcast result = new GnBroadcast();

			// The integers are copied by value; only the nested area goes through the runtime copy
			// helper.
			result.area = Asn1.Internal.CopyUtil.CopyType(this.area);
			result.hopLimit = this.hopLimit;
            result.maxPacketLifetime = this.maxPacketLifetime;

			return result;
		}

		protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{

				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("area ");
				if (area == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintContent(area);
				}

				prt.WriteLine(",");
				prt.Write("hopLimit ");
				// Integers print as plain numbers, unlike GnArea's coordinates, which have named
				// special values.
				prt.Write(hopLimit);

				prt.WriteLine(",");
				prt.Write("maxPacketLifetime ");
				prt.Write(maxPacketLifetime);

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
					// No preamble is written because the type has no optional fields, so the
					// area's bits come first.
					enc.EncodeType(this.area);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "area", "GnArea", "area", "GnArea", false);
					throw;
				}

				try
				{
					// The lower bound is 0, so the value is written as is, without an offset; 8
					// bits hold exactly 0 to 255.
					if (enc.BitCount(hopLimit) > 8 || hopLimit < 0)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, @", value = " + hopLimit.ToString());
					}
					// In the aligned variant the octet starts on a byte boundary; DecodePer skips
					// the same padding before reading.
					if (enc.IsAligned)
						enc.Output.WritePadding();
					enc.Output.Write8BitInt(hopLimit);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
					throw;
				}
				try
				{
					// This check accepts anything that fits 13 bits, up to 8191; the 6300 ceiling
					// comes from Validate.
					if (enc.BitCount(maxPacketLifetime) > 13 || maxPacketLifetime < 0)
					{
						throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, @", value = " + maxPacketLifetime.ToString());
					}
					enc.EncodeConstrainedInteger(maxPacketLifetime, 13);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnBroadcast", null, "GnBroadcast", false);
				throw;
			}
		}

		protected override void DecodePer(Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					// Assigned only after a full decode, so a failure leaves area unchanged.
					GnArea valueOfArea = new GnArea();
					dec.DecodeType(valueOfArea);
					this.area = valueOfArea;
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "area", "GnArea", "area", "GnArea", false);
					throw;
				}

				try
				{
					// Mirrors the encoder: skips padding when aligned, then reads one octet as
					// hopLimit.
					if (dec.IsAligned)
						dec.Input.SkipPadding();
					this.hopLimit = dec.Input.Read8BitInt();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
					throw;
				}
				try
				{
					// The lower bound passed is 0, so the 13-bit value is the lifetime itself.
					this.maxPacketLifetime = dec.DecodeConstrainedInteger(13, 0);
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnBroadcast", null, "GnBroadcast", false);
				throw;
			}
		}

		protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
                    
                if (!encodeContentOnly) 
				{
					enc.StartTag("GnBroadcast");
				}    

				try
				{
					enc.StartTag("area");
					enc.EncodeType(this.area, true);
					enc.EndTag("area");
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "area", "GnArea", "area", "GnArea", false);
					throw;
				}

				try
				{
					enc.StartTag("hopLimit");
					// XER writes both integers as plain numbers, with no width or padding.
					enc.EncodeInteger(hopLimit);
					enc.EndTag("hopLimit");
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
					throw;
				}

				try
				{
					enc.StartTag("maxPacketLifetime");
					enc.EncodeInteger(maxPacketLifetime);
					enc.EndTag("maxPacketLifetime");
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
					throw;
				}

                if (!encodeContentOnly) 
				{
					enc.EndTag("GnBroadcast");
				}
            }
			catch (System.Exception e)
			{
				Asn1.Asn1Exception.AppendContext(e, "", "GnBroadcast", null, "GnBroadcast", false);
				throw;
			}
		}

		protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
                if (!decodeContentOnly) 
				{
					dec.StartTag("GnBroadcast");
				}
                    
				dec.StartTag("area");
				try
				{
					GnArea valueOfArea = new GnArea();
					dec.DecodeType(valueOfArea, true);
					this.area = valueOfArea;
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "area", "GnArea", "area", "GnArea", false);
					throw;
				}
				dec.EndTag("area");

				dec.StartTag("hopLimit");
				try
				{
					// Read without range bounds; Validate holds the 0 to 255 limit.
					this.hopLimit = dec.DecodeInt();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
					throw;
				}
				dec.EndTag("hopLimit");

				dec.StartTag("maxPacketLifetime");
				try
				{
					this.maxPacketLifetime = dec.DecodeInt();
				}
				catch (System.Exception e)
				{
					Asn1.Asn1Exception.AppendContext(e, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
					throw;
				}
				dec.EndTag("maxPacketLifetime");

				// Extra elements after maxPacketLifetime are rejected, and the element's name is
				// given in the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1.Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
                
                if (!decodeContentOnly) 
				{
					dec.EndTag("GnBroadcast");
				}
            }
			catch (Asn1.Asn1Exception e)
			{
                // Only ASN.1 exceptions gain the GnBroadcast context here; other kinds pass
                // through unchanged.
                Asn1.Asn1Exception.AppendContext(e, "", "GnBroadcast", null, "GnBroadcast", false);
                throw;
			}
		}
    }
}
