/*
 * Holds one slow-vehicle sub-cause as an int in Value and fills in the BasePdu hooks to check,
 * copy, print and encode it in PER and XER. Validate and the PER encoder both allow 0 to 255, and
 * PER carries the value as one octet, with padding first when aligned. The decoders store the
 * number they read without range checks, so call Validate if that matters. Codes 0 to 8 have names
 * in both the Values enum and the printer. Each PER hook and EncodeXer adds field and type context
 * to any exception before rethrowing it; DecodeXer does this only for Asn1Exception.
 */
namespace ITS_Application.ITS_Container
{
    using Asn1 = Lanviria.Asn1;
    using Lanviria;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    
    /// <summary>
    /// SlowVehicleSubCauseCode
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="SlowVehicleSubCauseCode")]
    public class SlowVehicleSubCauseCode : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Nine members, numbered 0 to 8 by position; for example, convoy is 5 and saltingVehicles
        /// is 8, the same numbers the printer maps to those names.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="Values")]
        public enum Values
        {
            [System.Runtime.Serialization.EnumMember(Value="unavailable")]
            unavailable,
            [System.Runtime.Serialization.EnumMember(Value="maintenanceVehicle")]
            maintenanceVehicle,
            [System.Runtime.Serialization.EnumMember(Value="vehiclesSlowingToLookAtAccident")]
            vehiclesSlowingToLookAtAccident,
            [System.Runtime.Serialization.EnumMember(Value="abnormalLoad")]
            abnormalLoad,
            [System.Runtime.Serialization.EnumMember(Value="abnormalWideLoad")]
            abnormalWideLoad,
            [System.Runtime.Serialization.EnumMember(Value="convoy")]
            convoy,
            [System.Runtime.Serialization.EnumMember(Value="snowplough")]
            snowplough,
            [System.Runtime.Serialization.EnumMember(Value="deicing")]
            deicing,
            [System.Runtime.Serialization.EnumMember(Value="saltingVehicles")]
            saltingVehicles,
        }
        
        /// <summary>
        /// Hides the base member with new; this int is what every hook below reads and writes.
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
            // A matching number in a different class is not enough; the runtime types must also
            // match. After this check, the as cast always succeeds.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            SlowVehicleSubCauseCode rhs = right as SlowVehicleSubCauseCode;

            if (Value != rhs.Value)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Type hash XOR Value, so objects that Equals treats as equal get the same hash.
            return base.GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "SlowVehicleSubCauseCode";
        }

        public override void Validate()
        {
            try
            {
                // Range 0 to 255 inclusive. A value of -5 fails here and 1000 fails below; each
                // throws a value-range exception, which the catch tags with the field and type
                // names.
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
                Asn1Exception.AppendContext(ex, "Value", "SlowVehicleSubCauseCode", null, "SlowVehicleSubCauseCode", false);
                throw;
            }
        }

        // ~~ Copy ~~
        
        public override object Copy()
        {
            // Value is an int, so the copy shares nothing with this instance.
            SlowVehicleSubCauseCode result = new SlowVehicleSubCauseCode();
			result.Value = Value;
            return result;
        }

        // ~~ Print ~~
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Nine named cases cover 0 to 8; anything else, such as 9, prints as the number
                // itself.
                switch (Value)
                {
				case 0:
					prt.Write("unavailable");
					break;
				case 1:
					prt.Write("maintenanceVehicle");
					break;
				case 2:
					prt.Write("vehiclesSlowingToLookAtAccident");
					break;
				case 3:
					prt.Write("abnormalLoad");
					break;
				case 4:
					prt.Write("abnormalWideLoad");
					break;
				case 5:
					prt.Write("convoy");
					break;
				case 6:
					prt.Write("snowplough");
					break;
				case 7:
					prt.Write("deicing");
					break;
				case 8:
					prt.Write("saltingVehicles");
					break;
                default:
                    prt.Write(Value);
                    break;
                }
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before rethrowing.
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
					// Rejects negatives and values that BitCount reports as needing more than 8
					// bits, before any output is produced; for example, 6 becomes one octet
					// holding 6.
					throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + Value.ToString());
				}
                // Padding is written only in aligned mode, so the octet starts on a boundary
                // there.
                if (enc.IsAligned) enc.Output.WritePadding();
				enc.Output.Write8BitInt(Value);
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "SlowVehicleSubCauseCode", null, "SlowVehicleSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Decode INTEGER Value
                if (dec.IsAligned) dec.Input.SkipPadding();
                // Reads one octet after the same optional padding as the encoder; Validate is not
                // applied.
                Value = dec.Input.Read8BitInt();
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "SlowVehicleSubCauseCode", null, "SlowVehicleSubCauseCode", false);
                throw;
            }
        }


        // ~~ Xer ~~
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Outer tags are written only when encodeContentOnly is false; otherwise the
                // caller provides them.
                if (!encodeContentOnly) enc.StartTag("SlowVehicleSubCauseCode");

                enc.EncodeInteger(Value);

                if (!encodeContentOnly) enc.EndTag("SlowVehicleSubCauseCode");
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "SlowVehicleSubCauseCode", null, "SlowVehicleSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("SlowVehicleSubCauseCode");

               	// The decoded integer is stored with no range check.
               	Value = dec.DecodeInt() ;
                if (!decodeContentOnly) dec.EndTag("SlowVehicleSubCauseCode");
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception gets the field and type context; other exception types pass
                // through unchanged.
                Asn1Exception.AppendContext(ex, "Value", "SlowVehicleSubCauseCode", null, "SlowVehicleSubCauseCode", false);
                throw;
            }
        }

    }
}
