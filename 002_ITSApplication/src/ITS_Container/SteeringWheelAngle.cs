/*
 * Holds a steering wheel reading as a signed angle and a confidence, and converts it between
 * objects, value notation, PER bits and XER elements. The angle ranges over -511..512 and is kept
 * in a long; PER shifts it by +511 into 0..1023 so it fits an unsigned 10-bit field, and the
 * decoder shifts it back. Confidence ranges over 1..127 and goes out as 7 bits after subtracting
 * one. Validate, EncodePer and DecodePer must keep the same bounds and offsets. Every codec method
 * reports a failure with the field name first and then the SteeringWheelAngle type added by the
 * outer catch.
 */
namespace ITS_Application.ITS_Container
{
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Asn1 = Lanviria.Asn1;
    /// <summary>
    /// SteeringWheelAngle ::= SEQUENCE
    /// </summary>
    [Serializable, DataContract(Namespace="ITS-Container", Name="SteeringWheelAngle")]
    public  class SteeringWheelAngle: BaseType
    {
        public SteeringWheelAngle()
        {
        }
        #region <> Properties <>

        /// <summary>
        /// steeringWheelAngleValue
        /// </summary>
        [DataMember(Name="steeringWheelAngleValue", IsRequired=true)]

        public long steeringWheelAngleValue { get; set; }
        /// <summary>
        /// steeringWheelAngleConfidence
        /// </summary>
        [DataMember(Name="steeringWheelAngleConfidence", IsRequired=true)]

        public int steeringWheelAngleConfidence { get; set; }
        #endregion

        #region <> Methods <>

        public  override bool Equals(object right)
        {
            // The cast comes before the null test; the exact-type check below guarantees v is
            // non-null by the time fields are compared.
            SteeringWheelAngle v = right as SteeringWheelAngle;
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
            // The angle is compared first; the confidence is checked only when the angles match.
            if (this.steeringWheelAngleValue != v.steeringWheelAngleValue)
            {
                return false;
            }
            if (this.steeringWheelAngleConfidence != v.steeringWheelAngleConfidence)
            {
                return false;
            }
            return true;
        }
        public  override int GetHashCode()
        {
            // XOR of the type hash with both field hashes stays consistent with Equals but ignores
            // which field a value came from.
            int hashcode = unchecked(GetType().GetHashCode() ^ steeringWheelAngleValue.GetHashCode() ^ steeringWheelAngleConfidence.GetHashCode());
            return hashcode;
        }

        public  override string GetAsn1TypeName()
        {
            return "SteeringWheelAngle";
        }

        public override void Validate()
        {
            try
            {
                try
                {
                    // The range is asymmetric, -511 to 512, which gives 1024 values, exactly what
                    // 10 bits can hold.
                    if (this.steeringWheelAngleValue < -511)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                    // 512 is the top of the range and is the value PrintAsn1ValueNotation names
                    // unavailable.
                    if (this.steeringWheelAngleValue > 512)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleValue", "long", "steeringWheelAngleValue", "SteeringWheelAngleValue", false);
                    throw;
                }
                try
                {
                    // Zero is excluded because PER stores confidence minus one in 7 bits, mapping
                    // 1..127 to 0..126.
                    if (this.steeringWheelAngleConfidence < 1)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                    if (this.steeringWheelAngleConfidence > 127)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                    }
                }
                catch (System.Exception ex_)
                {
                    // The inner catch names the confidence field; the outer catch then adds the
                    // containing type.
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleConfidence", "int", "steeringWheelAngleConfidence", "SteeringWheelAngleConfidence", false);
                    throw;
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "SteeringWheelAngle", null, "SteeringWheelAngle", false);
                throw;
            }
        } // Validate

