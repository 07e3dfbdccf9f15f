/*
 * Holds a signed curvature value and a confidence enum, and converts them between memory, ASN.1
 * value notation, PER bits and XER XML. Validate accepts a value from -30000 to 30001 and any of
 * the eight named confidence members. The PER and XML codecs both handle curvatureValue first and
 * curvatureConfidence second, and each decoder must read in the same order its encoder writes.
 * Every codec step attaches field-level error context and then type-level context to an exception
 * before rethrowing it, so an error names both the field and the enclosing Curvature.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// Curvature data type
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="Curvature")]
    public class Curvature:BaseType
    {
        /// <summary>
        /// curvatureValue
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="curvatureValue", IsRequired=true)]
        public long curvatureValue {get; set;}

        /// <summary>
        /// curvatureConfidence
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="curvatureConfidence", IsRequired=true)]
        public CurvatureConfidence curvatureConfidence {get; set;}


        /// <summary>
        /// Compare with another Curvature instance
        /// </summary>
        /// <param name="right">Other instance to compare to</param>
        /// <returns>true if equal, false if not</returns>
        public override bool Equals(object right)
        {
            // A null argument returns false, so Equals never throws on null.
            if (right == null) {
                        return false;
            }
            if(object.ReferenceEquals(this, right)) {
                        return true;
            }
            // The exact runtime type must match, so a subclass with the same fields is not equal.
            // This also guarantees that the cast on the next line is not null.
            if(this.GetType() != right.GetType()) {
                        return false;
            }
            Curvature casted_right = right as Curvature;
            // Both fields are value types, so plain != compares their contents; these are the same
            // two fields GetHashCode uses.
            if(curvatureValue != casted_right.curvatureValue)
                        return false;
            if(curvatureConfidence != casted_right.curvatureConfidence)
                        return false;
            return true;
        }

        /// <summary>
        /// Compute hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // XOR of the runtime type's hash and both field hashes, so instances that Equals
            // treats as equal produce the same hash.
            return this.GetType().GetHashCode() ^
            curvatureValue.GetHashCode() ^
            curvatureConfidence.GetHashCode();
        }

        /// <summary>
        /// Returns name of this type in ASN.1
        /// </summary>
        /// <returns>ASN.1 name of this type</returns>
        public override string GetAsn1TypeName()
        {
            // Used as the type label in error context and output; it must match the name passed to
            // AppendContext and the XER wrapper tag.
            return "Curvature";
        }

        /// <summary>
        /// Run-time constraint validation
        /// </summary>
        public override void Validate()
        {
            // The outer try adds the "Curvature" type context on top of the field context added by
            // each inner catch, so a failure reports the full path.
            try
            {
                try
                {
                    // The range is inclusive, from -30000 to 30001: -30001 throws, and 30001
                    // passes (it prints as "unavailable").
                    if(curvatureValue<-30000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if(curvatureValue>30001) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch(Exception __e)
                {
                    // Labels the exception with the field name and its ASN.1 type name. The bare
                    // throw then rethrows the same exception with its stack trace intact.
                    Asn1Exception.AppendContext(__e, "curvatureValue", "long", "curvatureValue", "CurvatureValue", false);
                    throw;
                }
                try
                {
                    // A C# enum can hold any integer of its underlying type, so a value cast in
                    // from outside may not be one of the eight named members; any such value is
                    // rejected here.
                    switch(curvatureConfidence) {
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_00002:
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0001:
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0005:
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_002:
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_01:
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_1:
                        case ITS_Application.ITS_Container.CurvatureConfidence.outOfRange:
                        case ITS_Application.ITS_Container.CurvatureConfidence.unavailable:
                        break;
                        default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureConfidence", "ITS_Container.CurvatureConfidence", "curvatureConfidence", "CurvatureConfidence", false);
                    throw;
                }
            }
            catch(Exception __e)
            {
                // At type level the field name is empty and the fourth argument is null, unlike
                // the field-level calls above.
                Asn1Exception.AppendContext(__e, "", "Curvature", null, "Curvature", false);
                throw;
            }
        }

        /// <summary>
        /// Do deep copy of Asn1 value.
        /// </summary>
        /// <returns>Deep copy of Curvature instance</returns>
        public override object Copy()
        {
            // Both fields are value types, so copying them member by member yields an independent
            // deep copy.
            return new Curvature {
                curvatureValue = this.curvatureValue,
                curvatureConfidence = this.curvatureConfidence
            };
        }

        /// <summary>
        /// Retruns ASN.1 value notation representation of this instance.
        /// </summary>
        /// <param name="prt">Asn1ValueNotationHelper instance to build string representation.</param>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            // On any failure the printer's indent is reset before rethrowing, so a half-written
            // nested value does not leave later output misindented.
            try {
                // Writes a braced value with the two fields on separate lines, separated by a
                // comma.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("curvatureValue ");
                // Four special values print by name: -30000, 0, 30000 and 30001. Anything else
                // prints as a number, for example 150 prints "150".
                switch(curvatureValue) {
                    case (long) -30000: prt.Write("reciprocalOf1MeterRadiusToRight"); break;
                    case (long) 0: prt.Write("straight"); break;
                    case (long) 30000: prt.Write("reciprocalOf1MeterRadiusToLeft"); break;
                    case (long) 30001: prt.Write("unavailable"); break;
                    default: prt.Write(curvatureValue); break;
                }
                prt.WriteLine(",");
                prt.Write("curvatureConfidence ");
                switch(curvatureConfidence) {
                    case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_00002: prt.Write("onePerMeter-0-00002"); break;
                    case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0001: prt.Write("onePerMeter-0-0001"); break;
                    case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0005: prt.Write("onePerMeter-0-0005"); break;
                    case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_002: prt.Write("onePerMeter-0-002"); break;
                    case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_01: prt.Write("onePerMeter-0-01"); break;
                    case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_1: prt.Write("onePerMeter-0-1"); break;
                    case ITS_Application.ITS_Container.CurvatureConfidence.outOfRange: prt.Write("outOfRange"); break;
                    case ITS_Application.ITS_Container.CurvatureConfidence.unavailable: prt.Write("unavailable"); break;
                    // An unnamed confidence value prints as its integer instead of throwing.
                    // Validate and EncodeXer reject the same value.
                    default: prt.Write((int)curvatureConfidence); break;
                }
                prt.EndConstructedValue();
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
                try
                {
                    // The value is shifted by the lower bound before encoding, so -30000 becomes
                    // 0, 0 becomes 30000, and 30001 becomes 60001, which fits in 16 bits. The
                    // check throws when the shifted value needs more than 16 bits or the value is
                    // below -30000.
                    if(enc.BitCount(curvatureValue - -30000) > 16 || curvatureValue < -30000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + curvatureValue.ToString());
                    }
                    // Writes the shifted value as a 16-bit constrained integer. DecodePer reads 16
                    // bits and adds -30000 back, so the width and the offset must change together
                    // in both methods.
                    enc.EncodeConstrainedLongInteger(curvatureValue - -30000, (short)16);
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureValue", "long", "curvatureValue", "CurvatureValue", false);
                    throw;
                }
                try
                {
                    // Encodes the confidence using the shared SortedEnum13 metadata table.
                    // DecodePer uses the same table, so both sides must keep referencing the same
                    // entry.
                    enc.EncodeEnum((int)curvatureConfidence, _InternalMetadata.PerCodecMetaData.SortedEnum13);
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureConfidence", "ITS_Container.CurvatureConfidence", "curvatureConfidence", "CurvatureConfidence", false);
                    throw;
                }
            }
            catch(Exception __e)
            {
                Asn1Exception.AppendContext(__e, "", "Curvature", null, "Curvature", false);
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
                try
                {
                    // Reads 16 bits and adds the lower bound, so a raw 30000 yields 0. No check
                    // against the upper limit of 30001 is made here; call Validate afterwards to
                    // enforce the full range.
                    curvatureValue = dec.DecodeConstrainedLongInteger((short)16, -30000);
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureValue", "long", "curvatureValue", "CurvatureValue", false);
                    throw;
                }
                try
                {
                    // The decoded integer is cast straight to the enum. Whether it maps to a named
                    // member is not checked here.
                    curvatureConfidence = (ITS_Application.ITS_Container.CurvatureConfidence) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum13);
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureConfidence", "ITS_Container.CurvatureConfidence", "curvatureConfidence", "CurvatureConfidence", false);
                    throw;
                }
            }
            catch(Exception __e)
            {
                Asn1Exception.AppendContext(__e, "", "Curvature", null, "Curvature", false);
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
                // When encodeContentOnly is true, the Curvature wrapper tag is omitted and only
                // the two field elements are written.
                if (!encodeContentOnly)
                    enc.StartTag("Curvature");
                try
                {
                    // Each field is wrapped in an element named after the field, in the same order
                    // DecodeXer reads them.
                    enc.StartTag("curvatureValue");
                    enc.EncodeInteger(curvatureValue);
                    enc.EndTag("curvatureValue");
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureValue", "long", "curvatureValue", "CurvatureValue", false);
                    throw;
                }
                try
                {
                    enc.StartTag("curvatureConfidence");
                    // The XML names use hyphens where the C# members use underscores. These
                    // strings must stay identical to the ones matched in DecodeXer, or a round
                    // trip fails.
                    switch(curvatureConfidence) {
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_00002: enc.EncodeEnumerated("onePerMeter-0-00002", false); break;
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0001: enc.EncodeEnumerated("onePerMeter-0-0001", false); break;
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0005: enc.EncodeEnumerated("onePerMeter-0-0005", false); break;
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_002: enc.EncodeEnumerated("onePerMeter-0-002", false); break;
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_01: enc.EncodeEnumerated("onePerMeter-0-01", false); break;
                        case ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_1: enc.EncodeEnumerated("onePerMeter-0-1", false); break;
                        case ITS_Application.ITS_Container.CurvatureConfidence.outOfRange: enc.EncodeEnumerated("outOfRange", false); break;
                        case ITS_Application.ITS_Container.CurvatureConfidence.unavailable: enc.EncodeEnumerated("unavailable", false); break;
                        // An integer that is not a named member cannot be written as an XML name,
                        // so it throws instead of being emitted.
                        default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("curvatureConfidence");
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureConfidence", "ITS_Container.CurvatureConfidence", "curvatureConfidence", "CurvatureConfidence", false);
                    throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag("Curvature");
            }
            catch(Exception __e)
            {
                Asn1Exception.AppendContext(__e, "", "Curvature", null, "Curvature", false);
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
                // When decodeContentOnly is true, no Curvature wrapper tag is expected, mirroring
                // encodeContentOnly in EncodeXer.
                if (!decodeContentOnly)
                    dec.StartTag("Curvature");
                // The fields are expected in the fixed order curvatureValue then
                // curvatureConfidence, the order EncodeXer writes them.
                dec.StartTag("curvatureValue");
                try
                {
                    // The parsed long is stored without a range check; Validate enforces the range
                    // from -30000 to 30001.
                    curvatureValue = dec.DecodeLong();
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureValue", "long", "curvatureValue", "CurvatureValue", false);
                    throw;
                }
                dec.EndTag("curvatureValue");
                dec.StartTag("curvatureConfidence");
                try
                {
                    // The enumerated name is read as text and mapped back to the enum through the
                    // hyphenated names below.
                    string name = dec.EmptyTag();
                    switch(name) {
                        case "onePerMeter-0-00002": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_00002; break;
                        case "onePerMeter-0-0001": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0001; break;
                        case "onePerMeter-0-0005": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_0005; break;
                        case "onePerMeter-0-002": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_002; break;
                        case "onePerMeter-0-01": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_01; break;
                        case "onePerMeter-0-1": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.onePerMeter_0_1; break;
                        case "outOfRange": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.outOfRange; break;
                        case "unavailable": curvatureConfidence = ITS_Application.ITS_Container.CurvatureConfidence.unavailable; break;
                        // An unrecognised name throws, and the offending text is quoted in the
                        // message.
                        default: throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
                    }
                }
                catch(Exception __e)
                {
                    Asn1Exception.AppendContext(__e, "curvatureConfidence", "ITS_Container.CurvatureConfidence", "curvatureConfidence", "CurvatureConfidence", false);
                    throw;
                }
                dec.EndTag("curvatureConfidence");
                // Any element left after the two known fields is rejected, and the message names
                // the unexpected tag.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("Curvature");
            }
            catch(Asn1Exception __e)
            {
                // Only Asn1Exception receives the Curvature context here; exceptions of other
                // types leave this method unchanged.
                Asn1Exception.AppendContext(__e, "", "Curvature", null, "Curvature", false);
                throw;
            }
        }

	}
}
