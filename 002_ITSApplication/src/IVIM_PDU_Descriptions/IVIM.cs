/*
 * Carries an IVI message as two required parts, an ItsPduHeader and an IviStructure, as an ASN.1
 * SEQUENCE. Equality, hashing, validation, copying, printing and the PER and XER codecs all handle
 * header first and ivi second. Each method delegates a part's own work to that part's type. Errors
 * from a part gain the field's name and then the IVIM name as they propagate.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.IVIM_PDU_Descriptions
{
    [Serializable, DataContract(Namespace = "IVIM-PDU-Descriptions", Name = "IVIM")]
    public class IVIM : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// IsRequired makes data contract deserialization fail when the member is absent. Null is
        /// still allowed in memory, but Validate rejects it.
        /// </summary>
        [DataMember(Name = "header", IsRequired = true)]
        public ITS_Application.ITS_Container.ItsPduHeader header { get; set; }    /* SEQUENCE */

        [DataMember(Name = "ivi", IsRequired = true)]
        public ITS_Application.IVI.IviStructure ivi { get; set; }    /* SEQUENCE */

        /// <summary>
        /// Compares field by field: a null field equals only a null field, and otherwise the
        /// field's own Equals decides. Two instances with both fields null are therefore equal.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (System.Object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            IVIM typedRight = (IVIM)right;
            if (this.header != null)
            {
                if (!this.header.Equals(typedRight.header))
                {
                    return false;
                }
            }
            else if (typedRight.header != null)
            {
                return false;
            }
            if (this.ivi != null)
            {
                if (!this.ivi.Equals(typedRight.ivi))
                {
                    return false;
                }
            }
            else if (typedRight.ivi != null)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Starts from the type hash and XORs in each non-null field's hash, matching Equals so
        /// that equal values hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = this.GetType().GetHashCode();
            if (this.header != null)
            {
                hash ^= this.header.GetHashCode();
            }
            if (this.ivi != null)
            {
                hash ^= this.ivi.GetHashCode();
            }
            return hash;

        }

        public override string GetAsn1TypeName()
        {
            string asn1TypeName = "IVIM";
            return asn1TypeName;
        }

        /// <summary>
        /// Validates header and then ivi, stopping at the first failure. A null header throws the
        /// null component error before ivi is looked at.
        /// </summary>
        public override void Validate()
        {
            try
            {
                {
                    try
                    {
                        if (this.header == null)
                        {
                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        }
                        else
                        {
                            ((Lanviria.Asn1.BaseType)this.header).Validate();
                        }
                    }
                    catch (System.Exception akswFldEx)
                    {
                        // Attaches the field name, the qualified type name and the short type
                        // name. The outer catch then adds the IVIM name.
                        Asn1Exception.AppendContext(akswFldEx, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                        throw;
                    }
                    try
                    {
                        if (this.ivi == null)
                        {
                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        }
                        else
                        {
                            ((Lanviria.Asn1.BaseType)this.ivi).Validate();
                        }
                    }
                    catch (System.Exception akswFldEx)
                    {
                        Asn1Exception.AppendContext(akswFldEx, "ivi", "ITS_Application.IVI.IviStructure", "ivi", "IviStructure", false);
                        throw;
                    }
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "IVIM", null, "IVIM", false);
                throw;
            }
        }

        /// <summary>
        /// Copies each field through the library copy helper into a new instance, one field
        /// independently of the other.
        /// </summary>
        public override object Copy()
        {
            IVIM copy = new IVIM();
            copy.header = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.ItsPduHeader>(this.header);
            copy.ivi = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.IVI.IviStructure>(this.ivi);
            return copy;
        }

        /// <summary>
        /// Prints a constructed value with header and then ivi, separated by a comma. An absent
        /// field gets a null marker rather than an exception, and the indent is reset if printing
        /// fails.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                {
                    prt.Write("header ");
                    if (this.header == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(this.header);
                    }
                    prt.WriteLine(",");
                    prt.Write("ivi ");
                    if (this.ivi == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(this.ivi);
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes header and then ivi back to back, with nothing before them. DecodePer reads in
        /// the same order, so reordering either side breaks round trips.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                {
                    {
                        try
                        {
                            enc.EncodeType(this.header);
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                            throw;
                        }
                        try
                        {
                            enc.EncodeType(this.ivi);
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "ivi", "ITS_Application.IVI.IviStructure", "ivi", "IviStructure", false);
                            throw;
                        }
                    }
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "IVIM", null, "IVIM", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes each field into a new instance and assigns it only after it has decoded. If ivi
        /// fails, header is already replaced while ivi keeps its earlier value.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {   // Sequence
                {
                    {
                        try
                        {
                            ITS_Application.ITS_Container.ItsPduHeader decodedHeader = new ITS_Application.ITS_Container.ItsPduHeader();
                            dec.DecodeType(decodedHeader);
                            this.header = decodedHeader;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                            throw;
                        }
                        try
                        {
                            ITS_Application.IVI.IviStructure decodedIvi = new ITS_Application.IVI.IviStructure();
                            dec.DecodeType(decodedIvi);
                            this.ivi = decodedIvi;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "ivi", "ITS_Application.IVI.IviStructure", "ivi", "IviStructure", false);
                            throw;
                        }
                    }
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "IVIM", null, "IVIM", false);
                throw;
            }
        }

        /// <summary>
        /// Each field goes in its own element, with the field's content encoded as content only
        /// because the field tags are written here. The IVIM element itself is left off when the
        /// caller asks for content only.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("IVIM");
                }
                {
                    try
                    {
                        enc.StartTag("header");
                        enc.EncodeType(this.header, true);
                        enc.EndTag("header");
                    }
                    catch (System.Exception akswFldEx)
                    {
                        Asn1Exception.AppendContext(akswFldEx, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                        throw;
                    }
                    try
                    {
                        enc.StartTag("ivi");
                        enc.EncodeType(this.ivi, true);
                        enc.EndTag("ivi");
                    }
                    catch (System.Exception akswFldEx)
                    {
                        Asn1Exception.AppendContext(akswFldEx, "ivi", "ITS_Application.IVI.IviStructure", "ivi", "IviStructure", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("IVIM");
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "IVIM", null, "IVIM", false);
                throw;
            }
        }


        /// <summary>
        /// Expects the header element and then the ivi element, in that fixed order, each decoded
        /// as content only inside its own tags.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("IVIM");
                }

                // Sequence
                {
                    dec.StartTag("header");
                    try
                    {
                        ITS_Application.ITS_Container.ItsPduHeader decodedHeader = new ITS_Application.ITS_Container.ItsPduHeader();
                        dec.DecodeType(decodedHeader, true);
                        this.header = decodedHeader;
                    }
                    catch (System.Exception akswFldEx)
                    {
                        Asn1Exception.AppendContext(akswFldEx, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                        throw;
                    }
                    dec.EndTag("header");
                    dec.StartTag("ivi");
                    try
                    {
                        ITS_Application.IVI.IviStructure decodedIvi = new ITS_Application.IVI.IviStructure();
                        dec.DecodeType(decodedIvi, true);
                        this.ivi = decodedIvi;
                    }
                    catch (System.Exception akswFldEx)
                    {
                        Asn1Exception.AppendContext(akswFldEx, "ivi", "ITS_Application.IVI.IviStructure", "ivi", "IviStructure", false);
                        throw;
                    }
                    dec.EndTag("ivi");
                }
                // Any element left after ivi counts as an unknown field. Its tag name is read only
                // so it can be quoted in the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("IVIM");
                }
            }
            catch (Asn1Exception akswFldEx)
            {
                // Only Asn1Exception gets the IVIM context here. Other exception types pass
                // through from XER decoding without it.
                Asn1Exception.AppendContext(akswFldEx, "", "IVIM", null, "IVIM", false);
                throw;
            }
        }

    } //IVIM
} // IVIM_PDU_Descriptions
