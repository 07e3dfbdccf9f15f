#pragma warning disable


/**************************************************************************
*
* LineInformation
*
* Data definition:
*   Third party vehicle information: line ID and operator
*
**************************************************************************/
namespace ITS_Application.PublicTransport
{
    using System;
    using System.Runtime.Serialization;

    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;




    [Serializable]
    [DataContract(Namespace = "PublicTransport", Name = "LineInformation")]
    public class LineInformation : BaseType
    {

        [DataMember(Name = "lineId", IsRequired = true)]
        public string lineId { get; set; }

        /// <summary>
        /// The C# property is operatorField because operator is a reserved word, but the contract,
        /// the XML tag and the printed name all use "operator". Renaming one of these breaks
        /// interoperability.
        /// </summary>
        [DataMember(Name = "operator", IsRequired = true)]
        public string operatorField { get; set; }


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

            LineInformation t = (LineInformation)right;
            // Each member is compared with null counted as a distinct value, in step with
            // GetHashCode.
            if (lineId != null)
            {
                if (!lineId.Equals(t.lineId)) {
                    return false;
                }
            }
            else if (t.lineId != null)
            {
                return false;
            }
            if (operatorField != null)
            {
                if (!operatorField.Equals(t.operatorField)) {
                    return false;
                }
            }
            else if (t.operatorField != null)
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
            // The hash starts from the type's hash and XORs in each non-null member, matching
            // Equals, which treats null as equal only to null. Swapping the two values gives the
            // same hash.
            int hashCode = GetType().GetHashCode();
            if (lineId != null)
            {
                hashCode ^= lineId.GetHashCode();
            }
            if (operatorField != null)
            {
                hashCode ^= operatorField.GetHashCode();
            }

            return hashCode;
        }


        /************************************************************************
        *
        *  Returns the ASN.1 type name of this object.
        *
        *  @return "LineInformation"
        *  @exception None.
        *  @see BaseType#GetAsn1TypeName
        *
        ************************************************************************/

        public override string GetAsn1TypeName()
        {
            return "LineInformation";
        } // GetAsn1TypeName ()


        /************************************************************************
         *
         *  Validates contents according to the ASN.1 constraints.
         *
         *  Both mandatory members must be present and are checked against
         *  their string constraints. If a check fails, an exception is thrown.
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
                    if (lineId == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(
                        lineId,
                        _InternalMetadata.CommonMetaData.S0);

                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "lineId", "string", "lineId", "IA5String", false);
                    throw;
                }

                try
                {
                // validate mandatory non-optional member
                    if (operatorField == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(
                        operatorField,
                        _InternalMetadata.CommonMetaData.S0);

                }
                catch (Exception e)
                {
                    // The error context records both the property name and the schema name
                    // "operator", so messages can be traced either way.
                    Asn1Exception.AppendContext(e, "operatorField", "string", "operator", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LineInformation", null, "LineInformation", false);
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
            // The copy shares the string instances. This is enough because strings are immutable.
            LineInformation targetObj = new LineInformation
            {
                lineId = this.lineId,
                operatorField = this.operatorField,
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

                prt.Write("lineId ");
                // A null mandatory value prints as a marker instead of failing, so invalid objects
                // can still be printed.
                if (lineId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(lineId);
                }
                // Both members are always printed, so the comma between them is unconditional.
                // This differs from UseCase, where the comma depends on the optional member.
                prt.WriteLine(",");

                prt.Write("operator ");
                if (operatorField == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(operatorField);
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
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
         *      extension bit
         *      encoded components.
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ************************************************************************/

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // extension bit
                bool hasExtensions = false;

                // LineInformation is extensible, so every encoding starts with one extension bit.
                // It is always written as false because this type has no extension members to
                // send.
                enc.Output.WriteBool(hasExtensions);

                // no option/default member presence bits

                // no extension root member presence bits

