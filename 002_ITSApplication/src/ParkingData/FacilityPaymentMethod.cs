/*
 * Holds a record of two required flags, a required string and two optional double values, and
 * gives it value equality, a copy, validation, ASN.1 value-notation printing, and PER and XER
 * encoding and decoding. Every codec method handles the fields in one fixed order: atExit,
 * atPaystation, method, validityStartOfPeriod, validityEndOfPeriod. PER marks the two optional
 * values with a 2-bit preamble, and XER marks them by whether their element is present. A failure
 * inside one field gets that field's context from Asn1Exception.AppendContext and is rethrown. An
 * outer handler then adds the FacilityPaymentMethod context, so a caller sees both the field and
 * the type. Encoders and decoders must keep the same field order and preamble bit meaning, or
 * round trips break.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Xml.Serialization;

namespace ITS_Application.ParkingData
{
    /// <summary>
    /// Provides validation methods for FacilityPaymentMethod.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ParkingData", Name = "FacilityPaymentMethod")]
    public class FacilityPaymentMethod : BaseType
    {
        #region Properties

        /// <summary>
        /// Gets or sets the atExit value.
        /// </summary>
        [DataMember   (Name = "atExit", IsRequired = true)]
        public bool atExit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the atPaystation value.
        /// </summary>
        [DataMember   (Name = "atPaystation", IsRequired = true)]
        public bool atPaystation
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the method value.
        /// </summary>
        [DataMember   (Name = "method", IsRequired = true)]
        public string method
        {
            // Required. Validate throws when this is null, but EncodePer and EncodeXer pass it on
            // without any check of their own.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the validityStartOfPeriod value.
        /// </summary>
        [DataMember   (Name = "validityStartOfPeriod")]
        public System.Nullable<double> validityStartOfPeriod
        {
            // Optional, and null means absent. In PER it sets preamble bit 0x80, and in XER the
            // validityStartOfPeriod element is left out when it is null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the validityEndOfPeriod value.
        /// </summary>
        [DataMember   (Name = "validityEndOfPeriod")]
        public System.Nullable<double> validityEndOfPeriod
        {
            // Optional, and null means absent. In PER it sets preamble bit 0x40, and in XER the
            // validityEndOfPeriod element is left out when it is null.
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns false for null or for a different runtime type, so a subclass instance never
        /// equals a base instance. Returns true for the same reference. Otherwise it compares
        /// fields in order, where two nulls count as equal and null against non-null counts as
        /// unequal.
        /// </summary>
        public override bool Equals(object right)
        {
            bool result = false;
            if(right == null)
                return result;
            if(this == right)
                return true;
            if(GetType() != right.GetType())
                return result;
            // The cast cannot yield null here because the runtime types were already checked to be
            // identical.
            FacilityPaymentMethod other = right as FacilityPaymentMethod;
            if(atExit != other.atExit)
                return result;
            if(atPaystation != other.atPaystation)
                return result;
            if (method != null)
            {
                // Ordinal, case-sensitive string comparison, so "Card" and "card" differ.
                if (!method.Equals(other.method))
                    return result;
            }
            else if(other.method != null)
                return result;
            if (validityStartOfPeriod != null)
            {
                // Nullable<double>.Equals compares the boxed values with double.Equals, which
                // treats two NaN values as equal, unlike the == operator.
                if (!validityStartOfPeriod.Equals(other.validityStartOfPeriod))
                    return result;
            }
            else if (other.validityStartOfPeriod != null)
                return result;
            if (validityEndOfPeriod != null)
            {
                if (!validityEndOfPeriod.Equals(other.validityEndOfPeriod))
                    return result;
            }
            else if (other.validityEndOfPeriod != null)
                return result;
            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in each field's hash, skipping null fields.
        /// Objects that are equal under Equals therefore hash the same. XOR lets values cancel:
        /// bool hashes are 1 for true and 0 for false, so atExit=true with atPaystation=true gives
        /// 1^1=0, the same contribution as both false.
        /// </summary>
        public override int GetHashCode()
        {
            int result = GetType().GetHashCode();
            result ^= atExit.GetHashCode();
            result ^= atPaystation.GetHashCode();
            if (method != null)
                result ^= method.GetHashCode();
            if(validityStartOfPeriod != null)
                result ^= validityStartOfPeriod.GetHashCode();
            if(validityEndOfPeriod != null)
                result ^= validityEndOfPeriod.GetHashCode();
            return result;
        }

        /// <summary>
        /// Returns the ASN.1 type name.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            // This literal is the same type name used as context in every error handler and as the
            // outer XER tag.
            return "FacilityPaymentMethod";
        }

        /// <summary>
        /// Validates the current instance.
        /// </summary>
        public override void Validate()
        {
            // The outer try adds type-level context to any failure, and each inner try adds
            // field-level context first. The two flags need no check, and the optional values add
            // no check of their own beyond their error context.
            try
            {
                try
                {
                    // A missing required string is reported as a null-component error instead of
                    // being passed on to the string validator.
                    if (method == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(method, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception ex)
                {
                    // The arguments are the C# member, its C# type, the ASN.1 component name and
                    // the ASN.1 type. A bare throw keeps the original stack trace.
                    Asn1Exception.AppendContext(ex, "method", "string", "method", "IA5String");
                    throw;
                }
                try
                {
                    if(validityStartOfPeriod != null)
                    {
                    }
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                    throw;
                }
                try
                {
                    if(validityEndOfPeriod != null)
                    {
                    }
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                    throw;
                }
            }
            catch(Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FacilityPaymentMethod", null, "FacilityPaymentMethod");
                throw;
            }
        }

        /// <summary>
        /// Field-by-field copy. The string is immutable and the nullables are values, so the copy
        /// shares no mutable state with the original. The return type is object, so callers must
        /// cast.
        /// </summary>
        public override System.Object Copy()
        {
            FacilityPaymentMethod result = new FacilityPaymentMethod();
            result.atExit = atExit;
            result.atPaystation = atPaystation;
            result.method = method;
            result.validityStartOfPeriod = validityStartOfPeriod;
            result.validityEndOfPeriod = validityEndOfPeriod;
            return result;
        }

        #endregion

        #region Auxiliary Methods

        /// <summary>
        /// Prints ASN.1 value notation.
        /// </summary>
        /// <param name="prt">Print stream.</param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            // Writes the fields between BeginConstructedValue and EndConstructedValue. Each
            // separator comma is written before the next field, so no comma follows the last field
            // that is present. For example, with atExit true, atPaystation false and no optional
            // values, the output is "atExit TRUE," then "atPaystation FALSE," then "method"
            // followed by the printed string.
            try
            {
                prt.BeginConstructedValue();
                {
                    prt.WriteLine();
                    prt.Write("atExit ");
                    prt.Write(atExit ? "TRUE" : "FALSE");
                    prt.WriteLine(",");
                    prt.Write("atPaystation ");
                    prt.Write(atPaystation ? "TRUE" : "FALSE");
                    prt.WriteLine(",");
                    prt.Write("method ");
                    // A null method is printed as a visible placeholder instead of throwing, so
                    // invalid instances can still be dumped.
                    if(method == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintString(method);
                    // The property is read once into a local, and the same value is then checked
                    // and cast.
                    double? validityStartOfPeriodTemp = validityStartOfPeriod;
                    if(validityStartOfPeriodTemp != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("validityStartOfPeriod ");
                        prt.PrintDouble((double)validityStartOfPeriodTemp);
                    }
                    double? validityEndOfPeriodTemp = validityEndOfPeriod;
                    if(validityEndOfPeriodTemp != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("validityEndOfPeriod ");
                        prt.PrintDouble((double)validityEndOfPeriodTemp);
                    }
                }
                prt.EndConstructedValue();
            }
            catch(Exception)
            {
                // Restores the printer's indentation after a failure partway through, so later
                // output is not left indented at this level, then rethrows.
                prt.ResetIndent();
                throw;
            }
        }
        /// <summary>
        /// Encodes ASN.1 value using packed encoding rules (PER).
        /// </summary>
        /// <param name="enc">PER encoder.</param>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Bit 0x80 flags validityStartOfPeriod and bit 0x40 flags validityEndOfPeriod.
                // Only the top two bits are written, so with only the end value present the byte
                // is 0x40 and the bits written are 01. DecodePer tests the same masks.
                byte[] preambleBits = new byte[1] {0};
                preambleBits[0] |= (byte)((validityStartOfPeriod != null) ? 0x80 : 0);
                preambleBits[0] |= (byte)((validityEndOfPeriod != null) ? 0x40 : 0);
                enc.Output.WriteBits(preambleBits, 0, 2);
                try
                {
                    // After the preamble, the fields go in the exact order DecodePer reads them.
                    // Any reordering here must be mirrored there.
                    enc.EncodeBool(atExit);
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atExit", "bool", "atExit", "BOOLEAN");
                    throw;
                }
                try
                {
                    enc.EncodeBool(atPaystation);
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atPaystation", "bool", "atPaystation", "BOOLEAN");
                    throw;
                }
                try
                {
                    enc.EncodeKMCString(method, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "method", "string", "method", "IA5String");
                    throw;
                }
                try
                {
                    // Optional values are written only when present, matching the preamble bits
                    // already emitted, so the decoder knows whether to read them.
                    if(validityStartOfPeriod != null)
                        enc.EncodeDouble((double)validityStartOfPeriod);
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                    throw;
                }
                try
                {
                    if(validityEndOfPeriod != null)
                        enc.EncodeDouble((double)validityEndOfPeriod);
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                    throw;
                }
            }
            catch(Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FacilityPaymentMethod", null, "FacilityPaymentMethod");
                throw;
            }
        }

        /// <summary>
        /// Decodes ASN.1 value using packed encoding rules (PER).
        /// </summary>
        /// <param name="dec">PER decoder.</param>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // The 2 preamble bits land in the high bits of this zeroed byte, where the 0x80
                // and 0x40 tests below expect them.
                byte[] preambleBits = new byte[1];
                dec.Input.ReadBits(preambleBits, 2);
                try
                {
                    atExit = dec.DecodeBool();
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atExit", "bool", "atExit", "BOOLEAN");
                    throw;
                }
                try
                {
                    atPaystation = dec.DecodeBool();
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atPaystation", "bool", "atPaystation", "BOOLEAN");
                    throw;
                }
                try
                {
                    method = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "method", "string", "method", "IA5String");
                    throw;
                }
                // Absent optional fields are set to null explicitly, so an instance reused for
                // decoding does not keep values from an earlier decode.
                if((preambleBits[0] & 0x80) != 0)
                {
                    try
                    {
                        validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch(Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime");
                        throw;
                    }
                }
                else
                    validityStartOfPeriod = null;
                if((preambleBits[0] & 0x40) != 0)
                {
                    try
                    {
                        validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch(Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime");
                        throw;
                    }
                }
                else
                    validityEndOfPeriod = null;
            }
            catch(Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FacilityPaymentMethod", null, "FacilityPaymentMethod");
                throw;
            }
        }

        /// <summary>
        /// Provides XML encoding using the XER rules.
        /// </summary>
        /// <param name="enc">XER encoder.</param>
        /// <param name="encodeContentOnly">Flag: If true, the outermost XML tag shall be omitted.</param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, only the child elements are written, without the
                // FacilityPaymentMethod wrapper.
                if(!encodeContentOnly)
                    enc.StartTag("FacilityPaymentMethod");
                try
                {
                    enc.StartTag("atExit");
                    enc.EncodeBoolean(atExit, false);
                    enc.EndTag("atExit");
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atExit", "bool", "atExit", "BOOLEAN");
                    throw;
                }
                try
                {
                    enc.StartTag("atPaystation");
                    enc.EncodeBoolean(atPaystation, false);
                    enc.EndTag("atPaystation");
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atPaystation", "bool", "atPaystation", "BOOLEAN");
                    throw;
                }
                try
                {
                    enc.StartTag("method");
                    enc.EncodeString(method);
                    enc.EndTag("method");
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "method", "string", "method", "IA5String");
                    throw;
                }
                // A null optional value is shown only by leaving out its element. DecodeXer turns
                // a missing element back into null.
                if(validityStartOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("validityStartOfPeriod");
                        enc.EncodeDouble((double)validityStartOfPeriod);
                        enc.EndTag("validityStartOfPeriod");
                    }
                    catch(Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                        throw;
                    }
                }
                if(validityEndOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("validityEndOfPeriod");
                        enc.EncodeDouble((double)validityEndOfPeriod);
                        enc.EndTag("validityEndOfPeriod");
                    }
                    catch(Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                        throw;
                    }
                }
                if(!encodeContentOnly)
                    enc.EndTag("FacilityPaymentMethod");
            }
            catch(Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FacilityPaymentMethod", null, "FacilityPaymentMethod");
                throw;
            }
        }

        /// <summary>
        /// Provides XML decoding using the XER rules.
        /// </summary>
        /// <param name="dec">XER decoder.</param>
        /// <param name="decodeContentOnly">Flag: If true, the outermost XML tag shall be omitted.</param>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Required elements are expected in fixed order, so a missing or reordered
                // required element fails at its StartTag call.
                if (!decodeContentOnly)
                    dec.StartTag("FacilityPaymentMethod");
                dec.StartTag("atExit");
                try
                {
                    atExit = dec.DecodeBoolean();
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atExit", "bool", "atExit", "BOOLEAN");
                    throw;
                }
                dec.EndTag("atExit");
                dec.StartTag("atPaystation");
                try
                {
                    atPaystation = dec.DecodeBoolean();
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "atPaystation", "bool", "atPaystation", "BOOLEAN");
                    throw;
                }
                dec.EndTag("atPaystation");
                dec.StartTag("method");
                try
                {
                    method = dec.DecodeString();
                }
                catch(Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "method", "string", "method", "IA5String");
                    throw;
                }
                dec.EndTag("method");
                // Checks for the optional element. When it is present, only the value and end tag
                // are read next, so a true result has already consumed the start tag.
                if(dec.HasStartTag("validityStartOfPeriod", false))
                {
                    try
                    {
                        validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch(Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                        throw;
                    }
                    dec.EndTag("validityStartOfPeriod");
                }
                else
                    validityStartOfPeriod = null;
                if(dec.HasStartTag("validityEndOfPeriod", false))
                {
                    try
                    {
                        validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch(Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                        throw;
                    }
                    dec.EndTag("validityEndOfPeriod");
                }
                else
                    validityEndOfPeriod = null;
                // After the known fields, any further element is rejected as an unknown field, and
                // the message includes the name returned by StartTag().
                if(dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("FacilityPaymentMethod");
            }
            catch(Asn1Exception ex)
            {
                // Only Asn1Exception receives the type context here. Other exception types pass
                // through unchanged, unlike in the other methods, which catch every Exception.
                Asn1Exception.AppendContext(ex, "", "FacilityPaymentMethod", null, "FacilityPaymentMethod");
                throw;
            }
        }
        #endregion
    }
}
