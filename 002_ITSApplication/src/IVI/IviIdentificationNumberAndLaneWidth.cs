/*
 * Defines two ASN.1 integer types, IviIdentificationNumber (a long, root range 1..32767,
 * extensible) and IVILaneWidth (an int, fixed range 0..1023), as BasePdu subclasses. Each one
 * supplies value equality, a copy, range validation, value-notation printing, and PER and XER
 * encoding and decoding of its single Value. The PER methods write and read the same fields in the
 * same order, so an encoder change must be matched in the decoder. Failures in validation and
 * coding get context from Asn1Exception.AppendContext before being rethrown with `throw;`, which
 * keeps the original stack trace.
 */
namespace ITS_Application.IVI
{
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    using System.Runtime.Serialization;

    /// <summary>
    /// Integer wrapper whose PER form carries an extension bit, so values outside 1..32767 can
    /// still be encoded and decoded even though Validate rejects them.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "IVI", Name = "IviIdentificationNumber")]
    public class IviIdentificationNumber : BasePdu
    {
        
        [DataMember(IsRequired = true)]
        public long Value { get; set; }
        
        /// <summary>
        /// Equality requires the exact same runtime type, so a subclass instance never equals a
        /// base instance even when both hold the same Value.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            IviIdentificationNumber casted = right as IviIdentificationNumber;
            return (this.Value == casted.Value);
        }
        
        public override int GetHashCode()
        {
            // Mixes the type hash with the value hash, which matches Equals requiring the same
            // type and the same Value.
            return (this.GetType().GetHashCode() 
                        ^ (this.Value.GetHashCode()));
        }
        
        public override string GetAsn1TypeName()
        {
            return "IviIdentificationNumber";
        }
        
