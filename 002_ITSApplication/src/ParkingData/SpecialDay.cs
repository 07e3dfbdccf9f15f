/*
 * Holds a required list of dates stored as doubles, which must have at least one entry, and a
 * required name string. It offers the same services as SellingPointPaymentMethod: equality,
 * hashing, copying, validation, value-notation printing, and PER and XER coding. The dates live in
 * a nested list type that adds its own Equals and GetHashCode. PER writes the dates as a
 * length-prefixed sequence that may be split into segments, followed by the name. XER wraps each
 * date in a DateTime element inside specialDayDates, and both decoders build the list in a local
 * and assign it only once it is complete.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Collections.Generic;

namespace ITS_Application.ParkingData
{

[Serializable]
[System.Runtime.Serialization.DataContract(Namespace="ParkingData", Name="SpecialDay")]
public class SpecialDay : BaseType
{

/// <summary>
/// A list of doubles whose Equals requires the same runtime type and then defers to
/// Comparer.CompareSeqOf. Its GetHashCode XORs the type hash with Comparer.HashSeqOf.
/// </summary>
[Serializable]
[System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
public class specialDayDatesType : List<double>
{
  public specialDayDatesType() : base() { }
  public specialDayDatesType(IEnumerable<double> collection) : base(collection) { }
  public specialDayDatesType(int capacity) : base(capacity) { } 
  public override bool Equals(object right)
  {
    if (right == null)
      return false;
    if (object.ReferenceEquals(this, right))
      return true;
    if (this.GetType() != right.GetType())
      return false;
    return Comparer.CompareSeqOf(this, (specialDayDatesType)right);
  }

  public override int GetHashCode()
  {
    return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
  }
}		// End of class specialDayDatesType

[System.Runtime.Serialization.DataMember(Name="specialDayDates", IsRequired=true)]
public specialDayDatesType specialDayDates { get; set; }

[System.Runtime.Serialization.DataMember(Name="specialDayName", IsRequired=true)]
public string specialDayName { get; set; }

// Equality support
public override bool Equals(object right)
{
  // A null list or a null name matches only null. Non-null lists are compared with
  // Comparer.CompareSeqOf.
  if (right == null)
    return false;
  if (object.ReferenceEquals(this, right))
    return true;
  if (this.GetType() != right.GetType())
    return false;
  SpecialDay other = (SpecialDay)right;
  if (specialDayDates != null) { if (!Comparer.CompareSeqOf(specialDayDates, other.specialDayDates)) return false; } else { if (other.specialDayDates != null) return false; }
  if (specialDayName != null) { if (!specialDayName.Equals(other.specialDayName)) return false; } else { if (other.specialDayName != null) return false; }
  return true;
}

public override int GetHashCode()
{
  // A null field is skipped, so an instance with both fields null hashes to just the type's hash.
  int hashCode = this.GetType().GetHashCode();
  if (specialDayDates != null) hashCode ^= Comparer.HashSeqOf(specialDayDates);
  if (specialDayName != null) hashCode ^= specialDayName.GetHashCode();
  return hashCode;
}

// BaseClass implementation
public override string GetAsn1TypeName() { return "SpecialDay"; }

// Validation support
public override void Validate()
{
  try
  {
    try
    {
      // Both fields are required. The list is checked for null first; after that, an empty list
      // fails with a size-constraint error.
      if (specialDayDates == null)
        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
      for (int __i = 0; __i < specialDayDates.Count; __i++)
      { }
      if (specialDayDates.Count < 1)
        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "specialDayDates", "specialDayDatesType", "specialDayDates", "SEQUENCE OF");
      throw;
    }
    try
    {
      if (specialDayName == null)
        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
      Validator.ValidateKMCString(specialDayName, _InternalMetadata.CommonMetaData.S0);
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, "specialDayName", "string", "specialDayName", "IA5String");
      throw;
    }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SpecialDay", null, "SpecialDay");
    throw;
  }
}

// Copy support
public override object Copy()
{
  // Builds a new list and copies each double into it, so the copy's list can change without
  // touching the original. A null list stays null, and the immutable name string is shared.
  SpecialDay o = new SpecialDay();
  specialDayDatesType srcspecialDayDates = this.specialDayDates;
  specialDayDatesType dstspecialDayDates = null;
  if (srcspecialDayDates != null)
  {
    dstspecialDayDates = new specialDayDatesType();
    for (int __i = 0; __i < srcspecialDayDates.Count; __i++) {
      dstspecialDayDates.Add(srcspecialDayDates[__i]);
    }
  }
  o.specialDayDates = dstspecialDayDates;
  o.specialDayName = this.specialDayName;
  return o;
}

// ASN.1 Value notation support
protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
{
  try{
  prt.BeginConstructedValue();
  // The dates print as a nested constructed value with commas between elements. The comma before
  // specialDayName is always written because both fields are mandatory.
  specialDayDatesType vspecialDayDates = this.specialDayDates;
  prt.WriteLine();
  prt.Write("specialDayDates ");
  if (vspecialDayDates == null)
    prt.Write("<<<NULL>>>");
  else
  {
    prt.BeginConstructedValue();
    for (int __i = 0; __i < vspecialDayDates.Count; __i++)
    {
      if (__i != 0)
        prt.Write(",");
      prt.WriteLine();
      { prt.PrintDouble((double)vspecialDayDates[__i]); }
    }
    prt.EndConstructedValue();
  }
  prt.WriteLine(",");
  prt.Write("specialDayName ");
  if (specialDayName == null)
    prt.Write("<<<NULL>>>");
  else
  {
    prt.PrintString(specialDayName);
  }
  prt.EndConstructedValue();
  }
  catch(Exception)
  {
  // Resets the indentation before rethrowing, so a failure inside the nested list does not leave
  // the helper indented for later output.
  prt.ResetIndent();
    throw;
  }
}

// PER Encoding support
protected override void EncodePer(PerEncoder enc)
{
  try
  {
  try
  {
    // Segmented encoding: EncodeLength gets the count still remaining and returns how many
    // elements this segment carries, and the loop writes that many. This repeats until none
    // remain. A null list fails at Count and is reported with the list's context.
    specialDayDatesType __val = specialDayDates;
    int __i;
    int __pos = 0;
    int __segsiz, __len = __val.Count;
    // Because this is a do-while, EncodeLength runs at least once, so an empty list still gets a
    // length, with no elements after it.
    do
    {
      __segsiz = enc.EncodeLength(__len);
      for (__i = __pos; __i < __pos + __segsiz; __i++)
      {
        try
        {
          enc.EncodeDouble((double)__val[__i]); 
        }
        catch (Exception __e)
        {
          Asn1Exception.AppendContext(__e, string.Format("[{0}]", __i), "double", "#" + __i, "DateTime");
          throw;
        }
      }
      __pos += __segsiz;
    } while ((__len -= __segsiz) > 0);
    // When the last segment carried 16384 or more elements and nothing remains, a zero octet
    // closes the encoding. For example, if exactly 16384 elements go out in one segment, __len
    // drops to 0 and this octet follows.
    if (__segsiz >= 16384 && __len == 0)
      enc.Output.Write8BitInt(0);
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayDates", "specialDayDatesType", "specialDayDates", "SEQUENCE OF");
    throw;
  }
  try
  {
    // The name follows the dates with no marker between them, so DecodePer must read them in this
    // order.
    enc.EncodeKMCString(specialDayName, _InternalMetadata.CommonMetaData.S0);
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayName", "string", "specialDayName", "IA5String");
    throw;
  }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SpecialDay", null, "SpecialDay");
    throw;
  }
}

// PER Decoding support
protected override void DecodePer(PerDecoder dec)
{
  try
  {
  try
  {
    specialDayDatesType val = new specialDayDatesType();
    int i;
    int dataLen;
    bool done;
    do
    {
      // Each call gives the element count of one segment and sets done on the last one, so
      // segments are gathered until done. The index in the error context restarts at 0 for each
      // segment.
      dataLen = dec.DecodeLength(out done);
      for (i = 0; i < dataLen; i++)
      {
        try
        {
          val.Add(dec.DecodeDouble());
        }
        catch (Exception __e)
        {
          Asn1Exception.AppendContext(__e, string.Format("[{0}]", i), "double", "#" + i, "DateTime");
          throw;
        }
      }
    } while (!done);
    // The list is assigned only after every segment decodes, so a failure leaves the earlier value
    // of specialDayDates in place.
    specialDayDates = val;
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayDates", "specialDayDatesType", "specialDayDates", "SEQUENCE OF");
    throw;
  }
  try
  {
    specialDayName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayName", "string", "specialDayName", "IA5String");
    throw;
  }
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SpecialDay", null, "SpecialDay");
    throw;
  }
}

// XER Encoding support
protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
{
  try
  {
  if (!encodeContentOnly)
    enc.StartTag("SpecialDay");
  try
  {
    specialDayDatesType val = this.specialDayDates;
    // A null list fails here at Count, and an empty list gives an empty specialDayDates element.
    int count = val.Count;
    int i = 0;
    enc.StartTag("specialDayDates");
    while(i < count)
      {
      try
      {
        enc.StartTag("DateTime");
        enc.EncodeDouble((double)val[i]); 
        enc.EndTag("DateTime");
        // The increment sits inside the try, so a failure reports the index of the element that
        // failed.
        i++;
      }
      catch (Exception __e)
      {
        Asn1Exception.AppendContext(__e, string.Format("[{0}]", i), "double", "#" + i, "DateTime");
        throw;
      }
      }
    enc.EndTag("specialDayDates");
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayDates", "specialDayDatesType", "specialDayDates", "SEQUENCE OF");
    throw;
  }
  try
  {
    enc.StartTag("specialDayName");
    enc.EncodeString(specialDayName); 
    enc.EndTag("specialDayName");
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayName", "string", "specialDayName", "IA5String");
    throw;
  }
  if (!encodeContentOnly)
    enc.EndTag("SpecialDay");
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "", "SpecialDay", null, "SpecialDay");
    throw;
  }
}

// XER Decoding support
protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
{
  try
  {
  if (!decodeContentOnly)
    dec.StartTag("SpecialDay");
  dec.StartTag("specialDayDates");
  try
  {
    specialDayDatesType val = new specialDayDatesType();
    try
    {
      // Each remaining child element is read as a DateTime-wrapped double. While a value is being
      // decoded, val.Count equals that element's index, which the error context reports.
      while(dec.HasMoreItems())
      {
        dec.StartTag("DateTime");
        val.Add(dec.DecodeDouble());
        dec.EndTag("DateTime");
      }
    }
    catch (Exception __e)
    {
      Asn1Exception.AppendContext(__e, string.Format("[{0}]", val.Count), "double", "#" + val.Count, "DateTime");
      throw;
    }
    // An empty list is accepted here; only Validate requires at least one entry.
    specialDayDates = val;
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayDates", "specialDayDatesType", "specialDayDates", "SEQUENCE OF");
    throw;
  }
  dec.EndTag("specialDayDates");
  dec.StartTag("specialDayName");
  try
  {
    specialDayName = dec.DecodeString(); 
  }
  catch (Exception __e)
  {
    Asn1Exception.AppendContext(__e, "specialDayName", "string", "specialDayName", "IA5String");
    throw;
  }
  dec.EndTag("specialDayName");
  // An element after specialDayName is rejected, and its tag is read to name it in the message.
  if (dec.HasMoreItems())
    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
  if (!decodeContentOnly)
    dec.EndTag("SpecialDay");
  }
  catch (Asn1Exception __e)
  {
    // Only ASN.1 exceptions get the SpecialDay context; exceptions of any other type pass through
    // unchanged.
    Asn1Exception.AppendContext(__e, "", "SpecialDay", null, "SpecialDay");
    throw;
  }
}

}		// End of class

}		// End of namespace
