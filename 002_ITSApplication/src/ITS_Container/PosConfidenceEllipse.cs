/*
 * Holds a position confidence ellipse as three integers and converts it for validation, printable
 * value notation, PER bits and XER XML. Validate allows 0..4095 for both confidence fields and
 * 0..3601 for the orientation. Every encoder and decoder handles the fields in the fixed order
 * semiMajorConfidence, semiMinorConfidence, semiMajorOrientation, so both ends of a stream must
 * agree on that order. Each field step sits in its own try/catch that adds the field name and
 * rethrows. An outer catch then adds the type name, so a failure reports both the field and the
 * enclosing type.
 */
namespace ITS_Application.ITS_Container {
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Asn1 = Lanviria.Asn1;
    
    
    /// <summary>
    /// The three fields start at zero and nothing checks them on assignment, so out-of-range values
    /// are caught only by Validate or by the range checks in EncodePer.
    /// </summary>
    [DataContract(Namespace="ITS-Container", Name="PosConfidenceEllipse")]
    [Serializable()]
    public class PosConfidenceEllipse : BaseType {
        
        /// <summary>
        /// Validate allows 0..4095 here. The printer shows 1 as oneCentimeter, 4094 as outOfRange
        /// and 4095 as unavailable.
        /// </summary>
        [DataMember(Name="semiMajorConfidence", IsRequired=true)]
        public int semiMajorConfidence {
            get;
            set;
        }
        
        /// <summary>
        /// Same range and same printed names as semiMajorConfidence, and every method handles it
        /// directly after that field.
        /// </summary>
        [DataMember(Name="semiMinorConfidence", IsRequired=true)]
        public int semiMinorConfidence {
            get;
            set;
        }
        
        /// <summary>
        /// Validate allows 0..3601 here. The printer names 0, 900, 1800 and 2700 as wgs84North,
        /// wgs84East, wgs84South and wgs84West, and 3601 as unavailable.
        /// </summary>
        [DataMember(Name="semiMajorOrientation", IsRequired=true)]
        public int semiMajorOrientation {
            get;
            set;
        }
        
