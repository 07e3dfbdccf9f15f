/*
 * Represents a request that carries an application identifier, a 42-bit timestamp, a location, a
 * data container and an optional validity value, and converts it between objects, value notation,
 * PER and XER. Validate, the printer and every codec visit the fields in the same order. Nested
 * members delegate to their own Validate, EncodeType and DecodeType. The only optional member,
 * timeValidity, is signalled in PER by one preamble bit and in XER by whether its element is
 * present. Each error gets the field's context first and then the AddDataProviderReq context
 * before it is rethrown.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.ITSldm {
    /// <summary>
    /// Four members are marked IsRequired; timeValidity is not, and it maps to a nullable int where
    /// null means absent in every codec.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITSldm", Name = "AddDataProviderReq")]
    public class AddDataProviderReq : BasePdu {
        [DataMember(Name = "applicationId", IsRequired = true)]
        public ITSaid0v0.VarLengthNumber applicationId { get; set; }

        [DataMember(Name = "timeStamp", IsRequired = true)]
        public Int64 timeStamp { get; set; }

        [DataMember(Name = "location", IsRequired = true)]
        public Location location { get; set; }

        [DataMember(Name = "dataObject", IsRequired = true)]
        public DataContainer dataObject { get; set; }

        [DataMember(Name = "timeValidity", IsRequired = false)]
        public int? timeValidity { get; set; }

        public AddDataProviderReq() {
        }

        /// <summary>
        /// Requires the exact runtime type and then compares the fields. The static Equals used for
        /// reference members is true when both sides are null and otherwise defers to the member's
        /// own Equals override.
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
            AddDataProviderReq other = right as AddDataProviderReq;
            if (!Equals(applicationId, other.applicationId)) {
                return false;
            }
            if (timeStamp != other.timeStamp) {
                return false;
            }
            if (!Equals(location, other.location)) {
                return false;
            }
            if (!Equals(dataObject, other.dataObject)) {
                return false;
            }
            if (timeValidity != other.timeValidity) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Null references and an absent timeValidity are skipped rather than hashed, so two
        /// objects that are equal under Equals, including where they hold nulls, get the same hash.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if ((object)applicationId != null) {
                hash ^= applicationId.GetHashCode();
            }
            hash ^= timeStamp.GetHashCode();
            if ((object)location != null) {
                hash ^= location.GetHashCode();
            }
            if ((object)dataObject != null) {
                hash ^= dataObject.GetHashCode();
            }
            if (timeValidity.HasValue) {
                hash ^= timeValidity.Value.GetHashCode();
            }
            return hash;
        }

        public override string GetAsn1TypeName() {
            return "AddDataProviderReq";
        }

        /// <summary>
        /// Rejects a null required member with a null-component error and runs each nested
        /// Validate, stopping at the first failure. timeStamp must lie in 0..4398046511103, which
        /// is 2^42 - 1, the largest value the 42-bit PER field holds.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if ((object)applicationId == null) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    applicationId.Validate();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    if (timeStamp < 0L || timeStamp > 4398046511103L) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                try {
                    if ((object)location == null) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    location.Validate();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                try {
                    if ((object)dataObject == null) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    dataObject.Validate();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "AddDataProviderReq", null, "AddDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Value members and the nullable int are assigned directly, while the three reference
        /// members each go through CopyUtil.CopyType.
        /// </summary>
        public override object Copy() {
            return new AddDataProviderReq {
                applicationId = CopyUtil.CopyType<ITSaid0v0.VarLengthNumber>(applicationId),
                timeStamp = timeStamp,
                location = CopyUtil.CopyType<Location>(location),
                dataObject = CopyUtil.CopyType<DataContainer>(dataObject),
                timeValidity = timeValidity
            };
        }

        /// <summary>
        /// A null member is printed as a placeholder instead of throwing, so a partly filled
        /// request can still be printed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write<string>("applicationId ");
                if ((object)applicationId == null) {
                    prt.Write<string>("<<<NULL>>>");
                } else {
                    prt.PrintContent((BaseType)applicationId);
                }
                prt.WriteLine<string>(",");
                prt.Write<string>("timeStamp ");
                // A timeStamp of 0 or 1 prints as a named identifier, while any other value, such
                // as 2, prints as digits.
                if (timeStamp == 0L) {
                    prt.Write<string>("utcStartOf2004");
                } else if (timeStamp == 1L) {
                    prt.Write<string>("oneMillisecAfterUTCStartOf2004");
                } else {
                    prt.Write<long>(timeStamp);
                }
                prt.WriteLine<string>(",");
                prt.Write<string>("location ");
                if ((object)location == null) {
                    prt.Write<string>("<<<NULL>>>");
                } else {
                    prt.PrintContent((BaseType)location);
                }
                prt.WriteLine<string>(",");
                prt.Write<string>("dataObject ");
                if ((object)dataObject == null) {
                    prt.Write<string>("<<<NULL>>>");
                } else {
                    prt.PrintContent((BaseType)dataObject);
                }
                // The comma before timeValidity is written only when the value is present, so an
                // absent value leaves no trailing separator after dataObject.
                if (timeValidity.HasValue) {
                    prt.WriteLine<string>(",");
                    prt.Write<string>("timeValidity ");
                    if (timeValidity.Value == 1) {
                        prt.Write<string>("oneMilliSec");
                    } else {
                        prt.Write<int>(timeValidity.Value);
                    }
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER layout: one presence bit, then applicationId, timeStamp, location, dataObject and,
        /// when present, timeValidity. DecodePer reads the same sequence, so any reordering must be
        /// made on both sides.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                // The presence flag for timeValidity sits in the top bit of a one-byte buffer, and
                // WriteBits sends just that one bit. For example, the bit is 1 when timeValidity
                // is 5 and 0 when it is null.
                byte[] preamble = new byte[1];
                if (timeValidity.HasValue) {
                    preamble[0] |= 0x80;
                }
                enc.Output.WriteBits(preamble, 0, 1);
                try {
                    enc.EncodeType((BaseType)applicationId);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    // timeStamp is written unshifted because its lower bound is 0. Negative
                    // values, and values that BitCount reports as wider than 42 bits, are rejected
                    // with the value in the message.
                    if (enc.BitCount(timeStamp) > 42 || timeStamp < 0L) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + timeStamp.ToString());
                    }
                    enc.EncodeConstrainedLongInteger(timeStamp, 42);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                try {
                    enc.EncodeType((BaseType)location);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                try {
                    enc.EncodeType((BaseType)dataObject);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                try {
                    if (timeValidity.HasValue) {
                        // timeValidity has no bounds in this encoding, so it is written as an
                        // unconstrained integer.
                        enc.EncodeUnconstrainedInteger(timeValidity.Value);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "timeValidity.Value", "int", "timeValidity", "TimeValidity", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "AddDataProviderReq", null, "AddDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Each nested member is decoded into a fresh instance and assigned only after DecodeType
        /// returns, so a member that fails to decode leaves the property's previous value in place.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                byte[] preamble = new byte[1];
                // Reads the single presence bit back into the top bit of the buffer; that bit
                // decides below whether timeValidity follows dataObject.
                dec.Input.ReadBits(preamble, 1);
                try {
                    ITSaid0v0.VarLengthNumber id = new ITSaid0v0.VarLengthNumber();
                    dec.DecodeType((BaseType)id);
                    applicationId = id;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    timeStamp = dec.DecodeConstrainedLongInteger(42, 0L);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                try {
                    Location loc = new Location();
                    dec.DecodeType((BaseType)loc);
                    location = loc;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                try {
                    DataContainer data = new DataContainer();
                    dec.DecodeType((BaseType)data);
                    dataObject = data;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                if ((preamble[0] & 0x80) != 0) {
                    try {
                        timeValidity = dec.DecodeUnconstrainedInteger();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "timeValidity", "int", "timeValidity", "TimeValidity", false);
                        throw;
                    }
                } else {
                    // Cleared explicitly so that decoding into a reused object does not keep a
                    // timeValidity from an earlier message.
                    timeValidity = null;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "AddDataProviderReq", null, "AddDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Each member is written inside its own element, and nested types are passed true so that
        /// they add no wrapper of their own. An absent timeValidity writes no element at all.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("AddDataProviderReq");
                }
                try {
                    enc.StartTag("applicationId");
                    enc.EncodeType((BaseType)applicationId, true);
                    enc.EndTag("applicationId");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    enc.StartTag("timeStamp");
                    enc.EncodeInteger(timeStamp);
                    enc.EndTag("timeStamp");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                try {
                    enc.StartTag("location");
                    enc.EncodeType((BaseType)location, true);
                    enc.EndTag("location");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                try {
                    enc.StartTag("dataObject");
                    enc.EncodeType((BaseType)dataObject, true);
                    enc.EndTag("dataObject");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                if (timeValidity.HasValue) {
                    try {
                        enc.StartTag("timeValidity");
                        enc.EncodeInteger((long)timeValidity.Value);
                        enc.EndTag("timeValidity");
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "timeValidity.Value", "int", "timeValidity", "TimeValidity", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) {
                    enc.EndTag("AddDataProviderReq");
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "AddDataProviderReq", null, "AddDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the four required elements in a fixed order. timeValidity is read only if its
        /// element comes next, and any element after that is reported as an unknown field.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("AddDataProviderReq");
                }
                dec.StartTag("applicationId");
                try {
                    ITSaid0v0.VarLengthNumber id = new ITSaid0v0.VarLengthNumber();
                    dec.DecodeType((BaseType)id, true);
                    applicationId = id;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                dec.EndTag("applicationId");
                dec.StartTag("timeStamp");
                try {
                    timeStamp = dec.DecodeLong();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "timeStamp", "long", "timeStamp", "TimestampIts", false);
                    throw;
                }
                dec.EndTag("timeStamp");
                dec.StartTag("location");
                try {
                    Location loc = new Location();
                    dec.DecodeType((BaseType)loc, true);
                    location = loc;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "location", "ITSldm.Location", "location", "Location", false);
                    throw;
                }
                dec.EndTag("location");
                dec.StartTag("dataObject");
                try {
                    DataContainer data = new DataContainer();
                    dec.DecodeType((BaseType)data, true);
                    dataObject = data;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "dataObject", "DataContainer", "dataObject", "DataContainer", false);
                    throw;
                }
                dec.EndTag("dataObject");
                if (dec.HasStartTag("timeValidity", false)) {
                    try {
                        timeValidity = dec.DecodeInt();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "timeValidity.Value", "int", "timeValidity", "TimeValidity", false);
                        throw;
                    }
                    dec.EndTag("timeValidity");
                } else {
                    timeValidity = null;
                }
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("AddDataProviderReq");
                }
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "AddDataProviderReq", null, "AddDataProviderReq", false);
                throw;
            }
        }
    }
}
