/*
 * Holds the three-part reply to a data-consumer registration: the application identifier, an
 * optional list of access permissions, and a required result limited to accepted, warning or
 * rejected. It converts the reply to and from PER bits, XER elements and value notation, and
 * supports value equality, hashing and copying. Validate rejects a null identifier and any result
 * outside the three named values. The PER and XER encoders walk the parts in a fixed order that
 * their decoders must mirror. In PER, the optional permissions list is marked by one preamble bit
 * and the result is written through an enum table. In XER, the result is written as an empty
 * element named after the value. Errors are rethrown after context is added, first for the part
 * and then for the record.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.ITSldm
{
    /// <summary>
    /// The DataContract names match the ASN.1 names, so data-contract serialization and the XER
    /// tags below use the same field names.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITSldm", Name = "RegisterDataConsumerResp")]
    public class RegisterDataConsumerResp : BasePdu
    {
        /// <summary>
        /// Required: Validate rejects null, and PER and XER always write it.
        /// </summary>
        [DataMember(Name = "applicationId", IsRequired = true)]
        public ITS_Application.ITSaid0v0.VarLengthNumber applicationId
        {
            get;
            set;
        }

        /// <summary>
        /// Optional here, unlike in the request record: null means absent and is signalled by the
        /// PER preamble bit or by the missing XER element.
        /// </summary>
        [DataMember(Name = "accessPermissions")]
        public PermissionsList accessPermissions
        {
            get;
            set;
        }

        /// <summary>
        /// An enum value type, so it is never null. Any integer can still be cast into it, which is
        /// why Validate and the XER encoder check it against the three named values.
        /// </summary>
        [DataMember(Name = "result", IsRequired = true)]
        public RegisterDataConsumerResult result
        {
            get;
            set;
        }

        #region ASN1.NET type local methods

        /// <summary>
        /// Two instances are equal when they have the same runtime type and matching parts. For
        /// reference parts, both null counts as a match and only one null counts as a mismatch. The
        /// permissions list is compared element by element, and the result is compared by value.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null)
            {
                return false;
            }

            if (Object.ReferenceEquals(this, right))
            {
                return true;
            }

            // An exact type check, so a derived instance never equals a base instance even if all
            // parts match.
            if (GetType() != right.GetType())
            {
                return false;
            }

            // The cast cannot yield null because the type check above has already passed.
            RegisterDataConsumerResp _asn1Type = (right as RegisterDataConsumerResp);

            if (applicationId != null)
            {
                if (!applicationId.Equals(_asn1Type.applicationId))
                {
                    return false;
                }
            }

            else if (_asn1Type.applicationId != null)
            {
                return false;
            }

            if (accessPermissions != null)
            {
                if (!Comparer.CompareSeqOf(accessPermissions, _asn1Type.accessPermissions))
                {
                    return false;
                }
            }

            else if (_asn1Type.accessPermissions != null)
            {
                return false;
            }

            if (result != _asn1Type.result)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// XORs the type hash with the hash of each non-null reference part and always with the
        /// result's hash, so two replies that differ only in result usually hash differently.
        /// </summary>
        public override int GetHashCode()
        {
            // This local int is named result and hides the property, so the property must be read
            // as this.result below.
            int result = GetType().GetHashCode();

            if (applicationId != null)
            {
                result ^= applicationId.GetHashCode();
            }

            if (accessPermissions != null)
            {
                result ^= Comparer.HashSeqOf(accessPermissions);
            }

            result ^= this.result.GetHashCode();

            return result;
        }


        public override string GetAsn1TypeName()
        {
            return "RegisterDataConsumerResp";
        }

        #endregion


        #region ASN.1 basic methods

        /// <summary>
        /// Each part is checked inside its own try block, so an error gets the part's context added
        /// first and then, in the outer catch, the record's context.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (applicationId == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }

                    applicationId.Validate();
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }

                try
                {
                    // An absent permissions list is valid; only a present list is validated.
                    if (accessPermissions != null)
                    {
                        accessPermissions.Validate();
                    }
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }

                try
                {
                    // Only the three named values pass. For example, (RegisterDataConsumerResult)7
                    // reaches the default branch and is reported as not enumerated.
                    switch (result)
                    {
                        case RegisterDataConsumerResult.accepted:
                        case RegisterDataConsumerResult.warning:
                        case RegisterDataConsumerResult.rejected:
                            break;

                        default:
                        {
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                    }
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataConsumerResult", "result", "RegisterDataConsumerResult", false);
                    throw;
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerResp", null, "RegisterDataConsumerResp", false);
                throw;
            }
        }


        /// <summary>
        /// Builds a new instance from copies of the reference parts and the same result value. A
        /// null permissions list stays null.
        /// </summary>
        public override System.Object Copy()
        {
            return new RegisterDataConsumerResp()
                   {
                       applicationId = CopyUtil.CopyType(applicationId),
                       accessPermissions = (accessPermissions == null) ? null : ((PermissionsList)accessPermissions.Copy()),
                       result = this.result
                   };
        }


        /// <summary>
        /// Writes value notation in which the identifier always appears, with a placeholder when
        /// null, and the permissions list is left out when null. Each comma is written before the
        /// next part, so the result line is never followed by a trailing comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                ITS_Application.ITSaid0v0.VarLengthNumber applicationIdValue = applicationId;

                prt.WriteLine();
                prt.Write("applicationId ");

                if (applicationIdValue == null)
                {
                    prt.Write("<<<NULL>>>");
                }

                else
                {
                    prt.PrintContent(applicationIdValue);
                }

                // The list is read once into a local, and that same reference is tested and then
                // printed.
                PermissionsList permissions = accessPermissions;

                if (permissions != null)
                {
                    prt.WriteLine(",");
                    prt.Write("accessPermissions ");
                    permissions.PrintAsn1ValueNotation(prt);
                }

                prt.WriteLine(",");
                prt.Write("result ");

                switch (this.result)
                {
                    case RegisterDataConsumerResult.accepted:
                        prt.Write("accepted");
                        break;

                    case RegisterDataConsumerResult.warning:
                        prt.Write("warning");
                        break;

                    case RegisterDataConsumerResult.rejected:
                        prt.Write("rejected");
                        break;

                    // Unlike Validate and the XER encoder, printing does not throw on an unnamed
                    // value; it writes the number, so a result cast from 7 prints as 7.
                    default:
                    {
                        prt.Write((int)this.result);
                        break;
                    }
                }

                prt.EndConstructedValue();
            }

            catch (Exception)
            {
                // Restores the helper's indentation before rethrowing, so a failed print does not
                // leave later output nested too deeply.
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Writes a one-bit preamble and then the identifier, the optional list and the result.
        /// DecodePer reads them in this same order, so the two methods must change together.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Start optionality.
                byte[] bitmap = new byte[1];

                // Only the top bit is used: 0x80 when the list is present, otherwise 0x00.
                // WriteBits then writes just that one bit.
                bitmap[0] |= (byte)((accessPermissions != null) ? 0x80 : 0x00);

                enc.Output.WriteBits(bitmap, 0, 1);

                try
                {
                    enc.EncodeType((BaseType)applicationId);
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }

                // An absent list writes nothing; the preamble bit already tells the decoder to
                // skip it.
                if (accessPermissions != null)
                {
                    try
                    {
                        accessPermissions.EncodePer(enc);
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                }

                try
                {
                    // The enum's integer value is encoded through a sorted-value table from the
                    // shared metadata. DecodePer must pass the same table to read the value back.
                    enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum67);
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataConsumerResult", "result", "RegisterDataConsumerResult", false);
                    throw;
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerResp", null, "RegisterDataConsumerResp", false);
                throw;
            }
        }


        /// <summary>
        /// Each reference part is decoded into a new object and assigned only after decoding
        /// succeeds, so a failure partway through leaves that part's previous value in place.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                byte[] bitmap = new byte[1];

                // Reads the one preamble bit into the top of bitmap[0], which is why the presence
                // test below checks 0x80.
                dec.Input.ReadBits(bitmap, 1);

                try
                {
                    ITS_Application.ITSaid0v0.VarLengthNumber decodedId = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(decodedId);
                    applicationId = decodedId;
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }

                if ((bitmap[0] & 0x80) != 0)
                {
                    try
                    {
                        PermissionsList decodedPermissions = new PermissionsList();
                        decodedPermissions.DecodePer(dec);
                        accessPermissions = decodedPermissions;
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                }

                else
                {
                    // Clears any list left from earlier use of this instance, so a reused object
                    // matches the decoded data.
                    accessPermissions = null;
                }

                try
                {
                    // Uses the same metadata table as EncodePer, and the returned integer is cast
                    // straight to the enum type.
                    result = (RegisterDataConsumerResult)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum67);
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataConsumerResult", "result", "RegisterDataConsumerResult", false);
                    throw;
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerResp", null, "RegisterDataConsumerResp", false);
                throw;
            }
        }


        /// <summary>
        /// When encodeContentOnly is true, the caller has already written the enclosing element and
        /// only the child elements are produced here.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("RegisterDataConsumerResp");
                }

                try
                {
                    enc.StartTag("applicationId");

                    enc.EncodeType(applicationId, true);

                    enc.EndTag("applicationId");
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }

                if (accessPermissions != null)
                {
                    try
                    {
                        enc.StartTag("accessPermissions");

                        // Passes true because the accessPermissions tag has just been written
                        // here, so the list writes only its entries.
                        accessPermissions.EncodeXer(enc, true);

                        enc.EndTag("accessPermissions");
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                }

                try
                {
                    enc.StartTag("result");

                    // The result is written as a named empty element inside its tag. A value
                    // outside the three names throws instead of writing a number, so XER output
                    // always decodes back to a named value.
                    switch (this.result)
                    {
                        case RegisterDataConsumerResult.accepted:
                            enc.EncodeEnumerated("accepted", false);
                            break;

                        case RegisterDataConsumerResult.warning:
                            enc.EncodeEnumerated("warning", false);
                            break;

                        case RegisterDataConsumerResult.rejected:
                            enc.EncodeEnumerated("rejected", false);
                            break;

                        default:
                        {
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                    }

                    enc.EndTag("result");
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataConsumerResult", "result", "RegisterDataConsumerResult", false);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("RegisterDataConsumerResp");
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerResp", null, "RegisterDataConsumerResp", false);
                throw;
            }
        }


        /// <summary>
        /// Expects the child elements in the fixed order applicationId, an optional
        /// accessPermissions, then result, and rejects any element left over.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("RegisterDataConsumerResp");
                }

                // This StartTag sits outside the part's try block, so a missing applicationId tag
                // gets only the record-level context.
                dec.StartTag("applicationId");

                try
                {
                    ITS_Application.ITSaid0v0.VarLengthNumber decodedId = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(decodedId, true);
                    applicationId = decodedId;
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }

                dec.EndTag("applicationId");

                // Checks for the optional list before reading it; if the element is missing, the
                // list is set to null.
                if (dec.HasStartTag("accessPermissions", false))
                {
                    try
                    {
                        PermissionsList decodedPermissions = new PermissionsList();
                        decodedPermissions.DecodeXer(dec, true);
                        accessPermissions = decodedPermissions;
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }

                    dec.EndTag("accessPermissions");
                }

                else
                {
                    this.accessPermissions = null;
                }

                dec.StartTag("result");

                try
                {
                    // EmptyTag returns the name of the empty element inside the result tag, and
                    // that name is matched against the three value names.
                    String _str_result = dec.EmptyTag();

                    switch (_str_result)
                    {
                        case "accepted":
                            result = RegisterDataConsumerResult.accepted;
                            break;

                        case "warning":
                            result = RegisterDataConsumerResult.warning;
                            break;

                        case "rejected":
                            result = RegisterDataConsumerResult.rejected;
                            break;

                        // Any other name, including a numeric one, is rejected with the text that
                        // was read added to the message.
                        default:
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value,
                                                                   ": '" + _str_result + "'"
                                                                  );
                        }
                    }
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataConsumerResult", "result", "RegisterDataConsumerResult", false);
                    throw;
                }

                dec.EndTag("result");

                // Any element remaining after the known parts is reported as an unknown field,
                // with the offending tag name added to the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
                                                           ": '" + dec.StartTag() + "'"
                                                          );
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("RegisterDataConsumerResp");
                }
            }

            catch (Asn1Exception ex)
            {
                // This catch handles Asn1Exception only, so only those exceptions get the
                // record-level context here.
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerResp", null, "RegisterDataConsumerResp", false);
                throw;
            }
        }
        #endregion
    }
}
