/*
 * Defines a PDU holding one required security token string and converts it to and from PER, XER
 * and ASN.1 value notation. Its only field is mandatory, so neither PER method writes or reads a
 * presence bitmap or an extension bit, and the PER form is just the encoded string. Validate, the
 * codecs and the printer each rethrow errors after adding field and then type context. Equals,
 * GetHashCode and Copy look only at the token.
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
        [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="SecurityUpdate")]
        public class SecurityUpdate : BasePdu
        {
            /// <summary>
            /// Required. Validate rejects null, but the property itself accepts null until
            /// validation runs.
            /// </summary>
            [DataMember(Name="securityToken", IsRequired=true)]
            public string securityToken { get; set; }
            /// <summary>
            /// Uses the same exact-type rule as ResponseData, so subclasses never compare equal.
            /// Two null tokens count as equal.
            /// </summary>
            public override bool Equals(Object right)
            {
                if(right == null) return false;
                if(this == right) return true;
                if (this.GetType() != right.GetType()) return false;
                SecurityUpdate rightObj = right as SecurityUpdate;

                if(securityToken != null)
                {
                  if (!this.securityToken.Equals(rightObj.securityToken)) return false;
                }
                else
                {
                  if (rightObj.securityToken != null) return false;
                }

                return true;
            }
            /// <summary>
            /// The type hash XOR the token hash. A null token leaves only the type hash, which
            /// agrees with Equals treating two null tokens as equal.
            /// </summary>
            public override int GetHashCode()
            {
                int res = this.GetType().GetHashCode();
                unchecked
                {
                    if(securityToken != null)
                      res ^= securityToken.GetHashCode();
                }
                return res;
            }
            public override string GetAsn1TypeName()
            {
                return "SecurityUpdate";
            }
            /// <summary>
            /// Null is rejected with a null-component error before the S0 string check. The
            /// field-level catch tags the error with securityToken, and the outer catch then adds
            /// SecurityUpdate.
            /// </summary>
            public override void Validate()
            {
                    try
                    {
                        try
                        {
                            if(securityToken == null)
                              throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                            Validator.ValidateKMCString(securityToken, _InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String", false);
                            throw;
                        }
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "", "SecurityUpdate", null, "SecurityUpdate", false);
                        throw;
                    }
            }
            /// <summary>
            /// Strings are immutable, so sharing the reference is enough for the copy.
            /// </summary>
            public override object Copy()
            {
                return new SecurityUpdate
                { 
                    securityToken = this.securityToken,

                };
            }
            /// <summary>
            /// Prints a placeholder instead of failing when the token is null, so an object that
            /// hasn't been validated can still be shown.
            /// </summary>
            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
              try
              {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("securityToken ");
                if (securityToken == null) 
                {
                  prt.Write("<<<NULL>>>");
                }
                else
                {
                  prt.PrintString(securityToken);
                }
                prt.EndConstructedValue();
              }
              catch(Exception)
              {
                prt.ResetIndent();
                throw;
              }
            }
            /// <summary>
            /// No extension bit and no presence bitmap come before the string, because the only
            /// field is mandatory. DecodePer reads exactly this one item back.
            /// </summary>
            protected override void EncodePer(PerEncoder enc)
            {
                try
                {
                  try
                  {
                    enc.EncodeKMCString(this.securityToken, _InternalMetadata.CommonMetaData.S0);
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String", false);
                    throw;
                  }
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "", "SecurityUpdate", null, "SecurityUpdate", false);
                  throw;
                }
            }
            /// <summary>
            /// Reads only the string, matching EncodePer, and replaces any earlier token.
            /// </summary>
            protected override void DecodePer(PerDecoder dec)
            {
                try
                {
                  try
                  {
                    securityToken = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                  }
                  catch(Exception e)
                  {
                    Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String", false);
                    throw;
                  }
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "", "SecurityUpdate", null, "SecurityUpdate", false);
                  throw;
                }
            }
            /// <summary>
            /// The token element is always written because the field is required. encodeContentOnly
            /// leaves out only the outer SecurityUpdate tag.
            /// </summary>
            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try
                {
                if (!encodeContentOnly)
                    enc.StartTag("SecurityUpdate");
                try
                {
                  enc.StartTag("securityToken");
                  enc.EncodeString(securityToken);
                  enc.EndTag("securityToken");
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String", false);
                  throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag("SecurityUpdate");
              }
              catch(Exception e)
              {
                Asn1Exception.AppendContext(e, "", "SecurityUpdate", null, "SecurityUpdate", false);
                throw;
              }
            }
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try
                {
                if (!decodeContentOnly)
                    dec.StartTag("SecurityUpdate");
                // The token element must come first and is demanded rather than probed, since the
                // field is required.
                dec.StartTag("securityToken");        
                try
                {
                  securityToken = dec.DecodeString();
                }
                catch(Exception e)
                {
                  Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String", false);
                  throw;
                }
                dec.EndTag("securityToken");
                // Any element after the token is rejected as an unknown field, with its tag name
                // quoted. ResponseData skips such elements instead.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("SecurityUpdate");
            }
            catch(Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SecurityUpdate", null, "SecurityUpdate", false);
                throw;
            }
              }

        }
}
