/*
 * Defines three ASN.1 value types for IVI data: an integer unit code limited to 0..15, a Segment
 * pairing a required polygonal line with an optional lane width of 0..1023, and an SPE holding two
 * optional small integers and a required unit. Each class derives from a shared PDU base and
 * overrides equality, hashing, validation, copying, value-notation printing and both PER
 * (bit-packed) and XER (XML) encoding and decoding. In PER the presence bits for optional fields
 * come first, then every field in declaration order, and each decoder reads in exactly the order
 * its encoder writes. Failures at each level get field and type context through AppendContext and
 * are rethrown, so a nested error carries the path from the inner field out to the outer type.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

#pragma warning disable 162               // Disable warnings about unreachable code.
#pragma warning disable 219               // Disable warnings about unused local variables.
#pragma warning disable 472               // Disable warnings about comparing value types to null.

namespace ITS_Application.IVI
{
    #region RSCUnit
    /// <summary>
    /// RSCUnit = INTEGER { 
    /// kmperh(0), 
    /// milesperh(1), 
    /// kilometer(2), 
    /// meter(3), 
    /// decimeter(4), 
    /// centimeter(5), 
    /// mile(6), 
    /// yard(7), 
    /// foot(8), 
    /// minutesOfTime(9), 
    /// tonnes(10),
    /// hundredkg(11), 
    /// pound(12), 
    /// rateOfIncline(13) } (0..15)
    /// </summary>
    [Serializable]
    [DataContract(Name = "RSCUnit", Namespace = "IVI")]
    public class RSCUnit : Lanviria.Asn1.BasePdu
    {
        //specified values
        #region Enumerations
        /// <summary>
        /// RSCUnit value constants
        /// </summary>
        [Serializable]
        [DataContract(Name = "Values", Namespace = "IVI")]
        public enum Values : int
        {
            /// <summary>
            /// EnumMember gives each constant its name for data-contract serialization; the class
            /// methods below work on the plain int Value, not on this enum.
            /// </summary>
            [EnumMember(Value = "kmperh")]
            kmperh = 0,
            [EnumMember(Value = "milesperh")]
            milesperh = 1,
            [EnumMember(Value = "kilometer")]
            kilometer = 2,
            [EnumMember(Value = "meter")]
            meter = 3,
            [EnumMember(Value = "decimeter")]
            decimeter = 4,
            [EnumMember(Value = "centimeter")]
            centimeter = 5,
            [EnumMember(Value = "mile")]
            mile = 6,
            [EnumMember(Value = "yard")]
            yard = 7,
            [EnumMember(Value = "foot")]
            foot = 8,
            [EnumMember(Value = "minutesOfTime")]
            minutesOfTime = 9,
            [EnumMember(Value = "tonnes")]
            tonnes = 10,
            [EnumMember(Value = "hundredkg")]
            hundredkg = 11,
            [EnumMember(Value = "pound")]
            pound = 12,
            [EnumMember(Value = "rateOfIncline")]
            rateOfIncline = 13
        };

        #endregion Enumerations

        #region Properties

        /// <summary>
        /// Raw unit code. A new instance starts at 0, the kmperh code, and 14 and 15 pass Validate
        /// even though no constant names them.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Value { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Equality requires the exact same runtime type, so a subclass with the same Value is not
        /// equal. Because the types match, the cast below cannot yield null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;

            RSCUnit v = right as RSCUnit;
            if (Value != v.Value)
                return false;

            return true;
        }

        /// <summary>
        /// XOR of the type hash and Value keeps the hash consistent with Equals, since equal
        /// objects share both type and Value.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType().GetHashCode()
                ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "RSCUnit";
        }

        /// <summary>
        /// Enforces the 0..15 range. The catch adds field and type context to the exception and
        /// rethrows it unchanged, so callers still see the original exception type.
        /// </summary>
        public override void Validate()
        {
            try {
                if (Value < 0)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                if (Value > 15)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "Value", "RSCUnit", null, "RSCUnit");
                throw;
            }
        }

        /// <summary>
        /// Value is an int, so setting it on a new instance gives an independent copy.
        /// </summary>
        public override object Copy()
        {
            RSCUnit v = new RSCUnit();
            v.Value = Value;

            return v;
        }

        #region ASN.1 Value Notation

        /// <summary>
        /// Prints the identifier for codes 0..13 and the bare number for anything else. For
        /// example, 3 prints "meter" and 14 prints "14".
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                switch (Value) {
                    case 0:
                        prt.Write("kmperh");
                        break;
                    case 1:
                        prt.Write("milesperh");
                        break;
                    case 2:
                        prt.Write("kilometer");
                        break;
                    case 3:
                        prt.Write("meter");
                        break;
                    case 4:
                        prt.Write("decimeter");
                        break;
                    case 5:
                        prt.Write("centimeter");
                        break;
                    case 6:
                        prt.Write("mile");
                        break;
                    case 7:
                        prt.Write("yard");
                        break;
                    case 8:
                        prt.Write("foot");
                        break;
                    case 9:
                        prt.Write("minutesOfTime");
                        break;
                    case 10:
                        prt.Write("tonnes");
                        break;
                    case 11:
                        prt.Write("hundredkg");
                        break;
                    case 12:
                        prt.Write("pound");
                        break;
                    case 13:
                        prt.Write("rateOfIncline");
                        break;
                    default:
                        prt.Write(Value);
                        break;
                }
            } catch (Exception) {
                // Restores the helper's indentation before rethrowing, so a failed print does not
                // leave later output indented wrongly.
                prt.ResetIndent();
                throw;
            }
        }

        #endregion ASN.1 Value Notation

        #region Encode/Decode

        /// <summary>
        /// The range 0..15 has exactly 16 values and starts at 0, so the value is written as a
        /// plain 4-bit field with no offset. 15 (binary 1111) fits, while 16 needs 5 bits and is
        /// rejected, as is any negative value.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                if (enc.BitCount(Value) > 4 || Value < 0)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value);
                enc.Output.Write4BitInt(Value);
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "Value", "RSCUnit", null, "RSCUnit");
                throw;
            }
        }

        /// <summary>
        /// Reads back the 4-bit field that EncodePer writes. Decoding does not call Validate.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                Value = dec.Input.Read4BitInt();
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "Value", "RSCUnit", null, "RSCUnit");
                throw;
            }
        }

        /// <summary>
        /// With encodeContentOnly set, the caller writes the surrounding element itself; in both
        /// cases the content is the number, not the identifier used in value notation.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly)
                    enc.StartTag("RSCUnit");
                enc.EncodeInteger(Value);
                if (!encodeContentOnly)
                    enc.EndTag("RSCUnit");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "Value", "RSCUnit", null, "RSCUnit");
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodeXer. DecodeInt accepts any int, so the 0..15 range is not checked during
        /// this step.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("RSCUnit");

                Value = dec.DecodeInt();
                if (!decodeContentOnly)
                    dec.EndTag("RSCUnit");
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "Value", "RSCUnit", null, "RSCUnit");
                throw;
            }
        }

        #endregion Encode/Decode

        #endregion Methods
    }
    #endregion RSCUnit

    #region Segment
    /// <summary>
    /// Segment ::= SEQUENCE {
    /// line PolygonalLine, 
    /// laneWidth IVILaneWidth OPTIONAL}
    /// IVILaneWidth ::= INTEGER (0..1023)
    /// </summary>
    [Serializable]
    [DataContract(Name = "Segment", Namespace = "IVI")]
    public class Segment : Lanviria.Asn1.BasePdu
    {
        //specified types
        #region Properties

        [DataMember(Name = "line", IsRequired = true)]
        public PolygonalLine line { get; set; }
        /// <summary>
        /// Null means the optional laneWidth is absent; in PER this is the single presence bit
        /// written before the line.
        /// </summary>
        [DataMember(Name = "laneWidth")]
        public int? laneWidth { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Compares fields in a null-aware way: line delegates to PolygonalLine.Equals, and
        /// laneWidth must be absent in both objects or equal in both.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;

            Segment v = right as Segment;
            if (line != null) {
                if (!line.Equals(v.line))
                    return false;
            } else if (v.line != null)
                return false;
            if (laneWidth != null) {
                if (laneWidth != v.laneWidth)
                    return false;
            } else if (v.laneWidth != null)
                return false;

            return true;
        }

        /// <summary>
        /// Fields that are absent add nothing to the XOR. A laneWidth of 0 hashes to 0 and gives
        /// the same hash as an absent one, but Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            int value = GetType().GetHashCode();
            if (line != null)
                value ^= line.GetHashCode();
            if (laneWidth != null)
                value ^= laneWidth.GetHashCode();

            return value;
        }

        public override string GetAsn1TypeName()
        {
            return "Segment";
        }

        /// <summary>
        /// Nested try blocks add context in two layers: first the failing field, then Segment. An
        /// invalid line therefore reports both "line" and "Segment".
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    // line is a required component, so null is reported as invalid data; otherwise
                    // the check recurses into the line's own Validate.
                    if (line == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    line.Validate();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "line", "PolygonalLine", "line", "PolygonalLine");
                    throw;
                }
                try {
                    if (laneWidth != null) {
                        if (laneWidth < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        // IVILaneWidth allows 0..1023. The check only runs when laneWidth is
                        // present.
                        if (laneWidth > 1023)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Segment", null, "Segment");
                throw;
            }
        }

        /// <summary>
        /// line is deep-copied through CopyUtil, so changing the copy's line does not affect this
        /// instance. The nullable laneWidth is a value and is copied directly.
        /// </summary>
        public override object Copy()
        {
            Segment v = new Segment();
            v.line = CopyUtil.CopyType<PolygonalLine>(line);
            v.laneWidth = laneWidth;

            return v;
        }

        #region ASN.1 Notation

        /// <summary>
        /// line is always printed, with a placeholder when it is null. laneWidth is printed only
        /// when present, after a comma and line break.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();

                prt.WriteLine();
                prt.Write("line ");
                if (line == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(line);
                if (laneWidth != null) {
                    prt.WriteLine(",");
                    prt.Write("laneWidth ");
                    prt.Write((int)laneWidth);
                }

                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        #endregion ASN.1 Notation

        #region Encode/Decode

        /// <summary>
        /// Writes one presence bit, then the required line, then laneWidth only when that bit is
        /// set. The decoder depends on this exact order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                byte[] presenceBits = new byte[1];

                // 128 sets the top bit of the byte, and that top bit is the one WriteBits emits
                // when asked for a single bit starting at offset 0.
                presenceBits[0] |= (byte)(laneWidth != null ? 128 : 0);

                enc.Output.WriteBits(presenceBits, 0, 1);

                try {
                    // line is required, so it is always encoded and has no presence bit.
                    enc.EncodeType(line);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "line", "PolygonalLine", "line", "PolygonalLine");
                    throw;
                }
                try {
                    if (laneWidth != null) {
                        // 0..1023 spans 1024 = 2^10 values, so the width is 10 bits. 1023 is ten
                        // one-bits and fits, while 1024 needs 11 bits and fails.
                        if (enc.BitCount((int)laneWidth) > 10 || laneWidth < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + laneWidth.Value);
                        enc.EncodeConstrainedInteger((int)laneWidth, 10);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Segment", null, "Segment");
                throw;
            }
        }

        /// <summary>
        /// Reads the single presence bit into the top of presenceBits, decodes line
        /// unconditionally, and decodes laneWidth only when the bit is set, the same order
        /// EncodePer uses.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                byte[] presenceBits = new byte[1];

                dec.Input.ReadBits(presenceBits, 1);

                try {
                    // A fresh PolygonalLine is created so that decoding fills a new object instead
                    // of one shared with another holder.
                    line = new PolygonalLine();
                    dec.DecodeType(line);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "line", "PolygonalLine", "line", "PolygonalLine");
                    throw;
                }
                if ((presenceBits[0] & 128) != 0) {
                    try {
                        // The 10 matches the 10-bit width EncodePer uses for laneWidth.
                        laneWidth = dec.DecodeConstrainedInteger(10, 0);
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "laneWidth", "int", "laneWidth", "IVILaneWidth");
                        throw;
                    }
                } else
                    laneWidth = null;
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Segment", null, "Segment");
                throw;
            }
        }

        /// <summary>
        /// line is always wrapped in a line element and encoded content-only, so PolygonalLine adds
        /// no outer tag of its own. The laneWidth element is written only when present.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly)
                    enc.StartTag("Segment");

                try {
                    enc.StartTag("line");
                    enc.EncodeType(line, true);
                    enc.EndTag("line");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "line", "PolygonalLine", "line", "PolygonalLine");
                    throw;
                }
                if (laneWidth != null) {
                    try {
                        enc.StartTag("laneWidth");
                        enc.EncodeInteger((long)laneWidth);
                        enc.EndTag("laneWidth");
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth");
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("Segment");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Segment", null, "Segment");
                throw;
            }
        }

        /// <summary>
        /// Expects the line element first. It then checks whether a laneWidth element follows and
        /// sets laneWidth to null when it does not.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("Segment");

                dec.StartTag("line");
                try {
                    line = new PolygonalLine();
                    dec.DecodeType(line, true);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "line", "PolygonalLine", "line", "PolygonalLine");
                    throw;
                }
                dec.EndTag("line");
                if (dec.HasStartTag("laneWidth", false)) {
                    try {
                        laneWidth = dec.DecodeInt();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth");
                        throw;
                    }
                    dec.EndTag("laneWidth");
                } else
                    laneWidth = null;
                // Any child element still left before Segment's end tag is rejected as an unknown
                // field, and the error names that element.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("Segment");
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "Segment", null, "Segment");
                throw;
            }
        }

        #endregion Encode/Decode

        #endregion Methods
    }
    #endregion Segment

    #region SPE
    /// <summary>
    /// SPE ::= SEQUENCE { 
    /// spm INTEGER (0..250)OPTIONAL, 
    /// mns INTEGER (0..250)OPTIONAL,
    /// unit INTEGER { kmperh(0), milesperh(1), kilometer(2), meter(3), decimeter(4), centimeter(5), mile(6), yard(7), foot(8), minutesOfTime(9), tonnes(10),
    /// hundredkg(11), pound(12), rateOfIncline(13) } (0..15)
    /// }
    /// </summary>
    [Serializable]
    [DataContract(Name = "SPE", Namespace = "IVI")]
    public class SPE : Lanviria.Asn1.BasePdu
    {
        //specified values
        #region Enumerations
        /// <summary>
        /// unit value constants
        /// </summary>
        [Serializable]
        [DataContract(Name = "unitNumbers", Namespace = "IVI")]
        public enum unitNumbers : int
        {
            [EnumMember(Value = "kmperh")]
            kmperh = 0,
            [EnumMember(Value = "milesperh")]
            milesperh = 1,
            [EnumMember(Value = "kilometer")]
            kilometer = 2,
            [EnumMember(Value = "meter")]
            meter = 3,
            [EnumMember(Value = "decimeter")]
            decimeter = 4,
            [EnumMember(Value = "centimeter")]
            centimeter = 5,
            [EnumMember(Value = "mile")]
            mile = 6,
            [EnumMember(Value = "yard")]
            yard = 7,
            [EnumMember(Value = "foot")]
            foot = 8,
            [EnumMember(Value = "minutesOfTime")]
            minutesOfTime = 9,
            [EnumMember(Value = "tonnes")]
            tonnes = 10,
            [EnumMember(Value = "hundredkg")]
            hundredkg = 11,
            [EnumMember(Value = "pound")]
            pound = 12,
            [EnumMember(Value = "rateOfIncline")]
            rateOfIncline = 13
        };

        #endregion Enumerations

        //specified types
        #region Properties

        [DataMember(Name = "spm")]
        public int? spm { get; set; }
        /// <summary>
        /// spm and mns are both optional, with a range of 0..250 each, and null means absent. unit
        /// below is required and always present.
        /// </summary>
        [DataMember(Name = "mns")]
        public int? mns { get; set; }
        [DataMember(Name = "unit", IsRequired = true)]
        public int unit { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The optional fields match only when both are absent or both hold the same value. unit is
        /// compared directly.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;

            SPE v = right as SPE;
            if (spm != null) {
                if (spm != v.spm)
                    return false;
            } else if (v.spm != null)
                return false;
            if (mns != null) {
                if (mns != v.mns)
                    return false;
            } else if (v.mns != null)
                return false;
            if (unit != v.unit)
                return false;

            return true;
        }

        /// <summary>
        /// spm and mns add to the XOR only when present. unit always adds to it.
        /// </summary>
        public override int GetHashCode()
        {
            int value = GetType().GetHashCode();
            if (spm != null)
                value ^= spm.GetHashCode();
            if (mns != null)
                value ^= mns.GetHashCode();
            value ^= unit.GetHashCode();

            return value;
        }

        public override string GetAsn1TypeName()
        {
            return "SPE";
        }

        /// <summary>
        /// spm and mns are range-checked only when present. Each check has its own catch, so the
        /// error names the field that failed before the SPE context is added.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    if (spm != null) {
                        // Both bounds come from INTEGER (0..250). For example, 251 fails the upper
                        // check here, even though it fits in the 8 bits PER uses.
                        if (spm < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (spm > 250)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "spm.Value", "int", "spm", "INTEGER");
                    throw;
                }
                try {
                    if (mns != null) {
                        if (mns < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (mns > 250)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "mns.Value", "int", "mns", "INTEGER");
                    throw;
                }
                try {
                    if (unit < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (unit > 15)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (unit < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (unit > 1)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "unit", "int", "unit", "INTEGER");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "SPE", null, "SPE");
                throw;
            }
        }

        /// <summary>
        /// Every field is an int or a nullable int, so assigning each one gives an independent
        /// copy.
        /// </summary>
        public override object Copy()
        {
            SPE v = new SPE();
            v.spm = spm;
            v.mns = mns;
            v.unit = unit;

            return v;
        }

        #region ASN.1 Notation

        /// <summary>
        /// The first flag places the separating commas. The first field printed gets a bare line
        /// break, and each later field gets a comma first. With spm 50 and unit 1, the output is
        /// "spm 50", then a comma, then "unit milesperh".
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                bool first = true;

                prt.BeginConstructedValue();
                if (spm != null) {
                    prt.WriteLine();
                    first = false;
                    prt.Write("spm ");
                    prt.Write((int)spm);
                }
                if (mns != null) {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("mns ");
                    prt.Write((int)mns);
                }
                // unit is always printed. It is preceded by a comma only when spm or mns was
                // printed before it.
                prt.WriteLine(first ? "" : ",");
                prt.Write("unit ");
                switch (unit) {
                    case 0:
                        prt.Write("kmperh");
                        break;
                    case 1:
                        prt.Write("milesperh");
                        break;
                    case 2:
                        prt.Write("kilometer");
                        break;
                    case 3:
                        prt.Write("meter");
                        break;
                    case 4:
                        prt.Write("decimeter");
                        break;
                    case 5:
                        prt.Write("centimeter");
                        break;
                    case 6:
                        prt.Write("mile");
                        break;
                    case 7:
                        prt.Write("yard");
                        break;
                    case 8:
                        prt.Write("foot");
                        break;
                    case 9:
                        prt.Write("minutesOfTime");
                        break;
                    case 10:
                        prt.Write("tonnes");
                        break;
                    case 11:
                        prt.Write("hundredkg");
                        break;
                    case 12:
                        prt.Write("pound");
                        break;
                    case 13:
                        prt.Write("rateOfIncline");
                        break;
                    default:
                        prt.Write(unit);
                        break;
                }

                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        #endregion ASN.1 Notation

        #region Encode/Decode

        /// <summary>
        /// Two presence bits are written first: spm in bit 128 and mns in bit 64, the top two bits
        /// of the byte. Then come spm and mns when present, then unit.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                byte[] presenceBits = new byte[1];

                presenceBits[0] |= (byte)(spm != null ? 128 : 0);
                presenceBits[0] |= (byte)(mns != null ? 64 : 0);

                enc.Output.WriteBits(presenceBits, 0, 2);

                try {
                    if (spm != null) {
                        // 0..250 fits in 8 bits because 250 < 256, so spm is written as a plain
                        // byte-wide field. Values 251 to 255 also fit 8 bits and pass this check;
                        // only Validate rejects them.
                        if (enc.BitCount((int)spm) > 8 || spm < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + spm.Value);
                        enc.Output.Write8BitInt((int)spm);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "spm.Value", "int", "spm", "INTEGER");
                    throw;
                }
                try {
                    if (mns != null) {
                        // mns uses the same 8-bit layout and check as spm.
                        if (enc.BitCount((int)mns) > 8 || mns < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + mns.Value);
                        enc.Output.Write8BitInt((int)mns);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "mns.Value", "int", "mns", "INTEGER");
                    throw;
                }
                try {
                    if (enc.BitCount(unit) > 1 || unit < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + unit);
                    enc.Output.Write1BitInt(unit);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "unit", "int", "unit", "INTEGER");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "SPE", null, "SPE");
                throw;
            }
        }

        /// <summary>
        /// Reads the two presence bits, then spm and mns when their bits are set, then unit, in the
        /// same order as EncodePer.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                byte[] presenceBits = new byte[1];

                dec.Input.ReadBits(presenceBits, 2);

                // Bit 128 is spm's presence flag. When it is clear, spm is reset to null so a
                // reused instance does not keep an old value.
                if ((presenceBits[0] & 128) != 0) {
                    try {
                        spm = (int)dec.Input.Read8BitInt();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "spm", "int", "spm", "INTEGER");
                        throw;
                    }
                } else
                    spm = null;
                // Bit 64 is mns's presence flag. When it is clear, mns is reset to null in the
                // same way.
                if ((presenceBits[0] & 64) != 0) {
                    try {
                        mns = (int)dec.Input.Read8BitInt();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "mns", "int", "mns", "INTEGER");
                        throw;
                    }
                } else
                    mns = null;
                try {
                    unit = dec.Input.Read1BitInt();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "unit", "int", "unit", "INTEGER");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "SPE", null, "SPE");
                throw;
            }
        }

        /// <summary>
        /// Writes the spm and mns elements only when present, always writes the unit element, and
        /// writes all three as numbers rather than unit names.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly)
                    enc.StartTag("SPE");

                if (spm != null) {
                    try {
                        enc.StartTag("spm");
                        enc.EncodeInteger((long)spm);
                        enc.EndTag("spm");
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "spm.Value", "int", "spm", "INTEGER");
                        throw;
                    }
                }
                if (mns != null) {
                    try {
                        enc.StartTag("mns");
                        enc.EncodeInteger((long)mns);
                        enc.EndTag("mns");
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "mns.Value", "int", "mns", "INTEGER");
                        throw;
                    }
                }
                try {
                    enc.StartTag("unit");
                    enc.EncodeInteger((long)unit);
                    enc.EndTag("unit");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "unit", "int", "unit", "INTEGER");
                    throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag("SPE");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "SPE", null, "SPE");
                throw;
            }
        }

        /// <summary>
        /// Checks for the optional spm and then mns elements in that fixed order and sets each to
        /// null when its element is not found. It then requires the unit element.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("SPE");

                if (dec.HasStartTag("spm", false)) {
                    try {
                        spm = dec.DecodeInt();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "spm.Value", "int", "spm", "INTEGER");
                        throw;
                    }
                    dec.EndTag("spm");
                } else
                    spm = null;
                if (dec.HasStartTag("mns", false)) {
                    try {
                        mns = dec.DecodeInt();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "mns.Value", "int", "mns", "INTEGER");
                        throw;
                    }
                    dec.EndTag("mns");
                } else
                    mns = null;
                dec.StartTag("unit");
                try {
                    unit = dec.DecodeInt();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "unit", "int", "unit", "INTEGER");
                    throw;
                }
                dec.EndTag("unit");
                // Any child element still left before SPE's end tag is rejected as an unknown
                // field, and the error names that element.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("SPE");
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "SPE", null, "SPE");
                throw;
            }
        }

        #endregion Encode/Decode

        #endregion Methods
    }
    #endregion SPE
}
