/*
 * Holds a two-field ASN.1 value: a 10-bit country code and an integer identifier limited to
 * 0..16383. It converts that value to and from PER bits, XER elements and printable value
 * notation. Validate checks both constraints. The PER encoder re-checks only the integer range and
 * passes the fixed length 10 to the bit-string encoder, while XER decoding performs no range
 * checks. Each method wraps each field in a try block that appends the field's context, then
 * appends the Provider context before rethrowing. Every coder handles countryCode first and
 * providerIdentifier second.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.EfcDsrcApplication
{
    [Serializable]
    [DataContract(Namespace = "EfcDsrcApplication", Name = "Provider")]
    public class Provider: BaseType
    {
        /// <summary>
        /// Validate rejects null and requires exactly 10 bits. Printing, Equals and GetHashCode
        /// each handle null without throwing.
        /// </summary>
        [DataMember(Name = "countryCode", IsRequired = true)]
        public Lanviria.Asn1.BitString countryCode { get; set; }

        /// <summary>
        /// The valid range is 0 to 16383, which is 2^14 - 1, the largest value that fits the 14
        /// bits the PER methods use.
        /// </summary>
        [DataMember(Name = "providerIdentifier", IsRequired = true)]
        public int providerIdentifier { get; set; }

        public override bool Equals(Object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            // Exact type comparison means a subclass instance never equals a Provider, and it
            // guarantees that the as-cast below yields a non-null reference.
            if (GetType() != right.GetType())
                return false;

            Provider righttype = right as Provider;

            // Two null countryCodes count as equal; otherwise the comparison is delegated to
            // BitString.Equals.
            if (this.countryCode != null ? !this.countryCode.Equals(righttype.countryCode) : righttype.countryCode != null)
                return false;

            if (this.providerIdentifier != righttype.providerIdentifier)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // Starts from the type hash and XORs in each field hash.
            int ret = GetType().GetHashCode();

            // A null countryCode contributes 0, which matches Equals treating two nulls as equal.
            ret ^= countryCode != null ? countryCode.GetHashCode() : 0;
            // int.GetHashCode is the value itself, so an identifier of 5 flips bits 101 of the
            // running hash.
            ret ^= providerIdentifier.GetHashCode();

            return ret;
        }

        public override string GetAsn1TypeName()
        {
            return "Provider";
        }

        public override void Validate()
        {
        // The outer try adds the Provider context after an inner handler has added the field
        // context, so a failure reports the field first and then the type.
        try
            {
        try
                {

                    if (countryCode == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // The size must be exact: a 9-bit or an 11-bit string is rejected.
                    if (countryCode.Count !=  10)
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "countryCode", "Lanviria.Asn1.BitString", "countryCode", "CountryCode", false);
                    throw;
                }

        try
                {

                    if (providerIdentifier < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    // Any value accepted here fits the 14-bit field that EncodePer writes.
                    if (providerIdentifier > 16383)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "providerIdentifier", "int", "providerIdentifier", "IssuerIdentifier", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Provider", null, "Provider", false);
                throw;
            }
        }

        public override object Copy()
        {
            // countryCode goes through CopyUtil.CopyBitString rather than being assigned, while
            // the int is copied by value.
            return new Provider()
            {
                countryCode = CopyUtil.CopyBitString(countryCode),
                providerIdentifier = providerIdentifier,
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

        prt.Write("countryCode ");
                // A null countryCode prints a marker instead of throwing, so an incomplete value
                // can still be displayed.
                if (this.countryCode == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintBitString(this.countryCode);
                prt.WriteLine(",");
        prt.Write("providerIdentifier ");
                prt.Write(this.providerIdentifier);

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // An exception skips EndConstructedValue, so ResetIndent restores the helper's
                // indentation before the exception propagates.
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

                    // The size 10 passed here must match the 10 used by DecodePer and the size
                    // check in Validate.
                    enc.EncodeBitString(this.countryCode, 10);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "countryCode", "Lanviria.Asn1.BitString", "countryCode", "CountryCode", false);
                    throw;
                }

        try
                {

                    // EncodePer does not call Validate, so it repeats the range check before
                    // writing. For example, 16384 needs 15 bits and is rejected, and so is any
                    // negative value.
                    if (enc.BitCount(this.providerIdentifier) > 14 || this.providerIdentifier < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.providerIdentifier);

                    enc.EncodeConstrainedInteger(this.providerIdentifier, 14);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "providerIdentifier", "int", "providerIdentifier", "IssuerIdentifier", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Provider", null, "Provider", false);
                throw;
            }

        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
        try
                {
                    // Reads back the 10 bits written by EncodePer. The two reads must stay in the
                    // same order as the two writes.
                    this.countryCode = dec.DecodeBitString(10);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "countryCode", "Lanviria.Asn1.BitString", "countryCode", "CountryCode", false);
                    throw;
                }

        try
                {
                    // Adding 0, the range's lower bound, leaves the decoded 14-bit value
                    // unchanged.
                    this.providerIdentifier = (int)(dec.DecodeConstrainedInteger(14, 0) + 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "providerIdentifier", "int", "providerIdentifier", "IssuerIdentifier", false);
                    throw;
                }

            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Provider", null, "Provider", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {                
                // When encodeContentOnly is true, the Provider wrapper tags are omitted and only
                // the two member elements are written.
                if (!encodeContentOnly)
                    enc.StartTag("Provider");
                {
                    try
                    {
                        enc.StartTag("countryCode");
                        enc.EncodeBitString(countryCode);
                        enc.EndTag("countryCode");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "countryCode", "Lanviria.Asn1.BitString", "countryCode", "CountryCode", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        enc.StartTag("providerIdentifier");
                        enc.EncodeInteger(providerIdentifier);
                        enc.EndTag("providerIdentifier");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "providerIdentifier", "int", "providerIdentifier", "IssuerIdentifier", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("Provider");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Provider", null, "Provider", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("Provider");
                // Elements are read in a fixed order, countryCode then providerIdentifier, and
                // each StartTag names the element expected next.
                dec.StartTag("countryCode");
                {
                    try
                    {
                        countryCode = dec.DecodeBitString();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "countryCode", "Lanviria.Asn1.BitString", "countryCode", "CountryCode", false);
                        throw;
                    }
                }
                dec.EndTag("countryCode");
                dec.StartTag("providerIdentifier");
                {
                    try
                    {
                        // No 0..16383 check happens here; Validate enforces the range after XER
                        // decoding.
                        providerIdentifier = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "providerIdentifier", "int", "providerIdentifier", "IssuerIdentifier", false);
                        throw;
                    }
                }
                dec.EndTag("providerIdentifier");
                // Any element left after providerIdentifier is reported as an unknown field,
                // quoting the tag name that StartTag reads.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("Provider");
            }
            catch (Asn1Exception ex)
            {
                // Only an Asn1Exception gets the Provider context here; other exception types
                // leave this method without it.
                Asn1Exception.AppendContext(ex, "", "Provider", null, "Provider", false);
                throw;
            }
        }

    } //class Provider
} //namespace ITS_Application.EfcDsrcApplication
