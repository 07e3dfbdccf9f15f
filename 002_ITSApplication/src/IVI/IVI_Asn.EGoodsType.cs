/*
 * Wraps one GoodsType integer stored in Value, with names for 0 through 13 in the nested Values
 * enum. It converts that integer to and from PER bits, XER text and ASN.1 value notation. PER uses
 * one extension bit followed by either a 4-bit field for 0..15 or an unconstrained integer, and
 * DecodePer reads the same bit to choose the way back. Values 14 and 15 are in range but have no
 * name, so printing falls back to the number.
 */
using System;
using System.Runtime.Serialization;

// This type uses elements of these ASN.1 modules:
//
//    IVI  {itu-t(0) identified-organization(4) etsi(0) itsDomain(5) wg1(1) ivi(103301) major-version-0(0) minor-version-1(1)}
//
namespace ITS_Application.IVI {
    using System;
    using System.Runtime.Serialization;

    // Type Directives Used in This File:
    //    AUTOMATIC TAGS
    //    EXTENSIBILITY IMPLIED

    // GoodsType
    //    GoodsType ::= INTEGER (0..15) -- EXTENSIBLE
    //    
    //    ammunition (0)
    //    chemicals (1)
    //    empty (2)
    //    fuel (3)
    //    glass (4)
    //    dangerous (5)
    //    liquid (6)
    //    liveStock (7)
    //    dangerousForPeople (8)
    //    dangerousForTheEnvironment (9)
    //    dangerousForWater (10)
    //    perishableProducts (11)
    //    pharmaceutical (12)
    //    vehicles (13)

    [Serializable]
    [DataContract(Namespace="IVI", Name="GoodsType")]
    public class GoodsType : Lanviria.Asn1.BasePdu {
        /// <summary>
        /// Names for 0..13. The values 14 and 15 fall inside the type's 0..15 range but have no
        /// name here.
        /// </summary>
        [Serializable]
        [DataContract(Namespace="IVI", Name="Values")]
        public enum Values : long {
            [EnumMember(Value="ammunition")] ammunition = 0L,
            [EnumMember(Value="chemicals")] chemicals = 1L,
            [EnumMember(Value="empty")] empty = 2L,
            [EnumMember(Value="fuel")] fuel = 3L,
            [EnumMember(Value="glass")] glass = 4L,
            [EnumMember(Value="dangerous")] dangerous = 5L,
            [EnumMember(Value="liquid")] liquid = 6L,
            [EnumMember(Value="liveStock")] liveStock = 7L,
            [EnumMember(Value="dangerousForPeople")] dangerousForPeople = 8L,
            [EnumMember(Value="dangerousForTheEnvironment")] dangerousForTheEnvironment = 9L,
            [EnumMember(Value="dangerousForWater")] dangerousForWater = 10L,
            [EnumMember(Value="perishableProducts")] perishableProducts = 11L,
            [EnumMember(Value="pharmaceutical")] pharmaceutical = 12L,
            [EnumMember(Value="vehicles")] vehicles = 13L,
        }
        
        /// <summary>
        /// The raw integer. It is not limited to the named values, and EncodePer handles values
        /// outside 0..15 through its overflow path.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long Value { get; set; }
        
        /// <summary>
        /// Two GoodsType objects are equal when they share a runtime type and the same Value.
        /// </summary>
        public override bool Equals( object right) {
            if (right == null) {
                return false;
            }
            if (Object.ReferenceEquals(this, right)) {
                return true;
            }
            if (GetType() != right.GetType()) return false;
            GoodsType other = right as GoodsType;
            return this.Value.Equals(other.Value);
        }
        
        /// <summary>
        /// Combines the type's hash with Value's hash, so objects that Equals calls equal hash
        /// alike.
        /// </summary>
        public override int GetHashCode() {
            return GetType().GetHashCode() ^ 
                this.Value.GetHashCode();
        }
        
        public override string GetAsn1TypeName() {
            return "GoodsType";
        }
        
