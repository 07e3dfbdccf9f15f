/*
 * Carries an activation record made of an integer coding type and a byte array, with value
 * equality, validation, copying, value-notation printing, and PER and XER coding. Validate and
 * EncodePer both limit the type to 0..255, and PER writes it as a single 8-bit field. The array's
 * 1..20 size limit is applied by Validate and passed to the PER octet-string calls. Every method
 * handles the type first and the data second. Each failure gets the field name and then the record
 * name added to its exception context before it is rethrown.
 */
namespace ITS_Application.ITS_Container
{
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    // PtActivation ::= SEQUENCE
    // {
    // ptActivationType INTEGER{undefinedCodingType(0)  , r09-16CodingType(1)  , vdv-50149CodingType(2)},
    // ptActivationData OCTET STRING(SIZE(1..20))
    // }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "PtActivation")]
    public class PtActivation : BaseType
    {
        // Members
        [System.Runtime.Serialization.DataMember(Name = "ptActivationType", IsRequired = true)]
        public Int32 ptActivationType
        {
            // Stored as a full Int32, but only 0..255 passes Validate and PER encoding; the codes
            // 0, 1 and 2 print by name.
            get; set;
        }

        /// <summary>
        /// Required: null fails Validate, while Equals and GetHashCode accept null and treat it as
        /// a distinct value.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ptActivationData", IsRequired = true)]
        public byte[] ptActivationData
        {
            get; set;
        }

        // Methods
        public override bool Equals(object right)
        {
            // Equal only when the runtime types match, the integers are equal, and the byte arrays
            // either both are null or pass Comparer.CompareArrays.
            if (right == null)
                return false;
            if (this == right)
                return true;
            if (this.GetType() != right.GetType())
                return false;
            PtActivation other = right as PtActivation;
            if (!this.ptActivationType.Equals(other.ptActivationType))
                return false;
            // CompareArrays is reached only when this array is non-null; a null here is equal only
            // to a null on the other side.
            if (this.ptActivationData != null)
            {
                if (!Comparer.CompareArrays(this.ptActivationData, other.ptActivationData))
                    return false;
            }
            else if (other.ptActivationData != null)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Starts from the type's hash and XORs in each field; a null array contributes
            // nothing.
            int temp = this.GetType().GetHashCode();
            temp ^= this.ptActivationType.GetHashCode();
            if (this.ptActivationData != null)
                temp ^= Comparer.HashArray(this.ptActivationData);

            return temp;
        }

        public override string GetAsn1TypeName()
        {
            return "PtActivation";
        }

        public override void Validate()
        {
            try
            {
                try
                {
                    // The 0..255 range matches the 8-bit field written by EncodePer, so -1 and 256
                    // both fail here.
                    if (this.ptActivationType < 0)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                    if (this.ptActivationType > 255)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationType", "int", "ptActivationType", "PtActivationType", false);
                    throw;
                }
                try
                {
                    // A null array is reported as invalid data, separately from the size errors
                    // for an empty array or one longer than 20 bytes.
                    if (this.ptActivationData == null)
                        throw new Asn1InvalidDataException (ExceptionDescriptor._null_component_element);
                    if (this.ptActivationData.Length < 1)
                        throw new Asn1ConstraintException (ExceptionDescriptor._sizeConstraint);
                    if (this.ptActivationData.Length > 20)
                        throw new Asn1ConstraintException (ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData", false);
                    throw;
                }
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "PtActivation", null, "PtActivation", false);
                throw;
            }
        }

