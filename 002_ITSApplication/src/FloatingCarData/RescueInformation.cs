/*
 * Holds one required two-bit flag set, lightBarSirenInUse, and gives it value equality, hashing,
 * copying, constraint checks, value-notation printing, and PER and XER encoding and decoding by
 * overriding BaseType members. Validate rejects a null field or any bit count other than 2, and
 * the PER methods pass that same length 2 to the encoder and decoder. Each coding method nests two
 * try blocks: the inner one passes the field's names to Asn1Exception.AppendContext, the outer one
 * passes the type name, and both rethrow with a bare throw so the original stack trace is kept.
 * Bit 0 is named lightBarActivated and bit 1 sirenActivated.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;
namespace ITS_Application.FloatingCarData
{
  [Serializable]
  [DataContract(Namespace = "FloatingCarData", Name = nameof (RescueInformation))]
  public class RescueInformation : BaseType
  {
    /// <summary>
    /// Required member with no default, so a new instance holds null until it is assigned or
    /// decoded; Validate rejects that null and the printer writes a marker for it.
    /// </summary>
    [DataMember(Name = "lightBarSirenInUse", IsRequired = true)]
    public BitStringWithNamedBits lightBarSirenInUse { get; set; }

    public override bool Equals(object right)
    {
      if (right == null)
        return false;
      if (object.ReferenceEquals((object) this, right))
        return true;
      // Exact runtime type comparison, so a subclass instance never equals a base instance; it
      // also guarantees the as-cast below yields a non-null object.
      if (this.GetType() != right.GetType())
        return false;
      RescueInformation rescueInformation = right as RescueInformation;
      // Two nulls count as equal, while null against a value is unequal.
      if (this.lightBarSirenInUse != null)
      {
        if (!this.lightBarSirenInUse.Equals((object) rescueInformation.lightBarSirenInUse))
          return false;
      }
      else if (rescueInformation.lightBarSirenInUse != null)
        return false;
      return true;
    }

    public override int GetHashCode()
    {
      // Seeding with the type's hash and XORing in the field hash keeps the result consistent with
      // Equals, which also requires the same type and an equal field.
      int hashCode = this.GetType().GetHashCode();
      if (this.lightBarSirenInUse != null)
        hashCode ^= this.lightBarSirenInUse.GetHashCode();
      return hashCode;
    }

    public override string GetAsn1TypeName()
    {
      return nameof (RescueInformation);
    }

    public override void Validate()
    {
      try
      {
        try
        {
          if (this.lightBarSirenInUse == null)
            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
          // Exactly one bit per named flag is allowed, so a 1-bit or 3-bit string fails with a
          // size constraint error.
          if (((BitString) this.lightBarSirenInUse).Count != 2)
            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RescueInformation), (string) null, nameof (RescueInformation), false);
        throw;
      }
    }

    public override object Copy()
    {
      return (object) new RescueInformation()
      {
        lightBarSirenInUse = CopyUtil.CopyBitString(this.lightBarSirenInUse)
      };
    }

    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
      try
      {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("lightBarSirenInUse ");
        // A null field prints as a marker instead of throwing, so an object that has not been
        // validated can still be printed.
        if (this.lightBarSirenInUse == null)
          prt.Write("<<<NULL>>>");
        else
          prt.PrintBitString((BitString) this.lightBarSirenInUse, (ValueNotationHelper.GetBitName) (index =>
          {
            // Gives names to bit positions 0 and 1; returning null leaves any other position
            // without a name.
            switch (index)
            {
              case 0:
                return "lightBarActivated";
              case 1:
                return "sirenActivated";
              default:
                return (string) null;
            }
          }));
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        // Resets the indentation opened by BeginConstructedValue before the exception propagates.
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
          // Length 2 matches the size that Validate enforces; this method does not call Validate
          // itself.
          enc.EncodeBitStringWithNamedBits((BitStringWithNamedBits) this.lightBarSirenInUse, 2);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RescueInformation), (string) null, nameof (RescueInformation), false);
        throw;
      }
    }

    protected override void DecodePer(PerDecoder dec)
    {
      try
      {
        try
        {
          this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RescueInformation), (string) null, nameof (RescueInformation), false);
        throw;
      }
    }

    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        // When encodeContentOnly is true the RescueInformation wrapper element is left out and
        // only the child element is written.
        if (!encodeContentOnly)
          enc.StartTag("RescueInformation");
        try
        {
          enc.StartTag("lightBarSirenInUse");
          enc.EncodeBitString((BitString) this.lightBarSirenInUse);
          enc.EndTag("lightBarSirenInUse");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
        if (!encodeContentOnly)
          enc.EndTag("RescueInformation");
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RescueInformation), (string) null, nameof (RescueInformation), false);
        throw;
      }
    }

    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        if (!decodeContentOnly)
          dec.StartTag("RescueInformation");
        dec.StartTag("lightBarSirenInUse");
        try
        {
          this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
        dec.EndTag("lightBarSirenInUse");
        // Any element still present after the single known child is reported as an unknown field,
        // and its tag name is read into the message.
        if (dec.HasMoreItems())
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        if (!decodeContentOnly)
          dec.EndTag("RescueInformation");
      }
      catch (Asn1Exception ex)
      {
        // This catch takes only Asn1Exception, so other exception types leave DecodeXer without
        // the type-level context that the other methods add.
        Asn1Exception.AppendContext((Exception) ex, "", nameof (RescueInformation), (string) null, nameof (RescueInformation), false);
        throw;
      }
    }
  }
}
