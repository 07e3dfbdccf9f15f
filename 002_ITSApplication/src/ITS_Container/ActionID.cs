/*
 * Holds an action identifier made of a station number and a sequence number, and converts it to
 * and from packed PER bits, XER elements and printed ASN.1 value notation. Validate and EncodePer
 * each check the same ranges on their own: 0 to 4294967295 for the station number, which PER
 * writes in 32 bits, and 0 to 65535 for the sequence number, which PER writes in 16 bits. Every
 * encode, decode and print method handles the station number first and the sequence number second,
 * so both sides of a transfer depend on that order. Each field step has its own try block that
 * tags a failure with the field name, and an outer block adds the ActionID name before rethrowing.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// ActionID ::= SEQUENCE
    /// <para>{ originatingStationID  StationID</para>
    /// <para> , sequenceNumber       SequenceNumber }</para>
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITS-Container", Name = "ActionID")]
    public class ActionID : BaseType
    {
        /// <summary>
        /// Stored as long because the allowed maximum of 4294967295 is above int's maximum of
        /// 2147483647.
        /// </summary>
        [DataMember(Name="originatingStationID", IsRequired=true)]
        public long originatingStationID { get; set; }

        /// <summary>
        /// An int holds the whole 0..65535 range that Validate and the 16-bit PER field allow.
        /// </summary>
        [DataMember(Name="sequenceNumber", IsRequired=true)]
        public int sequenceNumber { get; set; }

        /// <summary>
        /// Equality needs the exact same runtime type, so an instance of a class derived from
        /// ActionID never equals a plain ActionID, even when both fields match; after that both
        /// fields are compared.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;

            // The GetType check above makes this cast succeed, so val cannot be null here.
            ActionID val = right as ActionID;

            if (this.originatingStationID != val.originatingStationID)
                return false;

            if (this.sequenceNumber != val.sequenceNumber)
                return false;
            return true;
        }

        /// <summary>
        /// XORs the type hash with both field hashes, so two objects that Equals accepts always
        /// hash alike; different objects may still collide.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetType().GetHashCode() ^ originatingStationID.GetHashCode() ^ sequenceNumber.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "ActionID";
        }

        /// <summary>
        /// The station number is checked before the sequence number, so only the first out-of-range
        /// field is reported.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    if (originatingStationID < 0)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                    if (originatingStationID > 4294967295)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                } catch (Exception ex) {
                    // The bare throw keeps the original stack trace; this adds field-level context
                    // (StationID), and the outer catch then adds the ActionID level, so one
                    // failure message carries both.
                    Asn1Exception.AppendContext (ex, "originatingStationID", "long", "originatingStationID", "StationID", false);
                    throw;
                }

                try {
                    if (sequenceNumber < 0)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                    if (sequenceNumber > 65535)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "sequenceNumber", "int", "sequenceNumber", "SequenceNumber", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "", "ActionID", null, "ActionID", false);
                throw;
            }
        }

        /// <summary>
        /// Both fields are value types, so the new object shares no state with this one.
        /// </summary>
        public override object Copy()
        {
            ActionID other = new ActionID();

            other.originatingStationID = this.originatingStationID;
            other.sequenceNumber = this.sequenceNumber;
            return other;
        }

        /// <summary>
        /// Writes each field as its name followed by its value, with a comma and line break between
        /// them, inside BeginConstructedValue and EndConstructedValue.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();

                prt.Write("originatingStationID ");
                prt.Write(this.originatingStationID);
                prt.WriteLine(",");

                prt.Write("sequenceNumber ");
                prt.Write(this.sequenceNumber);


                prt.EndConstructedValue();
            } catch (Exception) {
                // EndConstructedValue is skipped when a write fails, so the indentation is reset
                // here before rethrowing so later output does not keep it.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try {
                try {
                    // Example: 4294967295 fits in exactly 32 bits and passes, while 4294967296
                    // needs 33 bits and is rejected with its value in the message.
                    if (enc.BitCount(originatingStationID) > 32 || originatingStationID < 0)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + originatingStationID.ToString());

                    // The 32-bit width must match the width DecodePer reads, or every later field
                    // would be read from the wrong bit position.
                    enc.EncodeConstrainedLongInteger(originatingStationID, 32);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "originatingStationID", "long", "originatingStationID", "StationID", false);
                    throw;
                }

                try {
                    // Example: 65535 fits in 16 bits; 65536 needs 17 and is rejected.
                    if (enc.BitCount(sequenceNumber) > 16 || sequenceNumber < 0)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + sequenceNumber.ToString());

                    enc.EncodeConstrainedInteger(sequenceNumber, 16);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "sequenceNumber", "int", "sequenceNumber", "SequenceNumber", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "", "ActionID", null, "ActionID", false);
                throw;
            }

        }

        protected override void DecodePer(PerDecoder dec)
        {
            try {
                try {
                    // Reads with the same 32 and 16 widths and the same field order that EncodePer
                    // writes.
                    originatingStationID = dec.DecodeConstrainedLongInteger(32, 0);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "originatingStationID", "long", "originatingStationID", "StationID", false);
                    throw;
                }

                try {
                    sequenceNumber = dec.DecodeConstrainedInteger(16, 0);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "sequenceNumber", "int", "sequenceNumber", "SequenceNumber", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "", "ActionID", null, "ActionID", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true the ActionID wrapper tags are left out, leaving only the
        /// two child elements for a caller that writes its own wrapper.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly)
                    enc.StartTag("ActionID");

                try {
                    enc.StartTag("originatingStationID");
                    enc.EncodeInteger(originatingStationID);
                    enc.EndTag("originatingStationID");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "originatingStationID", "long", "originatingStationID", "StationID", false);
                    throw;
                }

                try {
                    enc.StartTag("sequenceNumber");
                    enc.EncodeInteger(sequenceNumber);
                    enc.EndTag("sequenceNumber");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "sequenceNumber", "int", "sequenceNumber", "SequenceNumber", false);
                    throw;
                }

                if (!encodeContentOnly)
                    enc.EndTag("ActionID");
            } catch (Exception ex) {
                Asn1Exception.AppendContext (ex, "", "ActionID", null, "ActionID", false);
                throw;
            }
        }

        /// <summary>
        /// The child elements must arrive in this fixed order; a reordered element fails at the
        /// named StartTag call.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("ActionID");

                dec.StartTag("originatingStationID");

                try {
                    originatingStationID = dec.DecodeLong();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "originatingStationID", "long", "originatingStationID", "StationID", false);
                    throw;
                }
                dec.EndTag("originatingStationID");

                dec.StartTag("sequenceNumber");

                try {
                    sequenceNumber = dec.DecodeInt();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext (ex, "sequenceNumber", "int", "sequenceNumber", "SequenceNumber", false);
                    throw;
                }
                dec.EndTag("sequenceNumber");

                // Any element left after sequenceNumber is reported as an unknown field, with its
                // name read through the parameterless StartTag.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly)
                    dec.EndTag("ActionID");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext (ex, "", "ActionID", null, "ActionID", false);
                throw;
            }
        }

    }
}
