/*
 * Defines a response PDU with a required result status and an optional request identifier, message
 * text and nested RequestedData, and converts it to and from PER bits, XER elements and ASN.1
 * value notation. Each codec method handles the four fields in the same order: requestId, result,
 * message, requestedData. That shared order is what keeps the encoders and decoders in step.
 * Decoding overwrites every field and sets an absent optional one to null. Validate checks the
 * same fields without encoding, and every method rethrows failures after adding field and then
 * type context. Equals, GetHashCode and Copy treat the four properties as the whole value.
 */
using System;
using Lanviria.Asn1;
using System.Numerics;
using System.Security.Cryptography;

using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [Serializable]
        [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="ResponseData")]
        public class ResponseData : BasePdu
        {
            /// <summary>
            /// Status values for result. The numbers 0 to 3 are what Validate range-checks and what
            /// the PER path passes to the encoder as an int.
            /// </summary>
            [Serializable]
            [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="resultType")]
            public  enum resultType
            {
                /// <summary>
                /// These EnumMember values are the same names that the XER and value-notation paths
                /// write, so the data-contract form and the ASN.1 text forms spell each state
                /// alike.
                /// </summary>
                [EnumMember(Value = "ok")]
                ok = 0,
                [EnumMember(Value = "failure")]
                failure = 1,
                [EnumMember(Value = "unauthorized")]
                unauthorized = 2,
                [EnumMember(Value = "unknown")]
                unknown = 3

            }
            /// <summary>
            /// Optional. Null means absent: PER presence bit 0x80 stays clear and no XER element is
            /// written.
            /// </summary>
            [DataMember(Name="requestId", IsRequired=false)]
            public string requestId { get; set; }
            /// <summary>
            /// Required, so it has no presence bit and is always encoded. As a value-type enum it
            /// can't be null, but a cast can give it an int outside 0 to 3.
            /// </summary>
            [DataMember(Name="result", IsRequired=true)]
            public ResponseData.resultType result { get; set; }
            /// <summary>
            /// Optional. Null means absent and clears PER presence bit 0x40.
            /// </summary>
            [DataMember(Name="message", IsRequired=false)]
            public string message { get; set; }
            /// <summary>
            /// Optional nested PDU. Null means absent and clears PER presence bit 0x20.
            /// </summary>
            [DataMember(Name="requestedData", IsRequired=false)]
            public @RequestedData requestedData { get; set; }
            /// <summary>
            /// The two objects must have the exact same runtime type, so a subclass instance never
            /// equals a ResponseData. After that, each nullable field matches only when both sides
            /// are null or the left value's Equals accepts the right one.
            /// </summary>
            public override bool Equals(Object right)
            {
                if(right == null) return false;
                if(this == right) return true;
                if (this.GetType() != right.GetType()) return false;
                // The GetType check above guarantees this cast succeeds, so rightObj is not null.
                ResponseData rightObj = right as ResponseData;

                if(requestId != null)
                {
                  if (!this.requestId.Equals(rightObj.requestId)) return false;
                }
                else
                {
                  if (rightObj.requestId != null) return false;
                }
                // result is a non-nullable enum, so it is compared with no null branch.
                if (!this.result.Equals(rightObj.result)) return false;
                if(message != null)
                {
                  if (!this.message.Equals(rightObj.message)) return false;
                }
                else
                {
                  if (rightObj.message != null) return false;
                }
                if( requestedData != null)
                {
                  if (!this.requestedData.Equals(rightObj.requestedData)) return false;
                }
                else
                {
                  if (rightObj.requestedData != null) return false;
                }

                return true;
            }
            /// <summary>
            /// Starts from the type's hash and XORs in each non-null field. Objects that Equals
            /// accepts have the same type and equal fields, so they get the same hash. An absent
            /// field adds nothing.
            /// </summary>
            public override int GetHashCode()
            {
                int res = this.GetType().GetHashCode();
                unchecked
                {
                    if(requestId != null)
                      res ^= requestId.GetHashCode();
                    res ^= result.GetHashCode();
                    if(message != null)
                      res ^= message.GetHashCode();
                    if(requestedData != null)
                      res ^= requestedData.GetHashCode();
                }
                return res;
            }
            public override string GetAsn1TypeName()
            {
                return "ResponseData";
            }
            /// <summary>
            /// Checks field constraints without encoding. Each field's own try adds that field's
            /// name and ASN.1 type to the exception, and the outer catch then adds ResponseData. A
            /// failure inside requestedData therefore comes out tagged with the full path down to
            /// it.
            /// </summary>
            public override void Validate()
            {
                    try
                    {
                        try
                        {
                            // Absent optional strings are skipped. A present one must satisfy the
                            // same S0 metadata that the PER codec uses for this field.
                            if(requestId != null)
                              Validator.ValidateKMCString(requestId, _InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "requestId", "string", "requestId", "IA5String", false);
                            throw;
                        }
                        try
                        {
                            // An enum property can hold any int through a cast, e.g.
                            // (resultType)7, so the 0 to 3 range is checked explicitly.
                            if((int)result < 0 || (int)result > 3)
                              throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
                            throw;
                        }
                        try
                        {
                            if(message != null)
                              Validator.ValidateKMCString(message, _InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "message", "string", "message", "IA5String", false);
                            throw;
                        }
                        try
                        {
                            // Delegates to the nested type's own Validate; the catch below then
                            // extends its context with this field.
                            if(requestedData != null)
                              requestedData.Validate();
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "requestedData", "App_TLC_FIQ_CommunicationPDU.RequestedData", "requestedData", "RequestedData", false);
                            throw;
                        }
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "", "ResponseData", null, "ResponseData", false);
                        throw;
                    }
            }
            /// <summary>
            /// The strings are assigned directly, and .NET strings are immutable. requestedData
            /// goes through CopyUtil.CopyType rather than being assigned.
            /// </summary>
            public override object Copy()
            {
                return new ResponseData
                { 
                    requestId = this.requestId,
                    result = this.result,
                    message = this.message,
                    requestedData = CopyUtil.CopyType<RequestedData>(this.requestedData),

                };
            }
            /// <summary>
            /// Writes the value as an ASN.1 brace block. result is always listed, and optional
            /// fields appear only when present.
            /// </summary>
            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
              try
              {
                // first records whether any field has been written yet, so the separator before
                // result is a comma only when requestId was printed.
                bool first = true;
                prt.BeginConstructedValue();
                 
                if(requestId != null)
                {
                prt.WriteLine();
                first = false;
                prt.Write("requestId ");
                prt.PrintString(requestId);
                }
                // If requestId is absent, this only breaks the line after the opening brace; if it
                // is present, this ends the requestId line with a comma. Fields after result
                // always have something before them, so they add the comma unconditionally.
                prt.WriteLine(first ? "" : ",");
                prt.Write("result ");
                switch(this.result)
                {
                    case resultType.ok:
                      prt.Write("ok");
                      break;
                    case resultType.failure:
                      prt.Write("failure");
                      break;
                    case resultType.unauthorized:
                      prt.Write("unauthorized");
                      break;
                    case resultType.unknown:
                      prt.Write("unknown");
                      break;

                    // An out-of-range value such as 7 is printed as its number instead of failing,
                    // unlike EncodeXer, which throws.
                    default:
                      prt.Write((int)result);
                      break;
                }
                if(message != null)
                {
                  prt.WriteLine(",");
                  prt.Write("message ");
                  prt.PrintString(message);
                }
                if(requestedData != null)
                {
                  prt.WriteLine(",");
                  prt.Write("requestedData ");
                  prt.PrintContent(requestedData);
                }
                prt.EndConstructedValue();
              }
              catch(Exception)
              {
                // Restores the printer's indentation so a failure in the middle of the block
                // doesn't leave later output nested too deep.
                prt.ResetIndent();
                throw;
              }
            }
            /// <summary>
            /// Writes the PER form in this order: one extension bit, a three-bit presence bitmap
            /// for the optional fields, then the present fields and result in declaration order.
            /// DecodePer reads the same sequence back, so the two must change together.
            /// </summary>
            protected override void EncodePer(PerEncoder enc)
            {
                try
                {
                byte[] bits = new byte[1];
                // No extension additions are ever written, so the extension bit is always 0.
                bool extense = false;
                enc.Output.WriteBool(extense);
                // Presence flags fill the byte from the top bit down, matching the three bits
                // WriteBits sends. With requestId and requestedData set and message null, bits[0]
                // is 0x80|0x20 = 0xA0, and the bits 1,0,1 are written.
                bits[0] |= (byte)(this.requestId != null ? (byte)0x80 : (byte)0x00);
                bits[0] |= (byte)(this.message != null ? (byte)0x40 : (byte)0x00);
                bits[0] |= (byte)(this.requestedData != null ? (byte)0x20 : (byte)0x00);
                enc.Output.WriteBits(bits, 0, 3);
                try
                {
                  if(this.requestId != null)
                    enc.EncodeKMCString(requestId, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "requestId", "string", "requestId", "IA5String", false);
                  throw;
                }
                try
                {
                  // result is required and always encoded; its int value goes to EncodeEnum
                  // together with the SortedEnum89 metadata.
                  enc.EncodeEnum((int)this.result, _InternalMetadata.PerCodecMetaData.SortedEnum89);
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
                  throw;
                }
                try
                {
                  if(this.message != null)
                    enc.EncodeKMCString(message, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "message", "string", "message", "IA5String", false);
                  throw;
                }
                try
                {
                  // The nested type encodes itself through EncodeType, continuing the same bit
                  // stream.
                  if(this.requestedData != null)
                    enc.EncodeType(requestedData);
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "requestedData", "App_TLC_FIQ_CommunicationPDU.RequestedData", "requestedData", "RequestedData", false);
                  throw;
                }
              }
              catch(Exception e)
              {
                Asn1Exception.AppendContext(e, "", "ResponseData", null, "ResponseData", false);
                throw;
              }
            }
            /// <summary>
            /// Mirrors EncodePer: it reads the extension bit and the three presence bits first,
            /// then each field in the same order.
            /// </summary>
            protected override void DecodePer(PerDecoder dec)
            {
                // Stays 0 because this type reads no extension additions of its own. It is passed
                // to SkipUnknownExtensions as the starting index.
                int extensionBitIndex = 0;
                try
                {
                bool extense = dec.Input.ReadBool();
                byte[] bits = new byte[1];
                // The masks 0x80, 0x40 and 0x20 below test the three bits read here for requestId,
                // message and requestedData, as EncodePer set them.
                dec.Input.ReadBits(bits, 3);
                // An absent field is set to null explicitly, so decoding into a reused instance
                // doesn't keep an earlier value.
                if((bits[0] & 0x80)!= 0)
                {
                  try
                  {
                    requestId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "requestId", "string", "requestId", "IA5String", false);
                    throw;
                  }
                }
                else
                  requestId = null;
                try
                {
                  // result sits between requestId and message in the stream, so it must be read at
                  // this point even though it has no presence bit.
                  this.result = (resultType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum89);
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
                  throw;
                }
                if((bits[0] & 0x40)!= 0)
                {
                  try
                  {
                    message = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "message", "string", "message", "IA5String", false);
                    throw;
                  }
                }
                else
                  message = null;
                if((bits[0] & 0x20)!= 0)
                {
                  try
                  {
                    // Decoded into a fresh instance and assigned only after DecodeType returns, so
                    // a failure leaves the property as it was.
                    var requestedData_rval = new RequestedData();
                    dec.DecodeType(requestedData_rval);
                    requestedData = requestedData_rval;
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "requestedData", "App_TLC_FIQ_CommunicationPDU.RequestedData", "requestedData", "RequestedData", false);
                    throw;
                  }
                }
                else
                  requestedData = null;
