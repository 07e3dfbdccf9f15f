#pragma warning disable


/**************************************************************************
*
* UseCase
*
* Data definition:
*   Identifies the use case, and optionally the sub-use case,
*   to which this message refers.
*
**************************************************************************/
namespace ITS_Application.ReportingAndMonitoring
{
    using System;
    using System.Runtime.Serialization;

    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;




    [Serializable]
    [DataContract(Namespace = "ReportingAndMonitoring", Name = "UseCase")]
    public class UseCase : BaseType
    {

        [DataMember(Name = "useCaseId", IsRequired = true)]
        public string useCaseId { get; set; }

        [DataMember(Name = "useCaseSubId", IsRequired = false)]
        public string useCaseSubId { get; set; }


        /************************************************************************
         *
         *  Compares a ASN.1 Sequence data type object.
         *
         *  @param right Specifies the right operand of the comparison.
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *  @return True, if it is equal to the right operand, otherwise false.
         *
         ************************************************************************/

        public override bool Equals(System.Object right)
        {
            if (right == null)
            {
                return false;
            }
            if (ReferenceEquals(this, right))
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }

            UseCase t = (UseCase)right;
            // Both members are compared with null counted as a distinct value: null equals only
            // null. This keeps Equals consistent with GetHashCode, which skips null members.
            if (useCaseId != null)
            {
                if (!useCaseId.Equals(t.useCaseId)) {
                    return false;
                }
            }
            else if (t.useCaseId != null)
            {
                return false;
            }
            if (useCaseSubId != null)
            {
                if (!useCaseSubId.Equals(t.useCaseSubId)) {
                    return false;
                }
            }
            else if (t.useCaseSubId != null)
            {
                return false;
            }

            return true;
        } // Equals()


        /************************************************************************
         *
         *  Gets the hash code value for the object.
         *
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *  @return The hash code value for this object.
         *
         ************************************************************************/

        public override int GetHashCode()
        {
            // The type's hash is folded in so that objects of different types with equal strings
            // still tend to hash apart. XOR means swapping the two string values gives the same
            // hash, which Equals still tells apart.
            int hashCode = GetType().GetHashCode();
            if (useCaseId != null)
            {
                hashCode ^= useCaseId.GetHashCode();
            }
            if (useCaseSubId != null)
            {
                hashCode ^= useCaseSubId.GetHashCode();
            }

            return hashCode;
        }


        /************************************************************************
        *
        *  Returns the ASN.1 type name of this object.
        *
        *  @return "UseCase"
        *  @exception None.
        *  @see BaseType#GetAsn1TypeName
        *
        ************************************************************************/

        public override string GetAsn1TypeName()
        {
            return "UseCase";
        } // GetAsn1TypeName ()


        /************************************************************************
         *
         *  Validates contents according to the ASN.1 constraints.
         *
         *  The mandatory member must be present, and each present member
         *  is checked against its string constraints. If a check fails,
         *  an exception is thrown.
         *
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ************************************************************************/

        public override void Validate()
        {
            try
            {
                try
                {
                // validate mandatory non-optional member
                    if (useCaseId == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(
                        useCaseId,
                        _InternalMetadata.CommonMetaData.S0);

                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "useCaseId", "string", "useCaseId", "IA5String", false);
                    throw;
                }

                try
                {
                    // An absent optional member is valid. Only a present value is checked against
                    // the string constraint.
                    if (useCaseSubId != null)
                    {
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(
                            useCaseSubId,
                            _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "useCaseSubId", "string", "useCaseSubId", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "UseCase", null, "UseCase", false);
                throw;
            }
        } // Validate ()


        /************************************************************************
         *
         *  Copies a ASN.1 type object.
         *
         *  @return A copy of the object.
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ***********************************************************************/

        public override object Copy()
        {
            // The copy shares the string instances. This is enough because strings are immutable,
            // so the copy and the original cannot affect each other.
            UseCase targetObj = new UseCase
            {
                useCaseId = this.useCaseId,
                useCaseSubId = this.useCaseSubId,
            };

            return targetObj;
        } // Copy()


        /************************************************************************
         *
         *  Prints a Sequence object using ASN.1 value notation format.
         *
         *  @param prt An object to aid printing.
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *  @exception Exception Any exception indicates irrecoverable error.
         *
         ************************************************************************/

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                prt.WriteLine();

                prt.Write("useCaseId ");
                // A missing mandatory value is printed as a marker rather than throwing, so
                // invalid objects can still be printed.
                if (useCaseId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(useCaseId);
                }

                // The optional member is printed only when present, and its separating comma is
                // written just before it. An absent member leaves no trailing comma.
                if (useCaseSubId != null)
                {
                    prt.WriteLine(",");

                    prt.Write("useCaseSubId ");
                    prt.PrintString(useCaseSubId);
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // On failure the indentation is reset so that later printing through the same
                // helper does not start at a nested depth.
                prt.ResetIndent();
                throw;
            }
        } // PrintAsn1ValueNotation ()


        /************************************************************************
         *
         *  Encodes a ASN.1 type object using the Packed Encoding Rules (PER).
         *
         *  @param enc A per encoder object which receives the PER encoding
         *  of the given Sequence object:
         *      preamble bits for optional component presence
         *      encoded components.
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ************************************************************************/

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // option/default member presence bits
                byte[] optMemberPresent = new byte[1];  /* init to all bits 0 */
                // Only useCaseSubId is optional, so the preamble is a single presence bit placed
                // in the high bit of the byte. For example, with useCaseSubId set the byte is 0x80
                // and one bit (1) is written; when it is null one bit (0) is written.
                optMemberPresent[0] = (byte)(((useCaseSubId != null)) ? 0x80 : 0);
                // This type has no extension bit, so the single presence bit is the first thing on
                // the wire. DecodePer reads it back with the same width, and the two must stay in
                // step.
                enc.Output.WriteBits(optMemberPresent, 0, 1);

                // no extension root member presence bits

                // encode member useCaseId
                try
                {
                    // useCaseId is mandatory and is encoded without a null check. Call Validate
                    // first, because a null here fails inside the encoder and not as a
                    // missing-member error.
                    enc.EncodeKMCString(useCaseId, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "useCaseId", "string", "useCaseId", "IA5String", false);
                    throw;
                }

                // encode member useCaseSubId
                try
                {
                    // The null check must match the presence bit written above. Encoding the value
                    // while the bit is 0, or the reverse, would shift every later field for the
                    // decoder.
                    if (useCaseSubId != null)
                    {
                        enc.EncodeKMCString(useCaseSubId, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "useCaseSubId", "string", "useCaseSubId", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "UseCase", null, "UseCase", false);
                throw;
            }
        } // EncodePer ()


        /************************************************************************
         *
         *  Decodes a ASN.1 type object using the Packed Encoding Rules (PER).
         *
         *  @param dec A per decoder object which supplies the PER encoding
         *  of the given Sequence object:
         *      preamble bits for optional component presence
         *      decoded components.
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ************************************************************************/

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // option/default member presence bits
                byte[] optMemberPresent = new byte[1];
                // This reads exactly the one presence bit that EncodePer wrote, into the high bit
                // of the byte. That is why the test further down masks with 0x80.
                dec.Input.ReadBits(optMemberPresent, 1);

                // no extension root member presence bits

                // decode member useCaseId
                try
                {
                    // The mandatory member is decoded before the optional one, matching the encode
                    // order. PER carries no field names, so changing the order breaks round trips.
                    useCaseId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "useCaseId", "string", "useCaseId", "IA5String", false);
                    throw;
                }

