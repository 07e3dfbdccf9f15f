using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC {
    /// <summary>
    /// Type instance of ASN.1 type "Node-XY-20b".
    /// </summary>
    [Serializable]
    [DataContract(Namespace="DSRC", Name="Node-XY-20b")]
    public class Node_XY_20b : BaseType {
        /// <summary>
        /// Gets or sets the 'x' component value.
        /// </summary>
        [DataMember(Name="x", IsRequired=true)]
        public long x { get; set; }

        /// <summary>
        /// Gets or sets the 'y' component value.
        /// </summary>
        [DataMember(Name="y", IsRequired=true)]
        public long y { get; set; }

        /// <summary>
        /// Compares x and y by value, and only between instances of the exact same type.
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
            Node_XY_20b rightValue = (Node_XY_20b) right;
            if (this.x != rightValue.x) { return false; }
            if (this.y != rightValue.y) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ this.x.GetHashCode() ^ this.y.GetHashCode();
        }
        /////////////////////////////////////////////////////
        // ASN.1 - IMPLEMENTATION
        /////////////////////////////////////////////////////

        public override string GetAsn1TypeName() { return "Node-XY-20b"; }

        /// <summary>
        /// Verifies constraints/invariants of this instance.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    // Each offset has to fit a signed 10-bit range of -512 to 511.
                    if (this.x < -512) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.x > 511) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "x", "long", "x", "Offset-B10");
                    throw;
                }
                try {
                    if (this.y < -512) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.y > 511) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "y", "long", "y", "Offset-B10");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_XY_20b", null, "Node-XY-20b");
                throw;
            }
        }

        /// <summary>
        /// Returns an independent clone of this instance.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Copy()
        {
            return new Node_XY_20b(){x = this.x, y = this.y, };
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
                prt.Write("x ");
                // Print out value notation for field 'x' of type 'long'.
                prt.Write(this.x);
                prt.WriteLine(",");
                prt.Write("y ");
                // Print out value notation for field 'y' of type 'long'.
                prt.Write(this.y);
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
                    // The value is shifted by 512 so that -512 to 511 becomes 0 to 1023, which is
                    // exactly 10 bits. For example, x = -1 is sent as 511. The second test catches
                    // values below -512, which the bit count alone would not reveal.
                    if ((enc.BitCount(this.x - -512) > 10) || (x < -512)) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.x);
                    }
                    enc.EncodeConstrainedLongInteger(this.x - -512, 10);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "x", "long", "x", "Offset-B10");
                    throw;
                } try {
                    if ((enc.BitCount(this.y - -512) > 10) || (y < -512)) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.y);
                    }
                    enc.EncodeConstrainedLongInteger(this.y - -512, 10);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "y", "long", "y", "Offset-B10");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_XY_20b", null, "Node-XY-20b");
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
                    // The decoder reads 10 bits and adds -512, so a raw 0 gives -512 and a raw
                    // 1023 gives 511. Every 10-bit pattern lands in range.
                    this.x = dec.DecodeConstrainedLongInteger(10, -512);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "x", "long", "x", "Offset-B10");
                    throw;
                } try {
                    this.y = dec.DecodeConstrainedLongInteger(10, -512);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "y", "long", "y", "Offset-B10");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_XY_20b", null, "Node-XY-20b");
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
                // Start of encoding of type 'Node-XY-20b'.
                if (!encodeContentOnly) enc.StartTag("Node-XY-20b");
                try {
                    enc.StartTag("x");
                    enc.EncodeInteger(this.x);
                    enc.EndTag("x");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "x", "long", "x", "Offset-B10");
                    throw;
                } try {
                    enc.StartTag("y");
                    enc.EncodeInteger(this.y);
                    enc.EndTag("y");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "y", "long", "y", "Offset-B10");
                    throw;
                }
                // End of sequence encoding.
                if (!encodeContentOnly) enc.EndTag("Node-XY-20b");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_XY_20b", null, "Node-XY-20b");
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
                if (!decodeContentOnly) dec.StartTag("Node-XY-20b");
                dec.StartTag("x");
                try {
                    // The XML holds the plain signed value, with no shift applied. The range is
                    // not checked until Validate.
                    this.x = dec.DecodeLong();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "x", "long", "x", "Offset-B10");
                    throw;
                }
                dec.EndTag("x");
                dec.StartTag("y");
                try {
                    this.y = dec.DecodeLong();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "y", "long", "y", "Offset-B10");
                    throw;
                }
                dec.EndTag("y");
                // Check for additional unknown XML tags.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // End of decoding of 'Node-XY-20b'.
                if (!decodeContentOnly) dec.EndTag("Node-XY-20b");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_XY_20b", null, "Node-XY-20b");
                throw;
            }
        }
    }
}
