/*
 * Holds one ASN.1 INTEGER (0..255) sub-cause code for dangerous-situation events and converts it
 * between the int Value, PER bits, XER elements and printable value notation. Value is a plain int
 * with no guard on assignment. Validate checks 0..255 and the PER encoder repeats that check
 * before writing, while both decoders store what they read without checking it. The nested Values
 * enum only names codes 0..7 for printing; any other number in range is still legal and prints as
 * digits. Each coding method tags a failure with Asn1Exception.AppendContext, naming the field and
 * type, then rethrows the same exception.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
		/// <summary>
	/// 
	/// <code>
	///   DangerousSituationSubCauseCode ::= INTEGER (0..255)
	///   -- NOTE: Subcause code DangerousSituation provides possibilities to indicate different vehicle system events.
	///   
	///   --            Subcause code                   Event description for the ESS events
	///   unavailable                       (0), -- Others, unavailable
	///   emergencyElectronicBrakeEngaged   (1),
	///   preCrashSystemEngaged             (2),
	///   espEngaged                        (3), -- Electronic Stability control (ESP)
	///   absEngaged                        (4), -- Anti-lock brake system (ABS)
	///   aebEngaged                        (5), -- Automatic emergency brake (NOTE)
	///   brakeWarningEngaged               (6),
	///   collisionRiskWarningEngaged       (7)
	///   
	/// --  Note: See the system definition of US and EU
	/// </code>
	/// </summary>
	[Serializable] [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="DangerousSituationSubCauseCode")] public class DangerousSituationSubCauseCode : BasePdu 
	{

		/// <summary>
		/// Named codes 0..7 only; Value stays an int, so it can also hold 8..255, and out-of-range
		/// numbers until Validate rejects them.
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="Values")]
		public enum Values
		{
			[System.Runtime.Serialization.EnumMember(Value="unavailable")]unavailable = 0, 
			[System.Runtime.Serialization.EnumMember(Value="emergencyElectronicBrakeEngaged")]emergencyElectronicBrakeEngaged = 1, 
			[System.Runtime.Serialization.EnumMember(Value="preCrashSystemEngaged")]preCrashSystemEngaged = 2, 
			[System.Runtime.Serialization.EnumMember(Value="espEngaged")]espEngaged = 3, 
			[System.Runtime.Serialization.EnumMember(Value="absEngaged")]absEngaged = 4, 
			[System.Runtime.Serialization.EnumMember(Value="aebEngaged")]aebEngaged = 5, 
			[System.Runtime.Serialization.EnumMember(Value="brakeWarningEngaged")]brakeWarningEngaged = 6, 
			[System.Runtime.Serialization.EnumMember(Value="collisionRiskWarningEngaged")]collisionRiskWarningEngaged = 7, 
		}

		/// <summary>
		/// The DangerousSituationSubCauseCode value.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)] public int Value { get; set; }
		

		/// <summary>
		/// Equal only when right has exactly this runtime type, so a subclass instance never
		/// matches, and the same Value; null gives false.
		/// </summary>
		public override bool Equals(object right)
		{
			if (object.ReferenceEquals(null, right)) 
				 return false;
			if (object.ReferenceEquals(this, right)) 
				 return true;
			if (this.GetType() != right.GetType()) 
				 return false;
			// The exact-type check above guarantees this cast yields a non-null rightValue.
			DangerousSituationSubCauseCode rightValue = right as DangerousSituationSubCauseCode;
		
			return Value == rightValue.Value;
		}

		/// <summary>
		/// Mixes in the type's hash so the result follows the exact-type rule in Equals; equal
		/// objects always share a hash.
		/// </summary>
		public override int GetHashCode() 
		{
			return this.GetType().GetHashCode() 
				 ^ Value.GetHashCode();
		}

		public override string GetAsn1TypeName() 
		{
		
			return "DangerousSituationSubCauseCode"; 
		}

		public override void Validate()
		{
			try			{
			
				// Covers the whole declared range: 7 and 200 pass, while -1 and 256 throw
				// Asn1ConstraintException, which the catch then tags with the field and type
				// names.
				if (Value < 0 || Value > 255) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "Value", "DangerousSituationSubCauseCode", null, "DangerousSituationSubCauseCode", false);
				throw;
			}
            
		}

		public override object Copy()
		{
			DangerousSituationSubCauseCode copy = new DangerousSituationSubCauseCode();
			
			copy.Value = Value;
            return copy;
		}

		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) 
		{
		
			try
			{
				{
					// Codes 0..7 print as their enum names, so 3 prints espEngaged; an unnamed
					// code such as 42 falls to default and prints as the number 42.
					switch (Value)
					{
						case (int)Values.unavailable:
							prt.Write("unavailable");
							break;
						case (int)Values.emergencyElectronicBrakeEngaged:
							prt.Write("emergencyElectronicBrakeEngaged");
							break;
						case (int)Values.preCrashSystemEngaged:
							prt.Write("preCrashSystemEngaged");
							break;
						case (int)Values.espEngaged:
							prt.Write("espEngaged");
							break;
						case (int)Values.absEngaged:
							prt.Write("absEngaged");
							break;
						case (int)Values.aebEngaged:
							prt.Write("aebEngaged");
							break;
						case (int)Values.brakeWarningEngaged:
							prt.Write("brakeWarningEngaged");
							break;
						case (int)Values.collisionRiskWarningEngaged:
							prt.Write("collisionRiskWarningEngaged");
							break;
						default:
							prt.Write(Value);
							break;
					}
				}
			}
			catch (Exception)
			{
				// Restores the printer's indentation before the exception leaves, so the caller's
				// output state is not left part-way through this value.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			
			try
			{
			
				// 0..255 spans exactly 256 values, so the value goes out as one 8-bit field with
				// no offset. A negative value, or one needing more than 8 bits such as 256, is
				// rejected before any bit is written.
				if (enc.BitCount(Value) > 8 ||  Value < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+Value.ToString()); 
				// In aligned PER the 8-bit field starts on an octet boundary, so padding is
				// written first; unaligned output writes it directly after the previous bit.
				if(enc.IsAligned) enc.Output.WritePadding();
				enc.Output.Write8BitInt(Value);
            
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "Value", "DangerousSituationSubCauseCode", null, "DangerousSituationSubCauseCode", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			
			try
			{
				// Mirrors EncodePer: the same padding must be skipped in aligned mode, or the 8
				// bits would be read from the wrong offset.
				if(dec.IsAligned) dec.Input.SkipPadding();
				Value = dec.Input.Read8BitInt();
                
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "Value", "DangerousSituationSubCauseCode", null, "DangerousSituationSubCauseCode", false);
				throw;
			}
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) 
		{
		
    		try
    		{
    			// encodeContentOnly lets an enclosing type supply its own element tag and have
    			// only the number written inside it.
    			if(!encodeContentOnly) enc.StartTag("DangerousSituationSubCauseCode");
    			
    				enc.EncodeInteger(Value);
    			
    			if(!encodeContentOnly) enc.EndTag("DangerousSituationSubCauseCode");
                
            }
    		catch (Exception e)
    		{
    			Asn1Exception.AppendContext(e, "Value", "DangerousSituationSubCauseCode", null, "DangerousSituationSubCauseCode", false);
    			throw;
    		}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
		
			try
			{
				if(!decodeContentOnly) dec.StartTag("DangerousSituationSubCauseCode");
				
					// No range check is made here; a decoded number outside 0..255 is only caught
					// by Validate.
					Value = dec.DecodeInt();
				
				if(!decodeContentOnly) dec.EndTag("DangerousSituationSubCauseCode");
                
            }
			catch (Asn1Exception e)
			{
				// Only Asn1Exception reaches this catch, so other exception types from the decoder
				// pass up without this context.
				Asn1Exception.AppendContext(e, "Value", "DangerousSituationSubCauseCode", null, "DangerousSituationSubCauseCode", false);
				throw;
			}
		}
	}

}
