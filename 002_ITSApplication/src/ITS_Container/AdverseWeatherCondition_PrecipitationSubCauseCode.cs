/*
 * Wraps one integer sub-cause code for precipitation, ranged 0..255, with names for the codes 0
 * through 3, and converts it to PER, XER and ASN.1 value notation. Value is a plain int and the
 * Values enum only names codes, so any number from 0 to 255 passes Validate and EncodePer. PER
 * uses one octet, preceded by padding to a byte boundary in aligned mode, which DecodePer skips in
 * the same way. Failures get field and type context before being rethrown.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// AdverseWeatherCondition-PrecipitationSubCauseCode ::= INTEGER
    /// <para>{ unavailable   (0)   </para>
    /// <para> , heavyRain     (1)  </para>
    /// <para> , heavySnowfall (2)  </para>
    /// <para> , softHail      (3) }</para>
    /// <para> (0..255)</para>
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITS-Container", Name = "AdverseWeatherCondition-PrecipitationSubCauseCode")]
    public class AdverseWeatherCondition_PrecipitationSubCauseCode : BasePdu
    {
        // Named integer constants:
        [Serializable]
        [DataContract(Namespace = "ITS-Container", Name = "Values")]
        public enum Values
        {
            /// <summary>
            /// The switch in PrintAsn1ValueNotation repeats these numbers and names, so they change
            /// together.
            /// </summary>
            [EnumMember(Value="unavailable")] unavailable = 0,
            [EnumMember(Value="heavyRain")] heavyRain = 1,
            [EnumMember(Value="heavySnowfall")] heavySnowfall = 2,
            [EnumMember(Value="softHail")] softHail = 3
        }

        [DataMember(IsRequired=true)]
        public int Value { get; set; }

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;

            AdverseWeatherCondition_PrecipitationSubCauseCode val = right as AdverseWeatherCondition_PrecipitationSubCauseCode;

            // Because the conditional operator binds looser than &&, null yields false and
            // otherwise the two Value fields are compared.
            return (val == null)? false : true 
            && (this.Value == val.Value);
        }

        public override int GetHashCode()
        {
            // Objects equal by type and Value always hash alike.
            return base.GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "AdverseWeatherCondition-PrecipitationSubCauseCode";
        }

        /// <summary>
        /// Example: 3 (softHail) and 50 both pass; -1 and 256 throw.
        /// </summary>
        public override void Validate()
        {
            try {
                if (Value < 0)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                if (Value > 255)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_PrecipitationSubCauseCode", null, "AdverseWeatherCondition-PrecipitationSubCauseCode", false);
                throw;
            }
        }

        public override object Copy()
        {
            return new AdverseWeatherCondition_PrecipitationSubCauseCode { Value = this.Value };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                // Codes 0 to 3 print by name; any other, such as 4, prints as a number.
                switch (Value)
                {
                    case 0: prt.Write("unavailable"); 
                        break;
                    case 1: prt.Write("heavyRain"); 
                        break;
                    case 2: prt.Write("heavySnowfall"); 
                        break;
                    case 3: prt.Write("softHail"); 
                        break;
                    default: prt.Write(Value); 
                        break;
                }
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try {
                // Example: 255 fits in 8 bits and is written as one octet; 256 needs 9 and is
                // rejected.
                if (enc.BitCount(Value) > 8 || Value < 0)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + Value.ToString());

                // The padding written here in aligned mode is what DecodePer skips, so both ends
                // need the same alignment setting.
                if (enc.IsAligned)
                    enc.Output.WritePadding();
                enc.Output.Write8BitInt(Value);
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_PrecipitationSubCauseCode", null, "AdverseWeatherCondition-PrecipitationSubCauseCode", false);
                throw;
            }

        }

        protected override void DecodePer(PerDecoder dec)
        {
            try {
                if (dec.IsAligned)
                    dec.Input.SkipPadding();
                Value = dec.Input.Read8BitInt();
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_PrecipitationSubCauseCode", null, "AdverseWeatherCondition-PrecipitationSubCauseCode", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                // When encodeContentOnly is true only the integer text is written, without the
                // wrapper element.
                if (!encodeContentOnly)
                    enc.StartTag("AdverseWeatherCondition-PrecipitationSubCauseCode");

                enc.EncodeInteger(Value);

                if (!encodeContentOnly)
                    enc.EndTag("AdverseWeatherCondition-PrecipitationSubCauseCode");
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_PrecipitationSubCauseCode", null, "AdverseWeatherCondition-PrecipitationSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("AdverseWeatherCondition-PrecipitationSubCauseCode");

                Value = dec.DecodeInt();

                if (!decodeContentOnly)
                    dec.EndTag("AdverseWeatherCondition-PrecipitationSubCauseCode");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_PrecipitationSubCauseCode", null, "AdverseWeatherCondition-PrecipitationSubCauseCode", false);
                throw;
            }
        }

    }
}
