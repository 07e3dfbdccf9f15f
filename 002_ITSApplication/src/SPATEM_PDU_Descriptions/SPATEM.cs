/*
 * Represents a message with two required parts, an ItsPduHeader and a SPAT, as a PDU of the
 * Lanviria ASN.1 runtime. Equality, hashing and copying treat both members together. Validate
 * rejects a null member and then calls each member's own Validate, header first. PER encoding and
 * decoding handle header and then spat with no wrapping of their own, so those two methods must
 * keep the same order. XER wraps each member in an element named after the field, inside an
 * optional SPATEM element. Each step nests a member-level catch inside a type-level one, so an
 * error collects member context and then SPATEM context before it leaves.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;


namespace ITS_Application.SPATEM_PDU_Descriptions
{
    //  User defined class SPATEM

    [DataContract(Name = "SPATEM", Namespace = "SPATEM-PDU-Descriptions")]
    [Serializable]
    public class SPATEM : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required by the data contract and by Validate, but it can still be null before
        /// validation runs; Equals, GetHashCode and PrintAsn1ValueNotation all handle a null
        /// header.
        /// </summary>
        [DataMember(Name = @"header", IsRequired = true)]
        public ITS_Application.ITS_Container.ItsPduHeader header { get; set; }
        /// <summary>
        /// Second member; it comes after header in both the PER and the XER encodings.
        /// </summary>
        [DataMember(Name = @"spat", IsRequired = true)]
        public ITS_Application.DSRC.SPAT spat { get; set; }
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if ((Object)this == right) return true;
            if (this.GetType() != right.GetType()) return false;
            SPATEM rightSPATEM = right as SPATEM;

            // The comparison is null-aware: two null headers count as equal, while a null on only
            // one side makes the objects unequal.
            if (this.header != null)
            {
                if (!this.header.Equals(rightSPATEM.header)) return false;
            }
            else if (rightSPATEM.header != null) return false;
            if (this.spat != null)
            {
                if (!this.spat.Equals(rightSPATEM.spat)) return false;
            }
            else if (rightSPATEM.spat != null) return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Starts from the type hash and XORs in each non-null member, so a null member adds
            // nothing; this stays consistent with Equals treating two nulls as equal.
            int retVal = this.GetType().GetHashCode();
            if (this.header != null)
            {
                retVal = retVal ^ this.header.GetHashCode();
            }
            if (this.spat != null)
            {
                retVal = retVal ^ this.spat.GetHashCode();
            }
            return retVal;
        }

        public override string GetAsn1TypeName()
        {
            return "SPATEM";
        }

        public override void Validate()
        {
            try
            {
                try
                {
                    // A missing member is reported as invalid data before any nested check runs.
                    // Because header is checked first, a bad header stops validation before spat
                    // is examined.
                    if (this.header == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.header.Validate();
                }
                catch (Exception ex)
                {
                    // The inner catch adds member context (field, qualified type, XML name, type
                    // name), and the outer catch then adds SPATEM context, so one failure carries
                    // both levels.
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    if (this.spat == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    this.spat.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "spat", "DSRC.SPAT", @"spat", "SPAT");
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Type-level context, added after whatever member context the inner catches
                // already attached.
                Asn1Exception.AppendContext(ex, "", "SPATEM", null, "SPATEM");
                throw;
            }
        }

        public override Object Copy()
        {
            SPATEM retVal = new SPATEM();
            // Builds a new SPATEM and fills each member with the result of CopyUtil.CopyType
            // applied to the current member.
            retVal.header = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.ItsPduHeader>(this.header);
            retVal.spat = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DSRC.SPAT>(this.spat);
            return retVal;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Prints header and spat, separated by a comma, inside a constructed value; a null
                // member appears as the marker <<<NULL>>> rather than causing a failure.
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
                prt.Write(@"spat ");
                if (this.spat == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.spat);
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets indentation before rethrowing, because a failure can occur between
                // BeginConstructedValue and EndConstructedValue and leave the helper nested.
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
                    // Encodes the member as it stands; the null check is done in Validate. PER
                    // writes no field names here, so header must come before spat to match
                    // DecodePer.
                    enc.EncodeType(this.header);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    enc.EncodeType(this.spat);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "spat", "DSRC.SPAT", @"spat", "SPAT");
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SPATEM", null, "SPATEM");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                try
                {
                    // Decodes into a fresh object and assigns it only after DecodeType returns, so
                    // a failure leaves the previous header in place.
                    ITS_Application.ITS_Container.ItsPduHeader TmpVal8 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(TmpVal8);

                    this.header = TmpVal8;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                try
                {
                    // Read second, matching the order in which EncodePer writes the members.
                    ITS_Application.DSRC.SPAT TmpVal9 = new ITS_Application.DSRC.SPAT();
                    dec.DecodeType(TmpVal9);

                    this.spat = TmpVal9;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "spat", "DSRC.SPAT", @"spat", "SPAT");
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SPATEM", null, "SPATEM");
                throw;
            }
        }

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the SPATEM element is skipped so that an
                // enclosing type can supply its own tag around the content.
                if (!encodeContentOnly)
                {
                    enc.StartTag("SPATEM");
                }

                try
                {
                    enc.StartTag("header");
                    // Passing true makes the member write only its content, so the field element
                    // supplies the name. The result has the shape
                    // <SPATEM><header>...</header><spat>...</spat></SPATEM>.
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
                    enc.StartTag("spat");
                    enc.EncodeType(this.spat, true); //unnamed Asn1Sequence
                    enc.EndTag("spat");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "spat", "DSRC.SPAT", @"spat", "SPAT");
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("SPATEM");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SPATEM", null, "SPATEM");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("SPATEM");
                }

                // The field tag is read outside the inner try, so a missing or misnamed header
                // element gets only SPATEM context, not header context.
                dec.StartTag("header");
                try
                {
                    ITS_Application.ITS_Container.ItsPduHeader TmpVal10 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(TmpVal10, true); //unnamed Asn1Sequence

                    this.header = TmpVal10;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "header", "ITS_Container.ItsPduHeader", @"header", "ItsPduHeader");
                    throw;
                }

                dec.EndTag("header");

                dec.StartTag("spat");
                try
                {
                    ITS_Application.DSRC.SPAT TmpVal11 = new ITS_Application.DSRC.SPAT();
                    dec.DecodeType(TmpVal11, true); //unnamed Asn1Sequence

                    this.spat = TmpVal11;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "spat", "DSRC.SPAT", @"spat", "SPAT");
                    throw;
                }

                dec.EndTag("spat");

                //unexpected fields should have already caused a decoder exception
                if (dec.HasMoreItems())
                {
                    // Any element left after spat is an error, and the message includes the text
                    // returned by dec.StartTag().
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,
                            ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("SPATEM");
                }
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception is caught here, unlike the encoder, so other exception types
                // leave without SPATEM context.
                Asn1Exception.AppendContext(ex, "", "SPATEM", null, "SPATEM");
                throw;
            }
        }

    }
}
