/*
 * Holds a speed reading as two integers, a value and a confidence, and converts it between
 * objects, ASN.1 value notation, PER bits and XER elements. Validate checks speedValue against
 * 0..16383 and speedConfidence against 1..127. The PER encoder packs them into 14 and 7 bits,
 * storing the confidence minus one, and the decoder reverses both steps in the same field order.
 * Each codec method wraps each field in its own try block, so a failure carries the field name
 * first and then the Speed type from the outer catch. Equals, GetHashCode and Copy all work on the
 * same two fields.
 */
namespace ITS_Application.ITS_Container
{
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Asn1 = Lanviria.Asn1;
    /// <summary>
    /// Speed ::= SEQUENCE
    /// </summary>
    [Serializable, DataContract(Namespace="ITS-Container", Name="Speed")]
    public  class Speed: BaseType
    {
        public Speed()
        {
        }
        #region <> Properties <>

        /// <summary>
        /// speedValue
        /// </summary>
        [DataMember(Name="speedValue", IsRequired=true)]

        public int speedValue { get; set; }
        /// <summary>
        /// speedConfidence
        /// </summary>
        [DataMember(Name="speedConfidence", IsRequired=true)]

        public int speedConfidence { get; set; }
        #endregion

        #region <> Methods <>

        public  override bool Equals(object right)
        {
            // The cast comes before the null test, but v is dereferenced only after the GetType
            // comparison, which guarantees right is exactly a Speed; an instance of a subclass
            // never compares equal.
            Speed v = right as Speed;
            if (right == null)
            {
                return false;
            }
            // Same reference is a fast path: identical objects are equal without comparing fields.
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            if (this.speedValue != v.speedValue)
            {
                return false;
            }
            if (this.speedConfidence != v.speedConfidence)
            {
                return false;
            }
            return true;
        }
        public  override int GetHashCode()
        {
            // XOR of the type hash with both fields keeps hashes consistent with Equals, but field
            // order is lost: speedValue 5 with confidence 7 hashes the same as 7 with 5.
            int hashcode = unchecked(GetType().GetHashCode() ^ speedValue.GetHashCode() ^ speedConfidence.GetHashCode());
            return hashcode;
        }

        public  override string GetAsn1TypeName()
        {
            return "Speed";
        }

