/*
 * Represents a post-crash sub cause code as one int in 0..255 and converts it to value notation,
 * PER and XER. The nested Values enum names known codes, but Value is not limited to its members.
 * Validate checks only the 0..255 range, and printing falls back to the number for codes without a
 * name. In PER the value takes one octet, preceded by padding when the encoder works in aligned
 * mode. DecodePer must run in the same mode to read it back.
 */
namespace ITS_Application.ITS_Container {
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Asn1 = Lanviria.Asn1;
    
    
    [DataContract(Namespace="ITS-Container", Name="PostCrashSubCauseCode")]
    [Serializable()]
    public class PostCrashSubCauseCode : BasePdu {
        
        /// <summary>
        /// Defaults to 0, the same number as Values.unavailable.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int Value {
            get;
            set;
        }
        
        /// <summary>
        /// Equal when the runtime types match exactly and Value is the same.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            PostCrashSubCauseCode temp1 = ((PostCrashSubCauseCode)(right));
            return ((this.Value == temp1.Value));
        }
        
        /// <summary>
        /// XORs the type hash with Value, so equal codes of the same type hash alike.
        /// </summary>
        public override int GetHashCode() {
            return (this.GetType().GetHashCode() ^ this.Value.GetHashCode());
        }
        
        public override string GetAsn1TypeName() {
            return "PostCrashSubCauseCode";
        }
        
        /// <summary>
        /// Accepts any value in 0..255, whether or not it matches a Values member; for example, 200
        /// passes although it has no name.
        /// </summary>
        public override void Validate() {
            try {
                if ((this.Value < 0)) {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if ((this.Value > 255)) {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception eX1) {
                Asn1Exception.AppendContext(eX1, "Value", "PostCrashSubCauseCode", null, "PostCrashSubCauseCode", false);
                throw;
            }
        }
        
        /// <summary>
        /// Creates a new instance holding the same int, so the two objects are independent.
        /// </summary>
        public override object Copy() {
            PostCrashSubCauseCode copy = new PostCrashSubCauseCode();
            copy.Value = this.Value;
            return copy;
        }
        
        /// <summary>
        /// Codes that match a Values member print by name and all others as digits; e.g. 3 prints
        /// as accidentWithECallAutomaticallyTriggered, while 7 prints as 7.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt) {
            try {
                switch (this.Value) {
                    case ((int)(Values.unavailable)):
                        prt.Write("unavailable");
                        break;
                    case ((int)(Values.accidentWithoutECallTriggered)):
                        prt.Write("accidentWithoutECallTriggered");
                        break;
                    case ((int)(Values.accidentWithECallManuallyTriggered)):
                        prt.Write("accidentWithECallManuallyTriggered");
                        break;
                    case ((int)(Values.accidentWithECallAutomaticallyTriggered)):
                        prt.Write("accidentWithECallAutomaticallyTriggered");
                        break;
                    case ((int)(Values.accidentWithECallTriggeredWithoutAccessToCellularNetwork)):
                        prt.Write("accidentWithECallTriggeredWithoutAccessToCellularNetwork");
                        break;
                    default:
                        prt.Write(this.Value);
                        break;
                }
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Rejects negatives and any value needing more than 8 bits, that is, above 255, before
        /// anything is written.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc) {
            try {
                if (((enc.BitCount(this.Value) > 8) 
                            || (this.Value < 0))) {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.Value);
                }
                // In aligned mode the octet has to start on a byte boundary, so padding bits are
                // written first.
                if (enc.IsAligned) {
                    enc.Output.WritePadding();
                }
                enc.Output.Write8BitInt(this.Value);
            }
            catch (Exception eX2) {
                Asn1Exception.AppendContext(eX2, "Value", "PostCrashSubCauseCode", null, "PostCrashSubCauseCode", false);
                throw;
            }
        }
        
        /// <summary>
        /// The padding skip has to match the encoder's alignment mode, or the 8 bits would be read
        /// from the wrong position. An 8-bit read can only yield 0..255, so no range check follows.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec) {
            try {
                if (dec.IsAligned) {
                    dec.Input.SkipPadding();
                }
                this.Value = dec.Input.Read8BitInt();
            }
            catch (Exception eX3) {
                Asn1Exception.AppendContext(eX3, "Value", "PostCrashSubCauseCode", null, "PostCrashSubCauseCode", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes the value as decimal text, wrapped in a PostCrashSubCauseCode element unless
        /// encodeContentOnly is set. No range check is made on this path.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("PostCrashSubCauseCode");
                }
                enc.EncodeInteger(this.Value);
                if ((encodeContentOnly == false)) {
                    enc.EndTag("PostCrashSubCauseCode");
                }
            }
            catch (Exception eX4) {
                Asn1Exception.AppendContext(eX4, "Value", "PostCrashSubCauseCode", null, "PostCrashSubCauseCode", false);
                throw;
            }
        }
        
        /// <summary>
        /// Parses the int without a range check, so a value outside 0..255 is caught only by a
        /// later Validate. Only Asn1Exception gets the added context in the catch below.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("PostCrashSubCauseCode");
                }
                this.Value = dec.DecodeInt();
                if ((decodeContentOnly == false)) {
                    dec.EndTag("PostCrashSubCauseCode");
                }
            }
            catch (Asn1Exception eX5) {
                Asn1Exception.AppendContext(eX5, "Value", "PostCrashSubCauseCode", null, "PostCrashSubCauseCode", false);
                throw;
            }
        }
        
        /// <summary>
        /// Named codes. Value itself stays an int, so PrintAsn1ValueNotation casts these members to
        /// int in its switch.
        /// </summary>
        [Serializable()]
        [DataContract(Name="Values", Namespace="ITS-Container")]
        public enum Values {
            
            [EnumMember(Value="unavailable")]
            unavailable = 0,
            
            [EnumMember(Value="accidentWithoutECallTriggered")]
            accidentWithoutECallTriggered = 1,
            
            [EnumMember(Value="accidentWithECallManuallyTriggered")]
            accidentWithECallManuallyTriggered = 2,
            
            [EnumMember(Value="accidentWithECallAutomaticallyTriggered")]
            accidentWithECallAutomaticallyTriggered = 3,
            
            [EnumMember(Value="accidentWithECallTriggeredWithoutAccessToCellularNetwork")]
            accidentWithECallTriggeredWithoutAccessToCellularNetwork = 4,
        }
        
        public PostCrashSubCauseCode() {
        }
    }
}
