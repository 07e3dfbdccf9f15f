using System;
using Lanviria.Asn1;

namespace ITS_Application.SAM
{

    /// <summary>
    /// <para>ASN.1 type: ItsServiceContextString</para>
    /// <para>ASN.1 definition: </para>
    /// <para>KMCString&#xA;ValueSize1To64      ::= KMCString(SIZE (1..64))&#xA;</para>
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ItsServiceContextString", Namespace = "SAM")]
    public class ItsServiceContextString : BasePdu
    {
//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.Value
        /// <summary>
        /// <para>Value field.</para>
        /// <para>ASN.1 type: KMCString(SIZE (1..64))</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public string Value { get; set; }

//------------------------------------------
//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.Equals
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
            // Exact type match is required, so a subclass instance never equals a base instance.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            ItsServiceContextString r = right as ItsServiceContextString;

        // Value is dereferenced without a null check, so comparing an instance whose Value is null
        // throws.
        if (!Value.Equals(r.Value))
            return false;



            return true;
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.GetHashCode
/**
	@Description: Get hash code for the object
**/
        public override int GetHashCode()
        {
            int rt = 13;
            // Mixing in the runtime type separates hashes of different PDU types that hold the
            // same string.
            rt ^= this.GetType().GetHashCode();


            // Value is dereferenced without a null check, so hashing an instance whose Value is
            // null throws.
            rt ^= Value.GetHashCode();


            return rt;
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.GetAsn1TypeName
/**
	@Description: Get ASN.1 type name
**/
        public override string GetAsn1TypeName()
        {
            return "ItsServiceContextString";
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.Validate
/**
	@Description: Validate the object
**/
        public override void Validate()
        {
            try
            {


            // A missing value is reported as a null component, before the alphabet and size checks
            // run on it.
            if (Value == null)
            {
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
            }
            // The character set is checked before the length, so a bad character is reported even
            // when the size is within limits.
            Lanviria.Asn1.Internal.Validator.ValidateKMCString(Value, _InternalMetadata.CommonMetaData.S0);
            // The length must be 1 to 64 characters; an empty string fails here.
            if (Value.Length < ((int)1))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            if (Value.Length > ((int)64))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            }
            catch (Exception e)
            {
                // Context is appended to the same exception object and rethrown with "throw" so
                // the original stack trace is kept.
                Asn1Exception.AppendContext(e, "Value", "ItsServiceContextString", null, "ItsServiceContextString");
                throw;
            }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.Copy
/**
	@Description: Make a copy of the object
**/
        public override object Copy()
        {
            return new ItsServiceContextString 
            {
                Value = Value
            };
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.PrintAsn1ValueNotation
/**
	@Description: Print the object's value in the ASN.1 value notation
**/
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
          try
          {

            // Printing tolerates null so that an invalid object can still be shown while
            // debugging.
            if (Value == null)
            {
              prt.Write("<<<NULL>>>");
            }
            else
            {
              prt.PrintString(Value);
            }
          }
          catch (Exception)
          {
            prt.ResetIndent();
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.EncodePer
/**
	@Description: Encode the object using Packed Encoding Rules (PER)
**/
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
          try
          {
            // The bounds 1..64 and the character metadata S0 must match DecodePer exactly for the
            // stream to round-trip.
            enc.EncodeKMCString(Value, ((uint)1), ((uint)64), _InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsServiceContextString", null, "ItsServiceContextString");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.DecodePer
/**
	@Description: Decode the object using Packed Encoding Rules (PER)
**/
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
          try
          {
            // Bounds and metadata mirror EncodePer; changing one side alone breaks decoding of
            // existing data.
            Value = dec.DecodeKMCString(((uint)1), ((uint)64), _InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsServiceContextString", null, "ItsServiceContextString");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.EncodeXer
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
              enc.StartTag("ItsServiceContextString");
            enc.EncodeString(Value);
            if (!encodeContentOnly)
              enc.EndTag("ItsServiceContextString");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsServiceContextString", null, "ItsServiceContextString");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceContextString.DecodeXer
/**
	@Description: Decode the object using XML Encoding Rules (XER)
**/
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
          try
          {
            if (!decodeContentOnly)
              dec.StartTag("ItsServiceContextString");
            // XER decoding does not check the size here; Validate enforces the 1..64 length limit.
            Value = dec.DecodeString();
            if (!decodeContentOnly)
              dec.EndTag("ItsServiceContextString");
          }
          catch (Asn1Exception e)
          {
            Asn1Exception.AppendContext(e, "Value", "ItsServiceContextString", null, "ItsServiceContextString");
            throw;
          }
        }
//------------------------------------------
    } // End of public class ItsServiceContextString : BasePdu
} // End of namespace ITS_Application.SAM