        /// <summary>
        /// Checks run in field order, so when both fields are out of range only the speedValue
        /// error is reported.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // The inner catch tags the error with the field, then the outer catch adds the
                // Speed type, so the exception describes a path from type to field.
                try
                {
                    if (this.speedValue < 0)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                    // 16383 is the largest 14-bit value, the same width EncodePer uses, and
                    // PrintAsn1ValueNotation names it unavailable.
                    if (this.speedValue > 16383)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedValue", "int", "speedValue", "SpeedValue", false);
                    throw;
                }
                try
                {
                    // Zero is rejected because PER stores confidence offset by one, so 1..127 maps
                    // to 0..126 on the wire.
                    if (this.speedConfidence < 1)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                    if (this.speedConfidence > 127)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedConfidence", "int", "speedConfidence", "SpeedConfidence", false);
                    throw;
                }
            }
            catch (System.Exception ex_)
            {
                // Runs for failures from either field and adds the enclosing type to the context
                // already attached by the inner catch.
                Asn1Exception.AppendContext(ex_, "", "Speed", null, "Speed", false);
                throw;
            }
        } // Validate

        /// <summary>
        /// Both fields are ints, so a field-by-field copy gives an object that shares nothing with
        /// the source.
        /// </summary>
        public  override object Copy()
        {
            Speed v = new Speed
            {
                speedValue = this.speedValue,
                speedConfidence = this.speedConfidence
            };
            return v;
        }    // Copy

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // The output is an opening bracket, then one field per line separated by a comma
                // line, then the closing bracket written by EndConstructedValue.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("speedValue ");
                // The named values 0, 1 and 16383 print as identifiers; anything else prints as a
                // plain number, so 250 prints as 250.
                if (this.speedValue == 0)
                {
                    prt.Write("standstill");
                }
                else if (this.speedValue == 1)
                {
                    prt.Write("oneCentimeterPerSec");
                }
                else if (this.speedValue == 16383)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(speedValue);
                };
                prt.WriteLine(",");
                prt.Write("speedConfidence ");
                // Only 1, 100, 126 and 127 have names; a confidence of 50 prints as 50.
                if (this.speedConfidence == 1)
                {
                    prt.Write("equalOrWithinOneCentimeterPerSec");
                }
                else if (this.speedConfidence == 100)
                {
                    prt.Write("equalOrWithinOneMeterPerSec");
                }
                else if (this.speedConfidence == 126)
                {
                    prt.Write("outOfRange");
                }
                else if (this.speedConfidence == 127)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(speedConfidence);
                };
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resetting indentation on failure keeps a later print through the same helper
                // from starting at a stale indent level.
                prt.ResetIndent();
                throw;
            };
        }
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                try
                {
                    // A bit count above 14 means the value needs more bits than the field has; the
                    // negative test is separate because a negative number cannot be sent as an
                    // unsigned field.
                    if (enc.BitCount(this.speedValue) > 14
                    || this.speedValue < 0
                    )
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.speedValue);
                    }
                    // The lower bound is 0, so no offset is applied and the value is written
                    // directly as 14 bits; 1500 goes out as the 14-bit pattern for 1500.
                    enc.EncodeConstrainedInteger(this.speedValue, 14);
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedValue", "int", "speedValue", "SpeedValue", false);
                    throw;
                }
                try
                {
                    // Confidence is shifted down by one before its width is measured, so 1 is
                    // written as 0 and 127 as 126, which fits in 7 bits.
                    if (enc.BitCount(this.speedConfidence - 1) > 7
                    || this.speedConfidence < 1
                    )
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.speedConfidence);
                    }
                    // Writes the shifted confidence straight to the bit output as 7 bits, right
                    // after the 14 bits of speedValue.
                    enc.Output.Write7BitInt(this.speedConfidence - 1);
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedConfidence", "int", "speedConfidence", "SpeedConfidence", false);
                    throw;
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "Speed", null, "Speed", false);
                throw;
            }
        } // EncodePer
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                try
                {
                    // Reads 14 bits; the second argument is the lower bound 0 that is added back,
                    // so the result lies in 0..16383 and the cast to int cannot overflow.
                    this.speedValue = (int)dec.DecodeConstrainedInteger(14, 0);
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedValue", "int", "speedValue", "SpeedValue", false);
                    throw;
                }
                try
                {
                    // Adds back the one removed by EncodePer, so a 7-bit 0 becomes confidence 1.
                    this.speedConfidence = dec.Input.Read7BitInt() + 1;
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedConfidence", "int", "speedConfidence", "SpeedConfidence", false);
                    throw;
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "Speed", null, "Speed", false);
                throw;
            }
        } // DecodePer
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true the caller writes the enclosing element itself,
                // so only the two child elements are emitted here.
                if (! encodeContentOnly)
                {
                    enc.StartTag("Speed");
                }
                try
                {
                    // XER carries the real numbers, with no offset applied to confidence as there
                    // is in PER.
                    enc.StartTag("speedValue");
                    enc.EncodeInteger(this.speedValue);
                    enc.EndTag("speedValue");
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedValue", "int", "speedValue", "SpeedValue", false);
                    throw;
                }
                try
                {
                    enc.StartTag("speedConfidence");
                    enc.EncodeInteger(this.speedConfidence);
                    enc.EndTag("speedConfidence");
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedConfidence", "int", "speedConfidence", "SpeedConfidence", false);
                    throw;
                }
                if (! encodeContentOnly)
                {
                    enc.EndTag("Speed");
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "Speed", null, "Speed", false);
                throw;
            }
        } // EncodeXer
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (! decodeContentOnly)
                {
                    dec.StartTag("Speed");
                }
                // Fields are read in a fixed order, speedValue and then speedConfidence, each
                // inside its own element.
                dec.StartTag("speedValue");
                try
                {
                    // No range check happens while decoding XER; Validate is what enforces
                    // 0..16383.
                    this.speedValue = (int)dec.DecodeInt();
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedValue", "int", "speedValue", "SpeedValue", false);
                    throw;
                }
                dec.EndTag("speedValue");
                dec.StartTag("speedConfidence");
                try
                {
                    this.speedConfidence = (int)dec.DecodeInt();
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "speedConfidence", "int", "speedConfidence", "SpeedConfidence", false);
                    throw;
                }
                dec.EndTag("speedConfidence");
                // Any element left after the two fields is treated as an unknown field, and its
                // tag name is read through StartTag to build the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (! decodeContentOnly)
                {
                    dec.EndTag("Speed");
                }
            }
            catch (Asn1Exception ex_)
            {
                // Only Asn1Exception reaches this handler, so other exception types leave without
                // the Speed context.
                Asn1Exception.AppendContext(ex_, "", "Speed", null, "Speed", false);
                throw;
            };
        } // DecodeXer
        #endregion
    } // class Speed
}
