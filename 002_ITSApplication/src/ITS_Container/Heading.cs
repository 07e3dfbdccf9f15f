/*
 * Holds a heading as two integers, headingValue in 0..3601 and headingConfidence in 1..127, and
 * converts the pair to and from PER bits, XER elements and ASN.1 value notation. Every encoder and
 * decoder handles headingValue first and headingConfidence second, and both sides must keep that
 * order to stay in step. PER writes headingValue as a 12-bit constrained integer and
 * headingConfidence as 7 bits offset by its lower bound of 1. Failures get context twice, once for
 * the failing component and once for Heading, before the same exception is rethrown.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_Container {
    [Serializable]
    [DataContract(Namespace="ITS-Container", Name="Heading")]
    // Sequence
    public class Heading : BaseType {
        // Component type
        // headingValue
        [DataMember(Name="headingValue",IsRequired=true)]
        public int headingValue { get; set; }
        
        // Component type
        // headingConfidence
        [DataMember(Name="headingConfidence",IsRequired=true)]
        public int headingConfidence { get; set; }

        #region Object identifier methods

        /// <summary>
        /// Requires the exact runtime type, then compares both components. The as-cast cannot be
        /// null once the type check has passed.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            Heading that = right as Heading;

            if (headingValue != that.headingValue) {
                return false;
            }
            if (headingConfidence != that.headingConfidence) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XORs the type hash with both component hashes, so equal instances always hash alike.
        /// </summary>
        public override int GetHashCode() {
            return GetType().GetHashCode()
                 ^ headingValue.GetHashCode()
                 ^ headingConfidence.GetHashCode();
        }

        #endregion


        #region Type cloning method

        /// <summary>
        /// Both components are ints, so the duplicate is fully independent of the original.
        /// </summary>
        public override object Copy() {
            // Allocate memory for the duplicate
            Heading duplicate = new Heading();

            duplicate.headingValue = headingValue;
            duplicate.headingConfidence = headingConfidence;
            return duplicate;
        }
        #endregion
        
        #region BasePdu methods
        
        public override string GetAsn1TypeName() {
            return "Heading";
        }
        
        /// <summary>
        /// Checks headingValue before headingConfidence. The first failure stops validation, so a
        /// Heading with both values out of range reports only headingValue.
        /// </summary>
        public override void Validate() {
            try {
                #region headingValue property validation
                try {
                    if (headingValue < 0) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (headingValue > 3601) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e) {
                    // The inner context names the component and its ASN.1 type HeadingValue. The
                    // outer catch then adds Heading, so the exception carries both levels.
                    Asn1Exception.AppendContext(e, "headingValue", "int", "headingValue", "HeadingValue", false);
                    throw;
                }
                #endregion

                #region headingConfidence property validation
                try {
                    // The lower bound is 1, so a confidence of 0, the int default of a new
                    // Heading, fails here until the property is set.
                    if (headingConfidence < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (headingConfidence > 127) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingConfidence", "int", "headingConfidence", "HeadingConfidence", false);
                    throw;
                }
                #endregion
                
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "Heading", null, "Heading", false);
                throw;
            }
        }
        
        /// <summary>
        /// Prints a braced value with both components, using names for the special codes. For
        /// example, headingValue 900 prints wgs84East, 3601 prints unavailable, and any other value
        /// such as 450 prints as a number.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)  {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("headingValue ");
                switch(headingValue) {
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
                        prt.Write(headingValue);
                        break;
                }               prt.WriteLine(",");
                prt.Write("headingConfidence ");
                // Confidence 1, 10, 126 and 127 have names; any other value, such as 5, prints
                // numerically.
                switch(headingConfidence) {
                    case 1:

                        prt.Write("equalOrWithinZeroPointOneDegree");
                        break;
                    case 10:

                        prt.Write("equalOrWithinOneDegree");
                        break;
                    case 126:

                        prt.Write("outOfRange");
                        break;
                    case 127:

                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(headingConfidence);
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Validate is not called here, so each component checks its range again before its bits
        /// are written.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                try {
                    // Twelve bits hold 0..4095, which covers the upper bound of 3601. A value
                    // needing more bits, or one below zero, throws with the value in the message.
                    if (enc.BitCount(headingValue) > 12 || headingValue < 0) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + headingValue.ToString());
                    }
                    enc.EncodeConstrainedInteger(headingValue, 12);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingValue", "int", "headingValue", "HeadingValue", false);
                    throw;
                }
                try {
                    // The lower bound 1 is subtracted before both the bit check and the write, so
                    // 1..127 maps to 0..126 and fits in 7 bits. For example, confidence 10 is
                    // written as 9.
                    if (enc.BitCount(headingConfidence - 1) > 7 || headingConfidence < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + headingConfidence.ToString());
                    }
                    // Written directly after headingValue's bits, with no padding step.
                    enc.Output.Write7BitInt(headingConfidence - 1);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingConfidence", "int", "headingConfidence", "HeadingConfidence", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "Heading", null, "Heading", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec) {
            try {
                try {
                    // Reads with the same 12-bit width the encoder used. This method makes no
                    // check against the upper bound of 3601.
                    headingValue = dec.DecodeConstrainedInteger(12, 0);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingValue", "int", "headingValue", "HeadingValue", false);
                    throw;
                }
                try {
                    // Adds back the 1 the encoder subtracted, so reading 9 yields 10. A 7-bit read
                    // of 0..127 gives 1..128, and only Validate bounds the result to 127.
                    headingConfidence = dec.Input.Read7BitInt() + 1;
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingConfidence", "int", "headingConfidence", "HeadingConfidence", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "Heading", null, "Heading", false);
                throw;
            }
        }

        /// <summary>
        /// Writes headingValue and headingConfidence as child elements in that order. The outer
        /// Heading element is left out when encodeContentOnly is true, so the caller must supply
        /// it.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("Heading");
                }
                try {
                    enc.StartTag("headingValue");
                    enc.EncodeInteger(headingValue);
                    enc.EndTag("headingValue");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingValue", "int", "headingValue", "HeadingValue", false);
                    throw;
                }
                try {
                    enc.StartTag("headingConfidence");
                    enc.EncodeInteger(headingConfidence);
                    enc.EndTag("headingConfidence");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingConfidence", "int", "headingConfidence", "HeadingConfidence", false);
                    throw;
                }
                if (!encodeContentOnly) {
                    enc.EndTag("Heading");
                }
                
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "Heading", null, "Heading", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("Heading");
                }
                // Children are read in the fixed order the encoder writes them: headingValue
                // first, then headingConfidence.
                dec.StartTag("headingValue");
                try {
                    headingValue = dec.DecodeInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingValue", "int", "headingValue", "HeadingValue", false);
                    throw;
                }
                dec.EndTag("headingValue");
                dec.StartTag("headingConfidence");
                try {
                    headingConfidence = dec.DecodeInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "headingConfidence", "int", "headingConfidence", "HeadingConfidence", false);
                    throw;
                }
                dec.EndTag("headingConfidence");
                // Any element left after headingConfidence is rejected as an unknown field. The
                // parameterless StartTag reads that element's tag name into the message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
                                                           ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("Heading");
                }
            }
            catch (Asn1Exception e) {
                // Only Asn1Exception gets Heading context at this level, while the inner component
                // catches wrap any exception type.
                Asn1Exception.AppendContext(e, "", "Heading", null, "Heading", false);
                throw;
            }
        }

        #endregion
    }
}
