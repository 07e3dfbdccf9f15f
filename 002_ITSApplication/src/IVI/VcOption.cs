using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    /// <summary>
    ///  Class ITS_Application.IVI.VcOption
    ///
    ///    VcOption ::= INTEGER {
    ///  
    ///      none  (0),
    ///      a     (1),
    ///      b     (2),
    ///      c     (3),
    ///      d     (4),
    ///      e     (5),
    ///      f     (6),
    ///      g     (7)
    ///  } (0..7)
    /// </summary>
#if !SILVERLIGHT
    [Serializable]
#endif
    [DataContract(Namespace = "IVI", Name = "VcOption")]
    public class VcOption : BasePdu
    {
        /// <summary>
        /// The constructor.
        /// </summary>

        public VcOption()
        {
        }
        #region Properties
        [DataMember(IsRequired = true)]
        public int Value { get; set; }

        #endregion

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;

            VcOption rightObj = right as VcOption;

            if (Value != rightObj.Value)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            int h = GetType().GetHashCode();
            h ^= (Value).GetHashCode();
            return h;
        }
        public override string GetAsn1TypeName()
        {
            return "VcOption";
        }
        /// <summary>
        /// validate method validates the current state of the type value against ASN.1
        /// size and value constraints
        /// </summary>
        public override void Validate()
        {
            try
            {

                if ((Value < 0))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }

                if ((Value > 7))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "Value", "VcOption", null, "VcOption", false);
                throw;
            }
        }
        public override object Copy()
        {
            VcOption _tmp = new VcOption();
            _tmp.Value = Value;
            return _tmp;
        }
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                switch ((Int32)Value)
                {
                    case (Int32)0:
                        prt.Write("none");
                        break;
                    case (Int32)1:
                        prt.Write("a");
                        break;
                    case (Int32)2:
                        prt.Write("b");
                        break;
                    case (Int32)3:
                        prt.Write("c");
                        break;
                    case (Int32)4:
                        prt.Write("d");
                        break;
                    case (Int32)5:
                        prt.Write("e");
                        break;
                    case (Int32)6:
                        prt.Write("f");
                        break;
                    case (Int32)7:
                        prt.Write("g");
                        break;
                    default:
                        prt.Write((Int32)Value);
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
                if ((enc.BitCount((Int32)Value) > 3) || (Value < 0))
                {
                    // Out of range
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
                }
                else
                {
                    // Encode INTEGER using constrained whole number (no extension present)
                    // Encode Whole Number
                    enc.Output.Write3BitInt((Int32)Value);
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "Value", "VcOption", null, "VcOption", false);
                throw;
            }


        }
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {

                // Decode INTEGER using constrained whole number (no extension present)
                Value = dec.Input.Read3BitInt();
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "Value", "VcOption", null, "VcOption", false);
                throw;
            }


        }
        protected override void EncodeXer(XerEncoder enc, Boolean encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    const String VALUE_NOTATION = "VcOption";
                    enc.StartTag(VALUE_NOTATION);
                }

                // Integer encoding
                enc.EncodeInteger(Value);

                if (!encodeContentOnly)
                {
                    const String VALUE_NOTATION = "VcOption";
                    enc.EndTag(VALUE_NOTATION);
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "Value", "VcOption", null, "VcOption", false);
                throw;
            }


        }
        protected override void DecodeXer(XerDecoder dec, Boolean decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    const String VALUE_NOTATION = "VcOption";
                    dec.StartTag(VALUE_NOTATION);
                }

                // Decode Integer
                Value = dec.DecodeInt();

                if (!decodeContentOnly)
                {
                    const String VALUE_NOTATION = "VcOption";
                    dec.EndTag(VALUE_NOTATION);
                }
            }
            catch (Asn1Exception _exDtag)
            {
                Asn1Exception.AppendContext(_exDtag, "Value", "VcOption", null, "VcOption", false);
                throw;
            }


        }

        #region Data members
        /// <summary>
        /// Enumerated list for potential use in specifying named integer values
        /// </summary>

#if !SILVERLIGHT
        [Serializable]
#endif
        [DataContract(Namespace = "IVI", Name = "Values")]
        public enum Values : int
        {

            [EnumMember(Value = "none")]
            none = 0,

            [EnumMember(Value = "a")]
            a = 1,

            [EnumMember(Value = "b")]
            b = 2,

            [EnumMember(Value = "c")]
            c = 3,

            [EnumMember(Value = "d")]
            d = 4,

            [EnumMember(Value = "e")]
            e = 5,

            [EnumMember(Value = "f")]
            f = 6,

            [EnumMember(Value = "g")]
            g = 7
        }


        #endregion Data members
    }
}