        /// <summary>
        /// Both fields are value types, so the copy shares nothing with the source.
        /// </summary>
        public  override object Copy()
        {
            SteeringWheelAngle v = new SteeringWheelAngle
            {
                steeringWheelAngleValue = this.steeringWheelAngleValue,
                steeringWheelAngleConfidence = this.steeringWheelAngleConfidence
            };
            return v;
        }    // Copy

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("steeringWheelAngleValue ");
                // -1, 0, 1 and 512 print as names; any other angle, such as -5, prints as a
                // number.
                if (this.steeringWheelAngleValue == -1)
                {
                    prt.Write("onePointFiveDegreesToRight");
                }
                else if (this.steeringWheelAngleValue == 0)
                {
                    prt.Write("straight");
                }
                else if (this.steeringWheelAngleValue == 1)
                {
                    prt.Write("onePointFiveDegreesToLeft");
                }
                else if (this.steeringWheelAngleValue == 512)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(steeringWheelAngleValue);
                };
                prt.WriteLine(",");
                prt.Write("steeringWheelAngleConfidence ");
                // Only 1, 126 and 127 have names here; other confidences print as numbers.
                if (this.steeringWheelAngleConfidence == 1)
                {
                    prt.Write("equalOrWithinOnePointFiveDegree");
                }
                else if (this.steeringWheelAngleConfidence == 126)
                {
                    prt.Write("outOfRange");
                }
                else if (this.steeringWheelAngleConfidence == 127)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(steeringWheelAngleConfidence);
                };
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resets indentation so a failed print does not leave the shared helper indented
                // for its next use.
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
                    // Subtracting -511 adds 511, turning the signed range into 0..1023: -511
                    // becomes 0, 0 becomes 511 and 512 becomes 1023. The separate lower-bound test
                    // catches angles below -511, whose shifted form would be negative.
                    if (enc.BitCount(this.steeringWheelAngleValue - -511) > 10
                    || this.steeringWheelAngleValue < -511
                    )
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.steeringWheelAngleValue);
                    }
                    // The long variant matches the long field; the shifted value is written as 10
                    // unsigned bits.
                    enc.EncodeConstrainedLongInteger(this.steeringWheelAngleValue - -511, 10);
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleValue", "long", "steeringWheelAngleValue", "SteeringWheelAngleValue", false);
                    throw;
                }
                try
                {
                    // Confidence 1..127 is shifted to 0..126 before the 7-bit width check.
                    if (enc.BitCount(this.steeringWheelAngleConfidence - 1) > 7
                    || this.steeringWheelAngleConfidence < 1
                    )
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.steeringWheelAngleConfidence);
                    }
                    // Written straight to the bit output as 7 bits, directly after the 10 angle
                    // bits.
                    enc.Output.Write7BitInt(this.steeringWheelAngleConfidence - 1);
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleConfidence", "int", "steeringWheelAngleConfidence", "SteeringWheelAngleConfidence", false);
                    throw;
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "SteeringWheelAngle", null, "SteeringWheelAngle", false);
                throw;
            }
        } // EncodePer
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                try
                {
                    // Reads 10 bits and adds the lower bound -511 back, undoing the encoder's
                    // shift, so the bits for 511 decode to 0, printed as straight.
                    this.steeringWheelAngleValue = dec.DecodeConstrainedLongInteger(10, -511);
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleValue", "long", "steeringWheelAngleValue", "SteeringWheelAngleValue", false);
                    throw;
                }
                try
                {
                    // Adds back the one subtracted on encode, so a 7-bit 0 becomes confidence 1.
                    this.steeringWheelAngleConfidence = dec.Input.Read7BitInt() + 1;
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleConfidence", "int", "steeringWheelAngleConfidence", "SteeringWheelAngleConfidence", false);
                    throw;
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "SteeringWheelAngle", null, "SteeringWheelAngle", false);
                throw;
            }
        } // DecodePer
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true the caller writes the enclosing element itself,
                // and only the two child elements come from here.
                if (! encodeContentOnly)
                {
                    enc.StartTag("SteeringWheelAngle");
                }
                try
                {
                    enc.StartTag("steeringWheelAngleValue");
                    // XER carries the signed angle unshifted, so -5 is written as -5, unlike in
                    // PER.
                    enc.EncodeInteger(this.steeringWheelAngleValue);
                    enc.EndTag("steeringWheelAngleValue");
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleValue", "long", "steeringWheelAngleValue", "SteeringWheelAngleValue", false);
                    throw;
                }
                try
                {
                    enc.StartTag("steeringWheelAngleConfidence");
                    enc.EncodeInteger(this.steeringWheelAngleConfidence);
                    enc.EndTag("steeringWheelAngleConfidence");
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleConfidence", "int", "steeringWheelAngleConfidence", "SteeringWheelAngleConfidence", false);
                    throw;
                }
                if (! encodeContentOnly)
                {
                    enc.EndTag("SteeringWheelAngle");
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "SteeringWheelAngle", null, "SteeringWheelAngle", false);
                throw;
            }
        } // EncodeXer
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (! decodeContentOnly)
                {
                    dec.StartTag("SteeringWheelAngle");
                }
                // Fields are read in declared order, the angle element and then the confidence
                // element.
                dec.StartTag("steeringWheelAngleValue");
                try
                {
                    // DecodeLong matches the long field; no range check is done here, so Validate
                    // is what enforces -511..512.
                    this.steeringWheelAngleValue = dec.DecodeLong();
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleValue", "long", "steeringWheelAngleValue", "SteeringWheelAngleValue", false);
                    throw;
                }
                dec.EndTag("steeringWheelAngleValue");
                dec.StartTag("steeringWheelAngleConfidence");
                try
                {
                    this.steeringWheelAngleConfidence = (int)dec.DecodeInt();
                }
                catch (System.Exception ex_)
                {
                    Asn1Exception.AppendContext(ex_, "steeringWheelAngleConfidence", "int", "steeringWheelAngleConfidence", "SteeringWheelAngleConfidence", false);
                    throw;
                }
                dec.EndTag("steeringWheelAngleConfidence");
                // Any extra child after the confidence is reported as an unknown field, naming its
                // tag.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (! decodeContentOnly)
                {
                    dec.EndTag("SteeringWheelAngle");
                }
            }
            catch (Asn1Exception ex_)
            {
                // Only Asn1Exception reaches this handler, so other exception types propagate
                // without the SteeringWheelAngle context.
                Asn1Exception.AppendContext(ex_, "", "SteeringWheelAngle", null, "SteeringWheelAngle", false);
                throw;
            };
        } // DecodeXer
        #endregion
    } // class SteeringWheelAngle
}
