/*
 * Wraps one integer sub-cause code for adhesion conditions on the road, ranged 0..255, with names
 * for the codes 0 through 10, and converts it to PER, XER and ASN.1 value notation. The number is
 * kept in Value as a plain int; the Values enum only names the known codes, and nothing in this
 * class limits Value to them, so Validate accepts any number from 0 to 255. PER writes the code as
 * one octet, preceded by padding to an octet boundary in aligned mode, and DecodePer mirrors those
 * steps. Each method tags a failure with the field and type names before rethrowing.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// AdverseWeatherCondition-AdhesionSubCauseCode ::= INTEGER
    /// <para>{ unavailable      (0) </para>
    /// <para> , heavyFrostOnRoad (1) </para>
    /// <para> , fuelOnRoad       (2) </para>
    /// <para> , mudOnRoad        (3) </para>
    /// <para> , snowOnRoad       (4) </para>
    /// <para> , iceOnRoad        (5) </para>
    /// <para> , blackIceOnRoad   (6) </para>
    /// <para> , oilOnRoad        (7) </para>
    /// <para> , looseChippings   (8) </para>
    /// <para> , instantBlackIce  (9) </para>
    /// <para> , roadsSalted      (10) }</para>
    /// <para> (0..255)</para>
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITS-Container", Name = "AdverseWeatherCondition-AdhesionSubCauseCode")]
    public class AdverseWeatherCondition_AdhesionSubCauseCode : BasePdu
    {
        // Named integer constants:
        [Serializable]
        [DataContract(Namespace = "ITS-Container", Name = "Values")]
        public enum Values
        {
            /// <summary>
            /// These numbers must stay in step with the cases in PrintAsn1ValueNotation, which
            /// spell the same names out again.
            /// </summary>
            [EnumMember(Value="unavailable")] unavailable = 0,
            [EnumMember(Value="heavyFrostOnRoad")] heavyFrostOnRoad = 1,
            [EnumMember(Value="fuelOnRoad")] fuelOnRoad = 2,
            [EnumMember(Value="mudOnRoad")] mudOnRoad = 3,
            [EnumMember(Value="snowOnRoad")] snowOnRoad = 4,
            [EnumMember(Value="iceOnRoad")] iceOnRoad = 5,
            [EnumMember(Value="blackIceOnRoad")] blackIceOnRoad = 6,
            [EnumMember(Value="oilOnRoad")] oilOnRoad = 7,
            [EnumMember(Value="looseChippings")] looseChippings = 8,
            [EnumMember(Value="instantBlackIce")] instantBlackIce = 9,
            [EnumMember(Value="roadsSalted")] roadsSalted = 10
        }

        /// <summary>
        /// With no Name given in DataMember, the data contract member takes the property name,
        /// Value.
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

            AdverseWeatherCondition_AdhesionSubCauseCode val = right as AdverseWeatherCondition_AdhesionSubCauseCode;

            // The conditional operator binds more loosely than &&, so this reads as val == null ?
            // false : (true && Value == val.Value): false for null, otherwise a comparison of the
            // two codes.
            return (val == null)? false : true 
            && (this.Value == val.Value);
        }

        public override int GetHashCode()
        {
            // Equal objects share both type and Value, so they always get the same hash.
            return base.GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "AdverseWeatherCondition-AdhesionSubCauseCode";
        }

        /// <summary>
        /// Accepts unnamed codes too; for example 200 passes, while -1 and 256 throw.
        /// </summary>
        public override void Validate()
        {
            try {
                if (Value < 0)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                if (Value > 255)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_AdhesionSubCauseCode", null, "AdverseWeatherCondition-AdhesionSubCauseCode", false);
                throw;
            }
        }

        public override object Copy()
        {
            // Value is an int, so the copy is fully independent.
            return new AdverseWeatherCondition_AdhesionSubCauseCode { Value = this.Value };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                // Named codes print as their identifiers; any other number, such as 11 or 255,
                // prints as a bare number.
                switch (Value)
                {
                    case 0: prt.Write("unavailable"); 
                        break;
                    case 1: prt.Write("heavyFrostOnRoad"); 
                        break;
                    case 2: prt.Write("fuelOnRoad"); 
                        break;
                    case 3: prt.Write("mudOnRoad"); 
                        break;
                    case 4: prt.Write("snowOnRoad"); 
                        break;
                    case 5: prt.Write("iceOnRoad"); 
                        break;
                    case 6: prt.Write("blackIceOnRoad"); 
                        break;
                    case 7: prt.Write("oilOnRoad"); 
                        break;
                    case 8: prt.Write("looseChippings"); 
                        break;
                    case 9: prt.Write("instantBlackIce"); 
                        break;
                    case 10: prt.Write("roadsSalted"); 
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
                // Example: 10 (roadsSalted) fits in one octet; 256 needs 9 bits and is rejected
                // before anything is written.
                if (enc.BitCount(Value) > 8 || Value < 0)
                    throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + Value.ToString());

                // In aligned PER the octet must start on a byte boundary; DecodePer skips the same
                // padding, so encoder and decoder need the same alignment setting.
                if (enc.IsAligned)
                    enc.Output.WritePadding();
                enc.Output.Write8BitInt(Value);
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_AdhesionSubCauseCode", null, "AdverseWeatherCondition-AdhesionSubCauseCode", false);
                throw;
            }

        }

        protected override void DecodePer(PerDecoder dec)
        {
            try {
                // Reverses EncodePer step for step: padding is skipped only in aligned mode, then
                // one 8-bit value is read.
                if (dec.IsAligned)
                    dec.Input.SkipPadding();
                Value = dec.Input.Read8BitInt();
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_AdhesionSubCauseCode", null, "AdverseWeatherCondition-AdhesionSubCauseCode", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                // The XML element uses the hyphenated ASN.1 name, and its content is the bare
                // number, not the identifier from Values.
                if (!encodeContentOnly)
                    enc.StartTag("AdverseWeatherCondition-AdhesionSubCauseCode");

                enc.EncodeInteger(Value);

                if (!encodeContentOnly)
                    enc.EndTag("AdverseWeatherCondition-AdhesionSubCauseCode");
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_AdhesionSubCauseCode", null, "AdverseWeatherCondition-AdhesionSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("AdverseWeatherCondition-AdhesionSubCauseCode");

                Value = dec.DecodeInt();

                if (!decodeContentOnly)
                    dec.EndTag("AdverseWeatherCondition-AdhesionSubCauseCode");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext (ex, "Value", "AdverseWeatherCondition_AdhesionSubCauseCode", null, "AdverseWeatherCondition-AdhesionSubCauseCode", false);
                throw;
            }
        }

    }
}
