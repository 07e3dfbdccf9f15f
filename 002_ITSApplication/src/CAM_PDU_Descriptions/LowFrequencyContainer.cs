/*
 * Holds a CAM low-frequency container as an ASN.1 CHOICE with one root alternative, and converts
 * it between objects, PER bits, XER elements and value notation. The whole state is the pair _id
 * and _contained. The typed property setter writes both, its getter returns _contained only when
 * _id matches, and Clear resets both. Validate, Copy, both encoders and the printer switch on
 * Selected, so an unselected instance makes all of them except the printer throw. PER writes an
 * extension bit before any content, and decoding reads that bit first to choose between the root
 * layout and a length-wrapped extension layout.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.CAM_PDU_Descriptions
{
    /// <summary>
    /// The low-frequency container of a CAM: an extensible CHOICE with the vehicle form as its
    /// only root alternative.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "CAM-PDU-Descriptions", Name = "LowFrequencyContainer")]
    public class LowFrequencyContainer : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Value 1 is the root alternative; encoding treats anything above 1 as an extension and 0 as
        /// nothing chosen.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// This is the default value of _id, so a new instance holds no alternative until the
            /// property setter runs.
            /// </summary>
            Unselected = 0,
            basicVehicleContainerLowFrequencyChosen = 1,
        }
        /// <summary>
        /// Tags which alternative _contained holds. Only the property setter and Clear write it.
        /// </summary>
        private Id _id;

        /// <summary>
        /// Typed as object so one slot can hold any alternative. The property getter checks the
        /// runtime type before casting.
        /// </summary>
        private object _contained;
        /// <summary>
        /// Every switch in this class reads this. It has no setter, so the selection changes only
        /// through the alternative's property or Clear.
        /// </summary>
        public Id Selected
        {
            get
            {
                return _id;
            }
        }
        /// <summary>
        /// EmitDefaultValue false makes data contract serialization leave this member out whenever
        /// the getter returns null, which includes every state where it is not selected.
        /// </summary>
        [DataMember(Name = "basicVehicleContainerLowFrequency", EmitDefaultValue = false)]
        public BasicVehicleContainerLowFrequency basicVehicleContainerLowFrequency
        {
            get
            {
                // Both checks matter. After Clear, _id is Unselected; after the setter receives
                // null, _id matches but _contained is no instance. Either way the getter returns
                // null.
                if (((_id == Id.basicVehicleContainerLowFrequencyChosen)
                            && (_contained is BasicVehicleContainerLowFrequency)))
                {
                    return ((BasicVehicleContainerLowFrequency)(_contained));
                }
                return null;
            }
            set
            {
                // A null value is stored as given, leaving the alternative selected with no
                // content. Validate later rejects that state with Asn1InvalidDataException.
                this._contained = value;
                this._id = Id.basicVehicleContainerLowFrequencyChosen;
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

        /// <summary>
        /// Two instances are equal when they have the same runtime type, the same _id and equal
        /// contents. Two cleared instances compare equal because both _contained are null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            // right is typed object here, so this compares references and short-circuits when
            // right is this very instance.
            if ((this == right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            LowFrequencyContainer right_cast = (right as LowFrequencyContainer);
            // The tag is compared first, so different selections never reach the content
            // comparison.
            if ((this._id != right_cast._id))
            {
                return false;
            }
            if ((_contained == null))
            {
                return (right_cast._contained == null);
            }
            return _contained.Equals(right_cast._contained);
        }

        /// <summary>
        /// XORs the type, the tag and, when present, the content. With null content only type and
        /// tag are mixed in, which agrees with the null-equals-null rule in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = (this.GetType().GetHashCode() ^ this._id.GetHashCode());
            if ((_contained != null))
            {
                hashCode = (hashCode ^ _contained.GetHashCode());
            }
            return hashCode;
        }

        public override String GetAsn1TypeName()
        {
            return "LowFrequencyContainer";
        }

        /// <summary>
        /// Throws Asn1InvalidDataException for an unselected choice or for a selected alternative
        /// with null content. Otherwise it passes the check on to the alternative's own Validate.
        /// </summary>
        public override void Validate()
        {
            try
            {
                switch (Selected)
                {
                    case (Id.basicVehicleContainerLowFrequencyChosen):
                        try
                        {
                            if ((this.basicVehicleContainerLowFrequency == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.basicVehicleContainerLowFrequency.Validate();
                        }
                        catch (Exception e0)
                        {
                            // Adds the alternative's name here, and the outer catch then adds this
                            // type's name, so a nested failure carries its path. The bare throw
                            // keeps the original exception and stack trace.
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LowFrequencyContainer", null, "LowFrequencyContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance and sets the alternative through its setter, so the copy's _id
        /// matches the source. An unselected source throws instead of yielding an empty copy.
        /// </summary>
        public override object Copy()
        {
            LowFrequencyContainer copy = new LowFrequencyContainer();
            switch (Selected)
            {
                case (Id.basicVehicleContainerLowFrequencyChosen):
                    copy.basicVehicleContainerLowFrequency = Lanviria.Asn1.Internal.CopyUtil.CopyType<BasicVehicleContainerLowFrequency>(this.basicVehicleContainerLowFrequency);
                    break;
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return copy;
        }

        /// <summary>
        /// Writes "name : " followed by the content. It writes "&lt;&lt;&lt;NULL&gt;&gt;&gt;" for
        /// null content and "&lt;unknown choice&gt;" when nothing is selected, so an unselected
        /// choice does not throw here.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (Selected)
                {
                    case (Id.basicVehicleContainerLowFrequencyChosen):
                        BasicVehicleContainerLowFrequency tempbasicVehicleContainerLowFrequency = this.basicVehicleContainerLowFrequency;
                        prt.Write("basicVehicleContainerLowFrequency : ");
                        if ((tempbasicVehicleContainerLowFrequency == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempbasicVehicleContainerLowFrequency);
                        }
                        break;
                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (Exception)
            {
                // Resets the printer's indentation before rethrowing, so a failure inside nested
                // content does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extended;
                Lanviria.Asn1.Internal.ArrayBitOutput extensionBits = new Lanviria.Asn1.Internal.ArrayBitOutput();
                Lanviria.Asn1.Internal.IBitOutput originalOutput = enc.Output;
                // Selected minus one below 1 means a root alternative.
                if (((((int)(this.Selected)) - 1)
                            < 1))
                {
                    // Example: Selected 1 gives 1 - 1 = 0, which is below 1, so this is a root
                    // choice written as one 0 bit and then the content. Unselected gives -1, also
                    // counted as root, and reaches the switch default below.
                    extended = false;
                }
                else
                {
                    extended = true;
                }
                enc.EncodeBool(extended);
                if ((extended == true))
                {
                    // Extension indices count from 2, so index 2 is written as 0.
                    enc.EncodeNormSmallNonNegativeInteger((((int)(this.Selected)) - 2));
                }
                // A single root alternative takes no bits for its index.
                if ((extended == true))
                {
                    // From here the content lands in extensionBits instead of the main stream, so
                    // it can be written later with its length.
                    enc.Output = extensionBits;
                }
                switch (Selected)
                {
                    case (Id.basicVehicleContainerLowFrequencyChosen):
                        try
                        {
                            BasicVehicleContainerLowFrequency temp = this.basicVehicleContainerLowFrequency;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((extended == true))
                {
                    // Order matters. The side buffer is finished before the original output is
                    // restored, and only then is it written as an octet string carrying its own
                    // length.
                    enc.CompleteEncoding();
                    enc.Output = originalOutput;
                    enc.EncodeOctetString(extensionBits.Consolidate());
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LowFrequencyContainer", null, "LowFrequencyContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the extension bit. A root choice needs no index bits because only index 1 exists.
        /// An extension choice reads a small index plus 2 and then the open-type length.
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
                    // A value of 0 read here means choice 2, undoing the encoder's minus 2. No
                    // named value is 2 or more, so such indices reach the default case.
                    nextChoiceID = (dec.DecodeNormSmallNonNegativeInteger() + 2);
                }
                else
                {
                    nextChoiceID = 1;
                }
                if ((extended == true))
                {
                    // The length counts octets of the open type. isLastFragment false means the
                    // value arrived in fragments.
                    length = dec.DecodeLength(out isLastFragment);
                }
                actualInput = dec.Input;
                if ((isLastFragment == false))
                {
                    // Collects the fragmented content into an in-memory input so the alternative
                    // decodes from one contiguous run. actualInput keeps the original for
                    // restoring below.
                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(length));
                    isLastFragment = false;
                }
                // Marks where the content starts, so the remaining open-type bits can be counted
                // afterwards.
                int beforeBitPos = dec.Input.BitsRead();
                switch (((Id)(nextChoiceID)))
                {
                    case (Id.basicVehicleContainerLowFrequencyChosen):
                        try
                        {
                            BasicVehicleContainerLowFrequency newbasicVehicleContainerLowFrequency = new BasicVehicleContainerLowFrequency();
                            dec.DecodeType(newbasicVehicleContainerLowFrequency);
                            this.basicVehicleContainerLowFrequency = newbasicVehicleContainerLowFrequency;
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        // An unknown index without the extension bit is malformed and throws. An
                        // unknown extension index clears the choice, and its bits are skipped
                        // below.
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
                    // Skips whatever the content did not consume. For a 3-octet open type of which
                    // 20 bits were read, 24 - 20 = 4 bits are skipped. For an unknown extension
                    // nothing was read, so all 24 bits are skipped.
                    dec.Input.SkipBits((((length * 8) - (dec.Input.BitsRead() - beforeBitPos))));
                }
                // Restores the input saved above. This matters when the fragment path replaced it.
                dec.Input = actualInput;
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LowFrequencyContainer", null, "LowFrequencyContainer", false);
                throw;
            }
        }

        /// <summary>
        /// With encodeContentOnly false, the alternative's element is wrapped in an element named
        /// after this type. Content-only callers supply their own outer tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("LowFrequencyContainer");
                }
                switch (Selected)
                {
                    case (Id.basicVehicleContainerLowFrequencyChosen):
                        try
                        {
                            BasicVehicleContainerLowFrequency temp0 = this.basicVehicleContainerLowFrequency;
                            enc.StartTag("basicVehicleContainerLowFrequency");
                            enc.EncodeType(temp0, true);
                            enc.EndTag("basicVehicleContainerLowFrequency");
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("LowFrequencyContainer");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LowFrequencyContainer", null, "LowFrequencyContainer", false);
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("LowFrequencyContainer");
                }
                // Reads the next start tag and picks the alternative by its element name.
                String element = dec.StartTag();
                switch (element)
                {
                    case "basicVehicleContainerLowFrequency":
                        BasicVehicleContainerLowFrequency newbasicVehicleContainerLowFrequency = new BasicVehicleContainerLowFrequency();
                        try
                        {
                            dec.DecodeType(newbasicVehicleContainerLowFrequency, true);
                            this.basicVehicleContainerLowFrequency = newbasicVehicleContainerLowFrequency;
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", "basicVehicleContainerLowFrequency", "BasicVehicleContainerLowFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        // An unknown element is skipped whole, and element is set to null so no
                        // end tag is read for it. The choice keeps whatever selection it had
                        // before this call.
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
                    dec.EndTag("LowFrequencyContainer");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "LowFrequencyContainer", null, "LowFrequencyContainer", false);
                throw;
            }
        }
    }
}
