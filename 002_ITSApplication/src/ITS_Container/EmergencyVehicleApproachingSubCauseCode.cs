/*
 * Wraps a single INTEGER (0..255) sub-cause code for approaching emergency or prioritized vehicles
 * and moves it between an int Value, PER, XER and printable notation. Values names only 0, 1 and
 * 2; the rest of 0..255 is still valid and prints as a number. Range checks happen in Validate and
 * in the PER encoder, while the PER and XER decoders store the number as read. In each method a
 * failure gets field and type context through AppendContext and is rethrown unchanged.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
		/// <summary>
	/// 
	/// <code>
	///   EmergencyVehicleApproachingSubCauseCode::= INTEGER (0..255)
	///   -- NOTE: Subcause code EmergencyVehicleApproaching is for representation in
	///   -- the RVR (and RSA) communication service CAMs. 
	///   
	///   --            Subcause code                    Event description for the RVR class                        
	///   unavailable                       (0),-- others, unavailable
	///   emergencyVehicleApproaching       (1),
	///   prioritizedVehicleApproaching     (2)
	/// </code>
	/// </summary>
	[Serializable] [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="EmergencyVehicleApproachingSubCauseCode")] public class EmergencyVehicleApproachingSubCauseCode : BasePdu 
	{

		/// <summary>
		/// Names cover codes 0..2 only and are used for printing; Value itself is a plain int.
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="Values")]
		public enum Values
		{
			[System.Runtime.Serialization.EnumMember(Value="unavailable")]unavailable = 0, 
			[System.Runtime.Serialization.EnumMember(Value="emergencyVehicleApproaching")]emergencyVehicleApproaching = 1, 
			[System.Runtime.Serialization.EnumMember(Value="prioritizedVehicleApproaching")]prioritizedVehicleApproaching = 2, 
		}

		/// <summary>
		/// The EmergencyVehicleApproachingSubCauseCode value.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)] public int Value { get; set; }
		

		/// <summary>
		/// Requires the exact same runtime type and an equal Value; null yields false.
		/// </summary>
		public override bool Equals(object right)
		{
			if (object.ReferenceEquals(null, right)) 
				 return false;
			if (object.ReferenceEquals(this, right)) 
				 return true;
			if (this.GetType() != right.GetType()) 
				 return false;
			EmergencyVehicleApproachingSubCauseCode rightValue = right as EmergencyVehicleApproachingSubCauseCode;
		
			return Value == rightValue.Value;
		}

		public override int GetHashCode() 
		{
			// Includes the type hash so the result stays consistent with the exact-type check in
			// Equals.
			return this.GetType().GetHashCode() 
				 ^ Value.GetHashCode();
		}

		public override string GetAsn1TypeName() 
		{
		
			return "EmergencyVehicleApproachingSubCauseCode"; 
		}

		public override void Validate()
		{
			try			{
			
				// Accepts 0..255 inclusive: 2 and 255 pass, while 256 or -1 throw a range
				// constraint error.
				if (Value < 0 || Value > 255) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "Value", "EmergencyVehicleApproachingSubCauseCode", null, "EmergencyVehicleApproachingSubCauseCode", false);
				throw;
			}
            
		}

		public override object Copy()
		{
			EmergencyVehicleApproachingSubCauseCode copy = new EmergencyVehicleApproachingSubCauseCode();
			
			copy.Value = Value;
            return copy;
		}

		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) 
		{
		
			try
			{
				{
					// 1 prints emergencyVehicleApproaching, whereas a valid but unnamed code such
					// as 9 prints as 9.
					switch (Value)
					{
						case (int)Values.unavailable:
							prt.Write("unavailable");
							break;
						case (int)Values.emergencyVehicleApproaching:
							prt.Write("emergencyVehicleApproaching");
							break;
						case (int)Values.prioritizedVehicleApproaching:
							prt.Write("prioritizedVehicleApproaching");
							break;
						default:
							prt.Write(Value);
							break;
					}
				}
			}
			catch (Exception)
			{
				// Puts the printer's indentation back before the exception propagates.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			
			try
			{
			
				// The 256-value range fits exactly in 8 bits with a lower bound of 0, so no offset
				// is applied. Negative values, and any value needing a ninth bit, are refused
				// before writing.
				if (enc.BitCount(Value) > 8 ||  Value < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+Value.ToString()); 
				// Aligned PER places the octet on a byte boundary, so padding is written first;
				// DecodePer skips the same padding.
				if(enc.IsAligned) enc.Output.WritePadding();
				enc.Output.Write8BitInt(Value);
            
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "Value", "EmergencyVehicleApproachingSubCauseCode", null, "EmergencyVehicleApproachingSubCauseCode", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			
			try
			{
				if(dec.IsAligned) dec.Input.SkipPadding();
				// Reads the 8 bits back as they are; the number is not rechecked against 0..255
				// here.
				Value = dec.Input.Read8BitInt();
                
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "Value", "EmergencyVehicleApproachingSubCauseCode", null, "EmergencyVehicleApproachingSubCauseCode", false);
				throw;
			}
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) 
		{
		
    		try
    		{
    			if(!encodeContentOnly) enc.StartTag("EmergencyVehicleApproachingSubCauseCode");
    			
    				// Written as a bare integer, inside the type's own element unless
    				// encodeContentOnly is set.
    				enc.EncodeInteger(Value);
    			
    			if(!encodeContentOnly) enc.EndTag("EmergencyVehicleApproachingSubCauseCode");
                
            }
    		catch (Exception e)
    		{
    			Asn1Exception.AppendContext(e, "Value", "EmergencyVehicleApproachingSubCauseCode", null, "EmergencyVehicleApproachingSubCauseCode", false);
    			throw;
    		}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
		
			try
			{
				if(!decodeContentOnly) dec.StartTag("EmergencyVehicleApproachingSubCauseCode");
				
					Value = dec.DecodeInt();
				
				if(!decodeContentOnly) dec.EndTag("EmergencyVehicleApproachingSubCauseCode");
                
            }
			catch (Asn1Exception e)
			{
				// Reached only for Asn1Exception; other exceptions from the decoder propagate
				// without this context.
				Asn1Exception.AppendContext(e, "Value", "EmergencyVehicleApproachingSubCauseCode", null, "EmergencyVehicleApproachingSubCauseCode", false);
				throw;
			}
		}
	}

}
