/*
 * Holds one sub-cause code as a plain int in Value and fills in the BasePdu hooks to check, copy,
 * print and encode it in PER and XER. Validate accepts 0 to 255. The PER encoder applies its own
 * matching range check and writes the value as a single octet. The PER and XER decoders store
 * whatever they read without calling Validate. The Values enum names codes 0 to 5 in order, and
 * PrintAsn1ValueNotation prints the same names for those numbers. Each PER hook and EncodeXer adds
 * field and type context to any exception before rethrowing it; DecodeXer does this only for
 * Asn1Exception.
 */
namespace ITS_Application.ITS_Container
{
    using Asn1 = Lanviria.Asn1;
    using Lanviria;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    
    /// <summary>
    /// RescueAndRecoveryWorkInProgressSubCauseCode
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="RescueAndRecoveryWorkInProgressSubCauseCode")]
    public class RescueAndRecoveryWorkInProgressSubCauseCode : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Members take the implicit numbers 0 to 5 in declaration order, so policeActivityOngoing
        /// is 3, the same number PrintAsn1ValueNotation prints as "policeActivityOngoing". Value is
        /// an int rather than this enum, so it can also hold numbers the enum does not name.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="Values")]
        public enum Values
        {
            [System.Runtime.Serialization.EnumMember(Value="unavailable")]
            unavailable,
            [System.Runtime.Serialization.EnumMember(Value="emergencyVehicles")]
            emergencyVehicles,
            [System.Runtime.Serialization.EnumMember(Value="rescueHelicopterLanding")]
            rescueHelicopterLanding,
            [System.Runtime.Serialization.EnumMember(Value="policeActivityOngoing")]
            policeActivityOngoing,
            [System.Runtime.Serialization.EnumMember(Value="medicalEmergencyOngoing")]
            medicalEmergencyOngoing,
            [System.Runtime.Serialization.EnumMember(Value="childAbductionInProgress")]
            childAbductionInProgress,
        }
        
        /// <summary>
        /// Declared with new, so it hides the base member: code that holds a BasePdu reference
        /// reads the base Value. Every hook in this class uses this int.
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
            // The exact runtime-type check makes two different sub-cause classes unequal even when
            // their numbers match. It also guarantees that the as cast below is not null.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            RescueAndRecoveryWorkInProgressSubCauseCode rhs = right as RescueAndRecoveryWorkInProgressSubCauseCode;

            if (Value != rhs.Value)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Mixes the runtime type's hash with Value. Objects that Equals treats as equal (same
            // type, same number) therefore hash alike.
            return base.GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "RescueAndRecoveryWorkInProgressSubCauseCode";
        }

        public override void Validate()
        {
            try
            {
                // The allowed range is 0 to 255 inclusive. For example, -1 fails this check and
                // 300 fails the next one; either throws a value-range exception, which the catch
                // below tags with the field and type names.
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
                Asn1Exception.AppendContext(ex, "Value", "RescueAndRecoveryWorkInProgressSubCauseCode", null, "RescueAndRecoveryWorkInProgressSubCauseCode", false);
                throw;
            }
        }

        // ~~ Copy ~~
        
        public override object Copy()
        {
            // Value is an int, so the copy shares no state with the source.
            RescueAndRecoveryWorkInProgressSubCauseCode result = new RescueAndRecoveryWorkInProgressSubCauseCode();
			result.Value = Value;
            return result;
        }

        // ~~ Print ~~
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Codes 0 to 5 print by name. Any other number, such as 42, takes the default
                // branch and prints as digits.
                switch (Value)
                {
				case 0:
					prt.Write("unavailable");
					break;
				case 1:
					prt.Write("emergencyVehicles");
					break;
				case 2:
					prt.Write("rescueHelicopterLanding");
					break;
				case 3:
					prt.Write("policeActivityOngoing");
					break;
				case 4:
					prt.Write("medicalEmergencyOngoing");
					break;
				case 5:
					prt.Write("childAbductionInProgress");
					break;
                default:
                    prt.Write(Value);
                    break;
                }
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before the exception leaves, so a print that
                // fails partway does not leave the helper part-indented.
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
					// Rejects a negative Value, or one that BitCount reports as needing more than
					// 8 bits, before anything is written. Only values that fit the single octet
					// below reach the output; for example, Value 3 goes out as one octet holding
					// 3.
					throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + Value.ToString());
				}
                // In the aligned variant, padding is written first so the octet starts on a
                // boundary; unaligned output writes the 8 bits straight after whatever came
                // before.
                if (enc.IsAligned) enc.Output.WritePadding();
				enc.Output.Write8BitInt(Value);
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "RescueAndRecoveryWorkInProgressSubCauseCode", null, "RescueAndRecoveryWorkInProgressSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Decode INTEGER Value
                if (dec.IsAligned) dec.Input.SkipPadding();
                // Mirrors EncodePer: the same optional padding, then one octet. The result is
                // stored without a range check.
                Value = dec.Input.Read8BitInt();
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "RescueAndRecoveryWorkInProgressSubCauseCode", null, "RescueAndRecoveryWorkInProgressSubCauseCode", false);
                throw;
            }
        }


        // ~~ Xer ~~
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is set, only the integer is written and the surrounding
                // element is left to the caller.
                if (!encodeContentOnly) enc.StartTag("RescueAndRecoveryWorkInProgressSubCauseCode");

                enc.EncodeInteger(Value);

                if (!encodeContentOnly) enc.EndTag("RescueAndRecoveryWorkInProgressSubCauseCode");
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "RescueAndRecoveryWorkInProgressSubCauseCode", null, "RescueAndRecoveryWorkInProgressSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("RescueAndRecoveryWorkInProgressSubCauseCode");

               	// The decoded integer is stored as-is; Validate is not called.
               	Value = dec.DecodeInt() ;
                if (!decodeContentOnly) dec.EndTag("RescueAndRecoveryWorkInProgressSubCauseCode");
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception is caught here, so other exception types pass up without this
                // context.
                Asn1Exception.AppendContext(ex, "Value", "RescueAndRecoveryWorkInProgressSubCauseCode", null, "RescueAndRecoveryWorkInProgressSubCauseCode", false);
                throw;
            }
        }

    }
}
