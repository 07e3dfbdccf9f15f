/*
 * Wraps a four-bit named bit string as a PDU and supports value comparison, copying, size
 * validation, printing as ASN.1 value notation, and PER and XER encoding and decoding. Each codec
 * method and Validate catches failures, attaches the Value field and PMD type as context, and
 * rethrows with `throw;` so the original stack trace is kept.
 */
namespace ITS_Application.IVI
{
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    // BIT STRING (SIZE(4)) {nationalHoliday(0), evenDays(1), oddDays(2), marketDay(3)}
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="PMD")]
    [global::System.Serializable]
    public class PMD
        : BasePdu
    {
        #region Properties

        /// <summary>
        /// Must be non-null with exactly 4 bits for Validate to pass; the PER methods also pass 4
        /// as the bit count.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BitStringWithNamedBits Value { get; set; }

        #endregion

        #region Equals() and GetHashCode() methods

        public override System.Boolean Equals(object right)
        {
            if (right == null)
                return false;

            // Fast path: an instance always equals itself, so Value is not compared.
            if (ReferenceEquals(this, right))
                return true;

            // Exact type match, so an instance of a subclass never equals a plain PMD.
            if (GetType() != right.GetType())
                return false;
            PMD rightCast = right as PMD;

            return
                Value.Equals(rightCast.Value);
        }

        public override System.Int32 GetHashCode()
        {
            // Objects that Equals accepts share a type and compare their Value with Equals, so
            // their hashes agree as long as the bit string's own hash agrees with its Equals.
            return
                  GetType().GetHashCode()
                ^ Value.GetHashCode();
        }

        #endregion

        #region Internal implementation

        #region XER/JER enumerations
        [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="Values")]
        [Serializable]
        public enum Values
        {
            /// <summary>
            /// Each number here is the same bit index that the printer callback below maps to the
            /// same name.
            /// </summary>
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="national-holiday")] national_holiday = 0,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="even-days")]        even_days        = 1,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="odd-days")]         odd_days         = 2,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="market-day")]       market_day       = 3
        }

        #endregion

        public override String GetAsn1TypeName()
        {
            return "PMD";
        }

        public override void Validate()
        {
            try
            {
                // The null check runs first so that Count is never read on a null Value.
                if (Value == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);

                // Only an exact count passes: 3 bits or 5 bits both raise the size-constraint
                // exception.
                if (Value.Count != 4) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, nameof(Value), nameof(PMD), null, "PMD", false);
                throw;
            }
        }

        public override Object Copy()
        {
            return new PMD
            {
                Value = CopyUtil.CopyBitString(Value)
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // A missing value is printed as a marker instead of throwing.
                if (Value == null) { prt.Write("<<<NULL>>>"); return; }

                // The callback turns a bit index into its name, so index 2 prints as "odd-days";
                // any index other than 0 to 3 gets null.
                prt.PrintBitString(Value, delegate(Int32 index)
                {
                    switch (index)
                    {
                        case 0: return "national-holiday";
                        case 1: return "even-days";
                        case 2: return "odd-days";
                        case 3: return "market-day";
                        default: return null;
                    }
                });
            }
            catch (Exception)
            {
                // Resets the printer's indentation before the exception propagates.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                enc.EncodeBitStringWithNamedBits(Value, 4);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, nameof(Value), nameof(PMD), null, "PMD", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
            Value = dec.DecodeBitStringWithNamedBits(4);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, nameof(Value), nameof(PMD), null, "PMD", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, Boolean encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, only the bit string content is written, without
                // the PMD element around it.
                if (!encodeContentOnly) enc.StartTag("PMD");

                enc.EncodeBitString(Value);

                if (!encodeContentOnly) enc.EndTag("PMD");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, nameof(Value), nameof(PMD), null, "PMD", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, Boolean decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("PMD");

                // Unlike DecodePer, no bit count is passed here, so a wrong size is only caught
                // later by Validate.
                Value = dec.DecodeBitStringWithNamedBits();

                if (!decodeContentOnly) dec.EndTag("PMD");
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, nameof(Value), nameof(PMD), null, "PMD", false);
                throw;
            }
        }

        #endregion
    }
}
