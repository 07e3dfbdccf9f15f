/*
 * Holds a relative position (a nested DeltaReferencePosition) together with three bounded
 * integers, angle, majorAxis and minorAxis, and converts this value between object form, PER bits,
 * XER elements and printable ASN.1 value notation. Validate requires deltaPosition to be non-null
 * and keeps angle in 0..28799 and both axes in 0..4095. EncodePer checks only that each integer
 * fits its bit width. Every codec method handles the fields in the same fixed order:
 * deltaPosition, angle, majorAxis, minorAxis. In the PER form those fields follow one extension
 * bit, which the encoder always writes as false. A failure on any field is rethrown with the
 * field's context appended and then the type's context, so the exception names both.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;


namespace ITS_Application.App_TLC_FIQ_CommunicationPDU {
    /// <summary>
    /// The DataMember names match the XER tag names written below, so data-contract serialization
    /// and XER use the same member names.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="ItemPosition")]
    public class ItemPosition : BaseType {
        /// <summary>
        /// Accesses element: deltaPosition
        /// </summary>
        [DataMember (Name="deltaPosition", IsRequired = true)]
        public ITS_Application.ITS_Container.DeltaReferencePosition deltaPosition { get; set; }


        /// <summary>
        /// Accesses element: angle
        /// </summary>
        [DataMember (Name="angle", IsRequired = true)]
        public System.Int32 angle { get; set; }


        /// <summary>
        /// Accesses element: majorAxis
        /// </summary>
        [DataMember (Name="majorAxis", IsRequired = true)]
        public System.Int32 majorAxis { get; set; }


        /// <summary>
        /// Accesses element: minorAxis
        /// </summary>
        [DataMember (Name="minorAxis", IsRequired = true)]
        public System.Int32 minorAxis { get; set; }


        /// <summary>
        /// Compares values of two ItemPosition objects.
        /// </summary>
        public override bool Equals(object right) {
            // The null check and the type check come before the cast, so the cast cannot fail.
            // Comparing GetType also means an instance of a subclass never equals an ItemPosition.
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            ItemPosition rightVal = (ItemPosition)right;
            // When deltaPosition is present, it decides equality through its own Equals. Two nulls
            // count as equal, and one null against a set value counts as unequal.
            if (this.deltaPosition != null) {
                if (!this.deltaPosition.Equals(rightVal.deltaPosition)) {
                    return false;
                }
            }
            else if (rightVal.deltaPosition != null) {
                return false;
            }
            // The integers are compared directly, and the first field that differs ends the
            // comparison with false.
            if (this.angle != rightVal.angle) {
                return false;
            }
            if (this.majorAxis != rightVal.majorAxis) {
                return false;
            }
            if (this.minorAxis != rightVal.minorAxis) {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns hash code based on values of components given in this object.
        /// </summary>
        public override int GetHashCode() {
            // The hash starts from the type's hash and XORs in each field, skipping a null
            // deltaPosition, so objects that are equal under Equals hash the same. Because XOR
            // cancels equal contributions, and Int32.GetHashCode returns the value itself,
            // majorAxis 5 with minorAxis 5 adds nothing to the result.
            int ret = this.GetType().GetHashCode();
            if (this.deltaPosition != null) {
                ret ^= this.deltaPosition.GetHashCode();
            }
            ret ^= this.angle.GetHashCode();
            ret ^= this.majorAxis.GetHashCode();
            ret ^= this.minorAxis.GetHashCode();
            return ret;
        }


        /// <summary>
        /// Returns the original ASN.1 type name.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "ItemPosition";
        }


        /// <summary>
        /// Provides a way to perform deeper validation of a object's contents.
        /// Throws an Asn1Exception when an inconsistency is encountered.
        /// </summary>
        public override void Validate() {
            // The outer try appends the ItemPosition context to any failure. Each inner try first
            // appends the field name and its ASN.1 type (Direction or SemiAxisLength), so the
            // rethrown exception carries both levels.
            try {
                try {
                    // The cast to object makes this a plain reference null check that no ==
                    // operator on DeltaReferencePosition can change. A missing mandatory component
                    // fails here, before its own Validate is reached.
                    if ((object)this.deltaPosition == null) {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Validation recurses into the nested component, and its failures pick up the
                    // deltaPosition context in the catch below.
                    this.deltaPosition.Validate();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "deltaPosition", "ITS_Container.DeltaReferencePosition", "deltaPosition", "DeltaReferencePosition", false);
                    throw;
                }

                try {
                    // The accepted range for angle is 0..28799 inclusive, so 28799 passes and
                    // 28800 throws.
                    if (this.angle < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.angle > 28799) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "angle", "int", "angle", "Direction", false);
                    throw;
                }

                try {
                    // Both axes share the inclusive range 0..4095, so 4095 itself is valid and is
                    // printed as "unavailable".
                    if (this.majorAxis < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.majorAxis > 4095) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "majorAxis", "int", "majorAxis", "SemiAxisLength", false);
                    throw;
                }

                try {
                    if (this.minorAxis < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.minorAxis > 4095) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "minorAxis", "int", "minorAxis", "SemiAxisLength", false);
                    throw;
                }
            } catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "ItemPosition", null, "ItemPosition", false);
                throw;
            }
        }


        /// <summary>
        /// Returns a new instance: the nested component goes through CopyUtil.CopyType, and the
        /// integers are value copies, so changing the copy's integers never touches the source.
        /// </summary>
        public override object Copy() {
            return new ItemPosition {
                deltaPosition = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.deltaPosition)
                , angle = this.angle
                , majorAxis = this.majorAxis
                , minorAxis = this.minorAxis};
        }


        /// <summary>
        /// Writes each element as its name followed by its value, separated by commas, between
        /// BeginConstructedValue and EndConstructedValue.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                // Printing mandatory element 'ItemPosition.deltaPosition'
                prt.Write("deltaPosition ");
                // A null mandatory component prints a marker instead of throwing, so objects that
                // have not been validated can still be printed.
                if (this.deltaPosition == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(this.deltaPosition);
                }
                prt.WriteLine(",");
                // Printing mandatory element 'ItemPosition.angle'
                prt.Write("angle ");
                // Four angle values print as names, and every other value, including out-of-range
                // ones, prints as the number. For example, 7200 prints "east" and 7201 prints
                // "7201".
                switch (angle) {
                case 0: 
                    prt.Write("north");
                    break;
                case 7200: 
                    prt.Write("east");
                    break;
                case 14400: 
                    prt.Write("south");
                    break;
                case 21600: 
                    prt.Write("west");
                    break;
                default:
                    prt.Write(this.angle);
                    break;
                }
                prt.WriteLine(",");
                // Printing mandatory element 'ItemPosition.majorAxis'
                prt.Write("majorAxis ");
                // Only 1, 4094 and 4095 have names; any other value, such as 2, prints as the
                // number.
                switch (majorAxis) {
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
                    prt.Write(this.majorAxis);
                    break;
                }
                prt.WriteLine(",");
                // Printing mandatory element 'ItemPosition.minorAxis'
                prt.Write("minorAxis ");
                // minorAxis is the last element, so no trailing comma is written before the
                // constructed value is closed.
                switch (minorAxis) {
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
                    prt.Write(this.minorAxis);
                    break;
                }
                prt.EndConstructedValue();
            }
            catch {
                // On any failure the printer's indentation is reset before rethrowing, so a
                // half-printed nested value does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Writes the extension bit and then the fields in declaration order. DecodePer reads them
        /// in exactly this order, so the two methods must change together.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // This is always false: this encoder never emits extension additions, so the
                // decoder's skip branch is never taken for data written here.
                bool unrecognizedExtensions = false;
                enc.Output.WriteBool(unrecognizedExtensions);

                try {
                    // The nested component encodes itself through the shared encoder, and any
                    // error from it gains the deltaPosition context.
                    enc.EncodeType(this.deltaPosition);
                }
                catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "deltaPosition", "ITS_Container.DeltaReferencePosition", "deltaPosition", "DeltaReferencePosition", false);
                    throw;
                }

                try {
                    // 15 bits is the smallest width that covers 28799: 2^14 = 16384 is too small,
                    // while 2^15 = 32768 is enough. This check rejects negatives and values that
                    // need more than 15 bits, so it accepts 0..32767; the 28799 ceiling is checked
                    // only in Validate.
                    if (enc.BitCount((long) (this.angle)) > 15 || this.angle < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.angle.ToString());
                    }
                    // The lower bound is 0, so the value is written as is in a fixed 15-bit field.
                    // For example, 14400 occupies 15 bits like any other value.
                    enc.EncodeConstrainedInteger((long) (this.angle), 15);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "angle", "int", "angle", "Direction", false);
                    throw;
                }

                try {
                    // 12 bits exactly covers 0..4095 because 2^12 = 4096, so for the axes this
                    // width check matches Validate's range.
                    if (enc.BitCount((long) (this.majorAxis)) > 12 || this.majorAxis < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.majorAxis.ToString());
                    }
                    enc.EncodeConstrainedInteger((long) (this.majorAxis), 12);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "majorAxis", "int", "majorAxis", "SemiAxisLength", false);
                    throw;
                }

                try {
                    if (enc.BitCount((long) (this.minorAxis)) > 12 || this.minorAxis < 0) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.minorAxis.ToString());
                    }
                    enc.EncodeConstrainedInteger((long) (this.minorAxis), 12);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "minorAxis", "int", "minorAxis", "SemiAxisLength", false);
                    throw;
                }
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "ItemPosition", null, "ItemPosition", false);
                throw;
            }
        }


        /// <summary>
        /// Reads the extension bit first, then the four root fields in encode order. If the bit was
        /// set, it skips the extension data at the end.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                bool unrecognizedExtensions = dec.Input.ReadBool();
                try {
                    // A new DeltaReferencePosition is filled by the decoder and assigned only
                    // after decoding succeeds, so a failure leaves the previous field value in
                    // place.
                    ITS_Application.ITS_Container.DeltaReferencePosition type0 = new ITS_Application.ITS_Container.DeltaReferencePosition();
                    dec.DecodeType(type0);
                    this.deltaPosition = type0;
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "deltaPosition", "ITS_Container.DeltaReferencePosition", "deltaPosition", "DeltaReferencePosition", false);
                    throw;
                }

                try {
                    // Reads 15 bits with a lower bound of 0, so any value up to 32767 can come
                    // back. Nothing on this path applies Validate's 28799 limit.
                    this.angle = (System.Int32) dec.DecodeConstrainedInteger(15, 0);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "angle", "int", "angle", "Direction", false);
                    throw;
                }

                try {
                    this.majorAxis = (System.Int32) dec.DecodeConstrainedInteger(12, 0);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "majorAxis", "int", "majorAxis", "SemiAxisLength", false);
                    throw;
                }

                try {
                    this.minorAxis = (System.Int32) dec.DecodeConstrainedInteger(12, 0);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "minorAxis", "int", "minorAxis", "SemiAxisLength", false);
                    throw;
                }

                // When the sender set the extension bit, the preamble is read and every addition
                // is skipped, with none recognized, so the root fields still decode.
                if (unrecognizedExtensions) {
                    int extStart;
                    byte [] preamble = dec.DecodeExtensionPreamble(out extStart);
                    dec.SkipUnknownExtensions(preamble, extStart, 0);
                }
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "ItemPosition", null, "ItemPosition", false);
                throw;
            }
        }


        /// <summary>
        /// With encodeContentOnly set, the outer ItemPosition tags are omitted. This is how a
        /// parent that has already opened its own element for this value embeds it, as done here
        /// for deltaPosition.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) enc.StartTag("ItemPosition");
                // Encoding element 'ItemPosition.deltaPosition'
                try {
                    enc.StartTag("deltaPosition");
                    // Passes true because the deltaPosition tag is already open, so the child
                    // writes only its content.
                    enc.EncodeType(this.deltaPosition, true);
                    enc.EndTag("deltaPosition");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "deltaPosition", "ITS_Container.DeltaReferencePosition", "deltaPosition", "DeltaReferencePosition", false);
                    throw;
                }
                // Encoding element 'ItemPosition.angle'
                try {
                    enc.StartTag("angle");
                    // XER writes the integers without range checks, so an out-of-range value is
                    // serialized unchanged.
                    enc.EncodeInteger(this.angle);
                    enc.EndTag("angle");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "angle", "int", "angle", "Direction", false);
                    throw;
                }
                // Encoding element 'ItemPosition.majorAxis'
                try {
                    enc.StartTag("majorAxis");
                    enc.EncodeInteger(this.majorAxis);
                    enc.EndTag("majorAxis");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "majorAxis", "int", "majorAxis", "SemiAxisLength", false);
                    throw;
                }
                // Encoding element 'ItemPosition.minorAxis'
                try {
                    enc.StartTag("minorAxis");
                    enc.EncodeInteger(this.minorAxis);
                    enc.EndTag("minorAxis");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "minorAxis", "int", "minorAxis", "SemiAxisLength", false);
                    throw;
                }
                if (!encodeContentOnly) enc.EndTag("ItemPosition");
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "ItemPosition", null, "ItemPosition", false);
                throw;
            }
        }


        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) dec.StartTag("ItemPosition");
                // Decoding element 'ItemPosition.deltaPosition'
                dec.StartTag("deltaPosition");
                try {
                    ITS_Application.ITS_Container.DeltaReferencePosition type1 = new ITS_Application.ITS_Container.DeltaReferencePosition();
                    dec.DecodeType(type1, true);
                    this.deltaPosition = type1;
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "deltaPosition", "ITS_Container.DeltaReferencePosition", "deltaPosition", "DeltaReferencePosition", false);
                    throw;
                }
                dec.EndTag("deltaPosition");
                // Decoding element 'ItemPosition.angle'
                dec.StartTag("angle");
                try {
                    this.angle = dec.DecodeInt();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "angle", "int", "angle", "Direction", false);
                    throw;
                }
                dec.EndTag("angle");
                // Decoding element 'ItemPosition.majorAxis'
                dec.StartTag("majorAxis");
                try {
                    this.majorAxis = dec.DecodeInt();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "majorAxis", "int", "majorAxis", "SemiAxisLength", false);
                    throw;
                }
                dec.EndTag("majorAxis");
                // Decoding element 'ItemPosition.minorAxis'
                dec.StartTag("minorAxis");
                try {
                    this.minorAxis = dec.DecodeInt();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "minorAxis", "int", "minorAxis", "SemiAxisLength", false);
                    throw;
                }
                dec.EndTag("minorAxis");

                // Skip over unknown elements.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly) dec.EndTag("ItemPosition");
            }
            catch (Asn1Exception exc) {
                Asn1Exception.AppendContext(exc, "", "ItemPosition", null, "ItemPosition", false);
                throw;
            }
        }
    }
}
