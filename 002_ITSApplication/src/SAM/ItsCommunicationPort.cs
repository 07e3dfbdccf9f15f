using System;
using Lanviria.Asn1;

namespace ITS_Application.SAM
{

    /// <summary>
    /// <para>ASN.1 type: ItsCommunicationPort</para>
    /// <para>ASN.1 definition: </para>
    /// <para>SEQUENCE {&#xA;    value INTEGER (0..65535) } </para>
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ItsCommunicationPort", Namespace = "SAM")]
    public class ItsCommunicationPort : BasePdu
    {
//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.Value
        /// <summary>
        /// <para>value field.</para>
        /// <para>ASN.1 type: INTEGER(0..65535)</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public int Value { get; set; }

//------------------------------------------
//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.Equals
/**
	@Description: Check for "equality":
				: Returns true if:
				: 1. Argument's type is the same as that of "this"
				: 2. All scalar fields of "right" are "equal" to corresponding fields of "this"
				: 3. All structured fields of "right" return "true" for the same "Equals()" check of "this"
				: 4. All string fields of "right" are "equal" to corresponding fields of "this"
				: 5. All repeating and optional fields of "right" are "equal" to corresponding fields of "this"
**/
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            // Reference equality short-circuits the field comparison when both sides are the same
            // instance.
            if (this == right)
            {
                return true;
            }
            // Exact type match is required, so a subclass instance never equals a base instance
            // even with the same value.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            ItsCommunicationPort r = right as ItsCommunicationPort;

        // Equality rests on the single integer field, matching the hash below.
        if (Value != r.Value)
            return false;



            return true;
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.GetHashCode
/**
	@Description: Get hash code for the object
**/
        public override int GetHashCode()
        {
            int rt = 13;
            // Mixing in the runtime type keeps equal values of different PDU types from sharing a
            // hash by default.
            rt ^= this.GetType().GetHashCode();


            // Equal values always give equal hashes here, keeping this consistent with Equals.
            rt ^= Value.GetHashCode();


            return rt;
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.GetAsn1TypeName
/**
	@Description: Get ASN.1 type name
**/
        public override string GetAsn1TypeName()
        {
            return "ItsCommunicationPort";
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.Validate
/**
	@Description: Validate the object
**/
        public override void Validate()
        {
            try
            {


            // The range 0..65535 mirrors the ASN.1 constraint; any int outside it is rejected
            // before encoding.
            if (Value < ((int)0))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            if (Value > ((int)65535))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            }
            catch (Exception e)
            {
                // Context is appended to the same exception object and rethrown with "throw" so
                // the original stack trace is kept.
                Asn1Exception.AppendContext(e, "Value", "ItsCommunicationPort", null, "ItsCommunicationPort");
                throw;
            }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.Copy
/**
	@Description: Make a copy of the object
**/
        public override object Copy()
        {
            return new ItsCommunicationPort 
            {
                Value = Value
            };
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.PrintAsn1ValueNotation
/**
	@Description: Print the object's value in the ASN.1 value notation
**/
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
          try
          {
            // On failure the indent is reset so a shared printer is not left mid-indentation for
            // the next value.
            prt.Write(Value);
          }
          catch (Exception)
          {
            prt.ResetIndent();
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.EncodePer
/**
	@Description: Encode the object using Packed Encoding Rules (PER)
**/
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
          try
          {
            // The value must fit in 16 bits and be non-negative; for example 65535 passes and
            // 65536 needs 17 bits and is rejected.
            if ((enc.BitCount(Value) > ((uint)16)) || (Value < ((int)0)))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
            }
            // A constrained 0..65535 integer takes a fixed 16-bit field in PER, with no length
            // prefix.
            enc.EncodeConstrainedInteger(Value, ((uint)16));
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsCommunicationPort", null, "ItsCommunicationPort");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.DecodePer
/**
	@Description: Decode the object using Packed Encoding Rules (PER)
**/
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
          try
          {
            // The width of 16 and lower bound of 0 must match the encoder, or the bit stream falls
            // out of step.
            Value = (int)dec.DecodeConstrainedInteger(((uint)16), 0);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsCommunicationPort", null, "ItsCommunicationPort");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.EncodeXer
/**
	@Description: Encode the object using XML Encoding Rules (XER)
**/
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
          try
          {
            // When only content is asked for, the enclosing element is written by the caller, so
            // the tags are skipped here.
            if (!encodeContentOnly)
              enc.StartTag("ItsCommunicationPort");
            enc.EncodeInteger(Value);
            if (!encodeContentOnly)
              enc.EndTag("ItsCommunicationPort");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsCommunicationPort", null, "ItsCommunicationPort");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsCommunicationPort.DecodeXer
/**
	@Description: Decode the object using XML Encoding Rules (XER)
**/
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
          try
          {
            if (!decodeContentOnly)
              dec.StartTag("ItsCommunicationPort");
            // XER decoding performs no range check; call Validate to enforce 0..65535 on decoded
            // values.
            Value = dec.DecodeInt();
            if (!decodeContentOnly)
              dec.EndTag("ItsCommunicationPort");
          }
          catch (Asn1Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsCommunicationPort", null, "ItsCommunicationPort");
            throw;
          }
        }
//------------------------------------------
    } // End of public class ItsCommunicationPort : BasePdu
} // End of namespace ITS_Application.SAM
