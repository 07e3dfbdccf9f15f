/*
 * Holds the current status of a parking facility: three required fields (full, lastUpdated, open)
 * and four optional ones, where null marks an optional field as absent. The class compares, hashes
 * and copies these values, validates them, prints them in ASN.1 value notation, and encodes and
 * decodes them in PER and XER. Every method walks the fields in declaration order, and each
 * encoder and its decoder must keep that order in step. PER records which optional fields are
 * present in a 4-bit preamble; XER records it by including or leaving out each optional element.
 * Any failure is tagged first with the field's names and then with ActualStatus's, and the
 * exception is rethrown.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ParkingData {
    /// <summary>
    /// <para>
    ///  actualStatus is used to identify the actual status of a parking facility.
    /// </para>
    /// </summary>
    [Serializable]
    [DataContract(Name="ActualStatus", Namespace="ParkingData")]
    public class ActualStatus : BaseType {

        /// <summary>
        /// Optional: null marks it absent. PER records its presence as bit 0x80 of the preamble,
        /// and XER records it by writing or leaving out its element.
        /// </summary>
        [DataMember(Name="chargePointVacantSpaces")]
        public int? chargePointVacantSpaces { get; set; }

        /// <summary>
        /// Required, like lastUpdated and open: every encoder writes it and every decoder expects
        /// it, so it has no presence bit.
        /// </summary>
        [DataMember(Name="full", IsRequired=true)]
        public bool full { get; set; }

        /// <summary>
        /// Held, printed and encoded as a double in both PER and XER, while the error context names
        /// its ASN.1 type as DateTime.
        /// </summary>
        [DataMember(Name="lastUpdated", IsRequired=true)]
        public double lastUpdated { get; set; }

        [DataMember(Name="open", IsRequired=true)]
        public bool open { get; set; }

        /// <summary>
        /// Optional, with presence bit 0x40 in the PER preamble.
        /// </summary>
        [DataMember(Name="parkingCapacity")]
        public int? parkingCapacity { get; set; }

        /// <summary>
        /// Optional string with presence bit 0x20; null marks it absent. Validate and the PER
        /// encoder and decoder all check or code it against the same metadata entry, S0.
        /// </summary>
        [DataMember(Name="statusDescription")]
        public string statusDescription { get; set; }

        /// <summary>
        /// Optional, with presence bit 0x10, the last of the four preamble bits.
        /// </summary>
        [DataMember(Name="vacantSpaces")]
        public int? vacantSpaces { get; set; }

        /// <summary>
        /// Value equality over all seven fields. Returns false on the first difference and true
        /// only after every field matches.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            // Requires the exact runtime type, so an instance of a derived type never equals a
            // base one, and the cast below cannot yield null.
            if (this.GetType() != right.GetType()) return false;

            ActualStatus r_o = right as ActualStatus;

            // Two nulls count as equal. A null against a value counts as different; two values are
            // compared by number.
            if (this.chargePointVacantSpaces != null) {
                if (this.chargePointVacantSpaces != r_o.chargePointVacantSpaces) return false;
            } else if (r_o.chargePointVacantSpaces != null) return false;

            if (full != r_o.full) return false;
            // double.Equals is used rather than ==, so two NaN timestamps compare equal and their
            // equal hash codes stay consistent with Equals.
            if (!lastUpdated.Equals(r_o.lastUpdated)) return false;
            if (open != r_o.open) return false;

            if (this.parkingCapacity != null) {
                if (this.parkingCapacity != r_o.parkingCapacity) return false;
            } else if (r_o.parkingCapacity != null) return false;

            // The string != operator compares content ordinally, so two separate string instances
            // with the same text are equal.
            if (this.statusDescription != null) {
                if (this.statusDescription != r_o.statusDescription) return false;
            } else if (r_o.statusDescription != null) return false;

            if (this.vacantSpaces != null) {
                if (this.vacantSpaces != r_o.vacantSpaces) return false;
            } else if (r_o.vacantSpaces != null) return false;

            return true;
        }

        /// <summary>
        /// XORs the type's hash with each field's hash. Null optional fields are skipped, just as
        /// Equals treats two nulls as equal, so objects that are equal under Equals hash alike.
        /// </summary>
        public override int GetHashCode() {
            int ret = this.GetType().GetHashCode();

            if (this.chargePointVacantSpaces != null)
                ret ^= this.chargePointVacantSpaces.GetHashCode();

            // A bool hashes to 1 or 0. So full and open both true give 1^1 = 0, the same as both
            // false, and such pairs are told apart only by the other fields.
            ret ^= this.full.GetHashCode();
            ret ^= this.lastUpdated.GetHashCode();
            ret ^= this.open.GetHashCode();

            if (this.parkingCapacity != null)
                ret ^= this.parkingCapacity.GetHashCode();

            if (this.statusDescription != null)
                ret ^= this.statusDescription.GetHashCode();

            if (this.vacantSpaces != null)
                ret ^= this.vacantSpaces.GetHashCode();

            return ret;
        }

        /// <summary>
        /// The same name is used as the outer XER element and as the type in every error context
        /// below.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "ActualStatus";
        }

        /// <summary>
        /// Each field has its own try block, so a failure carries that field's C# and ASN.1 names;
        /// the outer catch then adds ActualStatus. Only statusDescription gets a content check
        /// here.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    _ = chargePointVacantSpaces.HasValue;
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "chargePointVacantSpaces.Value", "int", "chargePointVacantSpaces", "INTEGER", false);
                    throw;
                }
                try {
                    _ = parkingCapacity.HasValue;
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "parkingCapacity.Value", "int", "parkingCapacity", "INTEGER", false);
                    throw;
                }
                try {
                    if (statusDescription != null) {
                        // Skipped when null, because an absent optional string has no content to
                        // check.
                        Validator.ValidateKMCString(statusDescription, _InternalMetadata.CommonMetaData.S0);  //testing IA5String (KmcGenericStringType) validity
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "statusDescription", "string", "statusDescription", "IA5String", false);
                    throw;
                }
                try {
                    _ = vacantSpaces.HasValue;
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "vacantSpaces.Value", "int", "vacantSpaces", "INTEGER", false);
                    throw;
                }
            } catch (Exception e) {
                // Runs after any field-level context has been appended, so the context reads from
                // the type down to the field.
                Asn1Exception.AppendContext(e, "", "ActualStatus", null, "ActualStatus", false);
                throw;
            }
        }

        /// <summary>
        /// A member-wise copy. Every field is a value type, a nullable value type or an immutable
        /// string, so the copy shares no mutable state with the source.
        /// </summary>
        public override object Copy() {
            return new ActualStatus() {
                chargePointVacantSpaces = this.chargePointVacantSpaces,
                full = this.full,
                lastUpdated = this.lastUpdated,
                open = this.open,
                parkingCapacity = this.parkingCapacity,
                statusDescription = this.statusDescription,
                vacantSpaces = this.vacantSpaces,
            };
        }

        /// <summary>
        /// Prints the fields in declaration order and leaves out absent optional ones. Every field
        /// after the first one printed is preceded by a comma and a line break.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                // Stays true only while nothing has been printed. The only field that can come
                // before full is chargePointVacantSpaces.
                bool deferringCommas = true;

                prt.BeginConstructedValue();

                if (chargePointVacantSpaces.HasValue) {
                    prt.WriteLine();
                    deferringCommas = false;
                    prt.Write("chargePointVacantSpaces ");
                    prt.Write(chargePointVacantSpaces.Value);
                }

                // If chargePointVacantSpaces is absent, this writes only a line break, so full
                // opens the list with no comma. If it is present, this ends that entry with a
                // comma. For example, with it set to 5 the output starts "chargePointVacantSpaces
                // 5," and then "full TRUE".
                prt.WriteLine(deferringCommas ? "" : ",");

                prt.Write("full ");
                prt.Write(full ? "TRUE" : "FALSE");

                // full, lastUpdated and open are always printed, so the commas between them are
                // unconditional. Each optional field after open writes its own leading comma.
                prt.WriteLine(",");

                prt.Write("lastUpdated ");
                prt.PrintDouble(lastUpdated);

                prt.WriteLine(",");

                prt.Write("open ");
                prt.Write(open ? "TRUE" : "FALSE");

                if (this.parkingCapacity != null) {
                    prt.WriteLine(",");
                    prt.Write("parkingCapacity ");
                    prt.Write(this.parkingCapacity.Value);
                }

                if (this.statusDescription != null) {
                    prt.WriteLine(",");
                    prt.Write("statusDescription ");
                    prt.PrintString(this.statusDescription);
                }

                if (vacantSpaces.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("vacantSpaces ");
                    prt.Write(vacantSpaces.Value);
                }

                prt.EndConstructedValue();
            } catch (Exception) {
                // EndConstructedValue is skipped on failure, so the indentation is reset here
                // before the exception is rethrown.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the 4-bit presence preamble, then every present field in declaration order.
        /// DecodePer reads in exactly this order, so any change here must be made there as well.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                byte[] preamble = new byte[1];
                // The four masks are the byte's four highest bits, one per optional field in
                // declaration order. For example, with only parkingCapacity and vacantSpaces set
                // the byte is 0x40|0x10 = 0x50, and its top four bits, 0101, are what gets
                // written.
                preamble[0] |= (this.chargePointVacantSpaces != null) ? (byte)0x80 : (byte)0x0;
                preamble[0] |= (this.parkingCapacity != null) ? (byte)0x40 : (byte)0x0;
                preamble[0] |= (this.statusDescription != null) ? (byte)0x20 : (byte)0x0;
                preamble[0] |= (this.vacantSpaces != null) ? (byte)0x10 : (byte)0x0;

                // Only 4 bits are written, matching the four optional fields. The low half of the
                // byte is never set.
                enc.Output.WriteBits(preamble, 0, 4);

                try {
                    if (chargePointVacantSpaces.HasValue) {
                        // Written as an unconstrained integer because no range is declared for it.
                        // Nothing is written when it is absent, since the preamble bit already
                        // says so.
                        enc.EncodeUnconstrainedInteger(chargePointVacantSpaces.Value);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "chargePointVacantSpaces.Value", "int", "chargePointVacantSpaces", "INTEGER", false);
                    throw;
                }
                try {
                    // Required fields are written unconditionally and have no preamble bit. They
                    // sit between the first optional field and the rest.
                    enc.EncodeBool(full);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "full", "bool", "full", "BOOLEAN", false);
                    throw;
                }
                try {
                    enc.EncodeDouble(lastUpdated);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lastUpdated", "double", "lastUpdated", "DateTime", false);
                    throw;
                }
                try {
                    enc.EncodeBool(open);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "open", "bool", "open", "BOOLEAN", false);
                    throw;
                }
                try {
                    if (parkingCapacity.HasValue) {
                        enc.EncodeUnconstrainedInteger(parkingCapacity.Value);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "parkingCapacity.Value", "int", "parkingCapacity", "INTEGER", false);
                    throw;
                }
                try {
                    if (this.statusDescription != null) {
                        // Uses the same S0 metadata entry as Validate and DecodePer, so what is
                        // encoded here decodes with the same rules.
                        enc.EncodeKMCString(this.statusDescription, _InternalMetadata.CommonMetaData.S0);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "statusDescription", "string", "statusDescription", "IA5String", false);
                    throw;
                }
                try {
                    if (vacantSpaces.HasValue) {
                        enc.EncodeUnconstrainedInteger(vacantSpaces.Value);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "vacantSpaces.Value", "int", "vacantSpaces", "INTEGER", false);
                    throw;
                }
            } catch (Exception e) {
                // Adds the type-level context after any field-level context appended by the inner
                // catches.
                Asn1Exception.AppendContext(e, "", "ActualStatus", null, "ActualStatus", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the 4 presence bits that EncodePer wrote and tests them with the same masks, then
        /// reads the fields in the same order.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                var preamble = new byte[1];
                dec.Input.ReadBits(preamble, 4);


                // An absent optional field is set to null explicitly, so decoding into a reused
                // instance leaves no stale value from an earlier decode.
                if ((preamble[0] & 0x80) != 0) {
                    try {
                        chargePointVacantSpaces = dec.DecodeUnconstrainedInteger();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "chargePointVacantSpaces", "int", "chargePointVacantSpaces", "INTEGER", false);
                        throw;
                    }
                } else chargePointVacantSpaces = null;
                try {
                    // The required fields are read between chargePointVacantSpaces and
                    // parkingCapacity, mirroring the position in which EncodePer writes them.
                    full = dec.DecodeBool();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "full", "bool", "full", "BOOLEAN", false);
                    throw;
                }
                try {
                    lastUpdated = dec.DecodeDouble();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lastUpdated", "double", "lastUpdated", "DateTime", false);
                    throw;
                }
                try {
                    open = dec.DecodeBool();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "open", "bool", "open", "BOOLEAN", false);
                    throw;
                }

                if ((preamble[0] & 0x40) != 0) {
                    try {
                        parkingCapacity = dec.DecodeUnconstrainedInteger();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "parkingCapacity", "int", "parkingCapacity", "INTEGER", false);
                        throw;
                    }
                } else parkingCapacity = null;

                if ((preamble[0] & 0x20) != 0) {
                    try {
                        // Decoded with the S0 metadata entry that EncodePer used for this field.
                        this.statusDescription = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "statusDescription", "string", "statusDescription", "IA5String", false);
                        throw;
                    }
                } else statusDescription = null;

                if ((preamble[0] & 0x10) != 0) {
                    try {
                        vacantSpaces = dec.DecodeUnconstrainedInteger();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "vacantSpaces", "int", "vacantSpaces", "INTEGER", false);
                        throw;
                    }
                } else vacantSpaces = null;
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ActualStatus", null, "ActualStatus", false);
                throw;
            }
        }

        /// <summary>
        /// Writes one element per present field, in declaration order. When encodeContentOnly is
        /// true the outer ActualStatus element is left out, so the caller can wrap the content
        /// itself.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) enc.StartTag("ActualStatus");
                if (chargePointVacantSpaces.HasValue) {
                    try {
                        enc.StartTag("chargePointVacantSpaces");
                        enc.EncodeInteger(chargePointVacantSpaces.Value);
                        enc.EndTag("chargePointVacantSpaces");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "chargePointVacantSpaces.Value", "int", "chargePointVacantSpaces", "INTEGER", false);
                        throw;
                    }
                }
                try {
                    enc.StartTag("full");
                    enc.EncodeBoolean(full, false);
                    enc.EndTag("full");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "full", "bool", "full", "BOOLEAN", false);
                    throw;
                }
                try {
                    enc.StartTag("lastUpdated");
                    enc.EncodeDouble(lastUpdated);
                    enc.EndTag("lastUpdated");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lastUpdated", "double", "lastUpdated", "DateTime", false);
                    throw;
                }
                try {
                    enc.StartTag("open");
                    enc.EncodeBoolean(open, false);
                    enc.EndTag("open");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "open", "bool", "open", "BOOLEAN", false);
                    throw;
                }
                // Absent optional fields produce no element at all. DecodeXer reads such a gap
                // back as null.
                if (this.parkingCapacity != null) {
                    try {
                        enc.StartTag("parkingCapacity");
                        enc.EncodeInteger(this.parkingCapacity.Value);
                        enc.EndTag("parkingCapacity");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "parkingCapacity.Value", "int", "parkingCapacity", "INTEGER", false);
                        throw;
                    }
                }
                if (this.statusDescription != null) {
                    try {
                        enc.StartTag("statusDescription");
                        enc.EncodeString(this.statusDescription);
                        enc.EndTag("statusDescription");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "statusDescription", "string", "statusDescription", "IA5String", false);
                        throw;
                    }
                }
                if (vacantSpaces.HasValue) {
                    try {
                        enc.StartTag("vacantSpaces");
                        enc.EncodeInteger(vacantSpaces.Value);
                        enc.EndTag("vacantSpaces");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "vacantSpaces.Value", "int", "vacantSpaces", "INTEGER", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("ActualStatus");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ActualStatus", null, "ActualStatus", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the elements in the order EncodeXer writes them. Required elements are opened
        /// unconditionally; an optional element is read only if HasStartTag reports it, and
        /// otherwise its field is set to null.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) dec.StartTag("ActualStatus");
                // Clearing absent optional fields to null, as in the else branches, keeps stale
                // values out of a reused instance.
                if (dec.HasStartTag("chargePointVacantSpaces", false)) {
                    try {
                        chargePointVacantSpaces = dec.DecodeInt();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "chargePointVacantSpaces.Value", "int", "chargePointVacantSpaces", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("chargePointVacantSpaces");
                } else chargePointVacantSpaces = null;
                // full must be present; it follows the optional chargePointVacantSpaces element,
                // if there is one.
                dec.StartTag("full");
                try {
                    full = dec.DecodeBoolean();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "full", "bool", "full", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("full");
                dec.StartTag("lastUpdated");
                try {
                    lastUpdated = dec.DecodeDouble();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lastUpdated", "double", "lastUpdated", "DateTime", false);
                    throw;
                }
                dec.EndTag("lastUpdated");
                dec.StartTag("open");
                try {
                    open = dec.DecodeBoolean();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "open", "bool", "open", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("open");
                if (dec.HasStartTag("parkingCapacity", false)) {
                    try {
                        this.parkingCapacity = dec.DecodeInt();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "parkingCapacity.Value", "int", "parkingCapacity", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("parkingCapacity");
                } else parkingCapacity = null;
                if (dec.HasStartTag("statusDescription", false)) {
                    try {
                        this.statusDescription = dec.DecodeString();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "statusDescription", "string", "statusDescription", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("statusDescription");
                } else statusDescription = null;
                if (dec.HasStartTag("vacantSpaces", false)) {
                    try {
                        vacantSpaces = dec.DecodeInt();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "vacantSpaces.Value", "int", "vacantSpaces", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("vacantSpaces");
                } else vacantSpaces = null;
                // Any element left after vacantSpaces is rejected as an unknown field, and the
                // message names it by its tag.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                // The outer end tag is consumed only when this call also consumed the outer start
                // tag.
                if (!decodeContentOnly) dec.EndTag("ActualStatus");
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "ActualStatus", null, "ActualStatus", false);
                throw;
            }
        }
    }
} // end namespace ITS_Application.ParkingData
