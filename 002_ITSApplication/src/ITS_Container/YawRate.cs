/*
 * Holds a signed integer reading and a confidence enum, and converts them between objects, ASN.1
 * value notation, PER bits and XER XML. Validate enforces the bounds the codecs assume: the value
 * must be in -32766..32767 and the confidence, as an integer, in 0..8. Every codec method wraps
 * each field in its own try/catch that adds that field's context and rethrows. An outer catch then
 * adds the YawRate context, so an error names both the field and its enclosing type. Field order
 * is fixed: yawRateValue is always written and read before yawRateConfidence.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_Container {
    [Serializable]
    [DataContract(Namespace = "ITS-Container", Name = "YawRate")]
    public class YawRate : BaseType {
        [DataMember(Name = "yawRateValue", IsRequired = true)]
        public long yawRateValue { get; set; }

        [DataMember(Name = "yawRateConfidence", IsRequired = true)]
        public YawRateConfidence yawRateConfidence { get; set; }

        public YawRate() {
        }

        /// <summary>
        /// Value equality requires the exact same runtime type, so a subclass instance never equals
        /// a YawRate; only then are both fields compared.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (ReferenceEquals(this, right)) {
                return true;
            }
            if (GetType() != right.GetType()) {
                return false;
            }
            YawRate other = right as YawRate;
            if (yawRateValue != other.yawRateValue) {
                return false;
            }
            if (yawRateConfidence != other.yawRateConfidence) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XORs the type hash with both field hashes; objects that are equal under Equals have the
        /// same type and identical fields, so they hash alike.
        /// </summary>
        public override int GetHashCode() {
            return GetType().GetHashCode() ^ yawRateValue.GetHashCode() ^ yawRateConfidence.GetHashCode();
        }

        public override string GetAsn1TypeName() {
            return "YawRate";
        }

        /// <summary>
        /// Checks ranges without encoding anything: yawRateValue must lie in -32766..32767, and the
        /// confidence, read as its integer, in 0..8. The integer check rejects an enum cast from a
        /// number outside that range. The inner catches tag the failing field and the outer one
        /// tags YawRate, and each rethrows the original exception.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if (yawRateValue < -32766L || yawRateValue > 32767L) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateValue", "long", "yawRateValue", "YawRateValue", false);
                    throw;
                }
                try {
                    int confidence = (int)yawRateConfidence;
                    if (confidence < 0 || confidence > 8) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateConfidence", "ITS_Container.YawRateConfidence", "yawRateConfidence", "YawRateConfidence", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "YawRate", null, "YawRate", false);
                throw;
            }
        }

        /// <summary>
        /// Both fields are value types, so assigning them member by member gives an independent
        /// copy.
        /// </summary>
        public override object Copy() {
            return new YawRate { yawRateValue = yawRateValue, yawRateConfidence = yawRateConfidence };
        }

        /// <summary>
        /// Maps each of the nine declared confidence members to its ASN.1 identifier. Any other
        /// value yields null, which the printer turns into a raw integer and the XER encoder into
        /// an error.
        /// </summary>
        private static string ConfidenceName(YawRateConfidence confidence) {
            switch (confidence) {
                case YawRateConfidence.degSec_000_01: return "degSec-000-01";
                case YawRateConfidence.degSec_000_05: return "degSec-000-05";
                case YawRateConfidence.degSec_000_10: return "degSec-000-10";
                case YawRateConfidence.degSec_001_00: return "degSec-001-00";
                case YawRateConfidence.degSec_005_00: return "degSec-005-00";
                case YawRateConfidence.degSec_010_00: return "degSec-010-00";
                case YawRateConfidence.degSec_100_00: return "degSec-100-00";
                case YawRateConfidence.outOfRange: return "outOfRange";
                case YawRateConfidence.unavailable: return "unavailable";
                default: return null;
            }
        }

        /// <summary>
        /// Writes both fields in order, with a comma line between them, between
        /// BeginConstructedValue and EndConstructedValue.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write<string>("yawRateValue ");
                // Four values print under a name: -1, 0, 1 and 32767. For example, 0 prints as
                // straight, while 500 prints as the digits 500.
                switch (yawRateValue) {
                    case -1L:
                        prt.Write<string>("degSec-000-01ToRight");
                        break;
                    case 0L:
                        prt.Write<string>("straight");
                        break;
                    case 1L:
                        prt.Write<string>("degSec-000-01ToLeft");
                        break;
                    case 32767L:
                        prt.Write<string>("unavailable");
                        break;
                    default:
                        prt.Write<long>(yawRateValue);
                        break;
                }
                prt.WriteLine<string>(",");
                prt.Write<string>("yawRateConfidence ");
                string confidenceName = ConfidenceName(yawRateConfidence);
                if (confidenceName != null) {
                    prt.Write<string>(confidenceName);
                } else {
                    prt.Write<int>((int)yawRateConfidence);
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER form: the value as a 16-bit offset integer, then the confidence as an enumerated
        /// index taken from the shared per-codec metadata table.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                try {
                    // The value is shifted by its lower bound so that it starts at zero: -32766
                    // becomes 0, -1 becomes 32765 and 32767 becomes 65533, all of which fit the 16
                    // bits written next. The guard rejects values below -32766 and offsets whose
                    // BitCount exceeds 16, and it adds the value to the message.
                    if (enc.BitCount(yawRateValue + 32766L) > 16 || yawRateValue < -32766L) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + yawRateValue.ToString());
                    }
                    enc.EncodeConstrainedLongInteger(yawRateValue + 32766L, 16);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateValue", "long", "yawRateValue", "YawRateValue", false);
                    throw;
                }
                try {
                    // DecodePer reads with the same metadata table; changing it on one side only
                    // breaks the round trip.
                    enc.EncodeEnum((int)yawRateConfidence, _InternalMetadata.PerCodecMetaData.SortedEnum15);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateConfidence", "ITS_Container.YawRateConfidence", "yawRateConfidence", "YawRateConfidence", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "YawRate", null, "YawRate", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec) {
            try {
                try {
                    // Mirrors EncodePer with a 16-bit width and -32766 as the lower bound, so the
                    // widths and the field order here must match the encoder exactly.
                    yawRateValue = dec.DecodeConstrainedLongInteger(16, -32766L);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateValue", "long", "yawRateValue", "YawRateValue", false);
                    throw;
                }
                try {
                    yawRateConfidence = (YawRateConfidence)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum15);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateConfidence", "ITS_Container.YawRateConfidence", "yawRateConfidence", "YawRateConfidence", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "YawRate", null, "YawRate", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the YawRate wrapper element is omitted, for callers that
        /// write their own enclosing element.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("YawRate");
                }
                try {
                    enc.StartTag("yawRateValue");
                    // Unlike the PER path, the integer is written here without a range check.
                    enc.EncodeInteger(yawRateValue);
                    enc.EndTag("yawRateValue");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateValue", "long", "yawRateValue", "YawRateValue", false);
                    throw;
                }
                try {
                    enc.StartTag("yawRateConfidence");
                    string confidenceName = ConfidenceName(yawRateConfidence);
                    // An undeclared confidence has no identifier, so it fails here instead of
                    // producing an element that the decoder's name switch would reject.
                    if (confidenceName == null) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EncodeEnumerated(confidenceName, false);
                    enc.EndTag("yawRateConfidence");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateConfidence", "ITS_Container.YawRateConfidence", "yawRateConfidence", "YawRateConfidence", false);
                    throw;
                }
                if (!encodeContentOnly) {
                    enc.EndTag("YawRate");
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "YawRate", null, "YawRate", false);
                throw;
            }
        }

        /// <summary>
        /// Reads elements in a fixed order: yawRateValue first, then yawRateConfidence as an empty
        /// element whose name carries the identifier.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("YawRate");
                }
                dec.StartTag("yawRateValue");
                try {
                    yawRateValue = dec.DecodeLong();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateValue", "long", "yawRateValue", "YawRateValue", false);
                    throw;
                }
                dec.EndTag("yawRateValue");
                dec.StartTag("yawRateConfidence");
                try {
                    string name = dec.EmptyTag();
                    switch (name) {
                        case "degSec-000-01":
                            yawRateConfidence = YawRateConfidence.degSec_000_01;
                            break;
                        case "degSec-000-05":
                            yawRateConfidence = YawRateConfidence.degSec_000_05;
                            break;
                        case "degSec-000-10":
                            yawRateConfidence = YawRateConfidence.degSec_000_10;
                            break;
                        case "degSec-001-00":
                            yawRateConfidence = YawRateConfidence.degSec_001_00;
                            break;
                        case "degSec-005-00":
                            yawRateConfidence = YawRateConfidence.degSec_005_00;
                            break;
                        case "degSec-010-00":
                            yawRateConfidence = YawRateConfidence.degSec_010_00;
                            break;
                        case "degSec-100-00":
                            yawRateConfidence = YawRateConfidence.degSec_100_00;
                            break;
                        case "outOfRange":
                            yawRateConfidence = YawRateConfidence.outOfRange;
                            break;
                        case "unavailable":
                            yawRateConfidence = YawRateConfidence.unavailable;
                            break;
                        default:
                            // Any identifier outside the nine known names is reported together
                            // with the text found, for example ": 'fast'".
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "yawRateConfidence", "ITS_Container.YawRateConfidence", "yawRateConfidence", "YawRateConfidence", false);
                    throw;
                }
                dec.EndTag("yawRateConfidence");
                // Any element left after the two known fields counts as an unknown field; its tag
                // is read only to build the error text.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("YawRate");
                }
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "YawRate", null, "YawRate", false);
                throw;
            }
        }
    }
}