        /// <summary>
        /// Enforces the root range 1..32767: 0 or 40000 throws a range error, while 1 and 32767
        /// pass.
        /// </summary>
        public override void Validate()
        {
            try
            {
                if (this.Value < ((long)(1L)))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (this.Value > ((long)(32767L)))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "IviIdentificationNumber", null, "IviIdentificationNumber", false);
                throw;
            }
        }
        
        public override object Copy()
        {
            IviIdentificationNumber copy = new IviIdentificationNumber();
            copy.Value = this.Value;

            return copy;
        }
        
        
        /// <summary>
        /// Writes only the bare number, with no type name around it.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.Write(this.Value);
            }
            catch (Exception)
            {
                // Restores the printer's indentation before rethrowing, so a failed value does not
                // leave later output misindented.
                prt.ResetIndent();
                throw;
            }
        }
        
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The extension bit is true only outside the root range. For example, 40000 or 0
                // sets it, and 500 clears it.
                bool extensionBit = ((this.Value < ((long)(1L)))
                            || (this.Value > ((long)(32767L))));
                enc.EncodeBool(extensionBit);
                if (extensionBit)
                {
                    // Out-of-range values bypass the 15-bit field and use the unconstrained form,
                    // so any long can be written here without calling Validate.
                    enc.EncodeUnconstrainedLongInteger(this.Value);
                }
                else
                {
                    // In-range values are sent as an offset from the lower bound in 15 bits. 1
                    // becomes 0 and 32767 becomes 32766, so every root value fits the field.
                    enc.EncodeConstrainedLongInteger((this.Value - ((long)(1L))), 15);
                }

            }
            catch (Exception encodingException)
            {
                Asn1Exception.AppendContext(encodingException, "Value", "IviIdentificationNumber", null, "IviIdentificationNumber", false);
                throw;
            }
        }
        
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // Reads the extension bit first, in the same order the encoder wrote it, to choose
                // between the two value forms.
                if (dec.Input.ReadBool())
                {
                    this.Value = dec.DecodeUnconstrainedLongInteger();
                }
                else
                {
                    // Reads the 15-bit offset and passes lower bound 1, the counterpart of the
                    // encoder subtracting 1.
                    this.Value = dec.DecodeConstrainedLongInteger(15, 1L);
                }
            }
            catch (Exception decodingException)
            {
                Asn1Exception.AppendContext(decodingException, "Value", "IviIdentificationNumber", null, "IviIdentificationNumber", false);
                throw;
            }
        }
        
        /// <summary>
        /// When encodeContentOnly is true, only the number is written, leaving the element tags to
        /// whatever encodes the surrounding structure.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("IviIdentificationNumber");
                }
                // The XER form is the plain integer whether or not the value lies in the root
                // range, with no extension marker.
                enc.EncodeInteger(this.Value);
                if (!encodeContentOnly)
                {
                    enc.EndTag("IviIdentificationNumber");
                }
            }
            catch (Exception encodingException)
            {
                Asn1Exception.AppendContext(encodingException, "Value", "IviIdentificationNumber", null, "IviIdentificationNumber", false);
                throw;
            }
        }
        
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("IviIdentificationNumber");
                }
                this.Value = dec.DecodeLong();
                if (!decodeContentOnly)
                {
                    dec.EndTag("IviIdentificationNumber");
                }
            }
            catch (Asn1Exception decodingException)
            {
                Asn1Exception.AppendContext(decodingException, "Value", "IviIdentificationNumber", null, "IviIdentificationNumber", false);
                throw;
            }
        }

	}

    /// <summary>
    /// Integer wrapper for the range 0..1023 with no extension bit, so its PER form is always
    /// exactly 10 bits.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "IVI", Name = "IVILaneWidth")]
    public class IVILaneWidth : BasePdu
    {
        
        [DataMember(IsRequired = true)]
        public int Value { get; set; }
        
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            IVILaneWidth casted = right as IVILaneWidth;
            return (this.Value == casted.Value);
        }
        
        public override int GetHashCode()
        {
            return (this.GetType().GetHashCode() 
                        ^ (this.Value.GetHashCode()));
        }
        
        public override string GetAsn1TypeName()
        {
            return "IVILaneWidth";
        }
        
        /// <summary>
        /// Rejects values below 0 or above 1023. For example, -1 and 1024 throw, while 0 and 1023
        /// pass.
        /// </summary>
        public override void Validate()
        {
            try
            {
                if (this.Value < ((int)(0)))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (this.Value > ((int)(1023)))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "IVILaneWidth", null, "IVILaneWidth", false);
                throw;
            }
        }
        
        public override object Copy()
        {
            IVILaneWidth copy = new IVILaneWidth();
            copy.Value = this.Value;

            return copy;
        }
        
        
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.Write(this.Value);
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Unlike the identification number, this type cannot fall back to an unconstrained form,
        /// so out-of-range values must fail here rather than being encoded.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Refuses negative values and any value whose BitCount exceeds 10. 1023 is the
                // largest value that fits in 10 bits, so 1024 is refused.
                if ((enc.BitCount(this.Value) > ((int)(10)))
                            || (this.Value < ((int)(0))))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = " + this.Value));
                }
                // The lower bound is 0, so the value is written as is, without an offset.
                enc.EncodeConstrainedInteger(this.Value, 10);
            }
            catch (Exception encodingException)
            {
                Asn1Exception.AppendContext(encodingException, "Value", "IVILaneWidth", null, "IVILaneWidth", false);
                throw;
            }
        }
        
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // Reads a fixed 10-bit field with lower bound 0 and no leading extension bit,
                // mirroring EncodePer.
                this.Value = dec.DecodeConstrainedInteger(10, 0);
            }
            catch (Exception decodingException)
            {
                Asn1Exception.AppendContext(decodingException, "Value", "IVILaneWidth", null, "IVILaneWidth", false);
                throw;
            }
        }
        
        /// <summary>
        /// As in the identification number, the tags are skipped when the caller encodes content
        /// only.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("IVILaneWidth");
                }
                enc.EncodeInteger(this.Value);
                if (!encodeContentOnly)
                {
                    enc.EndTag("IVILaneWidth");
                }
            }
            catch (Exception encodingException)
            {
                Asn1Exception.AppendContext(encodingException, "Value", "IVILaneWidth", null, "IVILaneWidth", false);
                throw;
            }
        }
        
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("IVILaneWidth");
                }
                // Reads the value as an int. No range check happens during XER decoding, so
                // Validate has to be called to catch values outside 0..1023.
                this.Value = dec.DecodeInt();
                if (!decodeContentOnly)
                {
                    dec.EndTag("IVILaneWidth");
                }
            }
            catch (Asn1Exception decodingException)
            {
                Asn1Exception.AppendContext(decodingException, "Value", "IVILaneWidth", null, "IVILaneWidth", false);
                throw;
            }
        }

	}

}
