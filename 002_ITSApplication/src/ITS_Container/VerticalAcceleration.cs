/*
 * Holds a vertical acceleration as a long value plus an integer confidence, and implements the
 * BaseType operations the ASN.1 runtime calls on it: equality, hashing, copying, constraint
 * checks, value-notation printing, and PER and XER encoding and decoding. Each printer and codec
 * handles the value before the confidence, and decoding depends on that same order. Errors are
 * wrapped twice before being rethrown, first with field context in each per-field catch and then
 * with VerticalAcceleration context in the outer catch.
 */
using System;
using System.Runtime.Serialization; // DataContractAttribute, DataMemberAttribute
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
    namespace ITS_Container
    {

[Serializable]
[DataContract(Namespace="ITS-Container", Name="VerticalAcceleration")]
public partial class VerticalAcceleration : BaseType
{
    /// <summary>
    /// Validate accepts -160..161. The printer names -1, 1 and 161 and writes any other value as a
    /// number.
    /// </summary>
    [DataMember(Name = "verticalAccelerationValue", IsRequired = true)]
    public long verticalAccelerationValue {get; set;}

    /// <summary>
    /// Validate accepts 0..102. Error context for this field reports its ASN.1 type as
    /// AccelerationConfidence.
    /// </summary>
    [DataMember(Name = "verticalAccelerationConfidence", IsRequired = true)]
    public int verticalAccelerationConfidence {get; set;}

    /// <summary>
    /// Two instances are equal only when their runtime types match exactly and both fields are
    /// equal.
    /// </summary>
    public override bool Equals(Object right)
    {
        if (right == null) return false;
        if (object.ReferenceEquals(this, right)) return true;
        if (this.GetType() != right.GetType()) return false;

        VerticalAcceleration temp = (VerticalAcceleration) right;

        if (verticalAccelerationValue != temp.verticalAccelerationValue) return false;
        if (verticalAccelerationConfidence != temp.verticalAccelerationConfidence) return false;

        return true;
    }

    /// <summary>
    /// XORs the type hash with both field hashes, which keeps the result consistent with Equals.
    /// </summary>
    public override int GetHashCode()
    {
        return (
            this.GetType().GetHashCode()
            ^ verticalAccelerationValue.GetHashCode()
            ^ verticalAccelerationConfidence.GetHashCode()
        );
    }

    public override string GetAsn1TypeName()
    {
         return "VerticalAcceleration";
    }

    /// <summary>
    /// Checks the value, then the confidence, and stops at the first bound that is violated.
    /// </summary>
    public override void Validate()
    {
        try
        {
            /* verticalAccelerationValue */
            try
            {
                // The two bounds are tested separately. For example, -161 and 162 both fail with
                // the same value-range error.
                if (verticalAccelerationValue < -160L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                if (verticalAccelerationValue > 161L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationValue", "long", "verticalAccelerationValue", "VerticalAccelerationValue", false);
                throw;
            }

            /* verticalAccelerationConfidence */
            try
            {
                // Negative confidences and confidences above 102 fail here.
                if (verticalAccelerationConfidence < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                if (verticalAccelerationConfidence > 102) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationConfidence", "int", "verticalAccelerationConfidence", "AccelerationConfidence", false);
                throw;
            }

            /* no extension */
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "VerticalAcceleration", null, "VerticalAcceleration", false);
            throw;
        }
    }

    /// <summary>
    /// Both fields are value types, so the copy is fully independent of this instance.
    /// </summary>
    public override object Copy()
    {
        VerticalAcceleration temp;
        temp = new VerticalAcceleration();
        temp.verticalAccelerationValue = (long) verticalAccelerationValue;
        temp.verticalAccelerationConfidence = (int) verticalAccelerationConfidence;

        return temp;
    }

#region PrintAsn1

    /// <summary>
    /// Writes a braced value-notation block with the value line followed by a comma. On error the
    /// indent is reset before rethrowing.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();

            prt.Write("verticalAccelerationValue ");
            // Switches on the long directly, so no narrowing cast is needed. For example, -1
            // prints pointOneMeterPerSecSquaredDown and -50 prints -50.
            switch (verticalAccelerationValue)
            {
            case -1L /* pointOneMeterPerSecSquaredDown */: prt.Write("pointOneMeterPerSecSquaredDown"); break;
            case 1L /* pointOneMeterPerSecSquaredUp */: prt.Write("pointOneMeterPerSecSquaredUp"); break;
            case 161L /* unavailable */: prt.Write("unavailable"); break;
            default: prt.Write(verticalAccelerationValue); break;
            }
            prt.WriteLine(",");

            prt.Write("verticalAccelerationConfidence ");
            // Confidence 1, 101 and 102 print as names, and every other confidence prints as a
            // number.
            switch ((int) verticalAccelerationConfidence)
            {
            case 1 /* pointOneMeterPerSecSquared */: prt.Write("pointOneMeterPerSecSquared"); break;
            case 101 /* outOfRange */: prt.Write("outOfRange"); break;
            case 102 /* unavailable */: prt.Write("unavailable"); break;
            default: prt.Write(verticalAccelerationConfidence); break;
            }

            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            prt.ResetIndent();
            throw;
        }
    }

#endregion
#region EncDec

    /// <summary>
    /// Writes the value as a 9-bit offset from -160 and the confidence as a plain 7-bit integer. No
    /// extension bits are written.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            /* verticalAccelerationValue */
            try
            {
                // Subtracting -160 adds 160, which maps -160..161 onto 0..321. That range fits in
                // 9 bits, whose maximum is 511. For example, 0 becomes 160 and 161 becomes 321.
                // Values below -160 are rejected.
                if (enc.BitCount(verticalAccelerationValue - -160L) > 9 || verticalAccelerationValue < -160L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + verticalAccelerationValue);
                enc.EncodeConstrainedLongInteger(verticalAccelerationValue - -160L, 9);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationValue", "long", "verticalAccelerationValue", "VerticalAccelerationValue", false);
                throw;
            }

            /* verticalAccelerationConfidence */
            try
            {
                // The lower bound is 0, so the confidence is written with no offset. 102 needs 7
                // bits, and any value needing more bits or below 0 is rejected with the value in
                // the message.
                if (enc.BitCount(verticalAccelerationConfidence) > 7 || verticalAccelerationConfidence < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + verticalAccelerationConfidence);
                enc.Output.Write7BitInt(verticalAccelerationConfidence);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationConfidence", "int", "verticalAccelerationConfidence", "AccelerationConfidence", false);
                throw;
            }

            /* no extension */
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "VerticalAcceleration", null, "VerticalAcceleration", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the value and the confidence in the order EncodePer wrote them.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            /* verticalAccelerationValue */
            try
            {
                // Bit width 9 and lower bound -160 are the parameters EncodePer used.
                verticalAccelerationValue = dec.DecodeConstrainedLongInteger( 9, -160L );
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationValue", "long", "verticalAccelerationValue", "VerticalAccelerationValue", false);
                throw;
            }

            /* verticalAccelerationConfidence */
            try
            {
                // The confidence is read directly with no offset, matching Write7BitInt in
                // EncodePer.
                verticalAccelerationConfidence = dec.Input.Read7BitInt();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationConfidence", "int", "verticalAccelerationConfidence", "AccelerationConfidence", false);
                throw;
            }

            /* no extension */
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "VerticalAcceleration", null, "VerticalAcceleration", false);
            throw;
        }
    }

    /// <summary>
    /// Writes each field as an integer element. The outer VerticalAcceleration tags are skipped
    /// when encodeContentOnly is true.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly) enc.StartTag("VerticalAcceleration");

            /* verticalAccelerationValue */
            try
            {
                enc.StartTag("verticalAccelerationValue");
                    enc.EncodeInteger(verticalAccelerationValue);
                enc.EndTag("verticalAccelerationValue");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationValue", "long", "verticalAccelerationValue", "VerticalAccelerationValue", false);
                throw;
            }

            /* verticalAccelerationConfidence */
            try
            {
                enc.StartTag("verticalAccelerationConfidence");
                enc.EncodeInteger(verticalAccelerationConfidence);
                enc.EndTag("verticalAccelerationConfidence");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationConfidence", "int", "verticalAccelerationConfidence", "AccelerationConfidence", false);
                throw;
            }

            if (!encodeContentOnly) enc.EndTag("VerticalAcceleration");
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "VerticalAcceleration", null, "VerticalAcceleration", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the two elements in EncodeXer's order and stores the numbers as read. No range checks
    /// run here.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("VerticalAcceleration");

            /* verticalAccelerationValue */
            dec.StartTag("verticalAccelerationValue");
            // The field's start tag is read before this try, so a failure there carries only the
            // outer type context.
            try
            {
                verticalAccelerationValue = dec.DecodeLong();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationValue", "long", "verticalAccelerationValue", "VerticalAccelerationValue", false);
                throw;
            }
            dec.EndTag("verticalAccelerationValue");

            /* verticalAccelerationConfidence */
            dec.StartTag("verticalAccelerationConfidence");
            // This start tag is likewise read outside the field's try block.
            try
            {
                verticalAccelerationConfidence = dec.DecodeInt();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "verticalAccelerationConfidence", "int", "verticalAccelerationConfidence", "AccelerationConfidence", false);
                throw;
            }
            dec.EndTag("verticalAccelerationConfidence");
            // Elements left after the confidence are reported by their tag name as unknown fields.
            if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException( ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'" );

            if (!decodeContentOnly) dec.EndTag("VerticalAcceleration");
        }
        catch (Lanviria.Asn1.Asn1Exception e)
        {
            // Only ASN.1 exceptions gain the type context here; other exceptions propagate without
            // it.
            Asn1Exception.AppendContext(e, "", "VerticalAcceleration", null, "VerticalAcceleration", false);
            throw;
        }
    }
#endregion
}
}
}
