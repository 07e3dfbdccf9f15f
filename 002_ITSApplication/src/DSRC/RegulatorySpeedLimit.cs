using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC {
    /// <summary>
    /// Type instance of ASN.1 type "RegulatorySpeedLimit".
    /// RegulatorySpeedLimit ::= SEQUENCE { type SpeedLimitType, speed Velocity }
    /// </summary>
    [Serializable]
    [DataContract(Namespace="DSRC", Name="RegulatorySpeedLimit")]
    public class RegulatorySpeedLimit : BaseType {
        /// <summary>
        /// Gets or sets the 'type' component value.
        /// </summary>
        [DataMember(Name="type", IsRequired=true)]
        public SpeedLimitType type { get; set; }

        /// <summary>
        /// Gets or sets the 'speed' component value, in units of 0.02 m/s.
        /// </summary>
        [DataMember(Name="speed", IsRequired=true)]
        public int speed { get; set; }

        /// <summary>
        /// Compares type and speed by value, and only between instances of the exact same type.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) {
                return false;
            }
            if ((object)this == right) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            RegulatorySpeedLimit rightValue = (RegulatorySpeedLimit) right;
            if (this.type != rightValue.type) { return false; }
            if (this.speed != rightValue.speed) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ this.type.GetHashCode() ^ this.speed.GetHashCode();
        }
        /////////////////////////////////////////////////////
        // ASN.1 - IMPLEMENTATION
        /////////////////////////////////////////////////////

        public override string GetAsn1TypeName() { return "RegulatorySpeedLimit"; }

        /// <summary>
        /// Verifies constraints/invariants of this instance.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    // Velocity is 0 to 8191, where 8191 means unavailable.
                    if (this.speed < 0) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.speed > 8191) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "speed", "int", "speed", "Velocity");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RegulatorySpeedLimit", null, "RegulatorySpeedLimit");
                throw;
            }
        }

        /// <summary>
        /// Returns an independent clone of this instance.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Copy()
        {
            return new RegulatorySpeedLimit(){type = this.type, speed = this.speed, };
        }

        /// <summary>
        /// Prints this value using ASN.1 value notation.
        /// </summary>
        /// <param name="prt">The value printer.</param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                // Sequencing of value's fields.
                prt.WriteLine();
                prt.Write("type ");
                // Print out value notation for field 'type' of type 'SpeedLimitType'; a value
                // with no name, such as an unknown extension value, prints as its number.
                if (Enum.IsDefined(typeof(SpeedLimitType), this.type)) {
                    prt.Write(this.type.ToString());
                } else {
                    prt.Write((int)this.type);
                }
                prt.WriteLine(",");
                prt.Write("speed ");
                // Print out value notation for field 'speed' of type 'int'.
                prt.Write(this.speed);
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Encodes this instance using Aligned PER. 
        /// </summary>
        /// <param name="enc">The PER encoder.</param>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                try {
                    // SpeedLimitType is extensible: a root value is sent as a 4-bit index after a
                    // cleared extension bit.
                    enc.EncodeEnumWithExtension((int)this.type, _InternalMetadata.PerCodecMetaData.SortedEnum21, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum21);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "type", "SpeedLimitType", "type", "SpeedLimitType");
                    throw;
                } try {
                    if ((enc.BitCount(this.speed) > 13) || (speed < 0)) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.speed);
                    }
                    enc.EncodeConstrainedInteger(this.speed, 13);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "speed", "int", "speed", "Velocity");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RegulatorySpeedLimit", null, "RegulatorySpeedLimit");
                throw;
            }
        }


        /// <summary>
        /// Decodes this instance using Aligned PER.
        /// </summary>
        /// <param name="dec">The PER decoder.</param>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                try {
                    // An extension value this code does not know becomes UnknownExtensionEnum21.
                    this.type = (SpeedLimitType)dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum21, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum21, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum21);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "type", "SpeedLimitType", "type", "SpeedLimitType");
                    throw;
                } try {
                    this.speed = dec.DecodeConstrainedInteger(13, 0);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "speed", "int", "speed", "Velocity");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RegulatorySpeedLimit", null, "RegulatorySpeedLimit");
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance using XML Encoding Rules (XER). 
        /// </summary>
        /// <param name="enc">The XER encoder.</param>
        /// <param name="encodeContentOnly">If true, the type is encoded without the root element.</param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                // Start of encoding of type 'RegulatorySpeedLimit'.
                if (!encodeContentOnly) enc.StartTag("RegulatorySpeedLimit");
                try {
                    enc.StartTag("type");
                    // The C# names are the ASN.1 names; XER cannot write an unnamed value.
                    if (!Enum.IsDefined(typeof(SpeedLimitType), this.type)) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EncodeEnumerated(this.type.ToString(), false);
                    enc.EndTag("type");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "type", "SpeedLimitType", "type", "SpeedLimitType");
                    throw;
                } try {
                    enc.StartTag("speed");
                    enc.EncodeInteger(this.speed);
                    enc.EndTag("speed");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "speed", "int", "speed", "Velocity");
                    throw;
                }
                // End of sequence encoding.
                if (!encodeContentOnly) enc.EndTag("RegulatorySpeedLimit");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RegulatorySpeedLimit", null, "RegulatorySpeedLimit");
                throw;
            }
        }

        /// <summary>
        /// Decodes XML Encoding Rules (XER) start-tag and content, then checks for a matching end-tag.
        /// </summary>
        /// <param name="dec">The XER decoder.</param>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly) dec.StartTag("RegulatorySpeedLimit");
                dec.StartTag("type");
                try {
                    string name = dec.EmptyTag();
                    // An enumerator name this code does not know maps to the unknown-extension
                    // value, matching what the PER decoder returns.
                    if (Array.IndexOf(Enum.GetNames(typeof(SpeedLimitType)), name) >= 0) {
                        this.type = (SpeedLimitType)Enum.Parse(typeof(SpeedLimitType), name);
                    } else {
                        this.type = (SpeedLimitType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum21;
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "type", "SpeedLimitType", "type", "SpeedLimitType");
                    throw;
                }
                dec.EndTag("type");
                dec.StartTag("speed");
                try {
                    this.speed = dec.DecodeInt();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "speed", "int", "speed", "Velocity");
                    throw;
                }
                dec.EndTag("speed");
                // Check for additional unknown XML tags.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // End of decoding of 'RegulatorySpeedLimit'.
                if (!decodeContentOnly) dec.EndTag("RegulatorySpeedLimit");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RegulatorySpeedLimit", null, "RegulatorySpeedLimit");
                throw;
            }
        }
    }
}
