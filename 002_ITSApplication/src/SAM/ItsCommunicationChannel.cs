/*
 * Holds one integer channel value, allowed from 0 to 1024, as a PDU of the Lanviria ASN.1 runtime,
 * with equality, copying, range validation, value-notation printing, and PER and XER encoding and
 * decoding. Validate enforces the full range. EncodePer checks only that the value is not negative
 * and fits the 11-bit field it writes, and DecodePer reads that same 11-bit field back. Each codec
 * method adds this type's name as context to a failure before rethrowing it.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;


namespace ITS_Application.SAM
{
    //  Asn1 Integer user defined by field Value

    [DataContract(Name = "ItsCommunicationChannel", Namespace = "SAM")]
    [Serializable]
    public class ItsCommunicationChannel : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required in the data contract; Validate accepts 0 through 1024 inclusive and rejects
        /// anything else.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Value { get; set; }
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if ((Object)this == right) return true;
            // Compares the exact runtime type, so a subclass instance never equals an instance of
            // this class, even when both hold the same value.
            if (this.GetType() != right.GetType()) return false;
            ItsCommunicationChannel rightItsCommunicationChannel = right as ItsCommunicationChannel;
            if (!this.Value.Equals(rightItsCommunicationChannel.Value)) return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Combines the runtime type with the value, which matches Equals: that method requires
            // both the same type and the same value.
            int retVal = this.GetType().GetHashCode() ^ Value.GetHashCode();

            return retVal;
        }

        public override string GetAsn1TypeName()
        {
            return "ItsCommunicationChannel";
        }

        public override void Validate()
        {
            try
            {
                // Both bounds throw the same range exception, so the message alone does not say
                // whether the value was below 0 or above 1024.
                if (this.Value < 0)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }

                if (this.Value > 1024)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception ex)
            {
                // Adds the field and type names to the exception before rethrowing, so the caller
                // can see which value failed the range check.
                Asn1Exception.AppendContext(ex, "Value", "ItsCommunicationChannel", null, "ItsCommunicationChannel");
                throw;
            }
        }

        public override Object Copy()
        {
            ItsCommunicationChannel retVal = new ItsCommunicationChannel();

            retVal.Value = this.Value;

            return retVal;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.Write(this.Value);
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so printing that follows does
                // not inherit a half-finished layout.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // This is a bit-width check, not the 1024 ceiling. 1024 is 10000000000 in binary,
                // which is 11 bits, so it passes. 1500 also fits in 11 bits and passes here,
                // although Validate rejects it. Negative values are refused explicitly.
                if (enc.BitCount(this.Value) > 11 || this.Value < 0)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
                            ", value = " + this.Value);
                }

                // Writes the value as a fixed 11-bit field; DecodePer has to read the same width.
                enc.EncodeConstrainedInteger(this.Value, 11);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "ItsCommunicationChannel", null, "ItsCommunicationChannel");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Reads the 11-bit field that EncodePer writes. No range check is made here; only
                // Validate enforces the 1024 ceiling.
                this.Value = (int)dec.DecodeConstrainedInteger(11, 0);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "ItsCommunicationChannel", null, "ItsCommunicationChannel");
                throw;
            }
        }

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the outer element is left out so that an
                // enclosing type can wrap the integer in its own member tag.
                if (!encodeContentOnly)
                {
                    enc.StartTag("ItsCommunicationChannel");
                }

                enc.EncodeInteger(this.Value);
                
                if (!encodeContentOnly)
                {
                    enc.EndTag("ItsCommunicationChannel");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "ItsCommunicationChannel", null, "ItsCommunicationChannel");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ItsCommunicationChannel");
                }

                this.Value = dec.DecodeInt();

                if (!decodeContentOnly)
                {
                    dec.EndTag("ItsCommunicationChannel");
                }
            }
            catch (Asn1Exception ex)
            {
                // This catch takes only Asn1Exception, so any other exception from the decoder
                // propagates without this context.
                Asn1Exception.AppendContext(ex, "Value", "ItsCommunicationChannel", null, "ItsCommunicationChannel");
                throw;
            }
        }

    }
}