        /// <summary>
        /// Two ellipses are equal only when their runtime types match exactly and all three fields
        /// are equal. Because of the GetType check, a derived-class instance never equals a base
        /// instance, even with the same values.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            PosConfidenceEllipse temp1 = ((PosConfidenceEllipse)(right));
            if ((this.semiMajorConfidence != temp1.semiMajorConfidence)) {
                return false;
            }
            if ((this.semiMinorConfidence != temp1.semiMinorConfidence)) {
                return false;
            }
            if ((this.semiMajorOrientation != temp1.semiMajorOrientation)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// XORs the type hash with the three field hashes, so objects that Equals treats as equal
        /// hash alike. int.GetHashCode returns the value itself, so swapping the confidences keeps
        /// the hash: 10 and 20 or 20 and 10 both XOR to 30 before the type and orientation are
        /// mixed in.
        /// </summary>
        public override int GetHashCode() {
            return ((((this.GetType().GetHashCode() ^ this.semiMajorConfidence.GetHashCode()) 
                        ^ this.semiMinorConfidence.GetHashCode()) 
                        ^ this.semiMajorOrientation.GetHashCode()));
        }
        
        public override string GetAsn1TypeName() {
            return "PosConfidenceEllipse";
        }
        
        /// <summary>
        /// Checks the fields in order and stops at the first violation with a range constraint
        /// exception. Example: semiMajorOrientation = 3602 passes both confidence checks and fails
        /// the last one. The exception then gains the field context first and the
        /// PosConfidenceEllipse context second.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if ((this.semiMajorConfidence < 0)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if ((this.semiMajorConfidence > 4095)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception eX1) {
                    Asn1Exception.AppendContext(eX1, "semiMajorConfidence", "int", "semiMajorConfidence", "SemiAxisLength", false);
                    // The bare throw rethrows the same exception object with its stack trace
                    // intact, after AppendContext has attached the field name and its ASN.1 type
                    // name SemiAxisLength.
                    throw;
                }
                try {
                    if ((this.semiMinorConfidence < 0)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if ((this.semiMinorConfidence > 4095)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception eX2) {
                    Asn1Exception.AppendContext(eX2, "semiMinorConfidence", "int", "semiMinorConfidence", "SemiAxisLength", false);
                    throw;
                }
                try {
                    if ((this.semiMajorOrientation < 0)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    // The orientation's upper bound is 3601, lower than the 4095 used for the two
                    // confidence fields.
                    if ((this.semiMajorOrientation > 3601)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception eX3) {
                    Asn1Exception.AppendContext(eX3, "semiMajorOrientation", "int", "semiMajorOrientation", "HeadingValue", false);
                    throw;
                }
            }
            catch (Exception eX4) {
                // Every failure passes through here, including those already tagged by the inner
                // catches, so the outermost context names the enclosing type.
                Asn1Exception.AppendContext(eX4, "", "PosConfidenceEllipse", null, "PosConfidenceEllipse", false);
                throw;
            }
        }
        
        /// <summary>
        /// Builds a separate instance with the same three values. They are ints, so later changes
        /// to either object do not affect the other.
        /// </summary>
        public override object Copy() {
            PosConfidenceEllipse copy = new PosConfidenceEllipse();
            copy.semiMajorConfidence = this.semiMajorConfidence;
            copy.semiMinorConfidence = this.semiMinorConfidence;
            copy.semiMajorOrientation = this.semiMajorOrientation;
            return copy;
        }
        
        /// <summary>
        /// Writes the value as a constructed value of named fields separated by commas. Numbers
        /// with a symbolic name are printed by that name and all others as digits, e.g. a
        /// semiMajorConfidence of 4095 prints as unavailable while 4093 prints as 4093.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("semiMajorConfidence ");
                switch (this.semiMajorConfidence) {
                    case 1:
                        prt.Write("oneCentimeter");
                        break;
                    case 4094:
                        prt.Write("outOfRange");
                        break;
                    case 4095:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.semiMajorConfidence);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("semiMinorConfidence ");
                switch (this.semiMinorConfidence) {
                    case 1:
                        prt.Write("oneCentimeter");
                        break;
                    case 4094:
                        prt.Write("outOfRange");
                        break;
                    case 4095:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.semiMinorConfidence);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("semiMajorOrientation ");
                switch (this.semiMajorOrientation) {
                    case 0:
                        prt.Write("wgs84North");
                        break;
                    case 900:
                        prt.Write("wgs84East");
                        break;
                    case 1800:
                        prt.Write("wgs84South");
                        break;
                    case 2700:
                        prt.Write("wgs84West");
                        break;
                    case 3601:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.semiMajorOrientation);
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Resets the helper's indentation before rethrowing, so a failed print does not
                // leave it in the nested state set by BeginConstructedValue.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the three fields back to back as 12-bit constrained integers, 36 bits in total.
        /// All fields are required, so no presence bits or lengths precede them.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc) {
            try {
                try {
                    // Rejects negatives and any value that needs more than 12 bits, that is, above
                    // 4095. Validate is not called during encoding, so this is the only range
                    // check on this path.
                    if (((enc.BitCount(this.semiMajorConfidence) > 12) 
                                || (this.semiMajorConfidence < 0))) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.semiMajorConfidence);
                    }
                    enc.EncodeConstrainedInteger(this.semiMajorConfidence, 12);
                }
                catch (Exception eX5) {
                    Asn1Exception.AppendContext(eX5, "semiMajorConfidence", "int", "semiMajorConfidence", "SemiAxisLength", false);
                    throw;
                }
                try {
                    if (((enc.BitCount(this.semiMinorConfidence) > 12) 
                                || (this.semiMinorConfidence < 0))) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.semiMinorConfidence);
                    }
                    enc.EncodeConstrainedInteger(this.semiMinorConfidence, 12);
                }
                catch (Exception eX6) {
                    Asn1Exception.AppendContext(eX6, "semiMinorConfidence", "int", "semiMinorConfidence", "SemiAxisLength", false);
                    throw;
                }
                try {
                    // The orientation gets the same 12-bit check, which admits any value up to
                    // 4095. The 3601 limit is enforced only by Validate.
                    if (((enc.BitCount(this.semiMajorOrientation) > 12) 
                                || (this.semiMajorOrientation < 0))) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.semiMajorOrientation);
                    }
                    enc.EncodeConstrainedInteger(this.semiMajorOrientation, 12);
                }
                catch (Exception eX7) {
                    Asn1Exception.AppendContext(eX7, "semiMajorOrientation", "int", "semiMajorOrientation", "HeadingValue", false);
                    throw;
                }
            }
            catch (Exception eX8) {
                Asn1Exception.AppendContext(eX8, "", "PosConfidenceEllipse", null, "PosConfidenceEllipse", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the three 12-bit fields in the same order EncodePer writes them. Nothing is
        /// range-checked beyond the read itself, so a decoded orientation is checked against 3601
        /// only by a later Validate.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec) {
            try {
                try {
                    this.semiMajorConfidence = dec.DecodeConstrainedInteger(12, 0);
                }
                catch (Exception eX9) {
                    Asn1Exception.AppendContext(eX9, "semiMajorConfidence", "int", "semiMajorConfidence", "SemiAxisLength", false);
                    throw;
                }
                try {
                    this.semiMinorConfidence = dec.DecodeConstrainedInteger(12, 0);
                }
                catch (Exception eX10) {
                    Asn1Exception.AppendContext(eX10, "semiMinorConfidence", "int", "semiMinorConfidence", "SemiAxisLength", false);
                    throw;
                }
                try {
                    this.semiMajorOrientation = dec.DecodeConstrainedInteger(12, 0);
                }
                catch (Exception eX11) {
                    Asn1Exception.AppendContext(eX11, "semiMajorOrientation", "int", "semiMajorOrientation", "HeadingValue", false);
                    throw;
                }
            }
            catch (Exception eX12) {
                Asn1Exception.AppendContext(eX12, "", "PosConfidenceEllipse", null, "PosConfidenceEllipse", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes each field as an element named after it, holding the integer as decimal text.
        /// Setting encodeContentOnly leaves out the outer PosConfidenceEllipse element, so a caller
        /// can supply its own wrapper. No range check is made on this path.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!(encodeContentOnly)) {
                    enc.StartTag("PosConfidenceEllipse");
                }
                try {
                    enc.StartTag("semiMajorConfidence");
                    enc.EncodeInteger(this.semiMajorConfidence);
                    enc.EndTag("semiMajorConfidence");
                }
                catch (Exception eX13) {
                    Asn1Exception.AppendContext(eX13, "semiMajorConfidence", "int", "semiMajorConfidence", "SemiAxisLength", false);
                    throw;
                }
                try {
                    enc.StartTag("semiMinorConfidence");
                    enc.EncodeInteger(this.semiMinorConfidence);
                    enc.EndTag("semiMinorConfidence");
                }
                catch (Exception eX14) {
                    Asn1Exception.AppendContext(eX14, "semiMinorConfidence", "int", "semiMinorConfidence", "SemiAxisLength", false);
                    throw;
                }
                try {
                    enc.StartTag("semiMajorOrientation");
                    enc.EncodeInteger(this.semiMajorOrientation);
                    enc.EndTag("semiMajorOrientation");
                }
                catch (Exception eX15) {
                    Asn1Exception.AppendContext(eX15, "semiMajorOrientation", "int", "semiMajorOrientation", "HeadingValue", false);
                    throw;
                }
                if (!(encodeContentOnly)) {
                    enc.EndTag("PosConfidenceEllipse");
                }
            }
            catch (Exception eX16) {
                Asn1Exception.AppendContext(eX16, "", "PosConfidenceEllipse", null, "PosConfidenceEllipse", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the three child elements by name, in the order EncodeXer writes them, and parses
        /// each value without a range check.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!(decodeContentOnly)) {
                    dec.StartTag("PosConfidenceEllipse");
                }
                // The StartTag and EndTag calls sit outside the field try blocks, so a tag
                // mismatch gets no field name in its context.
                dec.StartTag("semiMajorConfidence");
                try {
                    this.semiMajorConfidence = dec.DecodeInt();
                }
                catch (Exception eX17) {
                    Asn1Exception.AppendContext(eX17, "semiMajorConfidence", "int", "semiMajorConfidence", "SemiAxisLength", false);
                    throw;
                }
                dec.EndTag("semiMajorConfidence");
                dec.StartTag("semiMinorConfidence");
                try {
                    this.semiMinorConfidence = dec.DecodeInt();
                }
                catch (Exception eX18) {
                    Asn1Exception.AppendContext(eX18, "semiMinorConfidence", "int", "semiMinorConfidence", "SemiAxisLength", false);
                    throw;
                }
                dec.EndTag("semiMinorConfidence");
                dec.StartTag("semiMajorOrientation");
                try {
                    this.semiMajorOrientation = dec.DecodeInt();
                }
                catch (Exception eX19) {
                    Asn1Exception.AppendContext(eX19, "semiMajorOrientation", "int", "semiMajorOrientation", "HeadingValue", false);
                    throw;
                }
                dec.EndTag("semiMajorOrientation");
                // Any element left after the three known fields makes decoding fail, and the
                // message carries the unexpected tag name read by StartTag().
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }
                if (!(decodeContentOnly)) {
                    dec.EndTag("PosConfidenceEllipse");
                }
            }
            catch (Asn1Exception eX20) {
                // Only Asn1Exception gets the type context here; any other exception leaves the
                // method without it.
                Asn1Exception.AppendContext(eX20, "", "PosConfidenceEllipse", null, "PosConfidenceEllipse", false);
                throw;
            }
        }
        
        /// <summary>
        /// Leaves all three fields at 0, which is inside every range that Validate checks.
        /// </summary>
        public PosConfidenceEllipse() {
        }
    }
}
