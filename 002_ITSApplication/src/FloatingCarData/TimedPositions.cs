/*
 * Holds one timestamped position record and runs it through the ASN.1 runtime: equality and
 * hashing, constraint checks, deep copying, value-notation printing, and aligned PER and XER
 * encoding and decoding. Every operation handles timestamp first and position second, and both
 * decoders read the fields in that order. The timestamp has a fixed lower bound. Validate and
 * EncodePer enforce it, and the PER form stores the timestamp as an offset from it. Each failing
 * step appends the field name and then the type name to the exception, so an error raised inside
 * position gains its path one level at a time.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.FloatingCarData
{
    [DataContract(Namespace = "FloatingCarData", Name = "TimedPositions")]
    [Serializable]
    public class TimedPositions : BaseType
    {
        #region Property FCD TimedPositions.timestamp

        [DataMember(Name = "timestamp", IsRequired = true)]
        public long timestamp { get; set; }

        #endregion

        #region Property FCD TimedPositions.position

        [DataMember(Name = "position", IsRequired = true)]
        public PositioningAndMovement position { get; set; }

        #endregion

        #region Methods FCD TimedPositions

        /// <summary>
        /// Two instances are equal only when they have the same runtime type and the same
        /// timestamp. Their positions must also both be null, or be equal by
        /// PositioningAndMovement.Equals.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            // Comparing exact types means a subclass instance never equals a TimedPositions
            // instance. Passing this check also guarantees that rightCast below is non-null.
            if (GetType() != right.GetType()) return false;
            TimedPositions rightCast = right as TimedPositions;
            if (this.timestamp != rightCast.timestamp)
                return false;
            if (this.position != null)
            {
                if (!this.position.Equals(rightCast.position))
                    return false;
            }
            else if (rightCast.position != null)
                return false;
            return true;
        }

        /// <summary>
        /// XORs the type hash with each field hash and skips a null position. Values that Equals
        /// treats as equal therefore hash alike, provided PositioningAndMovement keeps its own
        /// Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();
            hash ^= this.timestamp.GetHashCode();
            if (this.position != null)
                hash ^= this.position.GetHashCode();
            return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "TimedPositions";
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first failure, so when both
        /// fields are invalid only the timestamp error is reported.
        /// </summary>
        public override void Validate()
        {
            try
            {
                /* Validate field FCD TimedPositions.timestamp */
                try
                {
                    /* Code for this field inherited from type FCD FcdTimestamp */
                    if (timestamp < 1072915200000L)
                    {
                        // Any timestamp below the lower bound is rejected here. EncodePer enforces
                        // the same bound and also uses it as the base of the encoded offset.
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    // The inner catch adds field-level context and rethrows with a bare throw,
                    // which keeps the original stack trace. The outer catch then adds the
                    // type-level context.
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }

                /* Validate field FCD TimedPositions.position */
                try
                {
                    /* Code for this field inherited from type FCD PositioningAndMovement */
                    if (position == null)
                    {
                        // A missing position is treated as an error, not as an omitted optional
                        // field. When it is present, validation recurses into the position's own
                        // constraints.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    position.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "position", "PositioningAndMovement", "position", "PositioningAndMovement", false /* no root prefix */);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TimedPositions", null, "TimedPositions", false /* no root prefix */);
                throw;
            }
        }

        /// <summary>
        /// Position is copied through CopyUtil, so the new object does not hold the original's
        /// position reference. Timestamp is a value type and copies directly.
        /// </summary>
        public override object Copy()
        {
            return new TimedPositions
            {
                timestamp = this.timestamp,
                position = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.position),
            };
        }

        /// <summary>
        /// Writes a braced value with one "name value" line per field. The comma follows only
        /// timestamp because position is the last field.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

                prt.Write("timestamp ");
                prt.Write(this.timestamp);
                prt.WriteLine(",");

                prt.Write("position ");
                if (null == position)
                {
                    // A null position prints as a visible marker instead of throwing, so an
                    // incomplete object can still be dumped.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(position);
                }

                prt.EndConstructedValue();
            }
            catch
            {
                // On any failure the helper's indentation is reset before rethrowing, so later
                // output through the same helper does not stay indented.
                prt.ResetIndent();
                throw;
            }
        }

        #region APER Encoding/Decoding Methods

        /// <summary>
        /// PER output carries no field tags, only timestamp followed by position, so DecodePer must
        /// read them in exactly this order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                /* Encode field FCD TimedPositions.timestamp */
                try
                {
                    /* Code for this field inherited from type FCD FcdTimestamp */
                    if (timestamp < 1072915200000L)
                    {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + timestamp);
                    }
                    // Only the distance above the lower bound is written, as a semi-constrained
                    // integer. For example, a timestamp of 1072915200500 is encoded as 500, and
                    // the bound itself is encoded as 0.
                    enc.EncodeSemiconstrainedLongInteger(timestamp - 1072915200000L);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }

                /* Encode field FCD TimedPositions.position */
                try
                {
                    enc.EncodeType(position);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "position", "PositioningAndMovement", "position", "PositioningAndMovement", false /* no root prefix */);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TimedPositions", null, "TimedPositions", false /* no root prefix */);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer: the decoder receives the same lower bound that EncodePer subtracted,
        /// so an encoded 500 comes back as 1072915200500.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                /* Decode field FCD TimedPositions.timestamp */
                try
                {
                    /* Code for this field inherited from type FCD FcdTimestamp */
                    timestamp = dec.DecodeSemiconstrainedLongInteger(1072915200000L);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }

                /* Decode field FCD TimedPositions.position */
                try
                {
                    // The position is decoded into a local and assigned only after DecodeType
                    // returns. A failed decode therefore leaves the existing position property
                    // untouched rather than holding a half-filled object.
                    PositioningAndMovement position__local = new PositioningAndMovement();
                    dec.DecodeType(position__local);
                    position = position__local;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "position", "PositioningAndMovement", "position", "PositioningAndMovement", false /* no root prefix */);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TimedPositions", null, "TimedPositions", false /* no root prefix */);
                throw;
            }
        }

        #endregion

        #region XER Encoding/Decoding Methods

        /// <summary>
        /// When encodeContentOnly is false, the fields are wrapped in a TimedPositions element. A
        /// caller passes true when it has already written its own element for this value.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("TimedPositions");
                }

                /* Encode field FCD TimedPositions.timestamp */
                try
                {
                    enc.StartTag("timestamp");
                    enc.EncodeInteger(this.timestamp);
                    enc.EndTag("timestamp");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }

                /* Encode field FCD TimedPositions.position */
                try
                {
                    enc.StartTag("position");
                    // Position is written content-only inside the "position" element, so its
                    // fields appear directly under it with no extra PositioningAndMovement
                    // element.
                    enc.EncodeType(position, true /* contentOnly */);
                    enc.EndTag("position");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "position", "PositioningAndMovement", "position", "PositioningAndMovement", false /* no root prefix */);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("TimedPositions");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TimedPositions", null, "TimedPositions", false /* no root prefix */);
                throw;
            }
        }

        /// <summary>
        /// The input must contain the timestamp element followed by the position element. Each
        /// StartTag/EndTag call expects the named element at the current place in the input.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("TimedPositions");
                }

                /* Decode field FCD TimedPositions.timestamp */
                dec.StartTag("timestamp");
                try
                {
                    this.timestamp = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }
                dec.EndTag("timestamp");

                /* Decode field FCD TimedPositions.position */
                dec.StartTag("position");
                try
                {
                    PositioningAndMovement position__local = new PositioningAndMovement();
                    dec.DecodeType(position__local, true /* contentOnly */);
                    this.position = position__local;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "position", "PositioningAndMovement", "position", "PositioningAndMovement", false /* no root prefix */);
                    throw;
                }
                dec.EndTag("position");

                // Any element left after position makes decoding fail. Calling StartTag() here
                // reads the unexpected element's name so it can appear in the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("TimedPositions");
                }
            }
            catch (Asn1Exception ex)
            {
                // This outer catch handles only Asn1Exception, so only that type gains the
                // TimedPositions context here; other exception types pass up unchanged.
                Asn1Exception.AppendContext(ex, "", "TimedPositions", null, "TimedPositions", false /* no root prefix */);
                throw;
            }
        }

        #endregion
        #endregion
    }
}
