/*
 * Holds one signal-violation sub-cause as an int in Value and fills in the BasePdu hooks to check,
 * copy, print and encode it in PER and XER. Validate and the PER encoder both limit the number to
 * 0 to 255, which the encoder writes as one octet. The decoders store the number they read without
 * checking it. The Values enum and the printer share the names for codes 0 to 3. Each PER hook and
 * EncodeXer adds field and type context to any exception before rethrowing it; DecodeXer does this
 * only for Asn1Exception.
 */
namespace ITS_Application.ITS_Container
{
    using Asn1 = Lanviria.Asn1;
    using Lanviria;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    
    /// <summary>
    /// SignalViolationSubCauseCode
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="SignalViolationSubCauseCode")]
    public class SignalViolationSubCauseCode : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// The four members are numbered 0 to 3 by position, matching the cases in
        /// PrintAsn1ValueNotation; for example, trafficLightViolation is 2.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="Values")]
        public enum Values
        {
            [System.Runtime.Serialization.EnumMember(Value="unavailable")]
            unavailable,
            [System.Runtime.Serialization.EnumMember(Value="stopSignViolation")]
            stopSignViolation,
            [System.Runtime.Serialization.EnumMember(Value="trafficLightViolation")]
            trafficLightViolation,
            [System.Runtime.Serialization.EnumMember(Value="turningRegulationViolation")]
            turningRegulationViolation,
        }
        
        /// <summary>
        /// Hides the base Value with new; every hook in this class reads and writes this int, not
        /// the base member.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        new public int Value { get; set; }

        // ~~ Equals & GetHashCode ~~
        
        public override bool Equals(object right)
        {
            if( right == null )
            {
                return false;
            }
            if( object.ReferenceEquals( this, right ) )
            {
                return true;
            }
            // Requires the same runtime type, so equal numbers in different sub-cause classes do
            // not compare equal, and rhs below cannot be null.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            SignalViolationSubCauseCode rhs = right as SignalViolationSubCauseCode;

            if (Value != rhs.Value)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Combines the type's hash with Value, consistent with Equals needing both to match.
            return base.GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "SignalViolationSubCauseCode";
        }

        public override void Validate()
        {
            try
            {
                // Accepts 0 to 255 inclusive; 256 fails the second check with a value-range
                // exception, which gains field and type context in the catch.
                if (Value < 0)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (Value > 255)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "SignalViolationSubCauseCode", null, "SignalViolationSubCauseCode", false);
                throw;
            }
        }

        // ~~ Copy ~~
        
        public override object Copy()
        {
            // A single int is copied, so source and copy are independent.
            SignalViolationSubCauseCode result = new SignalViolationSubCauseCode();
			result.Value = Value;
            return result;
        }

        // ~~ Print ~~
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Codes 0 to 3 print by name; numbers from 4 up, still valid under Validate, print
                // as digits.
                switch (Value)
                {
				case 0:
					prt.Write("unavailable");
					break;
				case 1:
					prt.Write("stopSignViolation");
					break;
				case 2:
					prt.Write("trafficLightViolation");
					break;
				case 3:
					prt.Write("turningRegulationViolation");
					break;
                default:
                    prt.Write(Value);
                    break;
                }
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before the exception propagates.
                prt.ResetIndent();
                throw;
            }
        }

        // ~~ Encode & Decode ~~
        // ~~ Per ~~
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Encode INTEGER Value
				if ( enc.BitCount (Value) > 8 || Value < 0 ) 
				{
					// Stops negatives and anything BitCount measures at over 8 bits, so the single
					// octet below always holds the whole value; for example, 1 is written as one
					// octet holding 1.
					throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + Value.ToString());
				}
                // Aligned PER pads to an octet boundary first; unaligned output does not.
                if (enc.IsAligned) enc.Output.WritePadding();
				enc.Output.Write8BitInt(Value);
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "SignalViolationSubCauseCode", null, "SignalViolationSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Decode INTEGER Value
                if (dec.IsAligned) dec.Input.SkipPadding();
                // Reads back the one octet written by EncodePer, after matching padding; no range
                // check follows.
                Value = dec.Input.Read8BitInt();
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "SignalViolationSubCauseCode", null, "SignalViolationSubCauseCode", false);
                throw;
            }
        }


        // ~~ Xer ~~
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Content-only mode writes just the integer and leaves the element tags to the
                // enclosing encoder.
                if (!encodeContentOnly) enc.StartTag("SignalViolationSubCauseCode");

                enc.EncodeInteger(Value);

                if (!encodeContentOnly) enc.EndTag("SignalViolationSubCauseCode");
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "SignalViolationSubCauseCode", null, "SignalViolationSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("SignalViolationSubCauseCode");

               	// Stored without validation.
               	Value = dec.DecodeInt() ;
                if (!decodeContentOnly) dec.EndTag("SignalViolationSubCauseCode");
            }
            catch (Asn1Exception ex)
            {
                // Catches only Asn1Exception; other exception types propagate without this
                // context.
                Asn1Exception.AppendContext(ex, "Value", "SignalViolationSubCauseCode", null, "SignalViolationSubCauseCode", false);
                throw;
            }
        }

    }
}
