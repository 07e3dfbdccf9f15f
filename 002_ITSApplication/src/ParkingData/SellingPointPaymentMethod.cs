/*
 * Holds a payment method string with an optional validity start and end, each a nullable double
 * that error context describes as a DateTime. It supplies value equality, hashing, copying,
 * validation, ASN.1 value-notation printing, and PER and XER encoding and decoding over those
 * three fields. Each encoder and its decoder walk the fields in the same order, method then start
 * then end, and must stay in step. PER marks which optional fields are present in a two-bit
 * preamble, while XER leaves out the elements of absent ones. When a field fails, the field name
 * and then the type name are appended to the exception before it is rethrown.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ParkingData
{
[Serializable]
[System.Runtime.Serialization.DataContract(Namespace="ParkingData", Name="SellingPointPaymentMethod")]
public class SellingPointPaymentMethod : BaseType
{
[System.Runtime.Serialization.DataMember(Name="method", IsRequired=true)]
public string method { get; set; }

[System.Runtime.Serialization.DataMember(Name="validityStartOfPeriod")]
public double? validityStartOfPeriod { get; set; }

[System.Runtime.Serialization.DataMember(Name="validityEndOfPeriod")]
public double? validityEndOfPeriod { get; set; }

// Equality support
public override bool Equals(object right)
{
  // Two instances are equal only if they have the exact same runtime type and every field matches,
  // with null matching only null. The nullable doubles compare through Nullable.Equals, so two NaN
  // values count as equal.
  if (right == null)
    return false;
  if (object.ReferenceEquals(this, right))
    return true;
  if (this.GetType() != right.GetType())
    return false;
  SellingPointPaymentMethod other = (SellingPointPaymentMethod)right;
  if (method != null) { if (!method.Equals(other.method)) return false; } else { if (other.method != null) return false; }
  if (validityStartOfPeriod.HasValue) { if (!(validityStartOfPeriod.Equals((double?)other.validityStartOfPeriod))) return false; } else { if (other.validityStartOfPeriod.HasValue) return false; }
  if (validityEndOfPeriod.HasValue) { if (!(validityEndOfPeriod.Equals((double?)other.validityEndOfPeriod))) return false; } else { if (other.validityEndOfPeriod.HasValue) return false; }
  return true;

}

/// <summary>
/// Starts from the type's hash and XORs in each present field, so an absent field leaves the hash
/// unchanged. Because XOR cancels, a start and an end both holding 5.0 add nothing, and hash the
/// same as both being absent.
/// </summary>
public override int GetHashCode()
{
  int hashCode = this.GetType().GetHashCode();
  if (method != null) hashCode ^= method.GetHashCode();
  if (validityStartOfPeriod.HasValue) hashCode ^= validityStartOfPeriod.GetHashCode();
  if (validityEndOfPeriod.HasValue) hashCode ^= validityEndOfPeriod.GetHashCode();
  return hashCode;
}

// BaseClass implementation
public override string GetAsn1TypeName() { return "SellingPointPaymentMethod"; }

// Validation support
public override void Validate()
{
  // The inner try tags a failure with the field it came from, and the outer try then adds the type
  // name, so the caller sees the path to the bad field.
  try
  {
  try
  {
    // The method is required, so null fails with a null-component error before its content is
    // checked against S0.
    if (method == null)
      throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
    Validator.ValidateKMCString(method, _InternalMetadata.CommonMetaData.S0);
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "method", "string", "method", "IA5String");
    throw;
  }
  try
  {
    if (validityStartOfPeriod.HasValue) { }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
    throw;
  }
  try
  {
    if (validityEndOfPeriod.HasValue) { }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
    throw;
  }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SellingPointPaymentMethod", null, "SellingPointPaymentMethod");
    throw;
  }
}

// Copy support
public override object Copy()
{
  // The string is immutable and the nullable doubles are values, so reassigning a property on
  // either object never affects the other.
  return new SellingPointPaymentMethod() { method = this.method, validityStartOfPeriod = this.validityStartOfPeriod, validityEndOfPeriod = this.validityEndOfPeriod, };
}

// ASN.1 Value notation support
protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
{
  // The method is always written, and a null prints as a marker instead of throwing. Each optional
  // period is written only when present, with its comma in front, so no trailing comma can appear.
  try{
  prt.BeginConstructedValue();
  prt.WriteLine();
  prt.Write("method ");
  if (method == null)
    prt.Write("<<<NULL>>>");
  else
  {
    prt.PrintString(method);
  }
  if (validityStartOfPeriod.HasValue) { prt.WriteLine(","); prt.Write("validityStartOfPeriod "); { prt.PrintDouble((double)validityStartOfPeriod); } }
  if (validityEndOfPeriod.HasValue) { prt.WriteLine(","); prt.Write("validityEndOfPeriod "); { prt.PrintDouble((double)validityEndOfPeriod); } }
  prt.EndConstructedValue();
  }
  catch(Exception)
  {
  // Resets the helper's indentation before rethrowing, so later output from the same helper is not
  // left at the depth of the unfinished value.
  prt.ResetIndent();
    throw;
  }
}

// PER Encoding support
protected override void EncodePer(PerEncoder enc)
{
  try
  {
  { byte[] preamble = new byte[1];
    // The preamble keeps the presence flags in its top two bits: 0x80 for the start and 0x40 for
    // the end. With only an end period, the byte is 0x40, and DecodePer tests these same masks.
    preamble[0] |= (byte)((validityStartOfPeriod.HasValue)?128:0);
    preamble[0] |= (byte)((validityEndOfPeriod.HasValue)?64:0);
    enc.Output.WriteBits(preamble, 0, 2); }
    try
    {
      // After the preamble, the fields follow in order: method, then start, then end. This must
      // match DecodePer exactly, because PER carries no field tags.
      enc.EncodeKMCString(method, _InternalMetadata.CommonMetaData.S0);
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "method", "string", "method", "IA5String");
      throw;
    }
    try
    {
      if (validityStartOfPeriod.HasValue)
        enc.EncodeDouble((double)validityStartOfPeriod.Value); 
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
      throw;
    }
    try
    {
      if (validityEndOfPeriod.HasValue)
        enc.EncodeDouble((double)validityEndOfPeriod.Value); 
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
      throw;
    }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SellingPointPaymentMethod", null, "SellingPointPaymentMethod");
    throw;
  }
}

// PER Decoding support
protected override void DecodePer(PerDecoder dec)
{
  try
  {
  { byte[] preamble = new byte[1];
    // Reads the two presence bits back into the high end of preamble[0], where the masks below
    // test them.
    dec.Input.ReadBits(preamble, 2); 
    try
    {
      method = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "method", "string", "method", "IA5String");
      throw;
    }
    try
    {
      // An absent field is set to null explicitly, so decoding into a reused instance does not
      // keep a value from an earlier message.
      if ((preamble[0] & 128) != 0)
        validityStartOfPeriod = dec.DecodeDouble();
      else
        validityStartOfPeriod = null; 
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime");
      throw;
    }
    try
    {
      if ((preamble[0] & 64) != 0)
        validityEndOfPeriod = dec.DecodeDouble();
      else
        validityEndOfPeriod = null; 
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime");
      throw;
    }
  }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SellingPointPaymentMethod", null, "SellingPointPaymentMethod");
    throw;
  }
}

// XER Encoding support
protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
{
  try
  {
  // With encodeContentOnly set, the SellingPointPaymentMethod wrapper element is left out, for
  // callers that write their own enclosing tag.
  if (!encodeContentOnly)
    enc.StartTag("SellingPointPaymentMethod");
  try
  {
    enc.StartTag("method");
    enc.EncodeString(method); 
    enc.EndTag("method");
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "method", "string", "method", "IA5String");
    throw;
  }
  // An absent period is shown by a missing element, which DecodeXer detects with HasStartTag.
  if (validityStartOfPeriod.HasValue)
  {
    try
    {
      enc.StartTag("validityStartOfPeriod");
      enc.EncodeDouble((double)validityStartOfPeriod.Value); 
      enc.EndTag("validityStartOfPeriod");
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
      throw;
    }
  }
  if (validityEndOfPeriod.HasValue)
  {
    try
    {
      enc.StartTag("validityEndOfPeriod");
      enc.EncodeDouble((double)validityEndOfPeriod.Value); 
      enc.EndTag("validityEndOfPeriod");
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
      throw;
    }
  }
  if (!encodeContentOnly)
    enc.EndTag("SellingPointPaymentMethod");
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SellingPointPaymentMethod", null, "SellingPointPaymentMethod");
    throw;
  }
}

// XER Decoding support
protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
{
  try
  {
  if (!decodeContentOnly)
    dec.StartTag("SellingPointPaymentMethod");
  // The method element must come first, and the elements must arrive in the order EncodeXer writes
  // them.
  dec.StartTag("method");
  try
  {
    method = dec.DecodeString(); 
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "method", "string", "method", "IA5String");
    throw;
  }
  dec.EndTag("method");
  if (dec.HasStartTag("validityStartOfPeriod"))
  {
    try
    {
      validityStartOfPeriod = dec.DecodeDouble(); 
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
      throw;
    }
    dec.EndTag("validityStartOfPeriod");
  }
  else
    validityStartOfPeriod = null; 
  if (dec.HasStartTag("validityEndOfPeriod"))
  {
    try
    {
      validityEndOfPeriod = dec.DecodeDouble(); 
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
      throw;
    }
    dec.EndTag("validityEndOfPeriod");
  }
  else
    validityEndOfPeriod = null; 
  // Any element left after the known fields is rejected, and its tag is read so its name can go
  // into the message.
  if (dec.HasMoreItems())
    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
  if (!decodeContentOnly)
    dec.EndTag("SellingPointPaymentMethod");
  }
  catch (Asn1Exception __e)
  {
    // Only ASN.1 exceptions get the type context here; exceptions of any other type pass up
    // unchanged.
    Asn1Exception.AppendContext(__e, "", "SellingPointPaymentMethod", null, "SellingPointPaymentMethod");
    throw;
  }
}

}		// End of class

}		// End of namespace
