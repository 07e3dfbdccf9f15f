using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// DangerousEndOfQueueSubCauseCode data type
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="DangerousEndOfQueueSubCauseCode")]
    public class DangerousEndOfQueueSubCauseCode:BasePdu
    {
        /// <summary>
        /// DangerousEndOfQueueSubCauseCode values (constants)
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="Values")]
        public enum Values {
            /// <summary>
            /// These constants name only some of the allowed codes; Value is a plain int, and
            /// equality, hashing and coding all use the number alone.
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value="unavailable")] unavailable = 0,
            [System.Runtime.Serialization.EnumMember(Value="suddenEndOfQueue")] suddenEndOfQueue = 1,
            [System.Runtime.Serialization.EnumMember(Value="queueOverHill")] queueOverHill = 2,
            [System.Runtime.Serialization.EnumMember(Value="queueAroundBend")] queueAroundBend = 3,
            [System.Runtime.Serialization.EnumMember(Value="queueInTunnel")] queueInTunnel = 4
        }

        /// <summary>
        /// DangerousEndOfQueueSubCauseCode value
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        public int Value {get; set;}


        /// <summary>
        /// Compare with another DangerousEndOfQueueSubCauseCode instance
        /// </summary>
        /// <param name="right">Other instance to compare to</param>
        /// <returns>true if equal, false if not</returns>
        public override bool Equals(object right)
        {
            if (right == null) {
                        return false;
            }
            if(object.ReferenceEquals(this, right)) {
                        return true;
            }
            if(this.GetType() != right.GetType()) {
                        return false;
            }
            DangerousEndOfQueueSubCauseCode casted_right = right as DangerousEndOfQueueSubCauseCode;
            if(Value != casted_right.Value) return false;
            return true;
        }

        /// <summary>
        /// Compute hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ Value.GetHashCode();
        }

        /// <summary>
        /// Returns name of this type in ASN.1
        /// </summary>
        /// <returns>ASN.1 name of this type</returns>
        public override string GetAsn1TypeName()
        {
            return "DangerousEndOfQueueSubCauseCode";
        }

        /// <summary>
        /// Run-time constraint validation
        /// </summary>
        public override void Validate()
        {
            try
            {
                // The allowed range is 0 to 255, wider than the five named causes, so codes 5 to
                // 255 are valid and simply have no name.
                if(Value<0) {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if(Value>255) {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch(Exception __e)
            {
                Asn1Exception.AppendContext(__e, "Value", "DangerousEndOfQueueSubCauseCode", null, "DangerousEndOfQueueSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Do deep copy of Asn1 value.
        /// </summary>
        /// <returns>Deep copy of DangerousEndOfQueueSubCauseCode instance</returns>
        public override object Copy()
        {
            return new DangerousEndOfQueueSubCauseCode {
                Value = this.Value
            };
        }

        /// <summary>
        /// Retruns ASN.1 value notation representation of this instance.
        /// </summary>
        /// <param name="prt">Asn1ValueNotationHelper instance to build string representation.</param>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try {
                switch(Value) {
                    case 0: prt.Write("unavailable"); break;
                    case 1: prt.Write("suddenEndOfQueue"); break;
                    case 2: prt.Write("queueOverHill"); break;
                    case 3: prt.Write("queueAroundBend"); break;
                    case 4: prt.Write("queueInTunnel"); break;
                    // Codes without a name, such as 7, print as the bare number.
                    default: prt.Write(Value); break;
                }
            }
            catch (Exception) { prt.ResetIndent(); throw; }
        }

        /// <summary>
        /// Encode this instance to any stream (do not forget to check for exceptions)
        /// </summary>
        /// <param name="enc">Output encoder</param>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // BitCount over 8 catches values above 255, and the sign test catches negatives,
                // which a bit count on its own would not reject.
                if(enc.BitCount(Value) > 8 || Value < 0) {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
                }
                // In aligned mode the octet must start on a byte boundary, and the decoder skips
                // the same padding, so both sides have to agree on alignment.
                if(enc.IsAligned) {
                    enc.Output.WritePadding();
                }
                // A range of exactly 256 values is written as one whole octet, for example 3 as
                // 0x03, with no offset.
                enc.Output.Write8BitInt(Value);
            }
            catch(Exception __e)
            {
                Asn1Exception.AppendContext(__e, "Value", "DangerousEndOfQueueSubCauseCode", null, "DangerousEndOfQueueSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Decode this instance from any stream (do not forget to check for exceptions)
        /// </summary>
        /// <param name="dec">Input decoder</param>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                if(dec.IsAligned) {
                    dec.Input.SkipPadding();
                }
                // Any octet from 0 to 255 is accepted, matching the range Validate allows, so no
                // further check is needed after decoding.
                Value = dec.Input.Read8BitInt();
            }
            catch(Exception __e)
            {
                Asn1Exception.AppendContext(__e, "Value", "DangerousEndOfQueueSubCauseCode", null, "DangerousEndOfQueueSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Encode this instance to any XML stream (do not forget to check for exceptions)
        /// </summary>
        /// <param name="enc">Output encoder</param>
        /// <param name="encodeContentOnly">Whether to omit the enclosing type tag</param>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("DangerousEndOfQueueSubCauseCode");
                {
                    // XML carries the plain integer rather than the name, so queueInTunnel is
                    // written as 4.
                    enc.EncodeInteger(Value);
                }
                if (!encodeContentOnly)
                    enc.EndTag("DangerousEndOfQueueSubCauseCode");
            }
            catch(Exception __e)
            {
                Asn1Exception.AppendContext(__e, "Value", "DangerousEndOfQueueSubCauseCode", null, "DangerousEndOfQueueSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Decode this instance from any XML stream (do not forget to check for exceptions)
        /// </summary>
        /// <param name="dec">Input decoder</param>
        /// <param name="decodeContentOnly">Whether the enclosing type tag is absent</param>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("DangerousEndOfQueueSubCauseCode");
                // The integer is read without a range check; a value such as 300 is kept until
                // Validate rejects it.
                Value = dec.DecodeInt();
                if (!decodeContentOnly)
                    dec.EndTag("DangerousEndOfQueueSubCauseCode");
            }
            catch(Asn1Exception __e)
            {
                Asn1Exception.AppendContext(__e, "Value", "DangerousEndOfQueueSubCauseCode", null, "DangerousEndOfQueueSubCauseCode", false);
                throw;
            }
        }

	}
}
