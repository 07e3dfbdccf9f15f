/*
 * Wraps one integer sub-cause code for extreme weather, ranged 0..255, with names for the codes 0
 * through 6, and converts it to PER, XER and ASN.1 value notation. Value is a plain int that the
 * Values enum only names, so Validate and EncodePer accept any number up to 255, named or not. PER
 * writes one octet, with padding to an octet boundary first in aligned mode, and DecodePer reads
 * back in the same steps. Errors are tagged with the field and type names and then rethrown.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode ::= INTEGER
    /// <para>{ unavailable         (0) </para>
    /// <para> , strongWinds         (1) </para>
    /// <para> , damagingHail        (2) </para>
    /// <para> , hurricane           (3) </para>
    /// <para> , thunderstorm        (4) </para>
    /// <para> , tornado             (5) </para>
    /// <para> , blizzard            (6) }</para>
    /// <para> (0..255)</para>
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITS-Container", Name = "AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode")]
    public class AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode : BasePdu
    {
        // Named integer constants:
        [Serializable]
        [DataContract(Namespace = "ITS-Container", Name = "Values")]
        public enum Values
        {
            /// <summary>
            /// The numbers here are repeated in the switch of PrintAsn1ValueNotation; both places
            /// need the same change.
            /// </summary>
            [EnumMember(Value="unavailable")] unavailable = 0,
            [EnumMember(Value="strongWinds")] strongWinds = 1,
            [EnumMember(Value="damagingHail")] damagingHail = 2,
            [EnumMember(Value="hurricane")] hurricane = 3,
            [EnumMember(Value="thunderstorm")] thunderstorm = 4,
            [EnumMember(Value="tornado")] tornado = 5,
            [EnumMember(Value="blizzard")] blizzard = 6
        }

        /// <summary>
        /// The data contract member takes the property name, Value, because DataMember gives no
        /// Name.
        /// </summary>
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

            AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode val = right as AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode;

            // With the conditional operator binding looser than &&, this yields false when val is
            // null and otherwise compares the two codes.
            return (val == null)? false : true 
            && (this.Value == val.Value);
        }

        public override int GetHashCode()
        {
            // Objects equal by type and Value always give the same hash.
            return base.GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode";
        }

        /// <summary>
        /// Named and unnamed codes pass alike; for example 100 passes, while 256 throws.
        /// </summary>
        public override void Validate()
        {
            try {
                if (Value < 0)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                if (Value > 255)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode", null, "AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode", false);
                throw;
            }
        }

        public override object Copy()
        {
            return new AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode { Value = this.Value };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                // Codes 0 to 6 print by name; any other, such as 7, prints as a plain number.
                switch (Value)
                {
                    case 0: prt.Write("unavailable"); 
                        break;
                    case 1: prt.Write("strongWinds"); 
                        break;
                    case 2: prt.Write("damagingHail"); 
                        break;
                    case 3: prt.Write("hurricane"); 
                        break;
                    case 4: prt.Write("thunderstorm"); 
                        break;
                    case 5: prt.Write("tornado"); 
                        break;
                    case 6: prt.Write("blizzard"); 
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
                // Example: 5 (tornado) fits in 8 bits; 300 needs 9 bits and is rejected with its
                // value in the message.
                if (enc.BitCount(Value) > 8 || Value < 0)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + Value.ToString());

                // Aligned mode pads to a byte boundary before the octet, matching the SkipPadding
                // call in DecodePer.
                if (enc.IsAligned)
                    enc.Output.WritePadding();
                enc.Output.Write8BitInt(Value);
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode", null, "AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode", false);
                throw;
            }

        }

        protected override void DecodePer(PerDecoder dec)
        {
            try {
                // Both ends must agree on alignment, or the 8-bit read starts at the wrong bit.
                if (dec.IsAligned)
                    dec.Input.SkipPadding();
                Value = dec.Input.Read8BitInt();
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode", null, "AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                // encodeContentOnly drops the wrapper element, leaving only the bare integer text
                // for an enclosing element.
                if (!encodeContentOnly)
                    enc.StartTag("AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode");

                enc.EncodeInteger(Value);

                if (!encodeContentOnly)
                    enc.EndTag("AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode");
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode", null, "AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode");

                Value = dec.DecodeInt();

                if (!decodeContentOnly)
                    dec.EndTag("AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_ExtremeWeatherConditionSubCauseCode", null, "AdverseWeatherCondition-ExtremeWeatherConditionSubCauseCode", false);
                throw;
            }
        }

    }
}
