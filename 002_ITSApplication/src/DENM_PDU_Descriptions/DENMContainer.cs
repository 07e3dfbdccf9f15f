/*
 * Models the DENM top-level PDU as two required members, a header and a message body. It converts
 * that pair between objects, PER bits, XER elements and printable value notation. Every codec
 * method handles header before denm, and each format's encoder and decoder must keep that order to
 * stay compatible. Each member step has its own catch that tags the exception with the member
 * name, and an outer catch then adds the DENM type, so an error reports a path from the outer type
 * down to the member.
 */
namespace ITS_Application.DENM_PDU_Descriptions
{ 
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    /// <summary />
    [global::System.Serializable, global::System.Runtime.Serialization.DataContract(Namespace="DENM-PDU-Descriptions", Name="DENM")]
    public class DENMContainer : BasePdu
    {
        /// <summary>
        /// Required member: Validate throws when it is null, but Equals, GetHashCode and printing
        /// all accept null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="header", IsRequired=true)]
        public ITS_Application.ITS_Container.ItsPduHeader header {
            get;
            set;
        }

        /// <summary>
        /// Required message body, with the same null rules as header.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="denm", IsRequired=true)]
        public DecentralizedEnvironmentalNotificationMessage denm {
            get;
            set;
        }

        /// <summary>
        /// Returns false for null or a different runtime type, so a subclass instance never equals
        /// a DENMContainer. Members are then compared null-aware: two nulls match, one null against
        /// a value does not, and otherwise the member's own Equals decides.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
    	    if (this == right) return true;
    	    if (this.GetType() != right.GetType()) {return false;}
	        // Cannot be null here, because the runtime types were just found equal.
	        DENMContainer rightCast = right as DENMContainer;
            if ((object) this.header != null)
            {
                if (!this.header.Equals(rightCast.header)) return false;
            }
            else if (rightCast.header != null) return false;

            if ((object) this.denm != null)
            {
                if (!this.denm.Equals(rightCast.denm)) return false;
            }
            else if (rightCast.denm != null) return false;

            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each non-null member, so null
        /// members add nothing. Values that Equals accepts have the same type and equal members, so
        /// they get the same hash as long as the members' hashes follow their Equals.
        /// </summary>
        public override int GetHashCode()
        {
    	    int hashCode = GetType().GetHashCode();

            if ((object) this.header != null)
            {
                hashCode ^= this.header.GetHashCode();
            }
            if ((object) this.denm != null)
            {
                hashCode ^= this.denm.GetHashCode();
            }
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "DENM";
        }

