/*
 * Wraps a single integer code in 0..255 and converts it to and from ASN.1 value notation, PER and
 * XER. PER writes the value as one whole byte, preceded by padding when the encoder runs in
 * aligned mode, and the decoder mirrors that order. The nested Values enum and
 * PrintAsn1ValueNotation share the same six named codes, 0 to 5. Other codes in range have no name
 * and are printed as numbers.
 */
namespace ITS_Application.ITS_Container
{
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Asn1 = Lanviria.Asn1;
    /// <summary>
    /// StationaryVehicleSubCauseCode ::= INTEGER
    /// </summary>
    [Serializable, DataContract(Namespace="ITS-Container", Name="StationaryVehicleSubCauseCode")]
    public  class StationaryVehicleSubCauseCode: BasePdu
    {
        public StationaryVehicleSubCauseCode()
        {
        }
        #region <> Fields and Properties <>

        [DataMember(IsRequired=true)]

        public int Value { get; set; }
        #endregion

        #region <> Methods <>

        public  override bool Equals(object right)
        {
            StationaryVehicleSubCauseCode v = right as StationaryVehicleSubCauseCode;
            // The exact-type check below ensures v is non-null before its Value is read; a
            // subclass instance is never equal.
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            return this.Value == v.Value;
        }
        public  override int GetHashCode()
        {
            // Equal codes give equal hashes because the type part is the same for every instance
            // of this exact class.
            int hashcode = unchecked(GetType().GetHashCode() ^ Value.GetHashCode());
            return hashcode;
        }

        public  override string GetAsn1TypeName()
        {
            return "StationaryVehicleSubCauseCode";
        }

        public override void Validate()
        {
            try
            {
                // These bounds match the 8-bit limit in EncodePer, so anything that passes
                // Validate can be encoded.
                if (this.Value < 0)
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                }
                if (this.Value > 255)
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, null);
                }
            }
            catch (System.Exception ex_)
            {
                // The context names Value as the field and this type as the container, since the
                // code has no other fields.
                Asn1Exception.AppendContext(ex_, "Value", "StationaryVehicleSubCauseCode", null, "StationaryVehicleSubCauseCode", false);
                throw;
            }
        } // Validate

        public  override object Copy()
        {
            StationaryVehicleSubCauseCode v = new StationaryVehicleSubCauseCode
            {
                Value = this.Value
            };
            return v;
        }    // Copy

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Codes 0 through 5 print as their identifiers; a code such as 9 prints as 9.
                if (this.Value == 0)
                {
                    prt.Write("unavailable");
                }
                else if (this.Value == 1)
                {
                    prt.Write("humanProblem");
                }
                else if (this.Value == 2)
                {
                    prt.Write("vehicleBreakdown");
                }
                else if (this.Value == 3)
                {
                    prt.Write("postCrash");
                }
                else if (this.Value == 4)
                {
                    prt.Write("publicTransportStop");
                }
                else if (this.Value == 5)
                {
                    prt.Write("carryingDangerousGoods");
                }
                else
                {
                    prt.Write(Value);
                };
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            };
        }
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // More than 8 significant bits means the code exceeds 255; negatives are rejected
                // by their own test.
                if (enc.BitCount(this.Value) > 8
                || this.Value < 0
                )
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.Value);
                }
                // In aligned PER this full-byte field starts on an octet boundary, so padding bits
                // are written first; in unaligned mode the 8 bits follow the previous field
                // directly.
                if (enc.IsAligned)
                {
                    enc.Output.WritePadding();
                }
                enc.Output.Write8BitInt(this.Value);
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "Value", "StationaryVehicleSubCauseCode", null, "StationaryVehicleSubCauseCode", false);
                throw;
            }
        } // EncodePer
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                if (dec.IsAligned)
                {
                    // Must mirror EncodePer: skipping the padding only in aligned mode keeps the
                    // reader on the same bit the writer used.
                    dec.Input.SkipPadding();
                }
                // An 8-bit read always yields 0..255, so any value decoded from PER already passes
                // Validate.
                this.Value = dec.Input.Read8BitInt();
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "Value", "StationaryVehicleSubCauseCode", null, "StationaryVehicleSubCauseCode", false);
                throw;
            }
        } // DecodePer
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (! encodeContentOnly)
                {
                    enc.StartTag("StationaryVehicleSubCauseCode");
                }
                // The integer is written bare, wrapped in the outer element only when
                // encodeContentOnly is false.
                enc.EncodeInteger(this.Value);
                if (! encodeContentOnly)
                {
                    enc.EndTag("StationaryVehicleSubCauseCode");
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "Value", "StationaryVehicleSubCauseCode", null, "StationaryVehicleSubCauseCode", false);
                throw;
            }
        } // EncodeXer
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (! decodeContentOnly)
                {
                    dec.StartTag("StationaryVehicleSubCauseCode");
                }
                // No bounds check is made here; call Validate if the XER input may hold values
                // outside 0..255.
                this.Value = (int)dec.DecodeInt();
                if (! decodeContentOnly)
                {
                    dec.EndTag("StationaryVehicleSubCauseCode");
                }
            }
            catch (Asn1Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "Value", "StationaryVehicleSubCauseCode", null, "StationaryVehicleSubCauseCode", false);
                throw;
            };
        } // DecodeXer
        #endregion
        /// <summary>
        /// Names the defined codes only; values 6..255 still pass Validate for Value even though
        /// they have no member here.
        /// </summary>
        [Serializable, DataContract(Namespace="ITS-Container", Name="Values")]
        public enum Values
        {
            [EnumMember]
            unavailable = 0,
            [EnumMember]
            humanProblem = 1,
            [EnumMember]
            vehicleBreakdown = 2,
            [EnumMember]
            postCrash = 3,
            [EnumMember]
            publicTransportStop = 4,
            [EnumMember]
            carryingDangerousGoods = 5,
        }
    } // class StationaryVehicleSubCauseCode
}
