/*
 * Carries a position offset as three bounded integers (latitude, longitude and altitude deltas)
 * and converts it to and from PER bits, XER elements and value notation. Each field is stored as
 * Int64 and is range-checked only by Validate and the PER encoder, not on assignment. Every coding
 * method handles the fields in the fixed order latitude, longitude, altitude, and that is the wire
 * order for both PER and XER, so encoders and decoders must stay in step. Errors are tagged twice
 * through AppendContext, first with the field and then with the sequence type, and the original
 * exception is rethrown.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
		/// <summary>
	/// 
	/// <code>
	///   DeltaReferencePosition ::= SEQUENCE {
	///      deltaLatitude      INTEGER {oneMicrodegreeSouth (-10),
	///                                  oneMicrodegreeNorth  (10),
	///                                  unavailable         (131072)} (-131071..131072),
	///      deltaLongitude      INTEGER {oneMicrodegreeWest (-10),
	///                                   oneMicrodegreeEast  (10),
	///                                   unavailable         (131072)} (-131071..131072),
	///      deltaAltitude      INTEGER {oneCentimeterDown (-1),
	///                                  oneCentimeterUp   (1),
	///                                  unavailable       (12800)   } (-12700..12800)
	/// }
	/// </code>
	/// </summary>
	[Serializable] [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="DeltaReferencePosition")] public class DeltaReferencePosition : BaseType 
	{

		/// <summary>
		/// The deltaLatitude value.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="deltaLatitude", IsRequired=true)] public Int64 deltaLatitude { get; set; }
		

		/// <summary>
		/// The deltaLongitude value.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="deltaLongitude", IsRequired=true)] public Int64 deltaLongitude { get; set; }
		

		/// <summary>
		/// The deltaAltitude value.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="deltaAltitude", IsRequired=true)] public Int64 deltaAltitude { get; set; }
		

		/// <summary>
		/// Compares field by field after an exact runtime-type match; null returns false, and a
		/// subclass instance never equals a base instance.
		/// </summary>
		public override bool Equals(object right)
		{
			if (object.ReferenceEquals(null, right)) 
				 return false;
			if (object.ReferenceEquals(this, right)) 
				 return true;
			if (this.GetType() != right.GetType()) 
				 return false;
			DeltaReferencePosition rightValue = right as DeltaReferencePosition;
		
		if(deltaLatitude != rightValue.deltaLatitude) return false;
		if(deltaLongitude != rightValue.deltaLongitude) return false;
		if(deltaAltitude != rightValue.deltaAltitude) return false;
			return true;
		}

		/// <summary>
		/// XORs the type hash with the three field hashes, so equal objects agree. Swapped values
		/// still collide, though: latitude 10 with longitude -10 hashes the same as latitude -10
		/// with longitude 10.
		/// </summary>
		public override int GetHashCode() 
		{
			return this.GetType().GetHashCode() 
				 ^ deltaLatitude.GetHashCode()
				 ^ deltaLongitude.GetHashCode()
				 ^ deltaAltitude.GetHashCode();
		}

		public override string GetAsn1TypeName() 
		{
		
			return "DeltaReferencePosition"; 
		}

		public override void Validate()
		{
			try			{
			
				try				{
					// The bounds match the ASN.1 range, and 131072 is both the upper limit and the
					// 'unavailable' marker, so it passes while 131073 and -131072 throw.
					if (deltaLatitude < -131071 || deltaLatitude > 131072) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude", false);
					throw;
				}
				
				try				{
					if (deltaLongitude < -131071 || deltaLongitude > 131072) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude", false);
					throw;
				}
				
				try				{
					// Altitude uses the narrower -12700..12800 range; 12800 ('unavailable') passes
					// and 12801 throws.
					if (deltaAltitude < -12700 || deltaAltitude > 12800) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaAltitude", "long", "deltaAltitude", "DeltaAltitude", false);
					throw;
				}
				
			}
			catch (Exception e)
			{
				// The outer catch adds the sequence type to an error that the inner catch has
				// already tagged with the field name.
				Asn1Exception.AppendContext(e, "", "DeltaReferencePosition", null, "DeltaReferencePosition", false);
				throw;
			}
            
		}

		public override object Copy()
		{
			DeltaReferencePosition copy = new DeltaReferencePosition();
			
			copy.deltaLatitude = deltaLatitude;
			copy.deltaLongitude = deltaLongitude;
			copy.deltaAltitude = deltaAltitude;
            return copy;
		}

		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) 
		{
		
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
					{
						prt.Write("deltaLatitude ");
						// Only the named numbers print as identifiers: -10 becomes
						// oneMicrodegreeSouth, 10 becomes oneMicrodegreeNorth and 131072 becomes
						// unavailable. Any other value, such as 250, prints as digits.
						switch (deltaLatitude)
						{
							case -10:
								prt.Write("oneMicrodegreeSouth");
								break;
							case 10:
								prt.Write("oneMicrodegreeNorth");
								break;
							case 131072:
								prt.Write("unavailable");
								break;
							default:
								prt.Write(deltaLatitude);
								break;
						}
					}
					// A comma and line break separate the fields; the last field has none before
					// EndConstructedValue.
					prt.WriteLine(",");
					{
						prt.Write("deltaLongitude ");
						switch (deltaLongitude)
						{
							case -10:
								prt.Write("oneMicrodegreeWest");
								break;
							case 10:
								prt.Write("oneMicrodegreeEast");
								break;
							case 131072:
								prt.Write("unavailable");
								break;
							default:
								prt.Write(deltaLongitude);
								break;
						}
					}
					prt.WriteLine(",");
					{
						prt.Write("deltaAltitude ");
						// Altitude has its own names, at -1, 1 and 12800, which differ from those
						// used for latitude and longitude.
						switch (deltaAltitude)
						{
							case -1:
								prt.Write("oneCentimeterDown");
								break;
							case 1:
								prt.Write("oneCentimeterUp");
								break;
							case 12800:
								prt.Write("unavailable");
								break;
							default:
								prt.Write(deltaAltitude);
								break;
						}
					}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the printer's indentation before rethrowing, so a failure inside the
				// constructed value does not leave the caller's indentation shifted.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			
			try
			{
			
				try
				{
				
					// Encodes a PER constrained whole number by subtracting the lower bound to get
					// a non-negative offset. The range -131071..131072 holds 262144 = 2^18 values,
					// hence 18 bits: -10 becomes -10 + 131071 = 131061, and 131072 becomes 262143,
					// the largest 18-bit value. A value below -131071, or one whose offset needs
					// more than 18 bits (131073 gives 262144), is rejected before writing.
					if (enc.BitCount(deltaLatitude - -131071) > 18 || deltaLatitude < -131071) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+deltaLatitude.ToString()); enc.EncodeConstrainedLongInteger((deltaLatitude - -131071), 18);
    			}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude", false);
					throw;
				}
				try
				{
				
					// Uses the same 18-bit scheme as latitude because the longitude range is
					// identical; 10 is sent as 131081.
					if (enc.BitCount(deltaLongitude - -131071) > 18 || deltaLongitude < -131071) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+deltaLongitude.ToString()); enc.EncodeConstrainedLongInteger((deltaLongitude - -131071), 18);
    			}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude", false);
					throw;
				}
				try
				{
				
					// -12700..12800 holds 25501 values, more than 2^14 = 16384 and at most 2^15 =
					// 32768, so 15 bits are used; -1 is sent as 12699 and 12800 as 25500.
					if (enc.BitCount(deltaAltitude - -12700) > 15 || deltaAltitude < -12700) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+deltaAltitude.ToString()); enc.EncodeConstrainedLongInteger((deltaAltitude - -12700), 15);
    			}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaAltitude", "long", "deltaAltitude", "DeltaAltitude", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "DeltaReferencePosition", null, "DeltaReferencePosition", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			
			try
			{
				try
				{
					// Reverses EncodePer by reading the 18-bit offset and adding back -131071, so
					// a read of 131061 yields -10. The bit width and lower bound must match the
					// encoder, or every following field is read from the wrong bits.
					deltaLatitude = dec.DecodeConstrainedLongInteger(18, -131071);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude", false);
					throw;
				}
				try
				{
					deltaLongitude = dec.DecodeConstrainedLongInteger(18, -131071);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude", false);
					throw;
				}
				try
				{
					// Reads 15 bits with lower bound -12700, matching the altitude encoding, so a
					// read of 25500 gives 12800.
					deltaAltitude = dec.DecodeConstrainedLongInteger(15, -12700);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaAltitude", "long", "deltaAltitude", "DeltaAltitude", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "DeltaReferencePosition", null, "DeltaReferencePosition", false);
				throw;
			}
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) 
		{
		
    		try
    		{
    			// When encodeContentOnly is true, the enclosing caller writes the outer element
    			// and only the three field elements are produced here.
    			if(!encodeContentOnly) enc.StartTag("DeltaReferencePosition");
    			try
    			{
    			
    				// Each field becomes its own element holding the actual value, not the PER
    				// offset, so -10 is written as -10.
    				enc.StartTag("deltaLatitude"); enc.EncodeInteger(deltaLatitude); enc.EndTag("deltaLatitude");
    			}
    			catch (Exception e)
    			{
    				Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude", false);
    				throw;
    			}
    			try
    			{
    			
    				enc.StartTag("deltaLongitude"); enc.EncodeInteger(deltaLongitude); enc.EndTag("deltaLongitude");
    			}
    			catch (Exception e)
    			{
    				Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude", false);
    				throw;
    			}
    			try
    			{
    			
    				enc.StartTag("deltaAltitude"); enc.EncodeInteger(deltaAltitude); enc.EndTag("deltaAltitude");
    			}
    			catch (Exception e)
    			{
    				Asn1Exception.AppendContext(e, "deltaAltitude", "long", "deltaAltitude", "DeltaAltitude", false);
    				throw;
    			}
    			if(!encodeContentOnly) enc.EndTag("DeltaReferencePosition");
            }
    		catch (Exception e)
    		{
    			Asn1Exception.AppendContext(e, "", "DeltaReferencePosition", null, "DeltaReferencePosition", false);
    			throw;
    		}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
		
			try
			{
				// Children are read by name in the fixed order latitude, longitude, altitude.
				if(!decodeContentOnly) dec.StartTag("DeltaReferencePosition");
				// Each field's StartTag and EndTag calls sit outside that field's try, so tag
				// errors get only the sequence-level context from the outer catch.
				dec.StartTag("deltaLatitude");
				try
				
				
				{
					// DecodeLong takes the value as written, with no range check; Validate covers
					// that.
					deltaLatitude = dec.DecodeLong();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude", false);
					throw;
				}
				dec.EndTag("deltaLatitude");
				dec.StartTag("deltaLongitude");
				try
				
				
				{
					deltaLongitude = dec.DecodeLong();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude", false);
					throw;
				}
				dec.EndTag("deltaLongitude");
				dec.StartTag("deltaAltitude");
				try
				
				
				{
					deltaAltitude = dec.DecodeLong();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaAltitude", "long", "deltaAltitude", "DeltaAltitude", false);
					throw;
				}
				dec.EndTag("deltaAltitude");
    			// Any element left after deltaAltitude is an unknown field. Its tag name is read
    			// into the message and decoding fails with Asn1InvalidEncodingException.
    			if(dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '"+dec.StartTag()+ "'");
				if(!decodeContentOnly) dec.EndTag("DeltaReferencePosition");
			}
			catch (Asn1Exception e)
			{
				// Only Asn1Exception is caught here, so other exception types leave without the
				// sequence context.
				Asn1Exception.AppendContext(e, "", "DeltaReferencePosition", null, "DeltaReferencePosition", false);
				throw;
			}
		}
	}

}
