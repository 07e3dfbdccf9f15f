/*
 * Holds an ellipse as two semi-axis lengths and an azimuth angle, all plain ints. Equality,
 * hashing, range validation, copying, value-notation printing, and PER and XER coding are
 * overridden from BaseType. Validate enforces 0..65535 for both semi-axes and 0..28799 for the
 * angle. PER writes the three fields in declaration order as constrained integers of 16, 16 and 15
 * bits, and DecodePer reads them back in that same order and with the same widths. XER writes each
 * field as a named integer element and reads them back in order without range checks, so Validate
 * is the step that enforces the ranges after an XER decode.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Numerics;

namespace ITS_Application.ITSldm
{
	[Serializable]
	[DataContract(Namespace="ITSldm", Name="Ellipse")]
	public class Ellipse : BaseType
	{
		/// <summary>
		/// Valid range 0..65535; both Validate and the 16-bit width check in EncodePer enforce it.
		/// </summary>
		[DataMember(Name="aSemiAxis", IsRequired=true)]
		public int aSemiAxis { get; set; }
	
		[DataMember(Name="bSemiAxis", IsRequired=true)]
		public int bSemiAxis { get; set; }
	
		/// <summary>
		/// Valid range 0..28799; value notation prints 0, 7200, 14400 and 21600 as north, east,
		/// south and west.
		/// </summary>
		[DataMember(Name="azimuthAngle", IsRequired=true)]
		public int azimuthAngle { get; set; }
	
	#region Equals
		public override bool Equals(object right) {
			if (right == null) {
				return false;
			}
			if (Object.ReferenceEquals(this, right)) {
				return true;
			}
			if (this.GetType() != right.GetType()) {
				return false;
			}
			
			// other is non-null after the exact GetType check above, and the int fields compare
			// directly with no null handling.
			Ellipse other = right as Ellipse;
			
			if (this.aSemiAxis !=  other.aSemiAxis) {
				return false;
			}

			if (this.bSemiAxis !=  other.bSemiAxis) {
				return false;
			}

			if (this.azimuthAngle !=  other.azimuthAngle) {
				return false;
			}

			return true;
		}
	#endregion
	
	#region GetHashCode
        public override int GetHashCode() {
            // Equal ellipses always hash equally. Because Int32.GetHashCode returns the value
            // itself, aSemiAxis 5 and bSemiAxis 5 XOR to 0, which leaves the type hash XOR
            // azimuthAngle.
            return this.GetType().GetHashCode() ^ this.aSemiAxis.GetHashCode() ^ this.bSemiAxis.GetHashCode() ^ this.azimuthAngle.GetHashCode();
        }
	#endregion
	
	#region Asn1 Type Info
		public override string GetAsn1TypeName() {
			return "Ellipse";
		}
	#endregion Asn1 Type Info
	
	#region Validate
		public override void Validate() {
			try {
				try {
					if (this.aSemiAxis < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (this.aSemiAxis > 65535)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "aSemiAxis", "int", "aSemiAxis",  "Distance", false);
					throw;
				}
				// Each field has its own try so the added context names the failing field; for
				// example, bSemiAxis 70000 exceeds 65535, throws _valueRange tagged with bSemiAxis
				// and Distance, and then gets the Ellipse context from the outer catch.
				try {
					if (this.bSemiAxis < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (this.bSemiAxis > 65535)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "bSemiAxis", "int", "bSemiAxis",  "Distance", false);
					throw;
				}
				try {
					// The upper bound 28799 lies below the 15-bit maximum of 32767, so this check
					// is what holds the angle to its declared range.
					if (this.azimuthAngle < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (this.azimuthAngle > 28799)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "azimuthAngle", "int", "azimuthAngle",  "Direction", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "Ellipse", null , "Ellipse", false);
				throw;
			}
		}
	#endregion
	
	#region Copy
		public override object Copy() {
			Ellipse result = new Ellipse();
			
			// All fields are value ints, so plain assignment gives a copy that is independent of
			// this instance.
			result.aSemiAxis = this.aSemiAxis;
			result.bSemiAxis = this.bSemiAxis;
			result.azimuthAngle = this.azimuthAngle;
			
			return result;
		}
	#endregion
	
	#region Print
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try {
				prt.BeginConstructedValue();
				
				prt.WriteLine();
				prt.Write("aSemiAxis ");
				
				prt.Write(this.aSemiAxis);
				prt.WriteLine(",");
				prt.Write("bSemiAxis ");
				
				prt.Write(this.bSemiAxis);
				prt.WriteLine(",");
				prt.Write("azimuthAngle ");
				
				// Only the four listed values print as names; any other angle, such as 3600,
				// prints as its number.
				switch (this.azimuthAngle) {
					case 0: prt.Write("north"); break;
					case 7200: prt.Write("east"); break;
					case 14400: prt.Write("south"); break;
					case 21600: prt.Write("west"); break;
					default: prt.Write(this.azimuthAngle); break;
				}
				
				prt.EndConstructedValue();
			}
			catch (Exception) {
				prt.ResetIndent();
				throw;
			}
		}
	#endregion
	
	#region Encode
		protected override void EncodePer(PerEncoder enc) {
			try {
				//encode aSemiAxis
				try {
					// BitCount above 16 means the value needs more bits than the field has: 65535
					// fits in 16 bits and is written, while 65536 would need 17 and is rejected
					// with the value in the message. The second test catches negatives.
					if ((enc.BitCount(this.aSemiAxis) > 16) || (this.aSemiAxis < 0)) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " +  this.aSemiAxis.ToString());
					} else {
						enc.EncodeConstrainedInteger(this.aSemiAxis, 16);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "aSemiAxis", "int", "aSemiAxis", "Distance", false);
					throw;
				}
				//encode bSemiAxis
				try {
					if ((enc.BitCount(this.bSemiAxis) > 16) || (this.bSemiAxis < 0)) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " +  this.bSemiAxis.ToString());
					} else {
						enc.EncodeConstrainedInteger(this.bSemiAxis, 16);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "bSemiAxis", "int", "bSemiAxis", "Distance", false);
					throw;
				}
				//encode azimuthAngle
				try {
					// Fifteen bits hold 0..32767, so this width check alone admits 28800..32767;
					// the 0..28799 limit comes from Validate.
					if ((enc.BitCount(this.azimuthAngle) > 15) || (this.azimuthAngle < 0)) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " +  this.azimuthAngle.ToString());
					} else {
						enc.EncodeConstrainedInteger(this.azimuthAngle, 15);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "azimuthAngle", "int", "azimuthAngle", "Direction", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "Ellipse", null , "Ellipse", false);
				throw;
			}
		}
	#endregion
	
	#region Decode
		protected override void DecodePer(PerDecoder dec) {
			try {
				//decode aSemiAxis
				try {
					// Reads the fields in the order and widths EncodePer wrote them: 16, 16, then
					// 15 bits. Changing the order or a width on one side only would misread every
					// later field.
					this.aSemiAxis = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "aSemiAxis", "int", "aSemiAxis", "Distance", false);
					throw;
				}
				//decode bSemiAxis
				try {
					this.bSemiAxis = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "bSemiAxis", "int", "bSemiAxis", "Distance", false);
					throw;
				}
				//decode azimuthAngle
				try {
					this.azimuthAngle = dec.DecodeConstrainedInteger(15, 0);
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "azimuthAngle", "int", "azimuthAngle", "Direction", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "Ellipse", null , "Ellipse", false);
				throw;
			}
		}
	#endregion
	
	#region XerEncode
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly) {
					enc.StartTag("Ellipse");
				}
				//encode aSemiAxis
				try {
					enc.StartTag("aSemiAxis");
					// The int is written as it stands, with no range check in this method; bounds
					// are left to Validate.
					enc.EncodeInteger(this.aSemiAxis);
					enc.EndTag("aSemiAxis");
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "aSemiAxis", "int", "aSemiAxis", "Distance", false);
					throw;
				}
				//encode bSemiAxis
				try {
					enc.StartTag("bSemiAxis");
					enc.EncodeInteger(this.bSemiAxis);
					enc.EndTag("bSemiAxis");
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "bSemiAxis", "int", "bSemiAxis", "Distance", false);
					throw;
				}
				//encode azimuthAngle
				try {
					enc.StartTag("azimuthAngle");
					enc.EncodeInteger(this.azimuthAngle);
					enc.EndTag("azimuthAngle");
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "azimuthAngle", "int", "azimuthAngle", "Direction", false);
					throw;
				}
				if (!encodeContentOnly) {
					enc.EndTag("Ellipse");
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "",  "Ellipse", null , "Ellipse", false);
				throw;
			}
		}
	#endregion
	
	#region XerDecode
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				#pragma warning disable 168
				if (!decodeContentOnly) {
					dec.StartTag("Ellipse");
				}
				dec.StartTag("aSemiAxis");
				try {
					// This method makes no range check, so a value such as -1 is stored until
					// Validate rejects it.
					this.aSemiAxis = dec.DecodeInt();
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "aSemiAxis", "int", "aSemiAxis", "Distance", false);
					throw;
				}
				dec.EndTag("aSemiAxis");
				dec.StartTag("bSemiAxis");
				try {
					this.bSemiAxis = dec.DecodeInt();
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "bSemiAxis", "int", "bSemiAxis", "Distance", false);
					throw;
				}
				dec.EndTag("bSemiAxis");
				dec.StartTag("azimuthAngle");
				try {
					this.azimuthAngle = dec.DecodeInt();
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "azimuthAngle", "int", "azimuthAngle", "Direction", false);
					throw;
				}
				dec.EndTag("azimuthAngle");
				// After the three known fields, any remaining element counts as an unknown field
				// and is reported by its tag name.
				if (dec.HasMoreItems()) {
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly) {
					dec.EndTag("Ellipse");
				}
				#pragma warning restore 168
			}
			catch(Asn1Exception e) {
				Asn1Exception.AppendContext(e, "",  "Ellipse", null , "Ellipse", false);
				throw;
			}
		}
	#endregion
	}
}
