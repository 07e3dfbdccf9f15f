/*
 * Wraps a byte array as an OCTET STRING message with validation, equality, copying, value-notation
 * printing, and PER and XER codecs. Unlike the sequence types, the value is written directly with
 * no field elements, so each error is tagged once with Value and VLOGData. Validate rejects only a
 * null array, so an empty array passes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// 
    ///            Transport type carrying VLOG decoded data
    ///         
    /// </summary>
    /// <remarks>
    /// ASN1:
    ///
    /// VLOGData ::= OCTET STRING
    ///
    /// -- Transport type carrying VLOG decoded data
    /// </remarks>
    [System.Serializable]
    [DataContract(Name = "VLOGData", Namespace="App-TLC-FIQ-CommunicationPDU")]
    public class VLOGData : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required by the data contract. Validate checks no length limit, so an array of any
        /// length, including zero, passes.
        /// </summary>
        [DataMember (IsRequired=true)]
        public byte[] Value { get; set; }

        /// <summary>
        /// Equal only when the runtime types match and Comparer.CompareArrays accepts the two
        /// arrays. GetHashCode uses Comparer.HashArray, so these two calls must stay paired.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (Object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;

            VLOGData rightAsVLOGData = right as VLOGData;


            if (!Lanviria.Asn1.Internal.Comparer.CompareArrays(Value, rightAsVLOGData.Value)) return false;

            return true;
        }

        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();

            result ^= Lanviria.Asn1.Internal.Comparer.HashArray(Value);
        
            return result;
        }

        public override string GetAsn1TypeName()
        {
            return "VLOGData";
        }

        /// <summary>
        /// Only a null array is rejected here, and the single catch adds both the field and type
        /// names at once.
        /// </summary>
        public override void Validate()
        {
            //
            // Fields validation
            //
            try
            {
                if (Value == null)
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "Value", "VLOGData", null, "VLOGData");
                throw;
            }
        
        }

        public override object Copy()
        {
            VLOGData other = new VLOGData();

            // Fills the copy through CopyUtil.CopyByteArray instead of assigning the same array
            // reference.
            other.Value = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(Value);

            return other;
        }
        //
        // ASN.1 Value notation support
        //

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                if (Value == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                    prt.PrintOctetString(Value);
            }
#pragma warning disable 0168
            catch (Exception e)
            {
                prt.ResetIndent();
                throw;
            }
#pragma warning restore 0168
        }
        //
        // PER Codec support
        //

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // No size bounds are passed to the encoder, and DecodePer reads the value back
                // with the matching unbounded call.
                enc.EncodeOctetString(Value);
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "Value", "VLOGData", null, "VLOGData");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                Value = dec.DecodeOctetString();
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "Value", "VLOGData", null, "VLOGData");
                throw;
            }
        }
        //
        // XER Codec support
        //

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the VLOGData tags are omitted and only the octet
                // content is written.
                if (!encodeContentOnly) enc.StartTag("VLOGData");
                enc.EncodeOctetString(Value);
                if (!encodeContentOnly) enc.EndTag("VLOGData");
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "Value", "VLOGData", null, "VLOGData");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("VLOGData");
                Value = dec.DecodeOctetString();
                if (!decodeContentOnly) dec.EndTag("VLOGData");
            }
            catch (Lanviria.Asn1.Asn1Exception __e_)
            {
                // Only Asn1Exception gets context here. Other exception types leave DecodeXer
                // without it.
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "Value", "VLOGData", null, "VLOGData");
                throw;
            }
        }
    }
    
}
