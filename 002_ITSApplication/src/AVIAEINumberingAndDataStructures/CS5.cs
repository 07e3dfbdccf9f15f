/*
 * Defines the CS5 record of two required fields, a string vin and a BitString fill, with value
 * equality, constraint checking, copying, and conversion to and from ASN.1 value notation, PER and
 * XER. Validate checks vin against the S1 metadata and requires fill to have a Count of exactly 9.
 * Every codec method handles vin first and fill second, so the PER and XER decoders read fields in
 * the order the encoders write them. Failures pass through nested catch blocks that attach first
 * the field context and then the CS5 context before rethrowing, so one exception carries both
 * levels.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Lanviria.Asn1;
namespace ITS_Application.AVIAEINumberingAndDataStructures
{
  [Serializable]
  [DataContract(Namespace="AVIAEINumberingAndDataStructures", Name="CS5")]
  public class CS5 : BasePdu 
  {
    /// <summary>
    /// Validate rejects null and checks the characters against the S1 metadata; Equals, GetHashCode
    /// and value-notation printing all accept null.
    /// </summary>
    [DataMember(Name="vin", IsRequired=true)]
    public string vin { get; set; }
 
    /// <summary>
    /// Validate requires a non-null value whose Count is exactly 9, and the PER codec is also given
    /// the fixed size 9.
    /// </summary>
    [DataMember(Name="fill", IsRequired=true)]
    public Lanviria.Asn1.BitString fill { get; set; }
 
    #region Methods
 
    /// <summary>
    /// Two values are equal when they have the same runtime type and each field is either null on
    /// both sides or equal by its own Equals. The type check means a subclass instance never equals
    /// a plain CS5. For example, vin "A" with a null fill equals another such value, but not one
    /// with vin "A" and a non-null fill.
    /// </summary>
    public override bool Equals(object right) 
    {
        if (right == null)
        {
            return false;
        }
        if ((object) this == right)
        {
            return true;
        }
        if (this.GetType() != right.GetType())
        {
            return false;
        }
        // The null and type checks above guarantee lval is non-null here.
        CS5 lval = right as CS5;
        if (this.vin != null)
        {
            if (!this.vin.Equals(lval.vin))
            {
                return false;
            }
        }   
        else if (lval.vin != null)
        {
            return false; 
        }
        if (this.fill != null)
        {
            if (!this.fill.Equals(lval.fill))
            {
                return false;
            }
        }   
        else if (lval.fill != null)
        {
            return false; 
        }
        return true;
    }        
          
    /// <summary>
    /// Starts from the type's hash and XORs in each non-null field, so a null field adds nothing.
    /// Objects that are equal under Equals have equal fields and therefore equal hashes.
    /// </summary>
    public override int GetHashCode() 
    {
        int result = GetType().GetHashCode();
        if (this.vin != null)
        {
            result ^= this.vin.GetHashCode();
        }
        if (this.fill != null)
        {
            result ^= this.fill.GetHashCode();
        }
        return result;
    }
 
    #endregion
    
    #region Asn1 Type Methods
 
    public override string GetAsn1TypeName()
    {
        return "CS5";
    }
 
    /// <summary>
    /// Checks vin before fill, so only the first failing field is reported. Each field's inner
    /// catch adds the field context, and the outer catch adds the CS5 context to the same
    /// exception. For example, a 10-bit fill fails with a size-constraint error tagged with both
    /// fill and CS5.
    /// </summary>
    public override void Validate() 
    {
      try
      {
        try 
        {
          if (this.vin == null)
          {
              throw new Asn1InvalidDataException(
                  Lanviria.Asn1.Internal.ExceptionDescriptor
                     ._null_component_element);
          }    
          Lanviria.Asn1.Internal.Validator.ValidateKMCString(
              this.vin, _InternalMetadata.CommonMetaData.S1);
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "vin", "string", "vin", "VisibleString", false);
            throw;
        }
        try 
        {
          if (this.fill == null)
          {
              throw new Asn1InvalidDataException(
                  Lanviria.Asn1.Internal.ExceptionDescriptor
                     ._null_component_element);
          }
          if   (this.fill.Count != 9)
          {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
          }
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "fill", "Lanviria.Asn1.BitString", "fill", "BIT STRING", false);
            throw;
        }
      }
      catch (Exception ex)
      {
          Asn1Exception.AppendContext(ex, "", "CS5", null, "CS5", false);
          throw;
      }
    }
 
    /// <summary>
    /// vin is assigned directly, which is enough because .NET strings are immutable, while fill
    /// goes through CopyBitString instead of sharing the reference.
    /// </summary>
    public override object Copy()
      {
          return new CS5()
          {
              vin = this.vin,
              fill = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.fill),
          };
      }
    #endregion
 
    #region Asn1 Codec Methods
 
    #region Value Notation Encode/Decode Methods
 
    /// <summary>
    /// Null fields print as a placeholder instead of throwing, so an unvalidated instance can still
    /// be shown.
    /// </summary>
    protected override void PrintAsn1ValueNotation(
        Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("vin ");
            if (this.vin == null)
            {
                prt.Write("<<<NULL>>>");
            }
            else
            {
                prt.PrintString(this.vin);
            }
            prt.WriteLine(",");
            prt.Write("fill ");
            if (this.fill == null)
            {
                prt.Write("<<<NULL>>>");
            }
            else
            {
                prt.PrintBitString(this.fill);
            }
            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // BeginConstructedValue has already run and EndConstructedValue is skipped on failure,
            // so the indent is reset before rethrowing.
            prt.ResetIndent();
            throw;
        }
    }
 
    #endregion
  
    #region PER
 
    /// <summary>
    /// Writes vin and then fill, and DecodePer must read them in this same order. vin gets no size
    /// bounds, and fill gets the fixed size 9. Validate is not called here.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
        try 
        {
          enc.EncodeKMCString(this.vin, 
              _InternalMetadata.CommonMetaData.S1);
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "vin", "string", "vin", "VisibleString", false);
            throw;
        }
        try 
        {
          enc.EncodeBitString(this.fill, 9);
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "fill", "Lanviria.Asn1.BitString", "fill", "BIT STRING", false);
            throw;
        }
      }
      catch (Exception ex)
      {
          Asn1Exception.AppendContext(ex, "", "CS5", null, "CS5", false);
          throw;
      }
    }
 
    /// <summary>
    /// Mirrors EncodePer's field order and parameters and assigns each field as soon as it is
    /// decoded, so a failure on fill leaves the new vin already stored.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
        try 
        {
          this.vin = dec.DecodeKMCString(
              _InternalMetadata.CommonMetaData.S1);
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "vin", "string", "vin", "VisibleString", false);
            throw;
        }
        try 
        {
          this.fill = dec.DecodeBitString(9);
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "fill", "Lanviria.Asn1.BitString", "fill", "BIT STRING", false);
            throw;
        }
      }
      catch (Exception ex)
      {
          Asn1Exception.AppendContext(ex, "", "CS5", null, "CS5", false);
          throw;
      }
    }
 
    #endregion
  
    #region XER
 
    /// <summary>
    /// When encodeContentOnly is true, the enclosing CS5 element is left out and only the vin and
    /// fill child elements are written.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try 
        {
            if (!encodeContentOnly) enc.StartTag("CS5");
            try 
            {
                enc.StartTag("vin");
                enc.EncodeString(this.vin);
                enc.EndTag("vin");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "vin", "string", "vin", "VisibleString", false);
                throw;
            }
            try 
            {
                enc.StartTag("fill");
                enc.EncodeBitString(this.fill);
                enc.EndTag("fill");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "fill", "Lanviria.Asn1.BitString", "fill", "BIT STRING", false);
                throw;
            }
            if (!encodeContentOnly) enc.EndTag("CS5");
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "", "CS5", null, "CS5", false);
            throw;
        }
    }
 
    /// <summary>
    /// Expects the vin element and then the fill element, in that order, matching EncodeXer.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("CS5");
            dec.StartTag("vin");
            try 
            {
                this.vin = dec.DecodeString();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "vin", "string", "vin", "VisibleString", false);
                throw;
            }
            dec.EndTag("vin");
            dec.StartTag("fill");
            try 
            {
                this.fill = dec.DecodeBitString();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "fill", "Lanviria.Asn1.BitString", "fill", "BIT STRING", false);
                throw;
            }
            dec.EndTag("fill");
            // Any element left after fill is rejected, and its tag name is read into the error
            // message.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException(
                    Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,
                    ": '" + dec.StartTag() + "'" );
            }
            if (!decodeContentOnly) dec.EndTag("CS5");
        }
        catch (Asn1Exception ex)
        {
            // Only Asn1Exception reaches this catch, so other exception types leave DecodeXer
            // without the CS5 context.
            Asn1Exception.AppendContext(ex, "", "CS5", null, "CS5", false);
            throw;
        }
    }
 
    #endregion
 
    #endregion
  }
  
}
