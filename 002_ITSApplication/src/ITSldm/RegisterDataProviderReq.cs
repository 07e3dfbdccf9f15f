/*
 * Holds one RegisterDataProviderReq value with three required members: an application identifier,
 * a permissions list and an integer time validity. It implements the BasePdu overrides for
 * comparing, hashing, validating, copying, printing in ASN.1 value notation, and encoding to and
 * decoding from PER and XER. Printing and all four codec methods handle the members in the same
 * fixed order (applicationId, accessPermissions, timeValidity), so every encoder and its decoder
 * must keep that order. Each member step runs in its own try block that adds member context to an
 * exception before rethrowing, and an outer block then adds this type's context, so an error
 * reports the path from this type down to the failing member.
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
    /// Definition of RegisterDataProviderReq
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITSldm", Name = "RegisterDataProviderReq")]
    public class RegisterDataProviderReq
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
        /// Required list, compared element by element in Equals and copied through its own Copy;
        /// Validate rejects it when null.
        /// </summary>
        [DataMember(Name = "accessPermissions", IsRequired = true)]
        public ITS_Application.ITSldm.PermissionsList accessPermissions
        {
            get;
            set;
        }

        /// <summary>
        /// Plain int that Validate never range-checks; PER writes it as an unconstrained integer,
        /// and the printer shows the value 1 by the name oneMilliSec.
        /// </summary>
        [DataMember(Name = "timeValidity", IsRequired = true)]
        public int timeValidity
        {
            get;
            set;
        }

        #endregion
        #region Equals, GetHashCode

        /// <summary>
        /// Equal only when the runtime types match exactly, so an instance of a derived type never
        /// equals a base instance; members are then compared in order, with two nulls counting as
        /// equal and a null against a non-null as different.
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
            RegisterDataProviderReq o = (RegisterDataProviderReq)right;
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
                // The list is compared through the library's sequence-of comparer over
                // DataObjectType elements, not by reference.
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.ITSldm.DataObjectType>(accessPermissions, o.accessPermissions))
                {
                    return false;
                }
            }
            else if (o.accessPermissions != null)
            {
                return false;
            }
            if (timeValidity != o.timeValidity)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in each non-null member's hash, skipping
        /// nulls; for example, with accessPermissions null the result is type hash ^ applicationId
        /// hash ^ timeValidity hash.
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
            hashval = hashval ^ timeValidity.GetHashCode();
            return hashval;
        }

        #endregion

        #region Meta Data

        public override string GetAsn1TypeName()
        {
            return "RegisterDataProviderReq";
        }

        #endregion

        #region Validation

        /// <summary>
        /// Requires both reference members to be non-null and hands each to its own Validate;
        /// timeValidity is accepted as any int, including zero and negatives.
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
                    // Tags the exception with the member name and its ASN.1 type before
                    // rethrowing; the outer catch adds this type's context after it, so the
                    // message carries both levels.
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try
                {
                    if (accessPermissions == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    accessPermissions.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Runs last on the way out, so this type's context follows any member context
                // added by the inner catches.
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderReq", null, "RegisterDataProviderReq", false);
                throw;
            }
        }

        #endregion

        #region Copy

        /// <summary>
        /// Passes applicationId through CopyUtil.CopyType and the list through its own Copy,
        /// keeping a null list as null; timeValidity is a value type and is copied directly.
        /// </summary>
        public override object Copy()
        {
            return new RegisterDataProviderReq()
            {
                applicationId = CopyUtil.CopyType(applicationId),
                accessPermissions = (accessPermissions != null) ? (ITS_Application.ITSldm.PermissionsList)accessPermissions.Copy() : null,
                timeValidity = timeValidity,
            };
        }

        #endregion

        #region Print

        /// <summary>
        /// Writes the members in order as name and value pairs, with a comma line after every
        /// member except the last. A null reference member prints as &lt;&lt;&lt;NULL&gt;&gt;&gt;
        /// instead of throwing, so incomplete values can still be shown.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                // Reads the property once into a local and uses that local for both the null check
                // and the print.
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
                prt.WriteLine(",");

                prt.Write("accessPermissions ");
                if (accessPermissions == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    accessPermissions.PrintAsn1ValueNotation(prt);
                }
                prt.WriteLine(",");

                prt.Write("timeValidity ");
                // Only the value 1 is printed by name; every other number, including 0 and
                // negatives, is printed as digits.
                if (timeValidity == 1)
                {
                    prt.Write("oneMilliSec");
                }
                else
                {
                    prt.Write(timeValidity);
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Puts the indentation back so that a failure partway through does not leave the
                // helper indented for later output.
                prt.ResetIndent();
                throw;
            }
        }

        #endregion

        #region Encode/Decode

        #region Encode/Decode PER

        /// <summary>
        /// Writes the three members back to back with no presence bits, because none of them is
        /// optional; DecodePer reads them in the same order, so reordering either side breaks round
        /// trips.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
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
                    accessPermissions.EncodePer(enc);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
                try
                {
                    // timeValidity has no bounds, so it is written as an unconstrained integer
                    // that carries its own length rather than as a fixed-width field.
                    enc.EncodeUnconstrainedInteger(timeValidity);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timeValidity", "int", "timeValidity", "TimeValidity", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderReq", null, "RegisterDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes each member into a fresh object and assigns it only after that decode succeeds;
        /// if a later member fails, the earlier members already hold their new values.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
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
                try
                {
                    timeValidity = (int)(dec.DecodeUnconstrainedInteger());
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timeValidity", "int", "timeValidity", "TimeValidity", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderReq", null, "RegisterDataProviderReq", false);
                throw;
            }
        }

        #endregion

        #region Encode/Decode XER

        /// <summary>
        /// When encodeContentOnly is true, the outer RegisterDataProviderReq element is left to the
        /// caller and only the member elements are written; each member encoder is called in
        /// content-only mode because its element tag is written here.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag(@"RegisterDataProviderReq");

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
                try
                {
                    enc.StartTag(@"timeValidity");
                    enc.EncodeInteger(timeValidity);
                    enc.EndTag(@"timeValidity");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timeValidity", "int", "timeValidity", "TimeValidity", false);
                    throw;
                }

                if (!encodeContentOnly)
                    enc.EndTag(@"RegisterDataProviderReq");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderReq", null, "RegisterDataProviderReq", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodeXer and expects each member element in the fixed order. The StartTag and
        /// EndTag calls sit outside the member try blocks, so a tag mismatch gets only this type's
        /// context, not the member's.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"RegisterDataProviderReq");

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
                dec.StartTag(@"accessPermissions");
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
                dec.StartTag(@"timeValidity");
                try
                {
                    timeValidity = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "timeValidity", "int", "timeValidity", "TimeValidity", false);
                    throw;
                }
                dec.EndTag(@"timeValidity");

                // Any element left after timeValidity is rejected, and the message quotes the
                // unexpected tag by reading it.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, @": '" + dec.StartTag() + "'");

                if (!decodeContentOnly)
                    dec.EndTag(@"RegisterDataProviderReq");
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception is caught and given this type's context here; any other
                // exception type passes through unchanged.
                Asn1Exception.AppendContext(ex, "", "RegisterDataProviderReq", null, "RegisterDataProviderReq", false);
                throw;
            }
        }

        #endregion

        #endregion
    }
}