        public override System.Object Copy()
        {
            var copy = new PtActivation();

            copy.ptActivationType = this.ptActivationType;
            // The array is taken from CopyUtil.CopyByteArray instead of assigning the field
            // directly.
            copy.ptActivationData = CopyUtil.CopyByteArray(this.ptActivationData);

            return copy;
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("ptActivationType ");
                // Known codes print by name; for example, 1 prints r09-16CodingType, and any other
                // value, such as 7, prints as the bare number.
                switch (this.ptActivationType)
                {
                    case 0:
                        prt.Write("undefinedCodingType");
                        break;
                    case 1:
                        prt.Write("r09-16CodingType");
                        break;
                    case 2:
                        prt.Write("vdv-50149CodingType");
                        break;
                    default:
                        prt.Write(ptActivationType);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("ptActivationData ");
                // A null array prints a marker, so printing works even on values that would not
                // validate.
                if (this.ptActivationData == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintOctetString(this.ptActivationData);
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failed print does not
                // leave it changed.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                try
                {
                    // The range check runs before any output: a negative value, or one needing
                    // more than 8 bits, throws with the value in the message. So 255 encodes and
                    // 256 does not.
                    if (enc.BitCount(this.ptActivationType) > 8 | (this.ptActivationType < 0))
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange    
                           , ", value = " + ptActivationType);
                    // In aligned PER the field starts on an octet boundary, so padding bits are
                    // written first; unaligned output packs the 8 bits straight after the previous
                    // field.
                    if ((enc.IsAligned))
                        enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.ptActivationType);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationType", "int", "ptActivationType", "PtActivationType", false);
                    throw;
                }
                try
                {
                    // The octet-string helper receives the same 1..20 size bounds that Validate
                    // enforces, and the decoder must use those same bounds to read the length
                    // back.
                    enc.EncodeOctetString(this.ptActivationData, 1, 20);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData", false);
                    throw;
                }
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "PtActivation", null, "PtActivation", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    // Mirrors EncodePer: padding is skipped only in aligned mode, then exactly 8
                    // bits are read, so any decoded type falls within 0..255.
                    if ((dec.IsAligned))
                        dec.Input.SkipPadding();
                    ptActivationType = dec.Input.Read8BitInt();
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationType", "int", "ptActivationType", "PtActivationType", false);
                    throw;
                }
                try
                {
                    // Uses the same 1..20 bounds as EncodePer; if the two sides disagree, the
                    // length prefix is misread.
                    ptActivationData = dec.DecodeOctetString(1, 20);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData", false);
                    throw;
                }
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "PtActivation", null, "PtActivation", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the outer element is left out so that a caller that
                // opened its own tag can embed the fields.
                if (!encodeContentOnly)
                    enc.StartTag("PtActivation");
                try
                {
                    enc.StartTag("ptActivationType");
                    // XER writes the integer as it is, without the range check that PER applies.
                    enc.EncodeInteger(this.ptActivationType);
                    enc.EndTag("ptActivationType");
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationType", "int", "ptActivationType", "PtActivationType", false);
                    throw;
                }
                try
                {
                    enc.StartTag("ptActivationData");
                    enc.EncodeOctetString(this.ptActivationData);
                    enc.EndTag("ptActivationData");
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData", false);
                    throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag("PtActivation");
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "PtActivation", null, "PtActivation", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("PtActivation");
                // The type element must come before the data element, each opened by its own name.
                dec.StartTag("ptActivationType");
                try
                {
                    this.ptActivationType = dec.DecodeInt();
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationType", "int", "ptActivationType", "PtActivationType", false);
                    throw;
                }
                dec.EndTag("ptActivationType");
                dec.StartTag("ptActivationData");
                try
                {
                    this.ptActivationData = dec.DecodeOctetString();
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "ptActivationData", "byte[]", "ptActivationData", "PtActivationData", false);
                    throw;
                }
                dec.EndTag("ptActivationData");
                // Any element left after ptActivationData is rejected, with its tag name in the
                // message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException (ExceptionDescriptor._xml_unknown_field, ": '"
                       + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("PtActivation");
            }
            catch (Asn1Exception cause)
            {
                // Only an Asn1Exception gets the record name added here; other exception types
                // pass up unchanged.
                Asn1Exception.AppendContext(cause, "", "PtActivation", null, "PtActivation", false);
                throw;
            }
        }
    }
}
