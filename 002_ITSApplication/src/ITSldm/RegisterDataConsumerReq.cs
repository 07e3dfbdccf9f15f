/*
 * Holds a three-part ASN.1 record (an application identifier, a list of access permissions and an
 * optional geometric area) and converts it to and from PER bits, XER elements and printable value
 * notation. Validate checks the two required parts for null and then calls each part's own
 * Validate. The encoders do not test the required parts for null themselves, so calling Validate
 * first is the way to get a missing part reported with context. Each encoder and its matching
 * decoder handle the parts in the same fixed order. The optional area is marked by one presence
 * bit in PER and by whether its element appears in XER. Failures are rethrown after
 * Asn1Exception.AppendContext adds the part name first and then the enclosing type name.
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
    [DataContract(Namespace = "ITSldm", Name = "RegisterDataConsumerReq")]
    public class RegisterDataConsumerReq : BasePdu
    {
        /// <summary>
        /// Required: Validate rejects null here, and PER and XER always write it with no presence
        /// marker.
        /// </summary>
        [DataMember(Name = "applicationId", IsRequired = true)]
        public ITS_Application.ITSaid0v0.VarLengthNumber applicationId
        {
            get;
            set;
        }

        /// <summary>
        /// Required list: compared element by element in Equals, hashed with Comparer.HashSeqOf,
        /// and encoded through its own EncodePer and EncodeXer methods rather than through the
        /// generic EncodeType.
        /// </summary>
        [DataMember(Name = "accessPermissions", IsRequired = true)]
        public PermissionsList accessPermissions
        {
            get;
            set;
        }

        /// <summary>
        /// Optional: null means absent. Its presence drives the single PER preamble bit, and the
        /// XER element is written only when it is set.
        /// </summary>
        [DataMember(Name = "areaOfInterest")]
        public GeometricArea areaOfInterest
        {
            get;
            set;
        }

        #region ASN1.NET type local methods

        /// <summary>
        /// Two instances are equal when they have the same runtime type and each part matches,
        /// where both null counts as a match and only one null counts as a mismatch.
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
            RegisterDataConsumerReq _asn1Type = (right as RegisterDataConsumerReq);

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
                // The list is compared by content through Comparer.CompareSeqOf, so two separate
                // lists holding equal entries in the same order make the records equal.
                if (!Comparer.CompareSeqOf(accessPermissions, _asn1Type.accessPermissions))
                {
                    return false;
                }
            }

            else if (_asn1Type.accessPermissions != null)
            {
                return false;
            }

            if (areaOfInterest != null)
            {
                if (!areaOfInterest.Equals(_asn1Type.areaOfInterest))
                {
                    return false;
                }
            }

            else if (_asn1Type.areaOfInterest != null)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each non-null part, so a null part
        /// leaves the value unchanged. Example: with only applicationId set, the result is the type
        /// hash XOR the applicationId hash.
        /// </summary>
        public override int GetHashCode()
        {
            int result = GetType().GetHashCode();

            if (applicationId != null)
            {
                result ^= applicationId.GetHashCode();
            }

            if (accessPermissions != null)
            {
                result ^= Comparer.HashSeqOf(accessPermissions);
            }

            if (areaOfInterest != null)
            {
                result ^= areaOfInterest.GetHashCode();
            }

            return result;
        }


        public override string GetAsn1TypeName()
        {
            return "RegisterDataConsumerReq";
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
                    // A bare throw keeps the original exception object and stack trace, carrying
                    // the context that was just appended.
                    throw;
                }

                try
                {
                    if (accessPermissions == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }

                    accessPermissions.Validate();
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }

                try
                {
                    // A null area is valid because the part is optional; only a present area is
                    // validated.
                    if (areaOfInterest != null)
                    {
                        areaOfInterest.Validate();
                    }
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "areaOfInterest", "GeometricArea", "areaOfInterest", "AreaOfInterest", false);
                    throw;
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerReq", null, "RegisterDataConsumerReq", false);
                throw;
            }
        }


        /// <summary>
        /// Builds a new instance from copies of each part. A null accessPermissions stays null
        /// instead of being passed to Copy.
        /// </summary>
        public override System.Object Copy()
        {
            return new RegisterDataConsumerReq()
                   {
                       applicationId = CopyUtil.CopyType(applicationId),
                       accessPermissions = (accessPermissions == null) ? null : ((PermissionsList)accessPermissions.Copy()),
                       areaOfInterest = CopyUtil.CopyType(areaOfInterest)
                   };
        }


        /// <summary>
        /// Writes "{ name value, ... }"-style notation. The required parts always appear, with a
        /// placeholder when null. The optional area is left out entirely when null, and each comma
        /// is written before the next part so the output never ends with a trailing comma.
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

                GeometricArea areaValue = areaOfInterest;

                if (areaValue != null)
                {
                    prt.WriteLine(",");
                    prt.Write("areaOfInterest ");
                    prt.PrintContent(areaValue);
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
        /// Writes a one-bit preamble and then the parts in declaration order. DecodePer reads them
        /// in exactly this order, so reordering either method breaks round trips.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Start optionality.
                byte[] bitmap = new byte[1];

                // Only the top bit of the byte is used. With an area present the byte is 0x80 and
                // the bit written is 1; without one it is 0x00 and the bit is 0.
                bitmap[0] |= (byte)((areaOfInterest != null) ? 0x80 : 0x00);

                // Writes a single bit taken from the start of the buffer; there is one optional
                // part, so no more bits are needed.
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

                try
                {
                    // The list encodes itself directly; a null list fails here, which Validate
                    // would have reported earlier with clearer context.
                    accessPermissions.EncodePer(enc);
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }

                // Nothing is written for an absent area; the preamble bit alone tells the decoder
                // to skip it.
                if (areaOfInterest != null)
                {
                    try
                    {
                        enc.EncodeType((BaseType)areaOfInterest);
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "areaOfInterest", "GeometricArea", "areaOfInterest", "AreaOfInterest", false);
                        throw;
                    }
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerReq", null, "RegisterDataConsumerReq", false);
                throw;
            }
        }


        /// <summary>
        /// Each part is decoded into a new object and assigned only after decoding succeeds, so a
        /// failure partway through leaves that part's previous value in place.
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

                // Bit set: the area follows the permissions list in the stream.
                if ((bitmap[0] & 0x80) != 0)
                {
                    try
                    {
                        GeometricArea decodedArea = new GeometricArea();
                        dec.DecodeType(decodedArea);
                        areaOfInterest = decodedArea;
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "areaOfInterest", "GeometricArea", "areaOfInterest", "AreaOfInterest", false);
                        throw;
                    }
                }

                else
                {
                    // Clears any area left from earlier use of this instance, so a reused object
                    // matches the decoded data.
                    areaOfInterest = null;
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerReq", null, "RegisterDataConsumerReq", false);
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
                    enc.StartTag("RegisterDataConsumerReq");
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

                try
                {
                    enc.StartTag("accessPermissions");

                    // Passes true because the accessPermissions tag has just been written here, so
                    // the list writes only its entries.
                    accessPermissions.EncodeXer(enc, true);

                    enc.EndTag("accessPermissions");
                }

                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }

                if (areaOfInterest != null)
                {
                    try
                    {
                        enc.StartTag("areaOfInterest");

                        enc.EncodeType(areaOfInterest, true);

                        enc.EndTag("areaOfInterest");
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "areaOfInterest", "GeometricArea", "areaOfInterest", "AreaOfInterest", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("RegisterDataConsumerReq");
                }
            }

            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerReq", null, "RegisterDataConsumerReq", false);
                throw;
            }
        }


        /// <summary>
        /// Expects the child elements in the fixed order applicationId, accessPermissions, then an
        /// optional areaOfInterest, and rejects any element left over.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("RegisterDataConsumerReq");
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
                dec.StartTag("accessPermissions");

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

                // Checks for the optional element before reading it; if the element is missing,
                // the area is set to null.
                if (dec.HasStartTag("areaOfInterest", false))
                {
                    try
                    {
                        GeometricArea decodedArea = new GeometricArea();
                        dec.DecodeType(decodedArea, true);
                        areaOfInterest = decodedArea;
                    }

                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "areaOfInterest", "GeometricArea", "areaOfInterest", "AreaOfInterest", false);
                        throw;
                    }

                    dec.EndTag("areaOfInterest");
                }

                else
                {
                    this.areaOfInterest = null;
                }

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
                    dec.EndTag("RegisterDataConsumerReq");
                }
            }

            catch (Asn1Exception ex)
            {
                // This catch handles Asn1Exception only, so only those exceptions get the
                // record-level context here.
                Asn1Exception.AppendContext(ex, "", "RegisterDataConsumerReq", null, "RegisterDataConsumerReq", false);
                throw;
            }
        }
        #endregion
    }
}
