/*
 * Represents an extensible ASN.1 CHOICE between a NodeSetXY ("nodes") and a ComputedLane
 * ("computed"). The pair _id and _contained holds all state, and setting either property replaces
 * both, so only the last assignment survives. Validate, Copy, value printing and the PER and XER
 * paths each branch on Selected, and they add alternative and "NodeListXY" context to any
 * exception before rethrowing. Copy and the encoders throw when nothing is chosen, so an
 * alternative must be set before they are called.
 */
using Newtonsoft.Json;
using Lanviria.Asn1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace ITS_Application.DSRC
{
    [Serializable()]
    [DataContract(Namespace = "DSRC", Name = "NodeListXY")]
    public class NodeListXY : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// The numbers drive the PER arithmetic: Id minus 1 gives the root index (nodes 0, computed
        /// 1), and values from 3 up map to extension indexes, so renumbering changes the encoding.
        /// </summary>
        public enum Id
        {
            Unselected = 0,
            nodesChosen = 1,
            computedChosen = 2,
        }
        /// <summary>
        /// _id and _contained change together only through the property setters or Clear;
        /// _contained holds the object of the alternative that _id names.
        /// </summary>
        private Id _id;

        private object _contained;
        public Id Selected
        {
            get
            {
                return _id;
            }
        }
        /// <summary>
        /// The getter returns null unless nodes is the current choice and the stored object is a
        /// NodeSetXY, so reading the inactive alternative never throws.
        /// </summary>
        [DataMember(Name = "nodes", EmitDefaultValue = false)]
        public NodeSetXY nodes
        {
            get
            {
                if (((_id == Id.nodesChosen)
                            && (_contained is NodeSetXY)))
                {
                    return ((NodeSetXY)(_contained));
                }
                return null;
            }
            // Assigning switches the choice to nodes even when the value is null; Validate then
            // reports _null_component_element.
            set
            {
                this._contained = value;
                this._id = Id.nodesChosen;
            }
        }
        /// <summary>
        /// Mirrors nodes: reads return null unless computed is chosen, and any assignment, null
        /// included, makes computed the choice and drops the previous alternative.
        /// </summary>
        [DataMember(Name = "computed", EmitDefaultValue = false)]
        public ComputedLane computed
        {
            get
            {
                if (((_id == Id.computedChosen)
                            && (_contained is ComputedLane)))
                {
                    return ((ComputedLane)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.computedChosen;
            }
        }

        /// <summary>
        /// Resets an ASN.1 CHOICE to the unused state
        /// </summary>
        public void Clear()
        {
            _id = Id.Unselected;
            _contained = null;
        }
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if ((this == right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            NodeListXY right_cast = (right as NodeListXY);
            // Different choices never compare equal, even when both contents are null.
            if ((this._id != right_cast._id))
            {
                return false;
            }
            // NodeSetXY contents are compared element by element with CompareSeqOf rather than by
            // reference.
            if ((_id == Id.nodesChosen))
            {
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((NodeSetXY)(this._contained)), ((NodeSetXY)(right_cast._contained)));
            }
            // Reached also when nothing is chosen; both _contained are then null and this call
            // returns true.
            return object.Equals(_contained, right_cast._contained);
        }

        public override int GetHashCode()
        {
            // Starts from the type hash and the choice hash, so the two alternatives hash
            // differently even when their contents hash alike.
            int hashCode = (this.GetType().GetHashCode() ^ this._id.GetHashCode());
            if ((_id == Id.nodesChosen))
            {
                // Uses the same sequence hash that Equals relies on for nodes, keeping hash codes
                // consistent with equality.
                hashCode = (hashCode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((NodeSetXY)(_contained))));
            }
            else
            {
                // An unselected instance has null _contained, which contributes nothing to the hash.
                hashCode = (hashCode ^ ((_contained == null) ? 0 : _contained.GetHashCode()));
            }
            return hashCode;
        }

        public override String GetAsn1TypeName()
        {
            return "NodeListXY";
        }

        /// <summary>
        /// Checks the chosen alternative. nodes must be non-null, valid itself and hold 2 to 63
        /// entries, so 1 or 64 entries throw; computed must be non-null and valid. An unselected
        /// instance throws _bad_choice.
        /// </summary>
        public override void Validate()
        {
            try
            {
                switch (Selected)
                {
                    case (Id.nodesChosen):
                        try
                        {
                            if ((this.nodes == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            // The set's own Validate runs before the count check, so an invalid
                            // entry is reported ahead of a size problem.
                            this.nodes.Validate();
                            if ((this.nodes.Count < 2))
                            {
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            if ((this.nodes.Count > 63))
                            {
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "nodes", "NodeSetXY", "nodes", "NodeSetXY");
                            throw;
                        }
                        break;
                    case (Id.computedChosen):
                        try
                        {
                            if ((this.computed == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.computed.Validate();
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "computed", "ComputedLane", "computed", "ComputedLane");
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e6)
            {
                Asn1Exception.AppendContext(e6, "", "NodeListXY", null, "NodeListXY");
                throw;
            }
        }

        /// <summary>
        /// Builds a separate copy: nodes through NodeSetXY.Copy and computed through
        /// CopyUtil.CopyType. An unselected instance throws _bad_choice rather than yielding an
        /// empty copy.
        /// </summary>
        public override object Copy()
        {
            NodeListXY copy = new NodeListXY();
            switch (Selected)
            {
                case (Id.nodesChosen):
                    copy.nodes = (((this.nodes == null)) ? null : ((NodeSetXY)(this.nodes.Copy())));
                    break;
                case (Id.computedChosen):
                    copy.computed = Lanviria.Asn1.Internal.CopyUtil.CopyType<ComputedLane>(this.computed);
                    break;
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return copy;
        }

        /// <summary>
        /// Prints "nodes : " or "computed : " and then the value, "&lt;&lt;&lt;NULL&gt;&gt;&gt;"
        /// for a chosen but null alternative and "&lt;unknown choice&gt;" when nothing is chosen,
        /// so printing also works on states that Validate rejects.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (Selected)
                {
                    case (Id.nodesChosen):
                        NodeSetXY tempnodes = this.nodes;
                        prt.Write("nodes : ");
                        if ((tempnodes == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            tempnodes.PrintAsn1ValueNotation(prt);
                        }
                        break;
                    case (Id.computedChosen):
                        ComputedLane tempcomputed = this.computed;
                        prt.Write("computed : ");
                        if ((tempcomputed == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempcomputed);
                        }
                        break;
                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes an extension bit, then the choice index, then the alternative's encoding. For
        /// computed, Selected is 2 and 2 - 1 = 1 is below 2, so the extension bit is 0, index 1
        /// goes out as a single bit and the ComputedLane encoding follows; nodes writes bit 0 and
        /// then index 0.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extended;
                Lanviria.Asn1.Internal.ArrayBitOutput extensionBits = new Lanviria.Asn1.Internal.ArrayBitOutput();
                Lanviria.Asn1.Internal.IBitOutput originalOutput = enc.Output;
                if (((((int)(this.Selected)) - 1)
                            < 2))
                {
                    extended = false;
                }
                else
                {
                    extended = true;
                }
                enc.EncodeBool(extended);
                // An extension alternative writes its Id minus 3 as a normally small non-negative
                // number, and its content is captured in extensionBits.
                if ((extended == true))
                {
                    enc.EncodeNormSmallNonNegativeInteger((((int)(this.Selected)) - 3));
                }
                else
                {
                    enc.Output.Write1BitInt((((int)(this.Selected)) - 1));
                }
                if ((extended == true))
                {
                    // Redirects output into the buffer, so the extension content can be measured
                    // and then written as a length-prefixed octet string.
                    enc.Output = extensionBits;
                }
                switch (Selected)
                {
                    case (Id.nodesChosen):
                        try
                        {
                            this.nodes.EncodePer(enc);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "nodes", "NodeSetXY", "nodes", "NodeSetXY");
                            throw;
                        }
                        break;
                    case (Id.computedChosen):
                        try
                        {
                            ComputedLane temp = this.computed;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e7)
                        {
                            Asn1Exception.AppendContext(e7, "computed", "ComputedLane", "computed", "ComputedLane");
                            throw;
                        }
                        break;
                    // An unselected choice throws _bad_choice here, before any alternative content
                    // is written.
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((extended == true))
                {
                    // Flushes the buffered content, restores the real output and writes the buffer
                    // as an octet string, so a decoder can skip an alternative it does not know.
                    enc.CompleteEncoding();
                    enc.Output = originalOutput;
                    enc.EncodeOctetString(extensionBits.Consolidate());
                }
            }
            catch (Exception e8)
            {
                Asn1Exception.AppendContext(e8, "", "NodeListXY", null, "NodeListXY");
                throw;
            }
        }

        /// <summary>
        /// Reads the extension bit and the choice index in the order EncodePer writes them. The
        /// alternative is decoded into a new object that is assigned only once its decoding
        /// succeeds, so a failed decode leaves the previous choice in place.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int nextChoiceID = 0;
                bool extended = dec.DecodeBool();
                bool isLastFragment = true;
                Lanviria.Asn1.Internal.IBitInput actualInput;
                int length = 0;
                if ((extended == true))
                {
                    nextChoiceID = (dec.DecodeNormSmallNonNegativeInteger() + 3);
                }
                else
                {
                    // A root alternative uses one bit: 0 gives nodes (1) and 1 gives computed (2).
                    nextChoiceID = (dec.Input.Read1BitInt() + 1);
                    if ((nextChoiceID > 2))
                    {
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                }
                if ((extended == true))
                {
                    // Extension content is preceded by its byte length; isLastFragment false means
                    // the value is fragmented.
                    length = dec.DecodeLength(out isLastFragment);
                }
                // Saves the original input so it can be restored after a fragmented extension has
                // been read from a separate buffer.
                actualInput = dec.Input;
                // A fragmented extension is gathered whole into an ArrayBitInput and decoded from
                // there; no skip follows, since the data no longer sits in the original input.
                if ((isLastFragment == false))
                {
                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(length));
                    isLastFragment = false;
                }
                // Records the bit position before the alternative, so that the part of the
                // declared extension length already consumed can be worked out.
                int beforeBitPos = dec.Input.BitsRead();
                switch (((Id)(nextChoiceID)))
                {
                    case (Id.nodesChosen):
                        try
                        {
                            NodeSetXY newnodes = new NodeSetXY();
                            newnodes.DecodePer(dec);
                            this.nodes = newnodes;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "nodes", "NodeSetXY", "nodes", "NodeSetXY");
                            throw;
                        }
                        break;
                    case (Id.computedChosen):
                        try
                        {
                            ComputedLane newcomputed = new ComputedLane();
                            dec.DecodeType(newcomputed);
                            this.computed = newcomputed;
                        }
                        catch (Exception e10)
                        {
                            Asn1Exception.AppendContext(e10, "computed", "ComputedLane", "computed", "ComputedLane");
                            throw;
                        }
                        break;
                    // An unknown extension alternative clears the choice, and its bytes are
                    // skipped below; an unknown index without the extension bit is an encoding
                    // error.
                    default:
                        if ((extended == false))
                        {
                            throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                        }
                        Clear();
                        break;
                }
                if (((isLastFragment == true)
                            && (extended == true)))
                {
                    // Skips what is left of an unfragmented extension: with a length of 4 bytes
                    // and 20 bits consumed, it skips 32 - 20 = 12 bits. For an unknown alternative
                    // nothing was consumed, so all 32 bits are skipped.
                    dec.Input.SkipBits((((length * 8) - (dec.Input.BitsRead() - beforeBitPos))));
                }
                dec.Input = actualInput;
            }
            catch (Exception e11)
            {
                Asn1Exception.AppendContext(e11, "", "NodeListXY", null, "NodeListXY");
                throw;
            }
        }

        /// <summary>
        /// Writes the choice as a child element named after the alternative, inside an optional
        /// NodeListXY element; the alternative itself is written content-only because the "nodes"
        /// or "computed" tag is written here.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("NodeListXY");
                }
                switch (Selected)
                {
                    case (Id.nodesChosen):
                        try
                        {
                            enc.StartTag("nodes");
                            this.nodes.EncodeXer(enc, true);
                            enc.EndTag("nodes");
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "nodes", "NodeSetXY", "nodes", "NodeSetXY");
                            throw;
                        }
                        break;
                    case (Id.computedChosen):
                        try
                        {
                            ComputedLane temp1 = this.computed;
                            enc.StartTag("computed");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("computed");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "computed", "ComputedLane", "computed", "ComputedLane");
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("NodeListXY");
                }
            }
            catch (Exception e6)
            {
                Asn1Exception.AppendContext(e6, "", "NodeListXY", null, "NodeListXY");
                throw;
            }
        }

        /// <summary>
        /// Reads the first child element's name and decodes the matching alternative; the choice is
        /// set only after its content decodes without error.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("NodeListXY");
                }
                String element = dec.StartTag();
                switch (element)
                {
                    case "nodes":
                        NodeSetXY newnodes = new NodeSetXY();
                        try
                        {
                            newnodes.DecodeXer(dec, true);
                            this.nodes = newnodes;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "nodes", "NodeSetXY", "nodes", "NodeSetXY");
                            throw;
                        }
                        break;
                    case "computed":
                        ComputedLane newcomputed = new ComputedLane();
                        try
                        {
                            dec.DecodeType(newcomputed, true);
                            this.computed = newcomputed;
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "computed", "ComputedLane", "computed", "ComputedLane");
                            throw;
                        }
                        break;
                    default:
                        // An unknown element is skipped, and element is set to null so EndTag
                        // below is not called for it; the previous choice stays as it was, since
                        // Clear is not called.
                        dec.SkipElement(element);
                        element = null;
                        break;
                }
                if ((element != null))
                {
                    dec.EndTag(element);
                }
                if ((decodeContentOnly == false))
                {
                    dec.EndTag("NodeListXY");
                }
            }
            catch (Asn1Exception e6)
            {
                // Only Asn1Exception reaches this handler and gets NodeListXY context; other
                // exception types pass through unchanged.
                Asn1Exception.AppendContext(e6, "", "NodeListXY", null, "NodeListXY");
                throw;
            }
        }
    }
}
