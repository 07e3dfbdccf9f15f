/*
 * Holds a time of day with a required hour and an optional minute and second, and converts it
 * through the Lanviria ASN.1 runtime. Validate checks the ranges, Copy clones the value,
 * PrintAsn1ValueNotation renders it as text, and the PER and XER methods write and read the fields
 * in a fixed order: h, then m, then s. Each PER encoding starts with a two-bit presence map for m
 * and s. Every failure gets the field's context attached first and then the type's context, so one
 * error names both.
 */
namespace ITS_Application.ParkingData
{
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    
    /// <summary>
    /// A null m or s means that field is absent: it is skipped when validating, printing and
    /// encoding, and decoding sets it to null again.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract(Namespace = @"ParkingData", Name = @"Time")]
    public class Time : global::Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Hour, required in every encoding and kept in 0..23 by Validate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = @"h", IsRequired = true)]
        public int h {get; set;}

        /// <summary>
        /// Minute, optional; when present Validate keeps it in 0..59.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = @"m")]
        public int? m {get; set;}

        /// <summary>
        /// Second, optional; when present Validate keeps it in 0..59.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = @"s")]
        public int? s {get; set;}

        /// <summary>
        /// Two values are equal only if their runtime types match exactly and each field matches,
        /// with an absent m or s equal only to another absent one.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            Time r = (Time)right;
            if (this.h != r.h) return false;
            if (this.m.HasValue)
            {
                if (!(this.m == r.m)) return false;
            }
            else
            {
                if (r.m.HasValue) return false;
            }
            if (this.s.HasValue)
            {
                if (!(this.s == r.s)) return false;
            }
            else
            {
                if (r.s.HasValue) return false;
            }
            return true;
        }

        /// <summary>
        /// Hashes by XOR of the type hash with h and with each present optional field, so values
        /// that are equal under Equals hash alike. XOR can cancel: h=5 with m=5 hashes like h=0
        /// with m absent.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = this.GetType().GetHashCode();
            ret ^= this.h.GetHashCode();
            if (this.m.HasValue)
            {
                ret ^= this.m.GetHashCode();
            }
            if (this.s.HasValue)
            {
                ret ^= this.s.GetHashCode();
            }
            return ret;
        }

        /// <summary>
        /// Returns the ASN.1 type name for this value.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return @"Time";
        }

        /// <summary>
        /// Checks ranges only and changes nothing. Each field's inner catch adds that field's
        /// context, and the outer catch then adds the Time context before rethrowing.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    if (!(this.h >= 0)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (!(this.h <= 23)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "h", "int", "h", "INTEGER", false);
                    throw;
                }
                try {
                    // An absent minute is valid, so its range is checked only when a value is set.
                    if (this.m != null)
                    {
                        if (!(this.m >= 0)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (!(this.m <= 59)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "m.Value", "int", "m", "INTEGER", false);
                    throw;
                }
                try {
                    if (this.s != null)
                    {
                        if (!(this.s >= 0)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (!(this.s <= 59)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "s.Value", "int", "s", "INTEGER", false);
                    throw;
                }
            } catch (global::System.Exception __ex__) {
                Asn1Exception.AppendContext(__ex__, "", "Time", (string)null, "Time", false);
                throw;
            }
        }

        /// <summary>
        /// All three fields are value types or nullable value types, so a member-wise copy gives a
        /// fully independent clone.
        /// </summary>
        public override object Copy()
        {
            return new Time() {
                h = this.h,
                m = this.m,
                s = this.s
            };
        }

        /// <summary>
        /// Writes h, then each present optional field on its own line, with a comma ending the
        /// previous line. For example, h=9, m=30 and s absent gives "h 9," then "m 30". On failure
        /// the indent is reset so the printer can be used again.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("h ");
                prt.Write(this.h);
                if (this.m != null)
                {
                    prt.WriteLine(",");
                    prt.Write("m ");
                    prt.Write(this.m.Value);
                }
                if (this.s != null)
                {
                    prt.WriteLine(",");
                    prt.Write("s ");
                    prt.Write(this.s.Value);
                }
                prt.EndConstructedValue();
            } catch (global::System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try {
                // Presence map: bit 0x80 marks m and bit 0x40 marks s, and only the top two bits
                // are written. For example, m set and s absent gives 0x80, which is written as
                // bits 1 then 0.
                byte[] __optbuf__ = new byte[1];
                __optbuf__[0] |= (byte)((this.m != null) ? 0x80 : 0x0);
                __optbuf__[0] |= (byte)((this.s != null) ? 0x40 : 0x0);
                enc.Output.WriteBits(__optbuf__, 0, 2);
                try {
                    // Checks only that h is not negative and fits the 5-bit field. That bounds it
                    // by width, so 24..31 are not refused here; the tighter 0..23 limit lives in
                    // Validate.
                    if (!(enc.BitCount(this.h) <= 5 && this.h >= 0)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.h);
                    enc.Output.Write5BitInt(this.h);
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "h", "int", "h", "INTEGER", false);
                    throw;
                }
                try {
                    if (this.m != null)
                    {
                        // The minute goes in a fixed 6-bit field and is written only when its
                        // presence bit was set above.
                        if (!(enc.BitCount(this.m.Value) <= 6 && this.m >= 0)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.m.Value);
                        enc.Output.Write6BitInt(this.m.Value);
                    }
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "m.Value", "int", "m", "INTEGER", false);
                    throw;
                }
                try {
                    if (this.s != null)
                    {
                        // The second uses the same 6-bit width check and field as the minute.
                        if (!(enc.BitCount(this.s.Value) <= 6 && this.s >= 0)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.s.Value);
                        enc.Output.Write6BitInt(this.s.Value);
                    }
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "s.Value", "int", "s", "INTEGER", false);
                    throw;
                }
            } catch (global::System.Exception __ex__) {
                Asn1Exception.AppendContext(__ex__, "", "Time", (string)null, "Time", false);
                throw;
            }
        }

        /// <summary>
        /// Reads fields in exactly the order EncodePer writes them. Decoded values are limited only
        /// by the bit widths, not checked against Validate's ranges.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                byte[] __optbuf__ = new byte[1];
                // Reads the two presence bits into the top of the byte, matching the 0x80 and 0x40
                // masks tested below.
                dec.Input.ReadBits(__optbuf__, 2);
                try {
                    // The hour has no presence bit and is always read before the optional fields.
                    this.h = dec.Input.Read5BitInt();
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "h", "int", "h", "INTEGER", false);
                    throw;
                }
                if ((__optbuf__[0] & 0x80) != 0)
                {
                    try {
                        this.m = dec.Input.Read6BitInt();
                    } catch (global::System.Exception __ex__) {
                        Asn1Exception.AppendContext(__ex__, "m", "int", "m", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    // Clearing the field means a reused instance cannot keep a minute from an
                    // earlier decode.
                    this.m = null;
                }
                if ((__optbuf__[0] & 0x40) != 0)
                {
                    try {
                        this.s = dec.Input.Read6BitInt();
                    } catch (global::System.Exception __ex__) {
                        Asn1Exception.AppendContext(__ex__, "s", "int", "s", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    // Cleared for the same reason as m, so an absent second always decodes as
                    // null.
                    this.s = null;
                }
            } catch (global::System.Exception __ex__) {
                Asn1Exception.AppendContext(__ex__, "", "Time", (string)null, "Time", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the enclosing Time element is left to the caller and
        /// only the field elements are written.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly)
                {
                    enc.StartTag("Time");
                }
                try {
                    enc.StartTag("h");
                    enc.EncodeInteger((long)this.h);
                    enc.EndTag("h");
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "h", "int", "h", "INTEGER", false);
                    throw;
                }
                // An absent minute produces no element at all, and DecodeXer reads that as null.
                if (this.m != null)
                {
                    try {
                        enc.StartTag("m");
                        enc.EncodeInteger((long)this.m.Value);
                        enc.EndTag("m");
                    } catch (global::System.Exception __ex__) {
                        Asn1Exception.AppendContext(__ex__, "m.Value", "int", "m", "INTEGER", false);
                        throw;
                    }
                }
                if (this.s != null)
                {
                    try {
                        enc.StartTag("s");
                        enc.EncodeInteger((long)this.s.Value);
                        enc.EndTag("s");
                    } catch (global::System.Exception __ex__) {
                        Asn1Exception.AppendContext(__ex__, "s.Value", "int", "s", "INTEGER", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("Time");
                }
            } catch (global::System.Exception __ex__) {
                Asn1Exception.AppendContext(__ex__, "", "Time", (string)null, "Time", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the elements in the order h, m, s. h is mandatory, and m and s are recognised
        /// only if their start tag is found at that point.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Time");
                }
                dec.StartTag("h");
                try {
                    this.h = dec.DecodeInt();
                } catch (global::System.Exception __ex__) {
                    Asn1Exception.AppendContext(__ex__, "h", "int", "h", "INTEGER", false);
                    throw;
                }
                dec.EndTag("h");
                // The presence of an m start tag decides whether the minute was encoded.
                if (dec.HasStartTag("m", false))
                {
                    try {
                        this.m = dec.DecodeInt();
                    } catch (global::System.Exception __ex__) {
                        Asn1Exception.AppendContext(__ex__, "m.Value", "int", "m", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("m");
                }
                else
                {
                    this.m = null;
                }
                if (dec.HasStartTag("s", false))
                {
                    try {
                        this.s = dec.DecodeInt();
                    } catch (global::System.Exception __ex__) {
                        Asn1Exception.AppendContext(__ex__, "s.Value", "int", "s", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("s");
                }
                else
                {
                    this.s = null;
                }
                // Any element left after s is rejected, and the error names its tag.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // The closing Time tag is consumed only when this method also consumed the opening
                // one.
                if (!decodeContentOnly)
                {
                    dec.EndTag("Time");
                }
            } catch (global::Lanviria.Asn1.Asn1Exception __ex__) {
                Asn1Exception.AppendContext(__ex__, "", "Time", (string)null, "Time", false);
                throw;
            }
        }
    }
}
