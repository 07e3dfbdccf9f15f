/*
 * Wraps one extensible enumerated lane status held as a long, with names for 0 to 6, and
 * implements the same BasePdu hooks as the sequence types: comparison, validation, copying, value
 * notation, PER and XER. PER writes an extension bit and then either three bits for 0..7 or an
 * unconstrained integer for anything else, while XER writes the number as text.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI
{
    [Serializable]
    [DataContract(Namespace = @"IVI", Name = @"LaneStatus")]
    public class LaneStatus : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Named values known to this type; Value is a plain long, so it can also hold numbers
        /// outside this list.
        /// </summary>
        [Serializable]
        [DataContract(Namespace = @"IVI", Name = @"Values")]
        public enum Values : long
        {
            [EnumMember(Value = @"open")]
            open = 0,

            [EnumMember(Value = @"closed")]
            closed = 1,

            [EnumMember(Value = @"mergeR")]
            mergeR = 2,

            [EnumMember(Value = @"mergeL")]
            mergeL = 3,

            [EnumMember(Value = @"mergeLR")]
            mergeLR = 4,

            [EnumMember(Value = @"provisionallyOpen")]
            provisionallyOpen = 5,

            [EnumMember(Value = @"diverging")]
            diverging = 6,

        }


        /// <summary>
        /// Raw status number; any long can be stored, encoded and decoded.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Value { get; set; }

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            LaneStatus rightValue = right as LaneStatus;
            if (Value != rightValue.Value)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals, which compares only the runtime type and Value.
            return GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "LaneStatus";
        }

        public override void Validate()
        {
            try
            {
                // The range exception for values outside 0..7 is swallowed by the empty catch, so
                // Validate accepts any Value, in line with the extensible PER encoding.
                try
                {
                    if (Value < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (Value > 7)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneStatus", null, "LaneStatus", false);
                throw;
            }
        }

        public override object Copy()
        {
            return new LaneStatus()
            {
                Value = Value,

            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // Example: 5 prints provisionallyOpen, while 7 or -3 print as the bare number.
                switch (Value)
                {
                    case 0:
                        prt.Write(@"open");
                        break;
                    case 1:
                        prt.Write(@"closed");
                        break;
                    case 2:
                        prt.Write(@"mergeR");
                        break;
                    case 3:
                        prt.Write(@"mergeL");
                        break;
                    case 4:
                        prt.Write(@"mergeLR");
                        break;
                    case 5:
                        prt.Write(@"provisionallyOpen");
                        break;
                    case 6:
                        prt.Write(@"diverging");
                        break;
                    default:
                        prt.Write(Value);
                        break;
                }
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Example: Value 3 writes a 0 bit then 011, while Value 8 writes a 1 bit then an
                // unconstrained integer.
                bool isExtensionMarkerPresent = (Value < 0) || (Value > 7);
                enc.EncodeBool(isExtensionMarkerPresent);
                if (isExtensionMarkerPresent)
                    enc.EncodeUnconstrainedLongInteger(Value);
                else
                    enc.Output.Write3BitInt((int)Value);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneStatus", null, "LaneStatus", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // Reverses EncodePer: the leading bit selects between an unconstrained integer and
                // a three-bit value.
                Value = dec.Input.ReadBool() ? dec.DecodeUnconstrainedLongInteger() : dec.Input.Read3BitInt();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneStatus", null, "LaneStatus", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the caller owns the surrounding element and only the
                // number is written.
                if (!encodeContentOnly)
                    enc.StartTag(@"LaneStatus");
                enc.EncodeInteger(Value);
                if (!encodeContentOnly)
                    enc.EndTag(@"LaneStatus");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneStatus", null, "LaneStatus", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"LaneStatus");
                // The number is taken as it is, without a range check.
                Value = dec.DecodeLong();
                if (!decodeContentOnly)
                    dec.EndTag(@"LaneStatus");
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception receives the LaneStatus context; other exception types pass
                // through unchanged.
                Asn1Exception.AppendContext(ex, "Value", "LaneStatus", null, "LaneStatus", false);
                throw;
            }
        }
    }
}
