/*
 * Wraps a single string Value as the ApplicationId type, with value equality, validation, copying,
 * and ASN.1 value-notation, PER and XER conversion. Validate requires a non-null Value that passes
 * the S0 character check and is 1 to 16 characters long, and the PER codec is given the same 1 and
 * 16 bounds. Each validation or codec method attaches the Value and ApplicationId context to an
 * error before rethrowing it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Lanviria.Asn1;
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
  [Serializable]
  [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="ApplicationId")]
  public class ApplicationId : Lanviria.Asn1.BasePdu
  {
    [DataMember(IsRequired=true)]
    public string Value { get; set; }
 
    #region Methods
 
    /// <summary>
    /// Two values are equal only when they have the same runtime type and equal Value strings,
    /// compared with string.Equals, which is ordinal and case-sensitive.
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
        ApplicationId lval = right as ApplicationId;
        return this.Value.Equals(lval.Value);
    }        
          
    /// <summary>
    /// Combines the type's hash with the Value hash by XOR, matching Equals, which compares the
    /// same two things.
    /// </summary>
    public override int GetHashCode() 
    {
        return GetType().GetHashCode() ^ this.Value.GetHashCode();
    }
 
    #endregion
    
    #region Asn1 Type Methods
 
    public override string GetAsn1TypeName()
    {
        return "ApplicationId";
    }
 
    /// <summary>
    /// The null check comes first, then the S0 character check, then the length checks. For
    /// example, "" passes the first two and fails Length &lt; 1 with a size-constraint error, and a
    /// 17-character string fails Length &gt; 16.
    /// </summary>
    public override void Validate() 
    {
        try 
        {
          if (this.Value == null)
          {
              throw new Asn1InvalidDataException(
                  Lanviria.Asn1.Internal.ExceptionDescriptor
                     ._null_component_element);
          }
          Lanviria.Asn1.Internal.Validator.ValidateKMCString(
              this.Value, _InternalMetadata.CommonMetaData.S0);
          if (this.Value.Length < 1)
          {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
          }
          if (this.Value.Length > 16)
          {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
          }
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "Value", "ApplicationId", null, "ApplicationId", false);
            throw;
        }
    }
 
    /// <summary>
    /// Strings are immutable, so sharing the Value reference gives an independent copy.
    /// </summary>
    public override object Copy()
      {
          return new ApplicationId()
          {
              Value = this.Value,
          };
      }
    #endregion
 
    #region Asn1 Codec Methods
 
    #region Value Notation Encode/Decode Methods
 
    protected override void PrintAsn1ValueNotation(
        Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            if (this.Value == null)
            {
                prt.Write("<<<NULL>>>");
            }
            else
            {
                prt.PrintString(this.Value);
            }
        }
        catch (Exception)
        {
            prt.ResetIndent();
            throw;
        }
    }
 
    #endregion
  
    #region PER
 
    /// <summary>
    /// The bounds 1 and 16 are the same limits Validate enforces, and DecodePer must pass the same
    /// values to read what this writes.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try 
        {
          enc.EncodeKMCString(this.Value, 1, 16, 
              _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "Value", "ApplicationId", null, "ApplicationId", false);
            throw;
        }
    }
 
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try 
        {
          this.Value = dec.DecodeKMCString(1, 16, 
              _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "Value", "ApplicationId", null, "ApplicationId", false);
            throw;
        }
    }
 
    #endregion
  
    #region XER
 
    /// <summary>
    /// Value is written as the element's text with no child elements. With encodeContentOnly true,
    /// only that text is written, without the ApplicationId tags.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try 
        {
            if (!encodeContentOnly) enc.StartTag("ApplicationId");
            enc.EncodeString(this.Value);
            if (!encodeContentOnly) enc.EndTag("ApplicationId");
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "Value", "ApplicationId", null, "ApplicationId", false);
            throw;
        }
    }
 
    /// <summary>
    /// Unlike the CS5 decoder, this method does not check for extra items after the text. Only
    /// Asn1Exception gets the context attached.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("ApplicationId");
            this.Value = dec.DecodeString();
            if (!decodeContentOnly) dec.EndTag("ApplicationId");
        }
        catch (Asn1Exception ex)
        {
            Asn1Exception.AppendContext(ex, "Value", "ApplicationId", null, "ApplicationId", false);
            throw;
        }
    }
 
    #endregion
 
    #endregion
  }
  
}
