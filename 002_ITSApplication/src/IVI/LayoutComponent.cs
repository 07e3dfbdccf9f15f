/*
 * Holds six integer fields (an id, height, width, x, y and a text scripting code) and handles
 * their validation, value-notation printing, PER and XER coding, equality and copying. Every codec
 * method walks the fields in the same fixed order. The PER encoder and decoder must agree on that
 * order, on each field's bit width and offset, and on where alignment padding falls, or every
 * later field is misread. Each field's work sits in its own try block that tags exceptions with
 * the field name, and an outer block adds the type name before rethrowing. The properties are
 * plain int and long values, so ranges are enforced only by Validate and by the PER encoder, not
 * by the setters.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    [System.Serializable]
    [DataContract(Name = "LayoutComponent", Namespace = "IVI")]
    public class LayoutComponent : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Validate and EncodePer use the range 1..8, but EncodePer still accepts ids outside it by
        /// writing them in unconstrained form behind a flag bit.
        /// </summary>
        [DataMember(Name = "layoutComponentId", IsRequired = true)]
        public long layoutComponentId { get; set; }
    
        /// <summary>
        /// height and y share the range 10..73 and travel in PER as a 6-bit offset from 10. width
        /// and x share the range 10..265 and travel as an 8-bit offset from 10.
        /// </summary>
        [DataMember(Name = "height", IsRequired = true)]
        public int height { get; set; }
    
        [DataMember(Name = "width", IsRequired = true)]
        public int width { get; set; }
    
        [DataMember(Name = "x", IsRequired = true)]
        public int x { get; set; }
    
        [DataMember(Name = "y", IsRequired = true)]
        public int y { get; set; }
    
        /// <summary>
        /// 0 or 1, with names given by textScriptingNumbers; PER writes it as a single bit.
        /// </summary>
        [DataMember(Name = "textScripting", IsRequired = true)]
        public int textScripting { get; set; }
    
        /// <summary>
        /// Compares the fields in declaration order and stops at the first difference. The
        /// exact-type test means a subclass instance is never equal, and it also guarantees that
        /// the cast below is not null.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null)
            {
                return false;
            }
            if (this == right)
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }
	    var tmp = right as LayoutComponent;
	    
	    if (layoutComponentId != tmp.layoutComponentId)
	    {
    	    return false;
	    }
	    
	    if (height != tmp.height)
	    {
    	    return false;
	    }
	    
	    if (width != tmp.width)
	    {
    	    return false;
	    }
	    
	    if (x != tmp.x)
	    {
    	    return false;
	    }
	    
	    if (y != tmp.y)
	    {
    	    return false;
	    }
	    
	    if (textScripting != tmp.textScripting)
	    {
    	    return false;
	    }
            return true;
        }
    
    
        /// <summary>
        /// XOR of the type hash with all six field hashes, covering the same fields that Equals
        /// compares, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
    	    return GetType().GetHashCode()
    	        ^layoutComponentId.GetHashCode()
    	        ^height.GetHashCode()
    	        ^width.GetHashCode()
    	        ^x.GetHashCode()
    	        ^y.GetHashCode()
    	        ^textScripting.GetHashCode();
        }
    
        public override string GetAsn1TypeName()
        {
            return "LayoutComponent";
        }


        /// <summary>
        /// Checks each field's range in declaration order and stops at the first failure. That
        /// failure carries both the field context from its own catch and the LayoutComponent
        /// context from the outer catch.
        /// </summary>
        public override void Validate()
        {
            try
            {
            // The innermost catch discards the range exception for layoutComponentId, so an id
            // outside 1..8 does not fail validation. EncodePer likewise has a separate path for
            // such ids.
            try
            {
            try
            {
	            if (layoutComponentId < 1)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
	            if (layoutComponentId > 8)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (System.Exception)
            {
            }
        }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "layoutComponentId", "long", "layoutComponentId", "INTEGER");
                throw;
            }

            // The bounds 10..73 match the 6-bit offset that EncodePer writes: 73 - 10 = 63, the
            // largest 6-bit value.
            try
            {
	            if (height < 10)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
	            if (height > 73)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
        }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "height", "int", "height", "INTEGER");
                throw;
            }

            // The bounds 10..265 match the 8-bit offset used for width and x: 265 - 10 = 255.
            try
            {
	            if (width < 10)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
	            if (width > 265)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
        }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "width", "int", "width", "INTEGER");
                throw;
            }

            try
            {
	            if (x < 10)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
	            if (x > 265)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
        }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "x", "int", "x", "INTEGER");
                throw;
            }

            try
            {
	            if (y < 10)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
	            if (y > 73)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
        }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "y", "int", "y", "INTEGER");
                throw;
            }

            // Limited to the two named codes, 0 (horizontal) and 1 (vertical).
            try
            {
	            if (textScripting < 0)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
	            if (textScripting > 1)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
        }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "textScripting", "int", "textScripting", "INTEGER");
                throw;
            }
            }
            catch (System.Exception ex)
            {
                // Adds type-level context, with an empty field name, on top of any field context
                // appended inside.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LayoutComponent", null, "LayoutComponent");
                throw;
            }
        }
        
        /// <summary>
        /// All fields are value types, so the copy is fully independent of this instance.
        /// </summary>
        public override System.Object Copy()
        {
            return new LayoutComponent() 
            { 
                layoutComponentId = layoutComponentId, 
                height = height, 
                width = width, 
                x = x, 
                y = y, 
                textScripting = textScripting, 
            };
        }


        /// <summary>
        /// Names for the two textScripting codes. The textScripting property is an int and does not
        /// use this enum.
        /// </summary>
        [System.Serializable]
        [DataContract(Name = "textScriptingNumbers", Namespace = "IVI")]
        public enum textScriptingNumbers
        {
            [EnumMember(Value = "horizontal")]
            horizontal = 0,
            [EnumMember(Value = "vertical")]
            vertical = 1,
        }


        /// <summary>
        /// Prints a constructed value that lists each field as its name then its value, separated
        /// by commas. textScripting is shown as horizontal or vertical, and any other number is
        /// printed as is. On failure the indentation is reset before rethrowing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) 
        {
            try
            {
	            prt.BeginConstructedValue();
	            prt.WriteLine();
	            prt.Write("layoutComponentId ");
	            prt.Write(layoutComponentId);
	            prt.WriteLine(",");
	            prt.Write("height ");
	            prt.Write(height);
	            prt.WriteLine(",");
	            prt.Write("width ");
	            prt.Write(width);
	            prt.WriteLine(",");
	            prt.Write("x ");
	            prt.Write(x);
	            prt.WriteLine(",");
	            prt.Write("y ");
	            prt.Write(y);
	            prt.WriteLine(",");
	            prt.Write("textScripting ");
	            switch (textScripting)
	            {
	                case 0: prt.Write("horizontal"); break;
	                case 1: prt.Write("vertical"); break;
                default: prt.Write(textScripting); break;
            }
	            prt.EndConstructedValue();
        }
            catch (System.Exception) 
            {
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
	            // An id in 1..8 gets a false flag and a 3-bit offset from 1. Any other id gets a
	            // true flag and an unconstrained long integer. For example, id 5 writes false and
	            // then 4 in 3 bits, while id 12 writes true and then the unconstrained form of 12.
	            bool encodingSign=((1) > layoutComponentId || layoutComponentId > (8));
	            enc.EncodeBool(encodingSign);
	            if(encodingSign)
	            {
		            enc.EncodeUnconstrainedLongInteger(layoutComponentId);

	            }
	            else
	            {
	                enc.Output.Write3BitInt((int)(layoutComponentId - 1));

	            }
        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "layoutComponentId", "long", "layoutComponentId", "INTEGER");
                throw;
            }

            try
            {
                // height travels as height - 10 in 6 bits, so 42 is written as 32. Values below
                // 10, or whose offset needs more than 6 bits, are rejected here whether or not
                // Validate was called.
                if ((enc.BitCount((height - 10)) > 6 || height < 10))
                {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + height);
            }
	            enc.Output.Write6BitInt((height - 10));

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "height", "int", "height", "INTEGER");
                throw;
            }

            try
            {
                if ((enc.BitCount((width - 10)) > 8 || width < 10))
                {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + width);
            }
	            // In aligned mode this 8-bit field is first moved to an octet boundary. DecodePer
	            // skips padding at the same two points, before width and before x, so the two
	            // methods must change together.
	            if (enc.IsAligned)
	            {
		            enc.Output.WritePadding();
	            }
	            enc.Output.Write8BitInt((width - 10));

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "width", "int", "width", "INTEGER");
                throw;
            }

            try
            {
                // Uses the same 8-bit offset encoding as width, so x = 265 is written as 255.
                if ((enc.BitCount((x - 10)) > 8 || x < 10))
                {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + x);
            }
	            if (enc.IsAligned)
	            {
		            enc.Output.WritePadding();
	            }
	            enc.Output.Write8BitInt((x - 10));

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "x", "int", "x", "INTEGER");
                throw;
            }

            try
            {
                // y uses the same 6-bit offset as height, with no padding in either mode.
                if ((enc.BitCount((y - 10)) > 6 || y < 10))
                {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + y);
            }
	            enc.Output.Write6BitInt((y - 10));

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "y", "int", "y", "INTEGER");
                throw;
            }

            try
            {
                // Written as one bit, so only 0 and 1 are accepted.
                if ((enc.BitCount(textScripting) > 1 || textScripting < 0))
                {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + textScripting);
            }
	            enc.Output.Write1BitInt(textScripting);

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "textScripting", "int", "textScripting", "INTEGER");
                throw;
            }

            }
            catch (System.Exception ex)
            {
                // Adds type-level context to any field failure before rethrowing.
                Asn1Exception.AppendContext(ex, "", "LayoutComponent", null, "LayoutComponent");
                throw;
            }

        }


        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
            try
            {
		        long _val;
	            // The flag bit selects the form that EncodePer wrote. True reads an unconstrained
	            // long. False reads 3 bits and adds 1, so a read of 7 gives id 8.
	            if (dec.Input.ReadBool ()) 
                {
		            _val = dec.DecodeUnconstrainedLongInteger ();
                }
	            else 
                {
		            _val = 1 + dec.Input.Read3BitInt ();
	            }
	            
	            layoutComponentId = _val;
	        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "layoutComponentId", "long", "layoutComponentId", "INTEGER");
                throw;
            }

            try
            {
	            // Adds back the offset of 10 that EncodePer removed. Six bits give 0..63, so a
	            // decoded height always lands in 10..73.
	            height = 10 + dec.Input.Read6BitInt();
	        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "height", "int", "height", "INTEGER");
                throw;
            }

            try
            {
	            // Padding is skipped only in aligned mode, at the same point where EncodePer
	            // writes it, before the 8-bit offset is read. width decodes into 10..265.
	            if (dec.IsAligned)
	            {
		            dec.Input.SkipPadding();
	            }
	            width = 10 + dec.Input.Read8BitInt();
	        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "width", "int", "width", "INTEGER");
                throw;
            }

            try
            {
	            if (dec.IsAligned)
	            {
		            dec.Input.SkipPadding();
	            }
	            x = 10 + dec.Input.Read8BitInt();
	        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "x", "int", "x", "INTEGER");
                throw;
            }

            try
            {
	            // Same 6-bit offset as height, with no padding, so y decodes into 10..73.
	            y = 10 + dec.Input.Read6BitInt();
	        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "y", "int", "y", "INTEGER");
                throw;
            }

            try
            {
	            // One bit, so textScripting always decodes as 0 or 1.
	            textScripting = dec.Input.Read1BitInt();
	        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "textScripting", "int", "textScripting", "INTEGER");
                throw;
            }

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "LayoutComponent", null, "LayoutComponent");
                throw;
            }

        }


        /// <summary>
        /// Writes each field as its own child element holding an integer, in declaration order. The
        /// LayoutComponent wrapper tags are written only when encodeContentOnly is false. Unlike
        /// EncodePer, this method makes no range check.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
            if (!encodeContentOnly)
            {
                enc.StartTag("LayoutComponent");
            }
            
            try
            {
            
                enc.StartTag("layoutComponentId");
		        enc.EncodeInteger(layoutComponentId);
                enc.EndTag("layoutComponentId");

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "layoutComponentId", "long", "layoutComponentId", "INTEGER");
                throw;
            }

            try
            {
            
                enc.StartTag("height");
		        enc.EncodeInteger(height);
                enc.EndTag("height");

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "height", "int", "height", "INTEGER");
                throw;
            }

            try
            {
            
                enc.StartTag("width");
		        enc.EncodeInteger(width);
                enc.EndTag("width");

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "width", "int", "width", "INTEGER");
                throw;
            }

            try
            {
            
                enc.StartTag("x");
		        enc.EncodeInteger(x);
                enc.EndTag("x");

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "x", "int", "x", "INTEGER");
                throw;
            }

            try
            {
            
                enc.StartTag("y");
		        enc.EncodeInteger(y);
                enc.EndTag("y");

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "y", "int", "y", "INTEGER");
                throw;
            }

            try
            {
            
                enc.StartTag("textScripting");
		        // textScripting is written as its number, not as the horizontal or vertical name
		        // used in value notation.
		        enc.EncodeInteger(textScripting);
                enc.EndTag("textScripting");

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "textScripting", "int", "textScripting", "INTEGER");
                throw;
            }


            if (!encodeContentOnly)
            {
                enc.EndTag("LayoutComponent");
            }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "LayoutComponent", null, "LayoutComponent");
                throw;
            }
        }


        /// <summary>
        /// Expects the six child elements in exactly the order that EncodeXer writes them, each
        /// opened and closed by name. Decoded values are assigned without range checks.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {  
                    dec.StartTag("LayoutComponent");
                }
                
                // The tag calls sit outside the field try blocks, so a tag mismatch gets no
                // field-level context, only what the outer catch adds.
                dec.StartTag("layoutComponentId");
                try
                {
	                layoutComponentId = dec.DecodeLong();

                }
                catch (System.Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "layoutComponentId", "long", "layoutComponentId", "INTEGER");
                    throw;
                }
                dec.EndTag("layoutComponentId");

                dec.StartTag("height");
                try
                {
	                height = dec.DecodeInt();

                }
                catch (System.Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "height", "int", "height", "INTEGER");
                    throw;
                }
                dec.EndTag("height");

                dec.StartTag("width");
                try
                {
	                width = dec.DecodeInt();

                }
                catch (System.Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "width", "int", "width", "INTEGER");
                    throw;
                }
                dec.EndTag("width");

                dec.StartTag("x");
                try
                {
	                x = dec.DecodeInt();

                }
                catch (System.Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "x", "int", "x", "INTEGER");
                    throw;
                }
                dec.EndTag("x");

                dec.StartTag("y");
                try
                {
	                y = dec.DecodeInt();

                }
                catch (System.Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "y", "int", "y", "INTEGER");
                    throw;
                }
                dec.EndTag("y");

                dec.StartTag("textScripting");
                try
                {
	                textScripting = dec.DecodeInt();

                }
                catch (System.Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "textScripting", "int", "textScripting", "INTEGER");
                    throw;
                }
                dec.EndTag("textScripting");
                // Any element left after textScripting counts as an unknown field. Its tag name is
                // read for the message, and decoding fails with Asn1InvalidEncodingException.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                
                if (!decodeContentOnly)
                {
                    dec.EndTag("LayoutComponent");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "LayoutComponent", null, "LayoutComponent");
                throw;
            }

        }
    }
}
