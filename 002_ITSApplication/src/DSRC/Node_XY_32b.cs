/*
 * Holds one Node-XY-32b point, a pair of signed 16-bit offsets x and y, and converts it between
 * objects, ASN.1 value notation, PER bits and XER elements. The values live in long properties, so
 * the range -32768..32767 is enforced only by Validate and by the PER encoder, and each throws a
 * constraint exception. Every operation wraps each field in its own try block and the whole body
 * in another. A failure therefore gets field context first and then type context, and is rethrown
 * with its stack intact. Fields are always handled x first, then y, and both wire formats depend
 * on that order.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    ///<summary>
    ///Offset, B16
    ///From: DSRC {iso(1) standard(0) signalizedIntersection(19091) SPaT(1) spatSchema(0)...
    ///------
    ///Node-XY-32b ::= SEQUENCE {
    ///            x    Offset-B16,
    ///            y    Offset-B16
    ///}
    ///------
    ///</summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="DSRC", Name="Node-XY-32b")]
    public class Node_XY_32b : BaseType
    {
        /// <summary>
        /// Offset-B16 value stored as long; anything outside -32768..32767 can be assigned but
        /// fails Validate and EncodePer.
        /// </summary>
        [DataMember(Name="x", IsRequired=true)]
        public long x { get; set; }

        [DataMember(Name="y", IsRequired=true)]
        public long y { get; set; }

        /// <summary>
        /// Equal only to an object of exactly the same runtime type with matching x and y, so a
        /// subclass instance never equals a base instance.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if ((object)this == right) return true;
            if (GetType() != right.GetType()) return false;
            Node_XY_32b rightComp = right as Node_XY_32b;
            if (x != rightComp.x) return false;
            if (y != rightComp.y) return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Mixes the type's hash with both fields, so objects that Equals treats as equal hash
            // alike; because XOR is symmetric, swapping x and y gives the same hash.
            return GetType().GetHashCode() ^ x.GetHashCode() ^ y.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "Node-XY-32b";
        }

        public override void Validate()
        {
         try
         {
            try
            {
                if (x < -32768)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if (x > 32767)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception e)
            {
                // Tags the error with the field name and its ASN.1 type before the outer handler
                // adds the Node-XY-32b context.
                Asn1Exception.AppendContext(e, "x", "long", "x", "Offset-B16", false);
                throw;
            }
            try
            {
                if (y < -32768)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if (y > 32767)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "y", "long", "y", "Offset-B16", false);
                throw;
            }
         }
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "", "Node_XY_32b", null, "Node-XY-32b", false);
            throw;
         }
      }

        public override object Copy()
    {
      // Returns an independent instance; both fields are value types, so later changes to either
      // object do not affect the other.
      return new Node_XY_32b() 
      {
         x = x,
         y = y
      };
    }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
         prt.BeginConstructedValue();

         prt.WriteLine();
         prt.Write("x ");
         prt.Write(x);
         prt.WriteLine(",");

         prt.Write("y ");
         prt.Write(y);
         prt.EndConstructedValue();
      }
      catch (Exception)
      {
         // Restores the helper's indentation so a failed print does not leave later output nested
         // too deep.
         prt.ResetIndent();
         throw;
      }
   }

    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
         try
         {
            // The value is shifted by the lower bound, so -32768 encodes as 0 and 32767 as 65535;
            // 32768 shifts to 65536, needs 17 bits and is rejected, while values below -32768 are
            // caught by the explicit second test.
            if ((enc.BitCount(x - -32768) > 16) || (x < -32768))
            {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + x.ToString());
            }
            // Writes the shifted value in a 16-bit field; DecodePer must read the same width and
            // lower bound.
            enc.EncodeConstrainedLongInteger(x - -32768, 16);}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "x", "long", "x", "Offset-B16", false);
            throw;
         }
         try
         {
            if ((enc.BitCount(y - -32768) > 16) || (y < -32768))
            {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + y.ToString());
            }
            enc.EncodeConstrainedLongInteger(y - -32768, 16);}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "y", "long", "y", "Offset-B16", false);
            throw;
         }
      }
      catch (Exception e)
      {
         Asn1Exception.AppendContext(e, "", "Node_XY_32b", null, "Node-XY-32b", false);
         throw;
      }
   }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
         try
         {
            // Passes the same 16-bit width and -32768 lower bound the encoder used, so the two
            // must change together.
            x = dec.DecodeConstrainedLongInteger(16, -32768);}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "x", "long", "x", "Offset-B16", false);
            throw;
         }
         try
         {
            y = dec.DecodeConstrainedLongInteger(16, -32768);}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "y", "long", "y", "Offset-B16", false);
            throw;
         }
      }
      catch (Exception e)
      {
         Asn1Exception.AppendContext(e, "", "Node_XY_32b", null, "Node-XY-32b", false);
         throw;
      }
   }

    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
         // When encodeContentOnly is true the wrapper tag is skipped, letting a caller place x and
         // y inside an element it names itself.
         if (!encodeContentOnly) enc.StartTag("Node-XY-32b");
         try
         {
            enc.StartTag("x");
            enc.EncodeInteger(x);
            enc.EndTag("x");}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "x", "long", "x", "Offset-B16", false);
            throw;
         }
         try
         {
            enc.StartTag("y");
            enc.EncodeInteger(y);
            enc.EndTag("y");}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "y", "long", "y", "Offset-B16", false);
            throw;
         }
         if (!encodeContentOnly) enc.EndTag("Node-XY-32b");
      }
      catch (Exception e)
      {
         Asn1Exception.AppendContext(e, "", "Node_XY_32b", null, "Node-XY-32b", false);
         throw;
      }
   }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
         if (!decodeContentOnly) dec.StartTag("Node-XY-32b");
         // Child elements are read as x then y, so the input must list them in that order.
         dec.StartTag("x");
         try
         {
            // The decoded long is not range-checked here; Validate is what enforces the Offset-B16
            // bounds.
            x = dec.DecodeLong();}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "x", "long", "x", "Offset-B16", false);
            throw;
         }
         dec.EndTag("x");
         dec.StartTag("y");
         try
         {
            y = dec.DecodeLong();}
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "y", "long", "y", "Offset-B16", false);
            throw;
         }
         dec.EndTag("y");
         // Any element left after y is rejected as an unknown field, and the message names its
         // tag.
         if (dec.HasMoreItems())
         {
            throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
         }
         if (!decodeContentOnly) dec.EndTag("Node-XY-32b");
      }
      catch (Asn1Exception e)
      {
         // Only Asn1Exception-derived errors reach this handler, so other exception types leave
         // without the Node-XY-32b context.
         Asn1Exception.AppendContext(e, "", "Node_XY_32b", null, "Node-XY-32b", false);
         throw;
      }
   }

    }
}