        /// <summary>
        /// Checks that both members are set and leaves the rest to each member's own Validate. A
        /// null member throws inside its own try, so it also gets the member context before the
        /// outer catch adds the DENM context. Header is checked first, so when both members are bad
        /// only the header error is reported.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if ((object) this.header == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.header.Validate();
                }
                catch (Exception ex1)
                {
		            Asn1Exception.AppendContext(ex1, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }

                try
                {
                    if ((object) this.denm == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.denm.Validate();
                }
                catch (Exception ex2)
                {
		            Asn1Exception.AppendContext(ex2, "denm", "DecentralizedEnvironmentalNotificationMessage", "denm", "DecentralizedEnvironmentalNotificationMessage", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
		        Asn1Exception.AppendContext(ex, "", "DENMContainer", null, "DENM", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance whose two members are each produced by CopyUtil.CopyType from this
        /// instance's members.
        /// </summary>
        public override object Copy()
        {
            return new DENMContainer {
                header = CopyUtil.CopyType<ITS_Application.ITS_Container.ItsPduHeader>(this.header),
                denm = CopyUtil.CopyType<DecentralizedEnvironmentalNotificationMessage>(this.denm)};
        }

        /// <summary>
        /// Writes each member as its name followed by its value, with a comma and line break
        /// between them. A null member prints as the &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of
        /// throwing, so a value can be printed before it passes Validate.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("header ");
                if ((object) this.header == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.header);
                }
                DecentralizedEnvironmentalNotificationMessage denmValue = this.denm;
                prt.WriteLine(",");
                prt.Write("denm ");
                if ((object)denmValue == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(denmValue);
                }
                prt.EndConstructedValue();
            }
            catch
            {
                // Restores the helper's indentation before rethrowing, so a failure inside a
                // nested value does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes no presence bits because neither member is optional; the PER output is header's
        /// encoding followed directly by denm's. Neither member is checked for null here; that is
        /// left to enc.EncodeType.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {

                try
                {
                    enc.EncodeType(this.header);
                }
                catch (Exception ex1)
                {
		            Asn1Exception.AppendContext(ex1, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }

                try
                {
                    enc.EncodeType(this.denm);
                }
                catch (Exception ex2)
                {
		            Asn1Exception.AppendContext(ex2, "denm", "DecentralizedEnvironmentalNotificationMessage", "denm", "DecentralizedEnvironmentalNotificationMessage", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
		        Asn1Exception.AppendContext(ex, "", "DENMContainer", null, "DENM", false);
                throw;
            }
        }

        /// <summary>
        /// Reads header and then denm, in the order EncodePer wrote them. Each member is decoded
        /// into a fresh object and assigned only after its decode returns. So if denm fails, header
        /// has already been replaced while denm keeps its previous value.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                 {
                    ITS_Application.ITS_Container.ItsPduHeader headerTmp = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(headerTmp);
                    this.header = headerTmp;
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }

                try
                 {
                    DecentralizedEnvironmentalNotificationMessage denmTmp = new DecentralizedEnvironmentalNotificationMessage();
                    dec.DecodeType(denmTmp);
                    this.denm = denmTmp;
                }
                catch (Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "denm", "DecentralizedEnvironmentalNotificationMessage", "denm", "DecentralizedEnvironmentalNotificationMessage", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DENMContainer", null, "DENM", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true the outer DENM element is left out, for a caller that
        /// writes the enclosing element itself. Each member gets its own element here and is
        /// encoded with content-only set, because its tag is already open.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("DENM");
                }

                try
                {
                    enc.StartTag("header");
                    enc.EncodeType(this.header, true);
                    enc.EndTag("header");
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }

                try
                {
                    enc.StartTag("denm");
                    enc.EncodeType(this.denm, true);
                    enc.EndTag("denm");
                }
                catch (Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "denm", "DecentralizedEnvironmentalNotificationMessage", "denm", "DecentralizedEnvironmentalNotificationMessage", false);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("DENM");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DENMContainer", null, "DENM", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the DENM element (unless decodeContentOnly), then header and denm elements in
        /// that fixed order, mirroring EncodeXer.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("DENM");
                }

                // Opened outside the member try, so a missing header tag gets only the outer DENM
                // context, not the header member context.
                dec.StartTag("header");
                try
                {
                    ITS_Application.ITS_Container.ItsPduHeader headerTmp = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(headerTmp, true);
                    this.header = headerTmp;
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                dec.EndTag("header");

                dec.StartTag("denm");
                try
                {
                    DecentralizedEnvironmentalNotificationMessage denmTmp = new DecentralizedEnvironmentalNotificationMessage();
                    dec.DecodeType(denmTmp, true);
                    this.denm = denmTmp;
                }
                catch (Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "denm", "DecentralizedEnvironmentalNotificationMessage", "denm", "DecentralizedEnvironmentalNotificationMessage", false);
                    throw;
                }
                dec.EndTag("denm");

                // Any element left after denm is rejected, and its name, read by dec.StartTag(),
                // is added to the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
                                                ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("DENM");
                }
            }
            catch (Asn1Exception ex)
            {
                // This catch takes only Asn1Exception, so other exception types leave this method
                // without the DENM context.
                Asn1Exception.AppendContext(ex, "", "DENMContainer", null, "DENM", false);
                throw;
            }
        }
    }
}