        public override void Validate() {
            try {
                try {
                    if ( this.Value < 0L) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if ( this.Value > 15L) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception) {
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "GoodsType", null, "GoodsType");
                throw;
            }
        }
        
        /// <summary>
        /// Value is a long, so the new object shares no state with this one.
        /// </summary>
        public override object Copy() {
            return new ITS_Application.IVI.GoodsType{Value=this.Value};
        }
        
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                // Value is cast to the enum, so a number without a named member, such as 14 or 99,
                // reaches the default case and prints as a plain number.
                switch ((GoodsType.Values)this.Value) {
                    case GoodsType.Values.ammunition:
                        prt.Write("ammunition");
                        break;
                    case GoodsType.Values.chemicals:
                        prt.Write("chemicals");
                        break;
                    case GoodsType.Values.empty:
                        prt.Write("empty");
                        break;
                    case GoodsType.Values.fuel:
                        prt.Write("fuel");
                        break;
                    case GoodsType.Values.glass:
                        prt.Write("glass");
                        break;
                    case GoodsType.Values.dangerous:
                        prt.Write("dangerous");
                        break;
                    case GoodsType.Values.liquid:
                        prt.Write("liquid");
                        break;
                    case GoodsType.Values.liveStock:
                        prt.Write("liveStock");
                        break;
                    case GoodsType.Values.dangerousForPeople:
                        prt.Write("dangerousForPeople");
                        break;
                    case GoodsType.Values.dangerousForTheEnvironment:
                        prt.Write("dangerousForTheEnvironment");
                        break;
                    case GoodsType.Values.dangerousForWater:
                        prt.Write("dangerousForWater");
                        break;
                    case GoodsType.Values.perishableProducts:
                        prt.Write("perishableProducts");
                        break;
                    case GoodsType.Values.pharmaceutical:
                        prt.Write("pharmaceutical");
                        break;
                    case GoodsType.Values.vehicles:
                        prt.Write("vehicles");
                        break;
                    default:
                        prt.Write(this.Value);
                        break;
                }
            }
            catch (Exception) {
                // Resets the indent before rethrowing so a failed write does not leave the helper
                // indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes one bit and then the value: 0..15 goes into 4 bits behind a 0 bit, and anything
        /// else goes as an unconstrained integer behind a 1 bit. Example: 13 gives 0 then 1101, and
        /// 20 gives 1 then unconstrained 20.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                bool overflow_3;
                overflow_3 = (0L > this.Value || this.Value > 15L);
                enc.EncodeBool(overflow_3);
                if (overflow_3) {
                    enc.EncodeUnconstrainedLongInteger(this.Value);
                }
                else {
                    enc.Output.Write4BitInt((int)this.Value);
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "GoodsType", null, "GoodsType");
                throw;
            }
        }
        
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                long unconstrainedLength;
                // The leading bit written by EncodePer selects either the unconstrained path or
                // the 4-bit field. The decoded number is stored without a range check.
                if (dec.Input.ReadBool()) {
                    unconstrainedLength = dec.DecodeUnconstrainedLongInteger();
                }
                else {
                    unconstrainedLength = dec.Input.Read4BitInt();
                }
                this.Value = unconstrainedLength;
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "GoodsType", null, "GoodsType");
                throw;
            }
        }
        
        /// <summary>
        /// Writes the number itself, not its name. With encodeContentOnly set, the GoodsType tag is
        /// left to the caller.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("GoodsType");
                }
                enc.EncodeInteger(this.Value);
                if (!encodeContentOnly) {
                    enc.EndTag("GoodsType");
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "GoodsType", null, "GoodsType");
                throw;
            }
        }
        
        /// <summary>
        /// Reads the integer content back into Value. Only Asn1Exception gets the GoodsType
        /// context; other exceptions pass through unchanged.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("GoodsType");
                }
                this.Value = dec.DecodeLong();
                if (!decodeContentOnly) {
                    dec.EndTag("GoodsType");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "GoodsType", null, "GoodsType");
                throw;
            }
        }
        
    }
    
}
