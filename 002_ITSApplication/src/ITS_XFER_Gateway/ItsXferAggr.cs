/*
 * Holds at most one of three alternatives, collector, status or pt, each an ItsXferAggrItem,
 * behind a single selector and a single stored object, as an ASN.1 CHOICE. Each setter switches
 * the selector, and each getter returns the stored object only when its own alternative is
 * selected, else null. Validate, Copy, printing and the PER and XER codecs all branch on Selected.
 * Every decode path builds a fresh item, decodes into it, then assigns it through the setter.
 * Errors travel upward with field and type context appended at each level.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.ITS_XFER_Gateway
{
    [Serializable, DataContract(Namespace = "ITS-XFER-Gateway", Name = "ItsXferAggr")]
    public class ItsXferAggr : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Selector values: Unselected is 0, so collectorChosen, statusChosen and ptChosen are 1, 2
        /// and 3. The PER code shifts these down by one to get the wire index.
        /// </summary>
        public enum Id
        {
            Unselected,
            collectorChosen,
            statusChosen,
            ptChosen
        }

        /// <summary>
        /// Starts Unselected. Only the three setters and Clear change it, and decoding sets it
        /// through those setters.
        /// </summary>
        private ItsXferAggr.Id _id = Id.Unselected;
        /// <summary>
        /// The one stored alternative, typed as object and cast back to ItsXferAggrItem by the
        /// getters. It belongs to whichever alternative _id names.
        /// </summary>
        private Object _contained;

        public Id Selected
        {
            get
            {
                return _id;
            }
        }

        [DataMember(Name = "collector", EmitDefaultValue = false)]
        public ItsXferAggrItem collector
        {
            get { return (_id == Id.collectorChosen) ? ((ItsXferAggrItem)_contained) : null; }
            // Assigning null still selects collector; Validate then rejects it with the null
            // component error.
            set { _id = Id.collectorChosen; _contained = value; }
        }

        [DataMember(Name = "status", EmitDefaultValue = false)]
        public ItsXferAggrItem status
        {
            get { return (_id == Id.statusChosen) ? ((ItsXferAggrItem)_contained) : null; }
            set { _id = Id.statusChosen; _contained = value; }
        }

        [DataMember(Name = "pt", EmitDefaultValue = false)]
        public ItsXferAggrItem pt
        {
            get { return (_id == Id.ptChosen) ? ((ItsXferAggrItem)_contained) : null; }
            set { _id = Id.ptChosen; _contained = value; }
        }

        /// <summary>
        /// Returns to the freshly constructed state. After this, Validate, Copy and both encoders
        /// throw the bad choice error, while printing writes an unknown-choice marker.
        /// </summary>
        public void Clear()
        {
            _id = Id.Unselected;
            _contained = null;
        }
        /// <summary>
        /// Two instances are equal when their runtime types match, they select the same alternative
        /// and the stored objects are equal by Object.Equals. Object.Equals also treats two nulls
        /// as equal, so two cleared instances compare equal.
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
            ItsXferAggr typedRight = (ItsXferAggr)right;
            if (this._id != typedRight._id)
            {
                return false;
            }
            return System.Object.Equals(_contained, typedRight._contained);
        } // Equals
        /// <summary>
        /// XORs the type hash, the selector hash and the stored object's hash, using 0 for null, so
        /// values equal under Equals give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained != null ? _contained.GetHashCode() : 0);

        }

        public override string GetAsn1TypeName()
        {
            string asn1TypeName = "ItsXferAggr";
            return asn1TypeName;
        }

        /// <summary>
        /// Checks only the selected alternative: it must be non-null and its own Validate must
        /// pass. Unselected falls to the default branch and throws.
        /// </summary>
        public override void Validate()
        {
            try
            {   //Choice
                switch (this.Selected)
                {
                    case ItsXferAggr.Id.collectorChosen:
                        try
                        {
                            if (this.collector == null)
                            {
                                // Reached when collector is selected but was assigned null.
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            else
                            {
                                ((Lanviria.Asn1.BaseType)this.collector).Validate();
                            }
                        }
                        catch (System.Exception akswFldEx)
                        {
                            // Adds the collector field and type names to the exception before
                            // rethrowing. The outer catch then adds this type's name, so the
                            // exception carries both the field and the enclosing type.
                            Asn1Exception.AppendContext(akswFldEx, "collector", "ItsXferAggrItem", "collector", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.statusChosen:
                        try
                        {
                            if (this.status == null)
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            else
                            {
                                ((Lanviria.Asn1.BaseType)this.status).Validate();
                            }
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "status", "ItsXferAggrItem", "status", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.ptChosen:
                        try
                        {
                            if (this.pt == null)
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            else
                            {
                                ((Lanviria.Asn1.BaseType)this.pt).Validate();
                            }
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "pt", "ItsXferAggrItem", "pt", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    default:
                        // Only Unselected can reach here, because the three named alternatives are
                        // handled above.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "ItsXferAggr", null, "ItsXferAggr", false);
                throw;
            }
        }

        /// <summary>
        /// Deep copies the selected alternative through the library copy helper and assigns it via
        /// the matching setter, so the copy selects the same alternative. An Unselected source
        /// throws rather than producing an empty copy.
        /// </summary>
        public override object Copy()
        {
            ItsXferAggr copy = new ItsXferAggr();
            switch (this.Selected)
            {
                case ItsXferAggr.Id.collectorChosen:
                    copy.collector = Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferAggrItem>(this.collector);
                    break;
                case ItsXferAggr.Id.statusChosen:
                    copy.status = Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferAggrItem>(this.status);
                    break;
                case ItsXferAggr.Id.ptChosen:
                    copy.pt = Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferAggrItem>(this.pt);
                    break;
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return copy;
        }

        /// <summary>
        /// Prints "name : value" for the selected alternative, or a null marker when that
        /// alternative holds null. Unlike the other methods, an unselected value prints a marker
        /// instead of throwing. On any failure the indent is reset before rethrowing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {    // Choice
                switch (this.Selected)
                {
                    case ItsXferAggr.Id.ptChosen:
                        prt.Write("pt : ");
                        if (this.pt == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(this.pt);
                        }
                        break;
                    case ItsXferAggr.Id.statusChosen:
                        prt.Write("status : ");
                        if (this.status == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(this.status);
                        }
                        break;
                    case ItsXferAggr.Id.collectorChosen:
                        prt.Write("collector : ");
                        if (this.collector == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(this.collector);
                        }
                        break;
                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// The PER form is the choice index followed by the selected item's encoding. The index
        /// mapping here must stay the reverse of DecodePer's.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // The index is the selector minus one: collector 1 becomes 0, status 2 becomes 1,
                // and pt 3 becomes 2.
                enc.Output.Write2BitInt((int)this.Selected - 1);
                switch (this.Selected)
                {
                    case ItsXferAggr.Id.collectorChosen:
                        try
                        {
                            enc.EncodeType(this.collector);
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "collector", "ItsXferAggrItem", "collector", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.statusChosen:
                        try
                        {
                            enc.EncodeType(this.status);
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "status", "ItsXferAggrItem", "status", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.ptChosen:
                        try
                        {
                            enc.EncodeType(this.pt);
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "pt", "ItsXferAggrItem", "pt", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "ItsXferAggr", null, "ItsXferAggr", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the index, adds one to recover the selector, and decodes into a new item before
        /// assigning it. If the item fails to decode, the setter never runs and this instance keeps
        /// its previous choice.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {   //Choice
                // Example: a read of 1 gives 1 + 1 = 2, statusChosen. A read of 3 gives 4, which
                // names no alternative and reaches the default branch.
                switch ((ItsXferAggr.Id)(1 + dec.Input.Read2BitInt()))
                {
                    case ItsXferAggr.Id.collectorChosen:
                        try
                        {
                            ItsXferAggrItem decodedCollector = new ItsXferAggrItem();
                            dec.DecodeType(decodedCollector);
                            this.collector = decodedCollector;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "collector", "ItsXferAggrItem", "collector", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.statusChosen:
                        try
                        {
                            ItsXferAggrItem decodedStatus = new ItsXferAggrItem();
                            dec.DecodeType(decodedStatus);
                            this.status = decodedStatus;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "status", "ItsXferAggrItem", "status", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.ptChosen:
                        try
                        {
                            ItsXferAggrItem decodedPt = new ItsXferAggrItem();
                            dec.DecodeType(decodedPt);
                            this.pt = decodedPt;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "pt", "ItsXferAggrItem", "pt", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    default:
                        // An index outside 0 to 2 is reported as an invalid encoding, whereas the
                        // encoders report a bad selector as invalid data.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "ItsXferAggr", null, "ItsXferAggr", false);
                throw;
            }
        }
        /// <summary>
        /// The XER form wraps the selected item in an element named after the alternative. That
        /// element sits inside an ItsXferAggr element unless the caller asks for content only.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("ItsXferAggr");
                }
                switch (this.Selected)
                {
                    case ItsXferAggr.Id.collectorChosen:
                        try
                        {
                            enc.StartTag("collector");
                            // True requests content only, because the surrounding collector tags
                            // are written here.
                            enc.EncodeType(this.collector, true);
                            enc.EndTag("collector");
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "collector", "ItsXferAggrItem", "collector", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.statusChosen:
                        try
                        {
                            enc.StartTag("status");
                            enc.EncodeType(this.status, true);
                            enc.EndTag("status");
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "status", "ItsXferAggrItem", "status", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case ItsXferAggr.Id.ptChosen:
                        try
                        {
                            enc.StartTag("pt");
                            enc.EncodeType(this.pt, true);
                            enc.EndTag("pt");
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "pt", "ItsXferAggrItem", "pt", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("ItsXferAggr");
                }
            }
            catch (System.Exception akswFldEx)
            {
                Asn1Exception.AppendContext(akswFldEx, "", "ItsXferAggr", null, "ItsXferAggr", false);
                throw;
            }
        }


        /// <summary>
        /// Reads the outer ItsXferAggr tag unless only content is asked for. It then takes the name
        /// of the next start tag as the alternative: collector, status or pt.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ItsXferAggr");
                }

                // Choice
                string xerChoiceId = dec.StartTag();
                switch (xerChoiceId)
                {
                    case "collector":
                        try
                        {
                            ItsXferAggrItem decodedCollector = new ItsXferAggrItem();
                            dec.DecodeType(decodedCollector, true);
                            this.collector = decodedCollector;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "collector", "ItsXferAggrItem", "collector", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case "status":
                        try
                        {
                            ItsXferAggrItem decodedStatus = new ItsXferAggrItem();
                            dec.DecodeType(decodedStatus, true);
                            this.status = decodedStatus;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "status", "ItsXferAggrItem", "status", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    case "pt":
                        try
                        {
                            ItsXferAggrItem decodedPt = new ItsXferAggrItem();
                            dec.DecodeType(decodedPt, true);
                            this.pt = decodedPt;
                        }
                        catch (System.Exception akswFldEx)
                        {
                            Asn1Exception.AppendContext(akswFldEx, "pt", "ItsXferAggrItem", "pt", "ItsXferAggrItem", false);
                            throw;
                        }
                        break;
                    default:
                        // Any other element name fails, and the offending name is quoted in the
                        // message.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + xerChoiceId + "'");
                }
                // Must consume the end tag even for an ASN.1 tagless type.
                dec.EndTag(xerChoiceId);
                if (!decodeContentOnly)
                {
                    dec.EndTag("ItsXferAggr");
                }
            }
            catch (Asn1Exception akswFldEx)
            {
                // Only Asn1Exception gets this context here, while the other methods add context
                // to any exception. Other exception types pass up from XER decoding unchanged.
                Asn1Exception.AppendContext(akswFldEx, "", "ItsXferAggr", null, "ItsXferAggr", false);
                throw;
            }
        }
    } // ItsXferAggr
} // ITS_XFER_Gateway