// If the sender set the extension bit, the extension preamble is read and all the additions it
// lists are skipped. This type defines none of them, so it still decodes after its known fields.
if (extense)
                {
                    int extLength;
                    byte[] extPresenceBits = dec.DecodeExtensionPreamble(out extLength);
                    dec.SkipUnknownExtensions(extPresenceBits, extLength, extensionBitIndex);
                }
              }
              catch(Exception e)
              {
                Asn1Exception.AppendContext(e, "", "ResponseData", null, "ResponseData", false);
                throw;
              }
            }
            /// <summary>
            /// Writes XML elements in the same field order. When encodeContentOnly is true, the
            /// outer ResponseData tag is left out so an enclosing type can supply its own wrapper.
            /// </summary>
            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try
                {
                if (!encodeContentOnly)
                    enc.StartTag("ResponseData");
                if(requestId != null)
                {
                  try
                  {
                    enc.StartTag("requestId");
                    enc.EncodeString(requestId);
                    enc.EndTag("requestId");
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "requestId", "string", "requestId", "IA5String", false);
                    throw;
                  }
                }
                // encode ENUMERATED type for enum value resultType
                try
                {
                enc.StartTag("result");
                // Each state is written by name. Unlike the value-notation printer, this throws
                // for an out-of-range value.
                switch(this.result)
                {
                    case resultType.ok:
                      enc.EncodeEnumerated("ok", false);
                      break;
                    case resultType.failure:
                      enc.EncodeEnumerated("failure", false);
                      break;
                    case resultType.unauthorized:
                      enc.EncodeEnumerated("unauthorized", false);
                      break;
                    case resultType.unknown:
                      enc.EncodeEnumerated("unknown", false);
                      break;
                    default:
                      throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("result");
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
                  throw;
                }
                if(message != null)
                {
                  try
                  {
                    enc.StartTag("message");
                    enc.EncodeString(message);
                    enc.EndTag("message");
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "message", "string", "message", "IA5String", false);
                    throw;
                  }
                }
                if(requestedData != null)
                {
                  try
                  {
                    enc.StartTag("requestedData");
                    // Passing true asks RequestedData for its content only, because the
                    // requestedData element opened here already wraps it.
                    enc.EncodeType(requestedData, true);
                    enc.EndTag("requestedData");
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "requestedData", "App_TLC_FIQ_CommunicationPDU.RequestedData", "requestedData", "RequestedData", false);
                    throw;
                  }
                }
                if (!encodeContentOnly)
                    enc.EndTag("ResponseData");
              }
              catch(Exception e)
              {
                Asn1Exception.AppendContext(e, "", "ResponseData", null, "ResponseData", false);
                throw;
              }
            }
            /// <summary>
            /// Reads elements in the fixed order requestId, result, message, requestedData, so
            /// fields must appear in that order. Optional elements are probed with HasStartTag and
            /// set to null when the next element isn't theirs.
            /// </summary>
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try
                {
                if (!decodeContentOnly)
                    dec.StartTag("ResponseData");
                if(dec.HasStartTag("requestId", false))
                {
                  try
                  {
                    requestId = dec.DecodeString();
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "requestId", "string", "requestId", "IA5String", false);
                    throw;
                  }
                  dec.EndTag("requestId");
                }
                else
                  requestId = null;
                // result is required, so its start tag is demanded rather than probed.
                dec.StartTag("result");        
                try
                {
                // EmptyTag yields the enumerated name inside the result element. Any name other
                // than the four states is rejected, and the offending text is quoted in the
                // message.
                string en = dec.EmptyTag();
                switch(en)
                {
                    case "ok":
                      result = resultType.ok;
                      break;
                    case "failure":
                      result = resultType.failure;
                      break;
                    case "unauthorized":
                      result = resultType.unauthorized;
                      break;
                    case "unknown":
                      result = resultType.unknown;
                      break;
                    default:
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + en + "'");
                }
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
                  throw;
                }
                dec.EndTag("result");
                if(dec.HasStartTag("message", false))
                {
                  try
                  {
                    message = dec.DecodeString();
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "message", "string", "message", "IA5String", false);
                    throw;
                  }
                  dec.EndTag("message");
                }
                else
                  message = null;
                if(dec.HasStartTag("requestedData", false))
                {
                  try
                  {
                    var requestedData_rval = new RequestedData();
                    // Content-only decoding, because this method has already opened the
                    // requestedData tag and closes it afterwards.
                    dec.DecodeType(requestedData_rval, true);
                    requestedData = requestedData_rval;
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "requestedData", "App_TLC_FIQ_CommunicationPDU.RequestedData", "requestedData", "RequestedData", false);
                    throw;
                  }
                  dec.EndTag("requestedData");
                }
                else
                  requestedData = null;
                // Any remaining elements are skipped rather than rejected, unlike SecurityUpdate,
                // which throws on extra elements.
                while(dec.HasMoreItems())
                  dec.SkipElement(dec.StartTag());
                if (!decodeContentOnly)
                    dec.EndTag("ResponseData");
            }
            catch(Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ResponseData", null, "ResponseData", false);
                throw;
            }
              }

        }
}
