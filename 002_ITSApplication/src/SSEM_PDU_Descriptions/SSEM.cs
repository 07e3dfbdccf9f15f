/*
 * Represents a message built from a required ItsPduHeader and a required SignalStatusMessage, as a
 * PDU of the Lanviria ASN.1 runtime. Equality, hashing and copying cover both members. Validate
 * rejects a null member and then calls each member's own Validate, header first. PER has no tags
 * around the members, so EncodePer and DecodePer must both handle header before ssm. XER places
 * each member in an element named after its field, optionally inside an SSEM element. Failures are
 * annotated first with the member, then with SSEM, before being rethrown.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;


namespace ITS_Application.SSEM_PDU_Descriptions
{
    //  User defined class SSEM

    [DataContract(Name = "SSEM", Namespace = "SSEM-PDU-Descriptions")]
    [Serializable]
    public class SSEM : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required by the contract and by Validate, but null-tolerant in Equals, GetHashCode and
        /// PrintAsn1ValueNotation until validation runs.
        /// </summary>
        [DataMember(Name = @"header", IsRequired = true)]
        public ITS_Application.ITS_Container.ItsPduHeader header { get; set; }
        /// <summary>
        /// Status payload, placed after header in every encoding.
        /// </summary>
        [DataMember(Name = @"ssm", IsRequired = true)]
        public ITS_Application.DSRC.SignalStatusMessage ssm { get; set; }
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if ((Object)this == right) return true;
            if (this.GetType() != right.GetType()) return false;
            SSEM rightSSEM = right as SSEM;

            // Null-aware comparison: two nulls are equal, one null against a value is not, and
            // otherwise the member's Equals decides.
            if (this.header != null)
            {
                if (!this.header.Equals(rightSSEM.header)) return false;
            }
            else if (rightSSEM.header != null) return false;
            if (this.ssm != null)
            {
                if (!this.ssm.Equals(rightSSEM.ssm)) return false;
            }
            else if (rightSSEM.ssm != null) return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Only non-null members are XORed into the type hash, which keeps the hash consistent
            // with the null handling in Equals.
            int retVal = this.GetType().GetHashCode();
            if (this.header != null)
            {
                retVal = retVal ^ this.header.GetHashCode();
            }
            if (this.ssm != null)
            {
                retVal = retVal ^ this.ssm.GetHashCode();
            }
            return retVal;
        }

        public override string GetAsn1TypeName()
        {
            return "SSEM";
        }

        public override void Validate()
        {
            try
            {
                try
                {
                    // A null member is reported as invalid data; since header comes first, a
                    // failure there stops validation before ssm is checked.
                    if (this.header == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.header.Validate();
                }
                catch (Exception ex)
                {
                    // Adds header context here; the outer catch then appends SSEM context to the
                    // same exception.
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    if (this.ssm == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    this.ssm.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "ssm", "DSRC.SignalStatusMessage", @"ssm", "SignalStatusMessage");
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Type-level context, added after any member context from the inner catches.
                Asn1Exception.AppendContext(ex, "", "SSEM", null, "SSEM");
                throw;
            }
        }

        public override Object Copy()
        {
            SSEM retVal = new SSEM();
            // Fills a new SSEM with CopyUtil.CopyType results for each member.
            retVal.header = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.ItsPduHeader>(this.header);
            retVal.ssm = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DSRC.SignalStatusMessage>(this.ssm);
            return retVal;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Output has the form header value, comma, then ssm value, inside a constructed
                // value, with <<<NULL>>> standing in for a null member.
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
                prt.Write(@"ssm ");
                if (this.ssm == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.ssm);
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Clears the indentation before rethrowing, because an error can interrupt the
                // constructed value before EndConstructedValue runs.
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
                    // Encodes the member without a null check of its own, relying on Validate. PER
                    // carries no field names, so this header-then-ssm order must match DecodePer.
                    enc.EncodeType(this.header);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    // Written second; DecodePer reads ssm after header for the same reason.
                    enc.EncodeType(this.ssm);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "ssm", "DSRC.SignalStatusMessage", @"ssm", "SignalStatusMessage");
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SSEM", null, "SSEM");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                try
                {
                    // Decoded into a temporary and assigned only once DecodeType returns, so an
                    // error leaves the existing header unchanged.
                    ITS_Application.ITS_Container.ItsPduHeader TmpVal0 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(TmpVal0);

                    this.header = TmpVal0;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    // Second in order, matching EncodePer.
                    ITS_Application.DSRC.SignalStatusMessage TmpVal1 = new ITS_Application.DSRC.SignalStatusMessage();
                    dec.DecodeType(TmpVal1);

                    this.ssm = TmpVal1;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "ssm", "DSRC.SignalStatusMessage", @"ssm", "SignalStatusMessage");
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SSEM", null, "SSEM");
                throw;
            }
        }

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the SSEM element is left out and the caller provides
                // its own enclosing tag.
                if (!encodeContentOnly)
                {
                    enc.StartTag("SSEM");
                }

                try
                {
                    enc.StartTag("header");
                    // True asks the member for content only, so the field element names it; the
                    // result looks like <SSEM><header>...</header><ssm>...</ssm></SSEM>.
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
                    enc.StartTag("ssm");
                    enc.EncodeType(this.ssm, true); //unnamed Asn1Sequence
                    enc.EndTag("ssm");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "ssm", "DSRC.SignalStatusMessage", @"ssm", "SignalStatusMessage");
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("SSEM");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SSEM", null, "SSEM");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("SSEM");
                }

                // This tag read sits outside the inner try, so a problem with it carries only SSEM
                // context, not header context.
                dec.StartTag("header");
                try
                {
                    ITS_Application.ITS_Container.ItsPduHeader TmpVal2 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(TmpVal2, true); //unnamed Asn1Sequence

                    this.header = TmpVal2;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                dec.EndTag("header");

                dec.StartTag("ssm");
                try
                {
                    ITS_Application.DSRC.SignalStatusMessage TmpVal3 = new ITS_Application.DSRC.SignalStatusMessage();
                    dec.DecodeType(TmpVal3, true); //unnamed Asn1Sequence

                    this.ssm = TmpVal3;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "ssm", "DSRC.SignalStatusMessage", @"ssm", "SignalStatusMessage");
                    throw;
                }

                dec.EndTag("ssm");

                //unexpected fields should have already caused a decoder exception
                if (dec.HasMoreItems())
                {
                    // An element remaining after ssm causes an error, and the message quotes the
                    // text returned by dec.StartTag().
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,
                            ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("SSEM");
                }
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception is caught and annotated; other exception types leave this
                // method without SSEM context.
                Asn1Exception.AppendContext(ex, "", "SSEM", null, "SSEM");
                throw;
            }
        }

    }
}
