/*
 * Represents a message made of a required ItsPduHeader followed by a required
 * SignalRequestMessage, as a PDU of the Lanviria ASN.1 runtime. Equals, GetHashCode and Copy treat
 * the two members as a pair. Validate fails on a null member and otherwise defers to each member's
 * own Validate, header first. PER writes header then srm with nothing around them, so DecodePer
 * must read them in that order. XER puts each member in a field-named element inside an optional
 * SREM element. Errors pass through a member-level catch and then a type-level catch, each adding
 * its own context.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;


namespace ITS_Application.SREM_PDU_Descriptions
{
    //  User defined class SREM

    [DataContract(Name = "SREM", Namespace = "SREM-PDU-Descriptions")]
    [Serializable]
    public class SREM : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Marked required, yet it can be null until Validate runs; equality, hashing and printing
        /// all tolerate a null header.
        /// </summary>
        [DataMember(Name = @"header", IsRequired = true)]
        public ITS_Application.ITS_Container.ItsPduHeader header { get; set; }
        /// <summary>
        /// Carries the request payload and always follows header in both encodings.
        /// </summary>
        [DataMember(Name = @"srm", IsRequired = true)]
        public ITS_Application.DSRC.SignalRequestMessage srm { get; set; }
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if ((Object)this == right) return true;
            if (this.GetType() != right.GetType()) return false;
            SREM rightSREM = right as SREM;

            // A null member matches only a null member; otherwise the member's own Equals decides.
            if (this.header != null)
            {
                if (!this.header.Equals(rightSREM.header)) return false;
            }
            else if (rightSREM.header != null) return false;
            if (this.srm != null)
            {
                if (!this.srm.Equals(rightSREM.srm)) return false;
            }
            else if (rightSREM.srm != null) return false;
            return true;
        }

        public override int GetHashCode()
        {
            // XORs each non-null member into the type hash; skipping nulls keeps two equal objects
            // with null members hashing the same.
            int retVal = this.GetType().GetHashCode();
            if (this.header != null)
            {
                retVal = retVal ^ this.header.GetHashCode();
            }
            if (this.srm != null)
            {
                retVal = retVal ^ this.srm.GetHashCode();
            }
            return retVal;
        }

        public override string GetAsn1TypeName()
        {
            return "SREM";
        }

        public override void Validate()
        {
            try
            {
                try
                {
                    // Header is checked before srm, so when both are bad only the header failure
                    // is reported.
                    if (this.header == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.header.Validate();
                }
                catch (Exception ex)
                {
                    // Member-level context; the outer catch later adds SREM context to the same
                    // exception.
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    if (this.srm == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    this.srm.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "srm", "DSRC.SignalRequestMessage", @"srm", "SignalRequestMessage");
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Adds SREM context on top of any member context already attached by the inner
                // catches.
                Asn1Exception.AppendContext(ex, "", "SREM", null, "SREM");
                throw;
            }
        }

        public override Object Copy()
        {
            SREM retVal = new SREM();
            // The new SREM's members come from CopyUtil.CopyType applied to each current member.
            retVal.header = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.ItsPduHeader>(this.header);
            retVal.srm = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DSRC.SignalRequestMessage>(this.srm);
            return retVal;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Produces header then srm, separated by a comma, inside a constructed value; a
                // null member is printed as <<<NULL>>>.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write(@"header ");
                if (this.header == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.header);
                }

                prt.WriteLine(@",");
                prt.Write(@"srm ");
                if (this.srm == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.srm);
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the indentation before rethrowing, because the failure may come partway
                // through the constructed value.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                try
                {
                    // The member is passed to the encoder unchecked; Validate is where a null is
                    // caught. PER carries no field names, so this order is what DecodePer relies
                    // on.
                    enc.EncodeType(this.header);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    // Encoded second; swapping this with header would make DecodePer read the
                    // fields into the wrong types.
                    enc.EncodeType(this.srm);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "srm", "DSRC.SignalRequestMessage", @"srm", "SignalRequestMessage");
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SREM", null, "SREM");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                try
                {
                    // A fresh header is decoded and assigned only on success, so a decoding error
                    // leaves the current header as it was.
                    ITS_Application.ITS_Container.ItsPduHeader TmpVal4 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(TmpVal4);

                    this.header = TmpVal4;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    // Decoded second, in the same order that EncodePer writes.
                    ITS_Application.DSRC.SignalRequestMessage TmpVal5 = new ITS_Application.DSRC.SignalRequestMessage();
                    dec.DecodeType(TmpVal5);

                    this.srm = TmpVal5;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "srm", "DSRC.SignalRequestMessage", @"srm", "SignalRequestMessage");
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SREM", null, "SREM");
                throw;
            }
        }

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Content-only mode omits the SREM element, leaving the enclosing type to wrap
                // this content in its own tag.
                if (!encodeContentOnly)
                {
                    enc.StartTag("SREM");
                }

                try
                {
                    enc.StartTag("header");
                    // Passing true tells the member to encode its content only, so the header
                    // element is the only name around it; the result looks like
                    // <SREM><header>...</header><srm>...</srm></SREM>.
                    enc.EncodeType(this.header, true); //unnamed Asn1Sequence
                    enc.EndTag("header");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    enc.StartTag("srm");
                    enc.EncodeType(this.srm, true); //unnamed Asn1Sequence
                    enc.EndTag("srm");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "srm", "DSRC.SignalRequestMessage", @"srm", "SignalRequestMessage");
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("SREM");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SREM", null, "SREM");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("SREM");
                }

                // Read outside the inner try, so an error on this tag is annotated with SREM
                // context only.
                dec.StartTag("header");
                try
                {
                    ITS_Application.ITS_Container.ItsPduHeader TmpVal6 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(TmpVal6, true); //unnamed Asn1Sequence

                    this.header = TmpVal6;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                dec.EndTag("header");

                dec.StartTag("srm");
                try
                {
                    ITS_Application.DSRC.SignalRequestMessage TmpVal7 = new ITS_Application.DSRC.SignalRequestMessage();
                    dec.DecodeType(TmpVal7, true); //unnamed Asn1Sequence

                    this.srm = TmpVal7;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "srm", "DSRC.SignalRequestMessage", @"srm", "SignalRequestMessage");
                    throw;
                }

                dec.EndTag("srm");

                //unexpected fields should have already caused a decoder exception
                if (dec.HasMoreItems())
                {
                    // A leftover element after srm is rejected, and the message includes the text
                    // from dec.StartTag().
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,
                            ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("SREM");
                }
            }
            catch (Asn1Exception ex)
            {
                // Catches only Asn1Exception, so other exception types from the XER decoder
                // propagate without SREM context.
                Asn1Exception.AppendContext(ex, "", "SREM", null, "SREM");
                throw;
            }
        }

    }
}
