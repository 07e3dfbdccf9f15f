/*
 * Holds one RegisterDataProviderResp value: an application identifier, an optional permissions
 * list and an accepted or rejected result. It implements the BasePdu overrides for equality,
 * hashing, validation, copying, value-notation printing, and PER and XER coding. The optional list
 * drives most of the extra logic. PER puts a one-bit presence preamble before the members, XER
 * omits the element when the list is null, and both decoders set the list to null when it is
 * absent. The result enumeration is checked against its two named values in Validate and in XER
 * coding, while printing falls back to the raw number. Each member step wraps errors with member
 * context, and an outer block adds this type's context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

using ITS_Application.ITSaid0v0;
using ITS_Application.ITSldm;

namespace ITS_Application.ITSldm
{
    /// <summary>
    /// Definition of RegisterDataProviderResp
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITSldm", Name = "RegisterDataProviderResp")]
    public class RegisterDataProviderResp
        : BasePdu
    {
        #region Available Properties

        // Members are returned by reference!

        [DataMember(Name = "applicationId", IsRequired = true)]
        public ITS_Application.ITSaid0v0.VarLengthNumber applicationId
        {
            get;
            set;
        }

        /// <summary>
        /// Optional, and null means absent: Validate skips it, PER clears its presence bit, and XER
        /// writes no element for it.
        /// </summary>
        [DataMember(Name = "accessPermissions")]
        public ITS_Application.ITSldm.PermissionsList accessPermissions
        {
            get;
            set;
        }

        /// <summary>
        /// Has two named values, accepted and rejected. Because an enum variable can hold any int,
        /// Validate and the XER encoder reject any other value.
        /// </summary>
        [DataMember(Name = "result", IsRequired = true)]
        public RegisterDataProviderResult result
        {
            get;
            set;
        }

        #endregion
        #region Equals, GetHashCode

        /// <summary>
        /// Follows the request's pattern: an exact runtime type match, then member-by-member
        /// comparison in which two nulls count as equal; result is compared as an enum value.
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
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            RegisterDataProviderResp o = (RegisterDataProviderResp)right;
            if (applicationId != null)
            {
                if (!applicationId.Equals(o.applicationId))
                {
                    return false;
                }
            }
            else if (o.applicationId != null)
            {
                return false;
            }
            if (accessPermissions != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.ITSldm.DataObjectType>(accessPermissions, o.accessPermissions))
                {
                    return false;
                }
            }
            else if (o.accessPermissions != null)
            {
                return false;
            }
            if (result != o.result)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XORs the type hash with each present member's hash; an absent list contributes nothing,
        /// so a response without permissions hashes from the type, applicationId and result alone.
        /// </summary>
        public override int GetHashCode()
        {
            int hashval;
            hashval = GetType().GetHashCode();
            if (applicationId != null)
            {
                hashval = hashval ^ applicationId.GetHashCode();
            }
            if (accessPermissions != null)
            {
                hashval = hashval ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.ITSldm.DataObjectType>(accessPermissions);
            }
            hashval = hashval ^ result.GetHashCode();
            return hashval;
        }

        #endregion

        #region Meta Data

        public override string GetAsn1TypeName()
        {
            return "RegisterDataProviderResp";
        }

        #endregion

        #region Validation

        /// <summary>
        /// applicationId must be present, the list is validated only when present, and result must
        /// be one of its two named values; a value cast from an int that matches neither fails with
        /// a not-enumerated error.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (applicationId == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    applicationId.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try
                {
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
                    switch (result)
                    {
                        case RegisterDataProviderResult.accepted:
                        case RegisterDataProviderResult.rejected:
                            break;
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataProviderResult", "result", "RegisterDataProviderResult", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderResp", null, "RegisterDataProviderResp", false);
                throw;
            }
        }

        #endregion

        #region Copy

        /// <summary>
        /// Copies the same way as the request: an absent list stays null in the copy, and result,
        /// an enum, is copied by value.
        /// </summary>
        public override object Copy()
        {
            return new RegisterDataProviderResp()
            {
                applicationId = CopyUtil.CopyType(applicationId),
                accessPermissions = (accessPermissions != null) ? (ITS_Application.ITSldm.PermissionsList)accessPermissions.Copy() : null,
                result = result,
            };
        }

        #endregion

        #region Print

        /// <summary>
        /// Prints applicationId, then accessPermissions only when present, then result. The comma
        /// line before accessPermissions is written only together with it, so an absent list leaves
        /// exactly one comma line between applicationId and result.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                var loc_applicationId = applicationId;
                prt.WriteLine();
                prt.Write("applicationId ");
                if (loc_applicationId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(loc_applicationId);
                }
                var loc_accessPermissions = accessPermissions;
                if (loc_accessPermissions != null)
                {
                    prt.WriteLine(",");
                    prt.Write("accessPermissions ");
                    loc_accessPermissions.PrintAsn1ValueNotation(prt);
                }
                // This comma always follows whichever member came last, ending its line before
                // result in both cases.
                prt.WriteLine(",");

                prt.Write("result ");
                switch (result)
                {
                    case RegisterDataProviderResult.accepted:
                        prt.Write("accepted");
                        break;
                    case RegisterDataProviderResult.rejected:
                        prt.Write("rejected");
                        break;
                    // An unnamed enum value prints as its number instead of throwing, so printing
                    // works even on values that Validate would reject.
                    default:
                        prt.Write((int)result);
                        break;
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Puts the indentation back so that a failed print does not leave later output
                // indented.
                prt.ResetIndent();
                throw;
            }
        }

        #endregion

        #region Encode/Decode

        #region Encode/Decode PER

        /// <summary>
        /// Writes a one-bit preamble saying whether the optional list is present, then
        /// applicationId, then the list only when present, then result; DecodePer reads the bit
        /// first and depends on this order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The presence flag sits in the high bit (128) of a single byte, which is the one
                // bit written; with the list present the byte is 128 and a 1 bit goes out, and
                // with it absent a 0 bit goes out.
                var optionalPresentBits = new byte[1];
                optionalPresentBits[0] |= (byte)((accessPermissions != null) ? 128 : 0);
                enc.Output.WriteBits(optionalPresentBits, 0, 1);
                try
                {
                    enc.EncodeType(applicationId);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try
                {
                    if (accessPermissions != null)
                    {
                        accessPermissions.EncodePer(enc);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
                try
                {
                    // result is coded through the shared enumeration metadata; DecodeEnum is given
                    // the same metadata, so both sides must keep referring to the same table.
                    enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum63);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataProviderResult", "result", "RegisterDataProviderResult", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderResp", null, "RegisterDataProviderResp", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the presence bit before any member, then decodes the list only when that bit is
        /// set.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                var optionalPresentBits = new byte[1];
                // The bit is read back into the same high-bit position the encoder set, which is
                // why the test below masks with 128.
                dec.Input.ReadBits(optionalPresentBits, 1);
                try
                {
                    var val_applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(val_applicationId);
                    applicationId = val_applicationId;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                if ((optionalPresentBits[0] & 128) != 0)
                {
                    try
                    {
                        var val_accessPermissions = new ITS_Application.ITSldm.PermissionsList();
                        val_accessPermissions.DecodePer(dec);
                        accessPermissions = val_accessPermissions;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                }
                else
                {
                    // Clears the list when it is absent, so decoding into a reused instance does
                    // not keep a list from an earlier value.
                    accessPermissions = null;
                }
                try
                {
                    // The decoded value is cast back to the enum with no named-value check here;
                    // Validate is where that check happens.
                    result = (RegisterDataProviderResult)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum63);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataProviderResult", "result", "RegisterDataProviderResult", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderResp", null, "RegisterDataProviderResp", false);
                throw;
            }
        }

        #endregion

        #region Encode/Decode XER

        /// <summary>
        /// Writes the member elements in order and skips the accessPermissions element entirely
        /// when the list is null; content-only mode leaves the outer element to the caller.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag(@"RegisterDataProviderResp");

                try
                {
                    enc.StartTag(@"applicationId");
                    enc.EncodeType(applicationId, true);
                    enc.EndTag(@"applicationId");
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
                        enc.StartTag(@"accessPermissions");
                        accessPermissions.EncodeXer(enc, true);
                        enc.EndTag(@"accessPermissions");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag(@"result");
                    // Each named value is written by its name inside the result element; an
                    // unnamed value throws here instead of being written as a number.
                    switch (result)
                    {
                        case RegisterDataProviderResult.accepted:
                            enc.EncodeEnumerated(@"accepted", false);
                            break;
                        case RegisterDataProviderResult.rejected:
                            enc.EncodeEnumerated(@"rejected", false);
                            break;
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag(@"result");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataProviderResult", "result", "RegisterDataProviderResult", false);
                    throw;
                }

                if (!encodeContentOnly)
                    enc.EndTag(@"RegisterDataProviderResp");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderResp", null, "RegisterDataProviderResp", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the members in order. The optional list is read only when the next element is
        /// accessPermissions; otherwise decoding moves straight on to result.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"RegisterDataProviderResp");

                dec.StartTag(@"applicationId");
                try
                {
                    var val_applicationId = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(val_applicationId, true);
                    applicationId = val_applicationId;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                dec.EndTag(@"applicationId");
                // No StartTag call follows inside this branch, so the branch relies on HasStartTag
                // to take the opening tag when it matches; EndTag then closes the element after
                // the list content is read.
                if (dec.HasStartTag(@"accessPermissions", false))
                {
                    try
                    {
                        var val_accessPermissions = new ITS_Application.ITSldm.PermissionsList();
                        val_accessPermissions.DecodeXer(dec, true);
                        accessPermissions = val_accessPermissions;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                    dec.EndTag(@"accessPermissions");
                }
                else
                {
                    // Absence of the element means no list, and the property is cleared so that no
                    // earlier value survives.
                    accessPermissions = null;
                }
                dec.StartTag(@"result");
                try
                {
                    // EmptyTag returns the name read inside the result element; accepted maps to
                    // RegisterDataProviderResult.accepted, rejected to rejected, and any other
                    // name is rejected with that name quoted in the message.
                    var val_result = dec.EmptyTag();
                    switch (val_result)
                    {
                        case @"accepted":
                            result = RegisterDataProviderResult.accepted;
                            break;
                        case @"rejected":
                            result = RegisterDataProviderResult.rejected;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, @": '" + val_result + "'");
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "result", "RegisterDataProviderResult", "result", "RegisterDataProviderResult", false);
                    throw;
                }
                dec.EndTag(@"result");

                // Elements after result are not allowed, and the message quotes the next tag.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, @": '" + dec.StartTag() + "'");

                if (!decodeContentOnly)
                    dec.EndTag(@"RegisterDataProviderResp");
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception is caught and given this type's context here; other exception
                // types pass through unchanged.
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderResp", null, "RegisterDataProviderResp", false);
                throw;
            }
        }

        #endregion

        #endregion
    }
}