                // encode member lineId
                try
                {
                    // There is no null check before encoding. Run Validate first so a missing
                    // member is reported clearly.
                    enc.EncodeKMCString(lineId, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "lineId", "string", "lineId", "IA5String", false);
                    throw;
                }

                // encode member operatorField
                try
                {
                    enc.EncodeKMCString(operatorField, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "operatorField", "string", "operator", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LineInformation", null, "LineInformation", false);
                throw;
            }
        } // EncodePer ()


        /************************************************************************
         *
         *  Decodes a ASN.1 type object using the Packed Encoding Rules (PER).
         *
         *  @param dec A per decoder object which supplies the PER encoding
         *  of the given Sequence object:
         *      extension bit
         *      decoded components.
         *  @exception Asn1Exception Standard exception for ASN.1 API.
         *
         ************************************************************************/

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // extension bit
                bool hasExtensions = dec.Input.ReadBool();

                // no option/default member presence bits

                // no extension root member presence bits

                // decode member lineId
                try
                {
                    // Members are decoded in the same order they are encoded, because PER carries
                    // no names.
                    lineId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "lineId", "string", "lineId", "IA5String", false);
                    throw;
                }

                // decode member operatorField
                try
                {
                    operatorField = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "operatorField", "string", "operator", "IA5String", false);
                    throw;
                }

                // Extensions come after all root members, so they are handled only once both
                // strings are decoded.
                if (hasExtensions)
                {
                    int numberOfExtensions;
                    byte[] preamble = dec.DecodeExtensionPreamble(out numberOfExtensions);

                    // Unknown extensions are skipped rather than rejected, so newer versions of
                    // the type still decode. Only the root members lineId and operatorField are
                    // kept.
                    dec.SkipUnknownExtensions(preamble, numberOfExtensions, 0);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LineInformation", null, "LineInformation", false);
                throw;
            }
        } // DecodePer ()


        /************************************************************************
         *
         *  Encodes a ASN.1 type object using the XML Encoding Rules (XER).
         *
         *  @param enc              An xer encoder object which receives the XER encoding
         *                          of a LineInformation sequence object.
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
                    enc.StartTag("LineInformation");
                }

                // encode member lineId
                try
                {
                    enc.StartTag("lineId");
                    enc.EncodeString(lineId);
                    enc.EndTag("lineId");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "lineId", "string", "lineId", "IA5String", false);
                    throw;
                }

                // encode member operatorField
                try
                {
                    // The XML element name is "operator", not the property name. DecodeXer expects
                    // that same tag.
                    enc.StartTag("operator");
                    enc.EncodeString(operatorField);
                    enc.EndTag("operator");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "operatorField", "string", "operator", "IA5String", false);
                    throw;
                }

                // close the tag, i.e. </type_reference_name>
                if (!encodeContentOnly)
                {
                    enc.EndTag("LineInformation");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LineInformation", null, "LineInformation", false);
                throw;
            }
        } // EncodeXer ()


        /************************************************************************
         *
         *  Decodes a ASN.1 type object using the XML Encoding Rules (XER).
         *
         *  @param dec              An xer decoder object which supplies the XER encoding
         *                          of a LineInformation sequence object.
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
                    dec.StartTag("LineInformation");
                }

                // decode member lineId
                dec.StartTag("lineId");
                try
                {
                    lineId = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "lineId", "string", "lineId", "IA5String", false);
                    throw;
                }
                dec.EndTag("lineId");

                // decode member operatorField
                dec.StartTag("operator");
                try
                {
                    operatorField = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "operatorField", "string", "operator", "IA5String", false);
                    throw;
                }
                dec.EndTag("operator");

                // skip extensions
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                // look for the ending type_reference_name tag if we have to
                if (!decodeContentOnly)
                {
                    dec.EndTag("LineInformation");
                }
            }

            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LineInformation", null, "LineInformation", false);
                throw;
            }
        } // DecodeXer ()

    } // LineInformation
} // namespace ITS_Application.PublicTransport
