/*
 * Holds a measurement point name and a message time and runs them through the ASN.1 runtime:
 * equality and hashing, constraint checks, copying, value-notation printing, and aligned PER and
 * XER encoding and decoding. Every operation handles measurementPoint first and messageTime
 * second, and both decoders depend on that order. The name is checked and PER-coded using the
 * shared S0 metadata entry. The time shares the FcdTimestamp lower bound and the PER form that
 * stores an offset from it. Failures gain the field name and then the type name as context before
 * being rethrown.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.FloatingCarData
{
    [DataContract(Namespace = "FloatingCarData", Name = "TransmissionTime")]
    [Serializable]
    public class TransmissionTime : BaseType
    {
        #region Property FCD TransmissionTime.measurementPoint

        [DataMember(Name = "measurementPoint", IsRequired = true)]
        public string measurementPoint { get; set; }

        #endregion

        #region Property FCD TransmissionTime.messageTime

        [DataMember(Name = "messageTime", IsRequired = true)]
        public long messageTime { get; set; }

        #endregion

        #region Methods FCD TransmissionTime

        /// <summary>
        /// The name comparison uses string.Equals, which is ordinal and case-sensitive, so "A1" and
        /// "a1" differ. A null name equals only another null name, and the type must match exactly,
        /// as in the other generated types.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (GetType() != right.GetType()) return false;
            TransmissionTime rightCast = right as TransmissionTime;
            if (this.measurementPoint != null)
            {
                if (!this.measurementPoint.Equals(rightCast.measurementPoint))
                    return false;
            }
            else if (rightCast.measurementPoint != null)
                return false;
            if (this.messageTime != rightCast.messageTime)
                return false;
            return true;
        }

        /// <summary>
        /// XORs the type hash with each field hash and skips a null name, covering the same fields
        /// that Equals compares so equal values hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();
            if (this.measurementPoint != null)
                hash ^= this.measurementPoint.GetHashCode();
            hash ^= this.messageTime.GetHashCode();
            return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "TransmissionTime";
        }

        /// <summary>
        /// Checks the name first and then the time; the first failing field ends validation, so
        /// only its error is reported.
        /// </summary>
        public override void Validate()
        {
            try
            {
                /* Validate field FCD TransmissionTime.measurementPoint */
                try
                {
                    // A null name is rejected before the string validator is reached, so a missing
                    // name is reported as missing data rather than as a constraint violation.
                    if (measurementPoint == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // S0 carries this string's constraints. EncodePer and DecodePer pass the same
                    // S0, so validation and the PER coding share one definition.
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(measurementPoint, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "measurementPoint", "string", "measurementPoint", "IA5String", false /* no root prefix */);
                    throw;
                }

                /* Validate field FCD TransmissionTime.messageTime */
                try
                {
                    /* Code for this field inherited from type FCD FcdTimestamp */
                    if (messageTime < 1072915200000L)
                    {
                        // A message time below the lower bound is rejected; EncodePer checks the
                        // same bound before encoding.
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageTime", "long", "messageTime", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TransmissionTime", null, "TransmissionTime", false /* no root prefix */);
                throw;
            }
        }

        /// <summary>
        /// The string reference is reused rather than duplicated. Because .NET strings are
        /// immutable, the copy's name cannot change through the original.
        /// </summary>
        public override object Copy()
        {
            return new TransmissionTime
            {
                measurementPoint = this.measurementPoint,
                messageTime = this.messageTime,
            };
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

                prt.Write("measurementPoint ");
                // A null name prints as a visible marker instead of throwing, so an incomplete
                // object can still be dumped.
                if (null == measurementPoint)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(measurementPoint);
                }
                prt.WriteLine(",");

                prt.Write("messageTime ");
                // No comma follows messageTime because it is the last field.
                prt.Write(this.messageTime);

                prt.EndConstructedValue();
            }
            catch
            {
                // Resets the helper's indentation on failure so later output through the same
                // helper does not stay indented.
                prt.ResetIndent();
                throw;
            }
        }

        #region APER Encoding/Decoding Methods

        /// <summary>
        /// PER output carries no field tags, only the name followed by the time, so DecodePer must
        /// read them in exactly this order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                /* Encode field FCD TransmissionTime.measurementPoint */
                try
                {
                    // The name is encoded against the same S0 metadata that Validate checks it
                    // with.
                    enc.EncodeKMCString(measurementPoint, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "measurementPoint", "string", "measurementPoint", "IA5String", false /* no root prefix */);
                    throw;
                }

                /* Encode field FCD TransmissionTime.messageTime */
                try
                {
                    /* Code for this field inherited from type FCD FcdTimestamp */
                    if (messageTime < 1072915200000L)
                    {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + messageTime);
                    }
                    // Only the distance above the lower bound is written. For example, a
                    // messageTime of 1072915260000 is encoded as 60000, and the bound itself as 0.
                    enc.EncodeSemiconstrainedLongInteger(messageTime - 1072915200000L);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageTime", "long", "messageTime", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TransmissionTime", null, "TransmissionTime", false /* no root prefix */);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer field by field: the string is read with the same S0 metadata, and the
        /// time decoder adds back the lower bound it is given.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                /* Decode field FCD TransmissionTime.measurementPoint */
                try
                {
                    measurementPoint = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "measurementPoint", "string", "measurementPoint", "IA5String", false /* no root prefix */);
                    throw;
                }

                /* Decode field FCD TransmissionTime.messageTime */
                try
                {
                    /* Code for this field inherited from type FCD FcdTimestamp */
                    messageTime = dec.DecodeSemiconstrainedLongInteger(1072915200000L);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageTime", "long", "messageTime", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TransmissionTime", null, "TransmissionTime", false /* no root prefix */);
                throw;
            }
        }

        #endregion

        #region XER Encoding/Decoding Methods

        /// <summary>
        /// When encodeContentOnly is false, the fields are wrapped in a TransmissionTime element; a
        /// caller passes true when it has already written the enclosing element.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("TransmissionTime");
                }

                /* Encode field FCD TransmissionTime.measurementPoint */
                try
                {
                    enc.StartTag("measurementPoint");
                    // The name is written as the text of its element; messageTime follows as an
                    // integer in its own element.
                    enc.EncodeString(this.measurementPoint);
                    enc.EndTag("measurementPoint");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "measurementPoint", "string", "measurementPoint", "IA5String", false /* no root prefix */);
                    throw;
                }

                /* Encode field FCD TransmissionTime.messageTime */
                try
                {
                    enc.StartTag("messageTime");
                    enc.EncodeInteger(this.messageTime);
                    enc.EndTag("messageTime");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageTime", "long", "messageTime", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("TransmissionTime");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "TransmissionTime", null, "TransmissionTime", false /* no root prefix */);
                throw;
            }
        }

        /// <summary>
        /// The input must contain the measurementPoint element followed by the messageTime element.
        /// Each StartTag/EndTag call expects the named element at the current position in the
        /// input.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("TransmissionTime");
                }

                /* Decode field FCD TransmissionTime.measurementPoint */
                dec.StartTag("measurementPoint");
                try
                {
                    this.measurementPoint = dec.DecodeString();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "measurementPoint", "string", "measurementPoint", "IA5String", false /* no root prefix */);
                    throw;
                }
                dec.EndTag("measurementPoint");

                /* Decode field FCD TransmissionTime.messageTime */
                dec.StartTag("messageTime");
                try
                {
                    this.messageTime = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageTime", "long", "messageTime", "FcdTimestamp", false /* no root prefix */);
                    throw;
                }
                dec.EndTag("messageTime");

                // Any element left after messageTime makes decoding fail. StartTag() reads the
                // extra element's name so it can be included in the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("TransmissionTime");
                }
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception gains the TransmissionTime context here; exceptions of other
                // types pass up unchanged.
                Asn1Exception.AppendContext(ex, "", "TransmissionTime", null, "TransmissionTime", false /* no root prefix */);
                throw;
            }
        }

        #endregion
        #endregion
    }
}
