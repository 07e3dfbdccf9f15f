/*
 * Holds a CAM special-vehicle container as an ASN.1 CHOICE among seven role-specific containers,
 * and converts it between objects, PER bits, XER elements and value notation. The state is the
 * pair _id and _contained. Each typed setter writes both, each getter returns its alternative only
 * when _id names it and _contained has that type, and Clear resets both. Validate, Copy, both
 * encoders and the printer switch on Selected, so a new or cleared instance makes all of them
 * except the printer throw. PER writes a root choice as an extension bit, a 3-bit index and the
 * content, and an extension choice as a small index plus a length-wrapped open type.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.CAM_PDU_Descriptions
{
    /// <summary>
    /// The special-vehicle container of a CAM: a CHOICE of the container that goes with the
    /// vehicle's role; exactly one alternative is held in _contained, tagged by _id.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "CAM-PDU-Descriptions", Name = "SpecialVehicleContainer")]
    public class SpecialVehicleContainer : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Values 1 to 7 are the root alternatives; encoding treats anything above 7 as an extension
        /// and 0 as nothing chosen.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// Zero is the default for _id, so Selected starts as Unselected and every switch below
            /// falls to its default case until a setter runs.
            /// </summary>
            Unselected = 0,
            /// <summary>
            /// Root values run consecutively from 1, so subtracting 1 yields the PER index 0 to 6.
            /// Renumbering a value changes the bits on the wire.
            /// </summary>
            publicTransportContainerChosen = 1,
            specialTransportContainerChosen = 2,
            dangerousGoodsContainerChosen = 3,
            roadWorksContainerBasicChosen = 4,
            rescueContainerChosen = 5,
            emergencyContainerChosen = 6,
            /// <summary>
            /// This highest root value is the count that EncodePer and DecodePer rely on. They
            /// hard-code the bound 7, the 3-bit index width and the extension offset 8.
            /// </summary>
            safetyCarContainerChosen = 7,
        }
        /// <summary>
        /// Names the alternative held in _contained. Only the property setters and Clear write it,
        /// so it holds Unselected or one of the seven named values.
        /// </summary>
        private Id _id;

        /// <summary>
        /// One slot shared by all seven alternatives. Setting another alternative replaces whatever
        /// was held before.
        /// </summary>
        private object _contained;
        /// <summary>
        /// Read-only view of _id that every switch in this class uses to pick its case.
        /// </summary>
        public Id Selected
        {
            get
            {
                return _id;
            }
        }
        /// <summary>
        /// EmitDefaultValue false lets data contract serialization omit each member whose getter
        /// returns null, so only the selected alternative is emitted.
        /// </summary>
        [DataMember(Name = "publicTransportContainer", EmitDefaultValue = false)]
        public PublicTransportContainer publicTransportContainer
        {
            get
            {
                // Returns null after Clear, while another alternative is selected, or when the
                // setter was given null.
                if (((_id == Id.publicTransportContainerChosen)
                            && (_contained is PublicTransportContainer)))
                {
                    return ((PublicTransportContainer)(_contained));
                }
                return null;
            }
            set
            {
                // Writing the content and the tag together keeps them in step, and at most one
                // alternative is ever stored.
                this._contained = value;
                this._id = Id.publicTransportContainerChosen;
            }
        }
        [DataMember(Name = "specialTransportContainer", EmitDefaultValue = false)]
        public SpecialTransportContainer specialTransportContainer
        {
            get
            {
                // Reading an alternative that is not selected yields null rather than an
                // exception, so callers test Selected or check for null.
                if (((_id == Id.specialTransportContainerChosen)
                            && (_contained is SpecialTransportContainer)))
                {
                    return ((SpecialTransportContainer)(_contained));
                }
                return null;
            }
            set
            {
                // Assigning null still selects this alternative, but with no content. Validate
                // rejects that state, and the printer shows it as "<<<NULL>>>".
                this._contained = value;
                this._id = Id.specialTransportContainerChosen;
            }
        }
        [DataMember(Name = "dangerousGoodsContainer", EmitDefaultValue = false)]
        public DangerousGoodsContainer dangerousGoodsContainer
        {
            get
            {
                if (((_id == Id.dangerousGoodsContainerChosen)
                            && (_contained is DangerousGoodsContainer)))
                {
                    return ((DangerousGoodsContainer)(_contained));
                }
                return null;
            }
            set
            {
                // The setter does not check the value's fields; such checks happen only when
                // Validate runs.
                this._contained = value;
                this._id = Id.dangerousGoodsContainerChosen;
            }
        }
        [DataMember(Name = "roadWorksContainerBasic", EmitDefaultValue = false)]
        public RoadWorksContainerBasic roadWorksContainerBasic
        {
            get
            {
                if (((_id == Id.roadWorksContainerBasicChosen)
                            && (_contained is RoadWorksContainerBasic)))
                {
                    return ((RoadWorksContainerBasic)(_contained));
                }
                return null;
            }
            set
            {
                // Replaces any previously selected alternative; the earlier content is dropped
                // from this instance.
                this._contained = value;
                this._id = Id.roadWorksContainerBasicChosen;
            }
        }
        [DataMember(Name = "rescueContainer", EmitDefaultValue = false)]
        public RescueContainer rescueContainer
        {
            get
            {
                if (((_id == Id.rescueContainerChosen)
                            && (_contained is RescueContainer)))
                {
                    return ((RescueContainer)(_contained));
                }
                return null;
            }
            set
            {
                // Because the property type is RescueContainer, _contained here is either a
                // RescueContainer or null, so the getter's type test fails only for null.
                this._contained = value;
                this._id = Id.rescueContainerChosen;
            }
        }
        [DataMember(Name = "emergencyContainer", EmitDefaultValue = false)]
        public EmergencyContainer emergencyContainer
        {
            get
            {
                if (((_id == Id.emergencyContainerChosen)
                            && (_contained is EmergencyContainer)))
                {
                    return ((EmergencyContainer)(_contained));
                }
                return null;
            }
            set
            {
                // DecodePer and DecodeXer also select alternatives through these setters, and only
                // after the content has decoded.
                this._contained = value;
                this._id = Id.emergencyContainerChosen;
            }
        }
        [DataMember(Name = "safetyCarContainer", EmitDefaultValue = false)]
        public SafetyCarContainer safetyCarContainer
        {
            get
            {
                if (((_id == Id.safetyCarContainerChosen)
                            && (_contained is SafetyCarContainer)))
                {
                    return ((SafetyCarContainer)(_contained));
                }
                return null;
            }
            set
            {
                // After this setter runs, every other alternative's getter returns null because
                // _id no longer names it.
                this._contained = value;
                this._id = Id.safetyCarContainerChosen;
            }
        }

        /// <summary>
        /// Resets an ASN.1 CHOICE to the unused state
        /// </summary>
        public void Clear()
        {
            // After this call every getter returns null, the same state as a new instance.
            // DecodePer also calls this for extension indices it does not know.
            _id = Id.Unselected;
            _contained = null;
        }

        /// <summary>
        /// Equal only with the same runtime type, the same _id and equal contents, compared by the
        /// content's own Equals. A public-transport selection never equals a rescue selection, even
        /// when both contents are null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            // right is typed object, so this compares references and short-circuits on the very
            // same instance.
            if ((this == right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            // The GetType check above guarantees this cast gives a non-null reference.
            SpecialVehicleContainer right_cast = (right as SpecialVehicleContainer);
            if ((this._id != right_cast._id))
            {
                return false;
            }
            // Covers cleared instances and alternatives selected with null content alike: they are
            // equal only if the other side's content is null too.
            if ((_contained == null))
            {
                return (right_cast._contained == null);
            }
            return _contained.Equals(right_cast._contained);
        }

        /// <summary>
        /// XORs the type hash with the tag hash and, when present, the content hash. Two cleared
        /// instances mix in only type and tag 0, so they hash alike, as Equals requires.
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

        /// <summary>
        /// The same name is used as the outer XER tag and in exception context throughout this
        /// class.
        /// </summary>
        public override String GetAsn1TypeName()
        {
            return "SpecialVehicleContainer";
        }

        /// <summary>
        /// Checks, one case per alternative, that the selected alternative holds content, and then
        /// runs that content's own Validate. An Unselected choice throws Asn1InvalidDataException
        /// from the default case.
        /// </summary>
        public override void Validate()
        {
            try
            {
                switch (Selected)
                {
                    case (Id.publicTransportContainerChosen):
                        try
                        {
                            // Given the typed setter, this is null only when null was assigned to
                            // publicTransportContainer.
                            if ((this.publicTransportContainer == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.publicTransportContainer.Validate();
                        }
                        catch (Exception e0)
                        {
                            // The inner catch names the failing alternative and the outer catch
                            // adds SpecialVehicleContainer, so the context runs from this choice
                            // down to the field.
                            Asn1Exception.AppendContext(e0, "publicTransportContainer", "PublicTransportContainer", "publicTransportContainer", "PublicTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.specialTransportContainerChosen):
                        try
                        {
                            if ((this.specialTransportContainer == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            // Any failure inside the nested check passes through the catch below,
                            // gaining this alternative's name on the way out.
                            this.specialTransportContainer.Validate();
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "specialTransportContainer", "SpecialTransportContainer", "specialTransportContainer", "SpecialTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.dangerousGoodsContainerChosen):
                        try
                        {
                            if ((this.dangerousGoodsContainer == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            // Validation stops at the first failure. Only the selected alternative
                            // is ever inspected.
                            this.dangerousGoodsContainer.Validate();
                        }
                        catch (Exception e2)
                        {
                            Asn1Exception.AppendContext(e2, "dangerousGoodsContainer", "DangerousGoodsContainer", "dangerousGoodsContainer", "DangerousGoodsContainer", false);
                            throw;
                        }
                        break;
                    case (Id.roadWorksContainerBasicChosen):
                        try
                        {
                            if ((this.roadWorksContainerBasic == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.roadWorksContainerBasic.Validate();
                        }
                        catch (Exception e3)
                        {
                            Asn1Exception.AppendContext(e3, "roadWorksContainerBasic", "RoadWorksContainerBasic", "roadWorksContainerBasic", "RoadWorksContainerBasic", false);
                            throw;
                        }
                        break;
                    case (Id.rescueContainerChosen):
                        try
                        {
                            if ((this.rescueContainer == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.rescueContainer.Validate();
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "rescueContainer", "RescueContainer", "rescueContainer", "RescueContainer", false);
                            throw;
                        }
                        break;
                    case (Id.emergencyContainerChosen):
                        try
                        {
                            if ((this.emergencyContainer == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.emergencyContainer.Validate();
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "emergencyContainer", "EmergencyContainer", "emergencyContainer", "EmergencyContainer", false);
                            throw;
                        }
                        break;
                    case (Id.safetyCarContainerChosen):
                        try
                        {
                            if ((this.safetyCarContainer == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.safetyCarContainer.Validate();
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "safetyCarContainer", "SafetyCarContainer", "safetyCarContainer", "SafetyCarContainer", false);
                            throw;
                        }
                        break;
                    default:
                        // Reached only by Unselected, since each of the seven named values has its
                        // own case.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e)
            {
                // The bare throw keeps the original exception object and stack, now with this
                // type's name in its context.
                Asn1Exception.AppendContext(e, "", "SpecialVehicleContainer", null, "SpecialVehicleContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Fills a new instance through the setter for the selected alternative, so the copy's _id
        /// matches the source. An unselected source throws Asn1InvalidDataException instead of
        /// returning an empty copy.
        /// </summary>
        public override object Copy()
        {
            SpecialVehicleContainer copy = new SpecialVehicleContainer();
            switch (Selected)
            {
                case (Id.publicTransportContainerChosen):
                    // The copied content is stored through the setter, which sets the copy's tag
                    // as a side effect.
                    copy.publicTransportContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<PublicTransportContainer>(this.publicTransportContainer);
                    break;
                case (Id.specialTransportContainerChosen):
                    copy.specialTransportContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<SpecialTransportContainer>(this.specialTransportContainer);
                    break;
                case (Id.dangerousGoodsContainerChosen):
                    copy.dangerousGoodsContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<DangerousGoodsContainer>(this.dangerousGoodsContainer);
                    break;
                case (Id.roadWorksContainerBasicChosen):
                    copy.roadWorksContainerBasic = Lanviria.Asn1.Internal.CopyUtil.CopyType<RoadWorksContainerBasic>(this.roadWorksContainerBasic);
                    break;
                case (Id.rescueContainerChosen):
                    copy.rescueContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<RescueContainer>(this.rescueContainer);
                    break;
                case (Id.emergencyContainerChosen):
                    copy.emergencyContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<EmergencyContainer>(this.emergencyContainer);
                    break;
                case (Id.safetyCarContainerChosen):
                    copy.safetyCarContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<SafetyCarContainer>(this.safetyCarContainer);
                    break;
                default:
                    // No copy is returned for Unselected, so callers of Copy should ensure
                    // something is selected first.
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return copy;
        }

        /// <summary>
        /// Writes "name : " and then the content. It writes "&lt;&lt;&lt;NULL&gt;&gt;&gt;" for null
        /// content and "&lt;unknown choice&gt;" when nothing is selected, so a partly built value
        /// can still be printed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (Selected)
                {
                    case (Id.publicTransportContainerChosen):
                        // Read once into a local so the null test and the print use the same
                        // value.
                        PublicTransportContainer temppublicTransportContainer = this.publicTransportContainer;
                        prt.Write("publicTransportContainer : ");
                        if ((temppublicTransportContainer == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(temppublicTransportContainer);
                        }
                        break;
                    case (Id.specialTransportContainerChosen):
                        SpecialTransportContainer tempspecialTransportContainer = this.specialTransportContainer;
                        prt.Write("specialTransportContainer : ");
                        if ((tempspecialTransportContainer == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempspecialTransportContainer);
                        }
                        break;
                    case (Id.dangerousGoodsContainerChosen):
                        DangerousGoodsContainer tempdangerousGoodsContainer = this.dangerousGoodsContainer;
                        prt.Write("dangerousGoodsContainer : ");
                        if ((tempdangerousGoodsContainer == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempdangerousGoodsContainer);
                        }
                        break;
                    case (Id.roadWorksContainerBasicChosen):
                        RoadWorksContainerBasic temproadWorksContainerBasic = this.roadWorksContainerBasic;
                        prt.Write("roadWorksContainerBasic : ");
                        if ((temproadWorksContainerBasic == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(temproadWorksContainerBasic);
                        }
                        break;
                    case (Id.rescueContainerChosen):
                        RescueContainer temprescueContainer = this.rescueContainer;
                        prt.Write("rescueContainer : ");
                        if ((temprescueContainer == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(temprescueContainer);
                        }
                        break;
                    case (Id.emergencyContainerChosen):
                        EmergencyContainer tempemergencyContainer = this.emergencyContainer;
                        prt.Write("emergencyContainer : ");
                        if ((tempemergencyContainer == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempemergencyContainer);
                        }
                        break;
                    case (Id.safetyCarContainerChosen):
                        SafetyCarContainer tempsafetyCarContainer = this.safetyCarContainer;
                        prt.Write("safetyCarContainer : ");
                        if ((tempsafetyCarContainer == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempsafetyCarContainer);
                        }
                        break;
                    default:
                        // Unlike the other methods, an unselected choice here gives text rather
                        // than an exception.
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (Exception)
            {
                // Resets indentation so that a failed nested print does not leave later output
                // indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the extension bit, then either a 3-bit root index or a normally-small extension
        /// index, then the content. Extension content goes to a side buffer and is written
        /// afterwards as a length-prefixed octet string; root content goes inline with no length.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extended;
                Lanviria.Asn1.Internal.ArrayBitOutput extensionBits = new Lanviria.Asn1.Internal.ArrayBitOutput();
                Lanviria.Asn1.Internal.IBitOutput originalOutput = enc.Output;
                // Selected minus one below 7 means a root alternative.
                if (((((int)(this.Selected)) - 1)
                            < 7))
                {
                    // Example: publicTransportContainerChosen is 1, and 1 - 1 = 0 < 7, so it is
                    // root. safetyCarContainerChosen is 7, and 6 < 7, so it is root. Unselected
                    // gives -1 < 7, is also treated as root, and then reaches the switch default
                    // below.
                    extended = false;
                }
                else
                {
                    // Every named value is at most 7 and the setters store only named values, so
                    // this branch is not taken for values set through this class.
                    extended = true;
                }
                // This bit is written before anything else, so the decoder can tell the two
                // layouts apart from the first bit.
                enc.EncodeBool(extended);
                if ((extended == true))
                {
                    // Extension indices count from 8, so index 8 is written as 0.
                    enc.EncodeNormSmallNonNegativeInteger((((int)(this.Selected)) - 8));
                }
                else
                {
                    // The root index takes 3 bits.
                    enc.Output.WriteBits((((int)(this.Selected)) - 1), 3);
                }
                if ((extended == true))
                {
                    // Everything the switch writes from here lands in extensionBits, not in the
                    // stream saved as originalOutput.
                    enc.Output = extensionBits;
                }
                switch (Selected)
                {
                    // For a root choice this content follows the 3-bit index directly, with no
                    // length prefix, so the decoder must know how to parse it.
                    case (Id.publicTransportContainerChosen):
                        try
                        {
                            PublicTransportContainer temp = this.publicTransportContainer;
                            // Each case encodes only the alternative named by Selected, read
                            // through its getter.
                            enc.EncodeType(temp);
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "publicTransportContainer", "PublicTransportContainer", "publicTransportContainer", "PublicTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.specialTransportContainerChosen):
                        try
                        {
                            SpecialTransportContainer temp = this.specialTransportContainer;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "specialTransportContainer", "SpecialTransportContainer", "specialTransportContainer", "SpecialTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.dangerousGoodsContainerChosen):
                        try
                        {
                            DangerousGoodsContainer temp = this.dangerousGoodsContainer;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e2)
                        {
                            Asn1Exception.AppendContext(e2, "dangerousGoodsContainer", "DangerousGoodsContainer", "dangerousGoodsContainer", "DangerousGoodsContainer", false);
                            throw;
                        }
                        break;
                    case (Id.roadWorksContainerBasicChosen):
                        try
                        {
                            RoadWorksContainerBasic temp = this.roadWorksContainerBasic;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e3)
                        {
                            Asn1Exception.AppendContext(e3, "roadWorksContainerBasic", "RoadWorksContainerBasic", "roadWorksContainerBasic", "RoadWorksContainerBasic", false);
                            throw;
                        }
                        break;
                    case (Id.rescueContainerChosen):
                        try
                        {
                            RescueContainer temp = this.rescueContainer;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "rescueContainer", "RescueContainer", "rescueContainer", "RescueContainer", false);
                            throw;
                        }
                        break;
                    case (Id.emergencyContainerChosen):
                        try
                        {
                            EmergencyContainer temp = this.emergencyContainer;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "emergencyContainer", "EmergencyContainer", "emergencyContainer", "EmergencyContainer", false);
                            throw;
                        }
                        break;
                    case (Id.safetyCarContainerChosen):
                        try
                        {
                            SafetyCarContainer temp = this.safetyCarContainer;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "safetyCarContainer", "SafetyCarContainer", "safetyCarContainer", "SafetyCarContainer", false);
                            throw;
                        }
                        break;
                    default:
                        // Reached only by Unselected, since all seven named alternatives have
                        // cases above.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((extended == true))
                {
                    // Finishes the side buffer before switching back to the saved output. The
                    // buffer is then written as an octet string whose length DecodePer reads back.
                    enc.CompleteEncoding();
                    enc.Output = originalOutput;
                    enc.EncodeOctetString(extensionBits.Consolidate());
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SpecialVehicleContainer", null, "SpecialVehicleContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the extension bit and then either a 3-bit root index or an extension index with an
        /// open-type length. It decodes the content into a fresh object and assigns it through its
        /// setter, then skips any unread open-type bits and restores the input.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int nextChoiceID = 0;
                bool extended = dec.DecodeBool();
                // Starts true, so a root choice, which reads no length, goes through neither the
                // fragment path nor the skip step.
                bool isLastFragment = true;
                Lanviria.Asn1.Internal.IBitInput actualInput;
                // Stays 0 for root choices, where no open-type length exists.
                int length = 0;
                if ((extended == true))
                {
                    // An index of 0 read here means choice 8, undoing the encoder's minus 8. No
                    // named value is 8 or more, so every such index falls to the default case.
                    nextChoiceID = (dec.DecodeNormSmallNonNegativeInteger() + 8);
                }
                else
                {
                    // Reads the 3-bit index and adds 1. For example, bits 010 give 2 + 1 = 3,
                    // which is dangerousGoodsContainerChosen.
                    nextChoiceID = (dec.Input.ReadBits(3) + 1);
                    // Three bits can also read 111, giving 7 + 1 = 8. That names no root
                    // alternative and is rejected here.
                    if ((nextChoiceID > 7))
                    {
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                }
                if ((extended == true))
                {
                    // The open type's length in octets. isLastFragment false means the value spans
                    // several fragments, which are gathered below.
                    length = dec.DecodeLength(out isLastFragment);
                }
                // Saved so the original input can be put back after decoding from a fragment
                // buffer.
                actualInput = dec.Input;
                if ((isLastFragment == false))
                {
                    // Joins the fragmented open type into an in-memory input, so the alternative
                    // decodes from one contiguous run.
                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(length));
                    isLastFragment = false;
                }
                // Reference point for counting how many open-type bits the content consumed.
                int beforeBitPos = dec.Input.BitsRead();
                switch (((Id)(nextChoiceID)))
                {
                    // Each case decodes into a fresh object and assigns it only after decoding
                    // succeeds, so a failed decode does not change the selection.
                    case (Id.publicTransportContainerChosen):
                        try
                        {
                            PublicTransportContainer newpublicTransportContainer = new PublicTransportContainer();
                            dec.DecodeType(newpublicTransportContainer);
                            this.publicTransportContainer = newpublicTransportContainer;
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "publicTransportContainer", "PublicTransportContainer", "publicTransportContainer", "PublicTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.specialTransportContainerChosen):
                        try
                        {
                            SpecialTransportContainer newspecialTransportContainer = new SpecialTransportContainer();
                            dec.DecodeType(newspecialTransportContainer);
                            this.specialTransportContainer = newspecialTransportContainer;
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "specialTransportContainer", "SpecialTransportContainer", "specialTransportContainer", "SpecialTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.dangerousGoodsContainerChosen):
                        try
                        {
                            DangerousGoodsContainer newdangerousGoodsContainer = new DangerousGoodsContainer();
                            dec.DecodeType(newdangerousGoodsContainer);
                            // Selecting through the setter here gives the same tag and content
                            // pairing as building the value in code.
                            this.dangerousGoodsContainer = newdangerousGoodsContainer;
                        }
                        catch (Exception e2)
                        {
                            Asn1Exception.AppendContext(e2, "dangerousGoodsContainer", "DangerousGoodsContainer", "dangerousGoodsContainer", "DangerousGoodsContainer", false);
                            throw;
                        }
                        break;
                    case (Id.roadWorksContainerBasicChosen):
                        try
                        {
                            RoadWorksContainerBasic newroadWorksContainerBasic = new RoadWorksContainerBasic();
                            dec.DecodeType(newroadWorksContainerBasic);
                            this.roadWorksContainerBasic = newroadWorksContainerBasic;
                        }
                        catch (Exception e3)
                        {
                            Asn1Exception.AppendContext(e3, "roadWorksContainerBasic", "RoadWorksContainerBasic", "roadWorksContainerBasic", "RoadWorksContainerBasic", false);
                            throw;
                        }
                        break;
                    case (Id.rescueContainerChosen):
                        try
                        {
                            RescueContainer newrescueContainer = new RescueContainer();
                            dec.DecodeType(newrescueContainer);
                            this.rescueContainer = newrescueContainer;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "rescueContainer", "RescueContainer", "rescueContainer", "RescueContainer", false);
                            throw;
                        }
                        break;
                    case (Id.emergencyContainerChosen):
                        try
                        {
                            EmergencyContainer newemergencyContainer = new EmergencyContainer();
                            dec.DecodeType(newemergencyContainer);
                            this.emergencyContainer = newemergencyContainer;
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "emergencyContainer", "EmergencyContainer", "emergencyContainer", "EmergencyContainer", false);
                            throw;
                        }
                        break;
                    case (Id.safetyCarContainerChosen):
                        try
                        {
                            SafetyCarContainer newsafetyCarContainer = new SafetyCarContainer();
                            dec.DecodeType(newsafetyCarContainer);
                            this.safetyCarContainer = newsafetyCarContainer;
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "safetyCarContainer", "SafetyCarContainer", "safetyCarContainer", "SafetyCarContainer", false);
                            throw;
                        }
                        break;
                    default:
                        if ((extended == false))
                        {
                            throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                        }
                        // An extension choice unknown to this class leaves the value cleared
                        // instead of failing. Its bits are skipped just below.
                        Clear();
                        break;
                }
                if (((isLastFragment == true)
                            && (extended == true)))
                {
                    // Example: an open type of 4 octets with 27 bits consumed skips 32 - 27 = 5
                    // remaining bits. For a cleared unknown extension nothing was consumed, so all
                    // 32 bits are skipped.
                    dec.Input.SkipBits((((length * 8) - (dec.Input.BitsRead() - beforeBitPos))));
                }
                // Puts back the input saved before the content. This is needed when a fragment
                // buffer replaced it.
                dec.Input = actualInput;
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SpecialVehicleContainer", null, "SpecialVehicleContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the selected alternative as a child element named after it, wrapped in a
        /// SpecialVehicleContainer element unless encodeContentOnly is true. An Unselected choice
        /// throws Asn1InvalidDataException.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("SpecialVehicleContainer");
                }
                switch (Selected)
                {
                    case (Id.publicTransportContainerChosen):
                        try
                        {
                            PublicTransportContainer temp0 = this.publicTransportContainer;
                            // This child tag's name is what DecodeXer switches on to choose the
                            // alternative's type.
                            enc.StartTag("publicTransportContainer");
                            // Passes true because the surrounding child tag is written here, in
                            // the same way this method's own flag skips the outer tag.
                            enc.EncodeType(temp0, true);
                            enc.EndTag("publicTransportContainer");
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "publicTransportContainer", "PublicTransportContainer", "publicTransportContainer", "PublicTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.specialTransportContainerChosen):
                        try
                        {
                            SpecialTransportContainer temp1 = this.specialTransportContainer;
                            enc.StartTag("specialTransportContainer");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("specialTransportContainer");
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "specialTransportContainer", "SpecialTransportContainer", "specialTransportContainer", "SpecialTransportContainer", false);
                            throw;
                        }
                        break;
                    case (Id.dangerousGoodsContainerChosen):
                        try
                        {
                            DangerousGoodsContainer temp2 = this.dangerousGoodsContainer;
                            enc.StartTag("dangerousGoodsContainer");
                            enc.EncodeType(temp2, true);
                            enc.EndTag("dangerousGoodsContainer");
                        }
                        catch (Exception e2)
                        {
                            Asn1Exception.AppendContext(e2, "dangerousGoodsContainer", "DangerousGoodsContainer", "dangerousGoodsContainer", "DangerousGoodsContainer", false);
                            throw;
                        }
                        break;
                    case (Id.roadWorksContainerBasicChosen):
                        try
                        {
                            RoadWorksContainerBasic temp3 = this.roadWorksContainerBasic;
                            enc.StartTag("roadWorksContainerBasic");
                            enc.EncodeType(temp3, true);
                            enc.EndTag("roadWorksContainerBasic");
                        }
                        catch (Exception e3)
                        {
                            Asn1Exception.AppendContext(e3, "roadWorksContainerBasic", "RoadWorksContainerBasic", "roadWorksContainerBasic", "RoadWorksContainerBasic", false);
                            throw;
                        }
                        break;
                    case (Id.rescueContainerChosen):
                        try
                        {
                            RescueContainer temp4 = this.rescueContainer;
                            enc.StartTag("rescueContainer");
                            enc.EncodeType(temp4, true);
                            enc.EndTag("rescueContainer");
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "rescueContainer", "RescueContainer", "rescueContainer", "RescueContainer", false);
                            throw;
                        }
                        break;
                    case (Id.emergencyContainerChosen):
                        try
                        {
                            EmergencyContainer temp5 = this.emergencyContainer;
                            enc.StartTag("emergencyContainer");
                            enc.EncodeType(temp5, true);
                            enc.EndTag("emergencyContainer");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "emergencyContainer", "EmergencyContainer", "emergencyContainer", "EmergencyContainer", false);
                            throw;
                        }
                        break;
                    case (Id.safetyCarContainerChosen):
                        try
                        {
                            SafetyCarContainer temp6 = this.safetyCarContainer;
                            enc.StartTag("safetyCarContainer");
                            enc.EncodeType(temp6, true);
                            enc.EndTag("safetyCarContainer");
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "safetyCarContainer", "SafetyCarContainer", "safetyCarContainer", "SafetyCarContainer", false);
                            throw;
                        }
                        break;
                    default:
                        // Reached only by Unselected, since each named alternative has a case
                        // above.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("SpecialVehicleContainer");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SpecialVehicleContainer", null, "SpecialVehicleContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the optional outer tag, then one child element, and decodes the alternative its
        /// name selects. The end tags are matched in reverse order.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("SpecialVehicleContainer");
                }
                // Returns the name of the next start tag, which is compared against the seven
                // alternative names below.
                String element = dec.StartTag();
                switch (element)
                {
                    case "publicTransportContainer":
                        PublicTransportContainer newpublicTransportContainer = new PublicTransportContainer();
                        try
                        {
                            dec.DecodeType(newpublicTransportContainer, true);
                            // Assigned only after a successful decode, so a failure leaves the
                            // previous selection in place.
                            this.publicTransportContainer = newpublicTransportContainer;
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "publicTransportContainer", "PublicTransportContainer", "publicTransportContainer", "PublicTransportContainer", false);
                            throw;
                        }
                        break;
                    case "specialTransportContainer":
                        SpecialTransportContainer newspecialTransportContainer = new SpecialTransportContainer();
                        try
                        {
                            dec.DecodeType(newspecialTransportContainer, true);
                            this.specialTransportContainer = newspecialTransportContainer;
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "specialTransportContainer", "SpecialTransportContainer", "specialTransportContainer", "SpecialTransportContainer", false);
                            throw;
                        }
                        break;
                    case "dangerousGoodsContainer":
                        DangerousGoodsContainer newdangerousGoodsContainer = new DangerousGoodsContainer();
                        try
                        {
                            dec.DecodeType(newdangerousGoodsContainer, true);
                            this.dangerousGoodsContainer = newdangerousGoodsContainer;
                        }
                        catch (Exception e2)
                        {
                            Asn1Exception.AppendContext(e2, "dangerousGoodsContainer", "DangerousGoodsContainer", "dangerousGoodsContainer", "DangerousGoodsContainer", false);
                            throw;
                        }
                        break;
                    case "roadWorksContainerBasic":
                        RoadWorksContainerBasic newroadWorksContainerBasic = new RoadWorksContainerBasic();
                        try
                        {
                            dec.DecodeType(newroadWorksContainerBasic, true);
                            this.roadWorksContainerBasic = newroadWorksContainerBasic;
                        }
                        catch (Exception e3)
                        {
                            Asn1Exception.AppendContext(e3, "roadWorksContainerBasic", "RoadWorksContainerBasic", "roadWorksContainerBasic", "RoadWorksContainerBasic", false);
                            throw;
                        }
                        break;
                    case "rescueContainer":
                        RescueContainer newrescueContainer = new RescueContainer();
                        try
                        {
                            dec.DecodeType(newrescueContainer, true);
                            this.rescueContainer = newrescueContainer;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "rescueContainer", "RescueContainer", "rescueContainer", "RescueContainer", false);
                            throw;
                        }
                        break;
                    case "emergencyContainer":
                        EmergencyContainer newemergencyContainer = new EmergencyContainer();
                        try
                        {
                            dec.DecodeType(newemergencyContainer, true);
                            this.emergencyContainer = newemergencyContainer;
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "emergencyContainer", "EmergencyContainer", "emergencyContainer", "EmergencyContainer", false);
                            throw;
                        }
                        break;
                    case "safetyCarContainer":
                        SafetyCarContainer newsafetyCarContainer = new SafetyCarContainer();
                        try
                        {
                            dec.DecodeType(newsafetyCarContainer, true);
                            this.safetyCarContainer = newsafetyCarContainer;
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "safetyCarContainer", "SafetyCarContainer", "safetyCarContainer", "SafetyCarContainer", false);
                            throw;
                        }
                        break;
                    default:
                        // An unrecognized child is skipped whole, and element is set to null so no
                        // end tag is read for it. The instance keeps its earlier selection, which
                        // is Unselected on a new instance.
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
                    // Closes the outer element only when it was opened at the start of this
                    // method.
                    dec.EndTag("SpecialVehicleContainer");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SpecialVehicleContainer", null, "SpecialVehicleContainer", false);
                throw;
            }
        }
    }
}