                // decode member useCaseSubId
                if ((optMemberPresent[0] & (byte)0x80) != 0)
                {
                    try
                    {
                        useCaseSubId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "useCaseSubId", "string", "useCaseSubId", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    // set member to DEFAULT value or NULL
                    useCaseSubId = null;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "UseCase", null, "UseCase", false);
                throw;
            }
        } // DecodePer ()


        /************************************************************************
         *
         *  Encodes a ASN.1 type object using the XML Encoding Rules (XER).
         *
         *  @param enc              An xer encoder object which receives the XER encoding
         *                          of a UseCase sequence object.
         *
         *  @param encodeContentOnly    Flag indicating whether encode only content, that is,
         *                          without the enclosed opening and closing tags for the object.
         *                          The value should be true when encoding 'UNTAGGED' object.
         *                          The value should be false when encoding 'TAGGED' object.
         *
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ************************************************************************/

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // open a tag, i.e. <type_reference_name ...>
                if (!encodeContentOnly)
                {
                    enc.StartTag("UseCase");
                }

                // encode member useCaseId
                try
                {
                    enc.StartTag("useCaseId");
                    enc.EncodeString(useCaseId);
                    enc.EndTag("useCaseId");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "useCaseId", "string", "useCaseId", "IA5String", false);
                    throw;
                }

                // encode member useCaseSubId
                if (useCaseSubId != null)
                {
                    try
                    {
                        enc.StartTag("useCaseSubId");
                        enc.EncodeString(useCaseSubId);
                        enc.EndTag("useCaseSubId");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "useCaseSubId", "string", "useCaseSubId", "IA5String", false);
                        throw;
                    }
                }

                // close the tag, i.e. </type_reference_name>
                if (!encodeContentOnly)
                {
                    enc.EndTag("UseCase");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "UseCase", null, "UseCase", false);
                throw;
            }
        } // EncodeXer ()


        /************************************************************************
         *
         *  Decodes a ASN.1 type object using the XML Encoding Rules (XER).
         *
         *  @param dec              An xer decoder object which supplies the XER encoding
         *                          of a UseCase sequence object.
         *
         *  @param decodeContentOnly    Flag indicating whether decode only content, that is,
         *                          without the enclosed opening and closing tags for the object.
         *                          The value should be true when decoding 'UNTAGGED' object.
         *                          The value should be false when decoding 'TAGGED' object.
         *
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ************************************************************************/

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // look for type_reference_name tag if we have to
                if (!decodeContentOnly)
                {
                    dec.StartTag("UseCase");
                }

                // decode member useCaseId
                dec.StartTag("useCaseId");
                try
                {
                    useCaseId = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "useCaseId", "string", "useCaseId", "IA5String", false);
                    throw;
                }
                dec.EndTag("useCaseId");

                // decode member useCaseSubId
                if (dec.HasStartTag("useCaseSubId", false))
                {
                    try
                    {
                        useCaseSubId = dec.DecodeString();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "useCaseSubId", "string", "useCaseSubId", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("useCaseSubId");
                }
                else
                {

                    // set member to DEFAULT value or NULL
                    useCaseSubId = null;

                }

                // UseCase accepts no unknown elements. Any element left after the known members
                // makes decoding fail, where LineInformation skips them instead.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                // look for the ending type_reference_name tag if we have to
                if (!decodeContentOnly)
                {
                    dec.EndTag("UseCase");
                }
            }

            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "UseCase", null, "UseCase", false);
                throw;
            }
        } // DecodeXer ()

    } // UseCase
} // namespace ITS_Application.ReportingAndMonitoring
