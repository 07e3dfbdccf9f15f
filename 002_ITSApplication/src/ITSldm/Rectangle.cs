/*
 * Holds three required integers, aSemiAxis, bSemiAxis and azimuthAngle, and converts them to ASN.1
 * value notation and to and from PER and XER. Every codec method handles the fields in that same
 * order. Validate holds the ranges: 0..65535 for both semi-axes and 0..28799 for the angle. PER
 * writes the fields in 16, 16 and 15 bits. XER reads and writes plain integers with no range check
 * of its own, so Validate is the place that confirms decoded XER values. Errors gain field, type
 * and Rectangle context as they leave each method.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.ITSldm {
	//------------------------------------------------------------------------------------------
	//		Rectangle 
	//------------------------------------------------------------------------------------------
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="Rectangle", Namespace="ITSldm")]
	public class Rectangle : Lanviria.Asn1.BaseType {
		#pragma warning disable 108  // possibly hiding non-virtual base member
		/// <summary>
		/// Must lie in 0..65535 and is carried in 16 PER bits; error context records its type as
		/// Distance.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="aSemiAxis", IsRequired=true)]
		public int aSemiAxis { get; set; }
		/// <summary>
		/// Follows the same rules as aSemiAxis: 0..65535, carried in 16 PER bits.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="bSemiAxis", IsRequired=true)]
		public int bSemiAxis { get; set; }
		/// <summary>
		/// Must lie in 0..28799; 28799 is below 2^15 = 32768, so it fits the 15 bits PER uses.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="azimuthAngle", IsRequired=true)]
		public int azimuthAngle { get; set; }
		#pragma warning restore

		#pragma warning disable 1591  // disable warning for missing xml code comments
		/// <summary>
		/// Equal only to an object of the same runtime type whose three fields are all equal.
		/// </summary>
		override public bool Equals(object right) {
			// quick check if references are equal
			if (right == null) return false;
			if ((object)this == right) return true;
			if (GetType() != right.GetType()) return false;
	
			Rectangle asn1Right = right as Rectangle;
	
			if (aSemiAxis != asn1Right.aSemiAxis) return false;
			if (bSemiAxis != asn1Right.bSemiAxis) return false;
			if (azimuthAngle != asn1Right.azimuthAngle) return false;
			return true;
		}
	
		/// <summary>
		/// XOR of the type hash and the three field hashes. Swapping aSemiAxis and bSemiAxis gives
		/// the same hash, while Equals still tells the two apart.
		/// </summary>
		override public int GetHashCode() {
			return ((int)GetType().GetHashCode() ^ aSemiAxis.GetHashCode() ^ bSemiAxis.GetHashCode() ^ azimuthAngle.GetHashCode());
		}
	
		override public System.String GetAsn1TypeName() { return("Rectangle"); }
	
		override public void Validate() {
			try {
				// component aSemiAxis (REQUIRED)
				try {
					if (aSemiAxis < 0 || aSemiAxis > 65535) { 
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
					}
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "aSemiAxis" , "int" , "aSemiAxis" ,"Distance");
					throw;
				}
		
				// component bSemiAxis (REQUIRED)
				try {
					if (bSemiAxis < 0 || bSemiAxis > 65535) { 
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
					}
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "bSemiAxis" , "int" , "bSemiAxis" ,"Distance");
					throw;
				}
		
				// component azimuthAngle (REQUIRED)
				try {
					// Example: 28799 passes, while 28800 fails with a value-range error tagged
					// azimuthAngle.
					if (azimuthAngle < 0 || azimuthAngle > 28799) { 
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
					}
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "azimuthAngle" , "int" , "azimuthAngle" ,"Direction");
					throw;
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Rectangle" , null ,"Rectangle");
				throw;
			}
		}
	
		/// <summary>
		/// All fields are ints, so the copy shares nothing with this object.
		/// </summary>
		override public System.Object Copy() {
			Rectangle dest = new Rectangle();
			dest.aSemiAxis = aSemiAxis;
			dest.bSemiAxis = bSemiAxis;
			dest.azimuthAngle = azimuthAngle;
			return dest;
		}
	
		override protected void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				// The semi-axes print as plain numbers, each followed by a comma; the angle comes
				// last and has no trailing comma.
				prt.Write("aSemiAxis "); prt.Write(aSemiAxis); prt.WriteLine(",");
				prt.Write("bSemiAxis "); prt.Write(bSemiAxis); prt.WriteLine(",");
				prt.Write("azimuthAngle ");
				// Four angles print by name, at quarter steps of 28800: 0 is north, 7200 east,
				// 14400 south and 21600 west. Any other value, such as 3600, prints as its number.
				switch ((int)azimuthAngle) {
					case 0: prt.Write("north"); break;
					case 7200: prt.Write("east"); break;
					case 14400: prt.Write("south"); break;
					case 21600: prt.Write("west"); break;
					default:
					prt.Write(azimuthAngle);
					break;
				}
		
				prt.EndConstructedValue();
			}
			catch (System.Exception)
			{
				// Resets the printer's indentation before rethrowing so a failure doesn't leave it
				// nested.
				prt.ResetIndent();
				throw;
			}
		}
	
		override protected void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				// component aSemiAxis (REQUIRED)
				try {
					// Negative values and values needing more than 16 bits are rejected before
					// writing; for example, 65535 is written and 65536 is refused.
					if(enc.BitCount(aSemiAxis) > 16 || aSemiAxis < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + aSemiAxis.ToString());
					}
					enc.EncodeConstrainedInteger((long)aSemiAxis, 16);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "aSemiAxis" , "int" , "aSemiAxis" ,"Distance");
					throw;
				}
		
				// component bSemiAxis (REQUIRED)
				try {
					if(enc.BitCount(bSemiAxis) > 16 || bSemiAxis < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + bSemiAxis.ToString());
					}
					enc.EncodeConstrainedInteger((long)bSemiAxis, 16);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "bSemiAxis" , "int" , "bSemiAxis" ,"Distance");
					throw;
				}
		
				// component azimuthAngle (REQUIRED)
				try {
					// The angle gets 15 bits, so a value whose bit count is above 15, such as
					// 32768, is refused here.
					if(enc.BitCount(azimuthAngle) > 15 || azimuthAngle < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + azimuthAngle.ToString());
					}
					enc.EncodeConstrainedInteger((long)azimuthAngle, 15);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "azimuthAngle" , "int" , "azimuthAngle" ,"Direction");
					throw;
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Rectangle" , null ,"Rectangle");
				throw;
			}
		}
	
		override protected void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				// component aSemiAxis (REQUIRED)
				try {
					// Fields are read back in the same order and widths EncodePer writes, 16, 16
					// and then 15 bits, each with a lower bound of 0.
					aSemiAxis = (int)dec.DecodeConstrainedInteger(16, 0);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "aSemiAxis" , "int" , "aSemiAxis" ,"Distance");
					throw;
				}
		
				// component bSemiAxis (REQUIRED)
				try {
					bSemiAxis = (int)dec.DecodeConstrainedInteger(16, 0);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "bSemiAxis" , "int" , "bSemiAxis" ,"Distance");
					throw;
				}
		
				// component azimuthAngle (REQUIRED)
				try {
					azimuthAngle = (int)dec.DecodeConstrainedInteger(15, 0);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "azimuthAngle" , "int" , "azimuthAngle" ,"Direction");
					throw;
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Rectangle" , null ,"Rectangle");
				throw;
			}
		}
	
		override protected void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				if(!encodeContentOnly) {
					enc.StartTag("Rectangle");
				}
		
				// component aSemiAxis (REQUIRED)
				try {
					// Each field becomes a child element holding its integer, in the fixed order
					// aSemiAxis, bSemiAxis, azimuthAngle.
					enc.StartTag("aSemiAxis");
					enc.EncodeInteger((long)aSemiAxis);
					enc.EndTag("aSemiAxis");
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "aSemiAxis" , "int" , "aSemiAxis" ,"Distance");
					throw;
				}
		
				// component bSemiAxis (REQUIRED)
				try {
					enc.StartTag("bSemiAxis");
					enc.EncodeInteger((long)bSemiAxis);
					enc.EndTag("bSemiAxis");
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "bSemiAxis" , "int" , "bSemiAxis" ,"Distance");
					throw;
				}
		
				// component azimuthAngle (REQUIRED)
				try {
					enc.StartTag("azimuthAngle");
					// The angle is written as a number even for values such as 7200; only value
					// notation prints names.
					enc.EncodeInteger((long)azimuthAngle);
					enc.EndTag("azimuthAngle");
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "azimuthAngle" , "int" , "azimuthAngle" ,"Direction");
					throw;
				}
				if(!encodeContentOnly) {
					enc.EndTag("Rectangle");
				}
			} catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Rectangle" , null ,"Rectangle");
				throw;
			}
		}
	
		override protected void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if(!decodeContentOnly) {
					dec.StartTag("Rectangle");
				}
		
				// Children are read in the order the encoder writes them, and DecodeInt does no
				// range check.
				dec.StartTag("aSemiAxis");
				try {
					aSemiAxis = dec.DecodeInt();
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "aSemiAxis" , "int" , "aSemiAxis" ,"Distance");
					throw;
				}
		
				dec.EndTag("aSemiAxis");
				dec.StartTag("bSemiAxis");
				try {
					bSemiAxis = dec.DecodeInt();
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "bSemiAxis" , "int" , "bSemiAxis" ,"Distance");
					throw;
				}
		
				dec.EndTag("bSemiAxis");
				dec.StartTag("azimuthAngle");
				try {
					azimuthAngle = dec.DecodeInt();
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "azimuthAngle" , "int" , "azimuthAngle" ,"Direction");
					throw;
				}
		
				dec.EndTag("azimuthAngle");
				// Any further child element is reported as an unknown field, named by its tag.
				if(dec.HasMoreItems()) {
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
				}
				if(!decodeContentOnly) {
					dec.EndTag("Rectangle");
				}
			}
			catch(Lanviria.Asn1.Asn1Exception e) {
				// Only Asn1Exception gets the Rectangle context; other exception types pass
				// through unchanged.
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Rectangle" , null ,"Rectangle");
				throw;
			}
		}
	
		/// <summary>
		/// Every field starts at 0, which is inside all three ranges, so a new Rectangle passes
		/// Validate.
		/// </summary>
		public Rectangle() {
		}
		#pragma warning restore
	} // end of class Rectangle
}
