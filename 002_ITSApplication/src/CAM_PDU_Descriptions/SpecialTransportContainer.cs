/*
 * Holds a two-field ASN.1 SEQUENCE of bit strings and gives it value equality, validation, deep
 * copy, value-notation printing, and PER and XER encoding and decoding. Both fields are required:
 * the first must hold exactly 4 bits and the second exactly 2. Every codec method handles
 * specialTransportType before lightBarSirenInUse, so the encoders and decoders must keep that
 * order in step. When a field step fails, the exception first gets that field's context appended,
 * then the container's, and is rethrown.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.CAM_PDU_Descriptions
{
    [Serializable]
    [DataContract(Namespace = "CAM-PDU-Descriptions", Name = "SpecialTransportContainer")]
    public class SpecialTransportContainer : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Because IsRequired is true, DataContractSerializer rejects input that lacks this member.
        /// The rule that it holds exactly 4 bits is checked only by Validate and by the size passed
        /// to the PER codec.
        /// </summary>
        [DataMember(Name = "specialTransportType", IsRequired = true)]
        public Lanviria.Asn1.BitStringWithNamedBits specialTransportType { get; set; }
        
        /// <summary>
        /// Must hold exactly 2 bits. When printed, bit 0 is named lightBarActivated and bit 1
        /// sirenActivated.
        /// </summary>
        [DataMember(Name = "lightBarSirenInUse", IsRequired = true)]
        public Lanviria.Asn1.BitStringWithNamedBits lightBarSirenInUse { get; set; }
        
        public override bool Equals(object right)
        {
    	    if (right == null) return false;
    	    if (object.ReferenceEquals(this, right)) return true;
    	    // This exact-type check means an instance of a subclass never equals a base instance.
    	    // It also guarantees that the cast on the next line yields a non-null value.
    	    if (this.GetType() != right.GetType()) return false;
            SpecialTransportContainer value = right as SpecialTransportContainer;
            // Two null fields count as equal. A null field compared with a non-null one makes the
            // objects unequal.
            if (this.specialTransportType != null)
            {
                if (!this.specialTransportType.Equals(value.specialTransportType))
                {
                    return false;
                }
            }
            else if (value.specialTransportType != null) return false;
            if (this.lightBarSirenInUse != null)
            {
                if (!this.lightBarSirenInUse.Equals(value.lightBarSirenInUse))
                {
                    return false;
                }
            }
            else if (value.lightBarSirenInUse != null) return false;
            return true;
        }
        
        public override int GetHashCode()
        {
            // Starts from the type's hash and XORs in each non-null field's hash. A null field
            // adds nothing, which matches Equals treating two nulls as equal.
            int __hash = this.GetType().GetHashCode();
            if (this.specialTransportType != null)
            {
                __hash ^= this.specialTransportType.GetHashCode();
            }
            if (this.lightBarSirenInUse != null)
            {
                __hash ^= this.lightBarSirenInUse.GetHashCode();
            }
            return __hash;
        }

        public override string GetAsn1TypeName()
        {
    	    return "SpecialTransportContainer";
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public override void Validate() 
        {
          // The nested try blocks let a failure pick up field-level context first and
          // container-level context second. The bare throw keeps the original stack trace.
          try 
          {
            try {
            if (this.specialTransportType == null) 
            {
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
            }
            // The count must be exactly 4. For example, a 3-bit or 5-bit value throws a
            // size-constraint exception, while a null field fails on the check above instead.
            if(((BitString)this.specialTransportType).Count != 4) 
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
              throw;
            }

            try {
            if (this.lightBarSirenInUse == null) 
            {
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
            }
            // The count must be exactly 2, so a 1-bit or 3-bit value is rejected here.
            if(((BitString)this.lightBarSirenInUse).Count != 2) 
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
              throw;
            }
          }            
          catch(Exception __asn1ex)
          {
           Asn1Exception.AppendContext(__asn1ex, "", "SpecialTransportContainer", null, "SpecialTransportContainer", false);
            throw;
          }
        }

        /// <summary>
        /// Deep copies this instance.
        /// </summary>
        /// <returns>a copy of the instance</returns>
        public override object Copy()
        {
           // Copy does not validate first, so fields that break the size rules are copied as they
           // are.
           SpecialTransportContainer copy = new SpecialTransportContainer();
           copy.specialTransportType = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.specialTransportType);
           copy.lightBarSirenInUse = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.lightBarSirenInUse);
           return copy;
        }

        /// <summary>
        /// Prints the content in ASN.1 value notation
        /// </summary>
        /// <param name="prt">print helper</param>
        protected override void PrintAsn1ValueNotation( Lanviria.Asn1.Internal.ValueNotationHelper prt )
        {
            try
            {
                // Writes an opening, then the first field's bits, a comma, the second field's
                // bits, and a closing. A null field prints a placeholder instead of throwing, so
                // invalid values can still be shown.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("specialTransportType ");
                if (this.specialTransportType == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    // Maps bit indexes 0 to 3 to names for printing. Any other index returns null.
                    prt.PrintBitString((BitString)this.specialTransportType, delegate(int index) {
                        switch (index) {
                        case 0: return "heavyLoad";
                        case 1: return "excessWidth";
                        case 2: return "excessLength";
                        case 3: return "excessHeight";
                        }
                        return null;
                    });
                }
                prt.WriteLine(",");
                prt.Write("lightBarSirenInUse ");
                if (this.lightBarSirenInUse == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintBitString((BitString)this.lightBarSirenInUse, delegate(int index) {
                        switch (index) {
                        case 0: return "lightBarActivated";
                        case 1: return "sirenActivated";
                        }
                        return null;
                    });
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the helper's indentation, which BeginConstructedValue may have changed,
                // before the exception propagates, so later printing with the same helper does not
                // inherit it.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Encodes using the PER rules
        /// </summary>
        /// <param name="enc">encoder to use</param>
        protected override void EncodePer( Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try {
            
            try {
            // The size 4 here must agree with Validate and with the 4 passed in DecodePer.
            // Changing one without the others breaks round trips.
            enc.EncodeBitStringWithNamedBits( this.specialTransportType, 4 );
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
              throw;
            }

            try {
            // The size 2 must match Validate and DecodePer in the same way.
            enc.EncodeBitStringWithNamedBits( this.lightBarSirenInUse, 2 );
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
              throw;
            }
 
            } catch ( Exception __asn1ex ) {
            Asn1Exception.AppendContext(__asn1ex, "", "SpecialTransportContainer", null, "SpecialTransportContainer", false);
            throw;
            }
        }

        /// <summary>
        /// Decodes data using the PER rules
        /// </summary>
        /// <param name="dec">decoder to use</param>
        protected override void DecodePer( Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try {
            
            try {
            // PER writes no field tags, so the decoder tells fields apart only by position. It
            // must read them in the order EncodePer wrote them, with the same sizes.
            this.specialTransportType = dec.DecodeBitStringWithNamedBits(4);
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
              throw;
            }

            try {
            this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
              throw;
            }
 
    	    } catch ( Exception __asn1ex ) {
            Asn1Exception.AppendContext(__asn1ex, "", "SpecialTransportContainer", null, "SpecialTransportContainer", false);
            throw;
            }
        }

        /// <summary>
        /// Encodes using the XER rules
        /// </summary>
        /// <param name="enc">encoder to use</param>
        /// <param name="encodeContentOnly">whether to encode the content only (no opening/closing tag)</param>
        protected override void EncodeXer( Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly )
        {
            try {
   	        // When encodeContentOnly is true, the caller supplies the surrounding element, and
   	        // only the two child elements are written.
   	        if ( !encodeContentOnly ) {
            enc.StartTag( "SpecialTransportContainer" );
            }

            try {
            enc.StartTag("specialTransportType");
            // No bit count is passed here, so XER encoding does not itself check the 4-bit size.
            enc.EncodeBitString( this.specialTransportType );
            enc.EndTag("specialTransportType");
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
              throw;
            }

            try {
            enc.StartTag("lightBarSirenInUse");
            enc.EncodeBitString( this.lightBarSirenInUse );
            enc.EndTag("lightBarSirenInUse");
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
              throw;
            }
 
    	    if ( !encodeContentOnly ) {
            enc.EndTag( "SpecialTransportContainer" );
            }
            } catch ( Exception __asn1ex ) {
            Asn1Exception.AppendContext(__asn1ex, "", "SpecialTransportContainer", null, "SpecialTransportContainer", false);
            throw;
            }
        }

        /// <summary>
        /// Decodes an object from XER
        /// </summary>
        /// <param name="decodeContentOnly">whether to decode the content only (no opening/closing tag)</param>
        protected override void DecodeXer( Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly )
        {
            try {
		    if ( !decodeContentOnly ) {
             dec.StartTag( "SpecialTransportContainer" );
            }

            // Elements are expected in this fixed order. A missing or reordered child element
            // fails at the StartTag call that expects it.
            dec.StartTag("specialTransportType");
            {
            try {
            // The XER decoder receives no size, so a bit string of any length is accepted here
            // until Validate is called.
            specialTransportType = dec.DecodeBitStringWithNamedBits();
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
              throw;
            }
            }
            dec.EndTag("specialTransportType");

            dec.StartTag("lightBarSirenInUse");
            {
            try {
            lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
            } catch (Exception e) {
              Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
              throw;
            }
            }
            dec.EndTag("lightBarSirenInUse");

            // Any element left after the two known fields is rejected. The tag read by the
            // StartTag call is placed in the error message.
            if(dec.HasMoreItems())
            {
              throw new Asn1InvalidEncodingException( Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'" );
            }
            if ( !decodeContentOnly ) {
             dec.EndTag( "SpecialTransportContainer" );
            }
            } catch ( Asn1Exception __asn1ex ) {
             Asn1Exception.AppendContext(__asn1ex, "", "SpecialTransportContainer", null, "SpecialTransportContainer", false);
             throw;
            }
        }
    }
}
