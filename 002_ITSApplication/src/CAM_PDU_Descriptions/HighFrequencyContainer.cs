/*
 * Holds one of two high-frequency container alternatives and converts it between its object form
 * and PER, XER and ASN.1 value notation. Setting either alternative property stores the value and
 * records its Id. Each getter returns the value only while its own Id is selected, so Selected
 * drives every switch in Validate, Copy, printing and the coders. The PER coder writes an
 * extension bit and a one-bit root index ahead of the alternative. An extension alternative
 * travels as a length-prefixed octet string, which the decoder consumes and discards, clearing the
 * choice. The validating and coding methods append the alternative and choice names to exceptions
 * before rethrowing.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.CAM_PDU_Descriptions
{
    /// <summary>
    /// The high-frequency container of a CAM: a CHOICE between the vehicle and the roadside-unit
    /// forms; exactly one alternative is held in _contained, tagged by _id.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "CAM-PDU-Descriptions", Name = "HighFrequencyContainer")]
    public class HighFrequencyContainer : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// The numeric values matter: PER sends Selected minus 1 as the root index, so
        /// basicVehicleContainerHighFrequencyChosen (1) is bit 0 and
        /// rsuContainerHighFrequencyChosen (2) is bit 1, while Unselected (0) has no encoding.
        /// </summary>
        public enum Id
        {
            Unselected = 0,
            basicVehicleContainerHighFrequencyChosen = 1,
            rsuContainerHighFrequencyChosen = 2,
        }
        /// <summary>
        /// Only the property setters and Clear change _id and _contained, and they always change
        /// both together.
        /// </summary>
        private Id _id;

        /// <summary>
        /// Holds the value of the selected alternative; it is null after Clear or when a setter was
        /// given null, which Validate reports as a null component.
        /// </summary>
        private object _contained;
        public Id Selected
        {
            get
            {
                return _id;
            }
        }
        [DataMember(Name = "basicVehicleContainerHighFrequency", EmitDefaultValue = false)]
        public BasicVehicleContainerHighFrequency basicVehicleContainerHighFrequency
        {
            get
            {
                // Checking the runtime type as well as the Id keeps the getter from casting a
                // value stored under the other alternative; any mismatch yields null rather than
                // an exception.
                if (((_id == Id.basicVehicleContainerHighFrequencyChosen)
                            && (_contained is BasicVehicleContainerHighFrequency)))
                {
                    return ((BasicVehicleContainerHighFrequency)(_contained));
                }
                return null;
            }
            set
            {
                // Nothing checks for null here: assigning null still selects this alternative and
                // drops the previous one, leaving a chosen Id with no value.
                this._contained = value;
                this._id = Id.basicVehicleContainerHighFrequencyChosen;
            }
        }
        [DataMember(Name = "rsuContainerHighFrequency", EmitDefaultValue = false)]
        public RSUContainerHighFrequency rsuContainerHighFrequency
        {
            get
            {
                if (((_id == Id.rsuContainerHighFrequencyChosen)
                            && (_contained is RSUContainerHighFrequency)))
                {
                    return ((RSUContainerHighFrequency)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.rsuContainerHighFrequencyChosen;
            }
        }

        /// <summary>
        /// Resets an ASN.1 CHOICE to the unused state
        /// </summary>
        public void Clear()
        {
            // After Clear, Validate, Copy and both encoders throw _bad_choice, while printing
            // writes <unknown choice>.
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
            HighFrequencyContainer right_cast = (right as HighFrequencyContainer);
            // Values with different Ids are unequal even if both hold null; with the same Id the
            // held values decide, two nulls counting as equal.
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

        public override int GetHashCode()
        {
            // The Id is mixed in because Equals requires matching Ids, so values equal under
            // Equals still hash alike.
            int hashCode = (this.GetType().GetHashCode() ^ this._id.GetHashCode());
            if ((_contained != null))
            {
                hashCode = (hashCode ^ _contained.GetHashCode());
            }
            return hashCode;
        }

        public override String GetAsn1TypeName()
        {
            return "HighFrequencyContainer";
        }

        public override void Validate()
        {
            try
            {
                // Each branch reads the value back through its getter, which is non-null only when
                // the held value matches the selected type, and then validates it; an unselected
                // choice fails with _bad_choice.
                switch (Selected)
                {
                    case (Id.basicVehicleContainerHighFrequencyChosen):
                        try
                        {
                            if ((this.basicVehicleContainerHighFrequency == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.basicVehicleContainerHighFrequency.Validate();
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    case (Id.rsuContainerHighFrequencyChosen):
                        try
                        {
                            if ((this.rsuContainerHighFrequency == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.rsuContainerHighFrequency.Validate();
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "rsuContainerHighFrequency", "RSUContainerHighFrequency", "rsuContainerHighFrequency", "RSUContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "HighFrequencyContainer", null, "HighFrequencyContainer", false);
                throw;
            }
        }

        public override object Copy()
        {
            // The copy gets a CopyUtil copy of the current value through the matching setter, so
            // Selected carries over; copying an unselected choice throws rather than returning an
            // empty one.
            HighFrequencyContainer copy = new HighFrequencyContainer();
            switch (Selected)
            {
                case (Id.basicVehicleContainerHighFrequencyChosen):
                    copy.basicVehicleContainerHighFrequency = Lanviria.Asn1.Internal.CopyUtil.CopyType<BasicVehicleContainerHighFrequency>(this.basicVehicleContainerHighFrequency);
                    break;
                case (Id.rsuContainerHighFrequencyChosen):
                    copy.rsuContainerHighFrequency = Lanviria.Asn1.Internal.CopyUtil.CopyType<RSUContainerHighFrequency>(this.rsuContainerHighFrequency);
                    break;
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return copy;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Unlike Validate and Copy, printing does not throw for an unselected or null
                // choice; it writes the <unknown choice> or <<<NULL>>> marker instead.
                switch (Selected)
                {
                    case (Id.basicVehicleContainerHighFrequencyChosen):
                        BasicVehicleContainerHighFrequency tempbasicVehicleContainerHighFrequency = this.basicVehicleContainerHighFrequency;
                        prt.Write("basicVehicleContainerHighFrequency : ");
                        if ((tempbasicVehicleContainerHighFrequency == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempbasicVehicleContainerHighFrequency);
                        }
                        break;
                    case (Id.rsuContainerHighFrequencyChosen):
                        RSUContainerHighFrequency temprsuContainerHighFrequency = this.rsuContainerHighFrequency;
                        prt.Write("rsuContainerHighFrequency : ");
                        if ((temprsuContainerHighFrequency == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(temprsuContainerHighFrequency);
                        }
                        break;
                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (Exception)
            {
                // Resets the helper's indent before rethrowing.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extended;
                // extensionBits and originalOutput are used only on the extension path, where the
                // alternative's encoding is collected apart and then sent as an octet string.
                Lanviria.Asn1.Internal.ArrayBitOutput extensionBits = new Lanviria.Asn1.Internal.ArrayBitOutput();
                Lanviria.Asn1.Internal.IBitOutput originalOutput = enc.Output;
                // Selected minus one below 2 means a root alternative.
                if (((((int)(this.Selected)) - 1)
                            < 2))
                {
                    extended = false;
                }
                else
                {
                    extended = true;
                }
                // For basicVehicleContainerHighFrequencyChosen, 1 - 1 = 0 < 2, so extended is
                // false: a 0 extension bit is written, then root index 0 in one bit. Only an index
                // of 3 or more would take the extension path.
                enc.EncodeBool(extended);
                if ((extended == true))
                {
                    // An extension index is sent relative to the first index after the root, so
                    // index 3 would go out as 0.
                    enc.EncodeNormSmallNonNegativeInteger((((int)(this.Selected)) - 3));
                }
                else
                {
                    // The root index takes 1 bits.
                    enc.Output.WriteBits((((int)(this.Selected)) - 1), 1);
                }
                if ((extended == true))
                {
                    // From here the alternative is written into extensionBits instead of the real
                    // output, so its byte length is known before anything is sent.
                    enc.Output = extensionBits;
                }
                switch (Selected)
                {
                    case (Id.basicVehicleContainerHighFrequencyChosen):
                        try
                        {
                            BasicVehicleContainerHighFrequency temp = this.basicVehicleContainerHighFrequency;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    case (Id.rsuContainerHighFrequencyChosen):
                        try
                        {
                            RSUContainerHighFrequency temp = this.rsuContainerHighFrequency;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "rsuContainerHighFrequency", "RSUContainerHighFrequency", "rsuContainerHighFrequency", "RSUContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((extended == true))
                {
                    // CompleteEncoding finishes the collected bits before the real output is put
                    // back. The collected bytes then go out as an octet string, whose length
                    // prefix lets the decoder skip an alternative it does not know.
                    enc.CompleteEncoding();
                    enc.Output = originalOutput;
                    enc.EncodeOctetString(extensionBits.Consolidate());
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "HighFrequencyContainer", null, "HighFrequencyContainer", false);
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int nextChoiceID = 0;
                // Fields are read in the encoder's order: the extension bit, then either an
                // extension index (plus 3) or the one-bit root index (plus 1).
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
                    // One bit gives 0 or 1, so a root index decodes to Id 1 or 2.
                    nextChoiceID = (dec.Input.ReadBits(1) + 1);
                    if ((nextChoiceID > 2))
                    {
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                }
                if ((extended == true))
                {
                    // Only an extension alternative carries a length, in octets, which may come in
                    // fragments; isLastFragment stays true for root alternatives.
                    length = dec.DecodeLength(out isLastFragment);
                }
                actualInput = dec.Input;
                if ((isLastFragment == false))
                {
                    // For a fragmented length the whole octet string is gathered first and the
                    // alternative is read from that array, so no skip is needed afterwards.
                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(length));
                    isLastFragment = false;
                }
                // Marks where the alternative starts, so the bits it consumed can be measured
                // after the switch.
                int beforeBitPos = dec.Input.BitsRead();
                switch (((Id)(nextChoiceID)))
                {
                    case (Id.basicVehicleContainerHighFrequencyChosen):
                        try
                        {
                            BasicVehicleContainerHighFrequency newbasicVehicleContainerHighFrequency = new BasicVehicleContainerHighFrequency();
                            // The value is assigned only after it has decoded, so a failure leaves
                            // the earlier selection in place.
                            dec.DecodeType(newbasicVehicleContainerHighFrequency);
                            this.basicVehicleContainerHighFrequency = newbasicVehicleContainerHighFrequency;
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    case (Id.rsuContainerHighFrequencyChosen):
                        try
                        {
                            RSUContainerHighFrequency newrsuContainerHighFrequency = new RSUContainerHighFrequency();
                            dec.DecodeType(newrsuContainerHighFrequency);
                            this.rsuContainerHighFrequency = newrsuContainerHighFrequency;
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "rsuContainerHighFrequency", "RSUContainerHighFrequency", "rsuContainerHighFrequency", "RSUContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        // Extension indices are 3 or more and match no case, so they always land
                        // here: the choice is cleared to Unselected and its octets are skipped
                        // below. A root index reaching this point is an encoding error.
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
                    // Skips whatever part of the length-prefixed octets the alternative did not
                    // consume; for an unknown alternative of length 4 nothing was read, so 4 * 8 -
                    // 0 = 32 bits are skipped.
                    dec.Input.SkipBits((((length * 8) - (dec.Input.BitsRead() - beforeBitPos))));
                }
                // Puts back the original input, which matters only when a fragmented extension
                // value was read from its own array.
                dec.Input = actualInput;
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "HighFrequencyContainer", null, "HighFrequencyContainer", false);
                throw;
            }
        }

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    // Without encodeContentOnly the choice gets its own HighFrequencyContainer
                    // element around the alternative's element.
                    enc.StartTag("HighFrequencyContainer");
                }
                switch (Selected)
                {
                    case (Id.basicVehicleContainerHighFrequencyChosen):
                        try
                        {
                            BasicVehicleContainerHighFrequency temp0 = this.basicVehicleContainerHighFrequency;
                            enc.StartTag("basicVehicleContainerHighFrequency");
                            // The alternative writes only its content, because its element tags
                            // are written around it here.
                            enc.EncodeType(temp0, true);
                            enc.EndTag("basicVehicleContainerHighFrequency");
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    case (Id.rsuContainerHighFrequencyChosen):
                        try
                        {
                            RSUContainerHighFrequency temp1 = this.rsuContainerHighFrequency;
                            enc.StartTag("rsuContainerHighFrequency");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("rsuContainerHighFrequency");
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "rsuContainerHighFrequency", "RSUContainerHighFrequency", "rsuContainerHighFrequency", "RSUContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        // An unselected choice has no element name to write, so it fails with
                        // _bad_choice.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("HighFrequencyContainer");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "HighFrequencyContainer", null, "HighFrequencyContainer", false);
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("HighFrequencyContainer");
                }
                // The next start tag names the alternative, and the matching setter selects it
                // only after its content has decoded.
                String element = dec.StartTag();
                switch (element)
                {
                    case "basicVehicleContainerHighFrequency":
                        BasicVehicleContainerHighFrequency newbasicVehicleContainerHighFrequency = new BasicVehicleContainerHighFrequency();
                        try
                        {
                            dec.DecodeType(newbasicVehicleContainerHighFrequency, true);
                            this.basicVehicleContainerHighFrequency = newbasicVehicleContainerHighFrequency;
                        }
                        catch (Exception e0)
                        {
                            Asn1Exception.AppendContext(e0, "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", "basicVehicleContainerHighFrequency", "BasicVehicleContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    case "rsuContainerHighFrequency":
                        RSUContainerHighFrequency newrsuContainerHighFrequency = new RSUContainerHighFrequency();
                        try
                        {
                            dec.DecodeType(newrsuContainerHighFrequency, true);
                            this.rsuContainerHighFrequency = newrsuContainerHighFrequency;
                        }
                        catch (Exception e1)
                        {
                            Asn1Exception.AppendContext(e1, "rsuContainerHighFrequency", "RSUContainerHighFrequency", "rsuContainerHighFrequency", "RSUContainerHighFrequency", false);
                            throw;
                        }
                        break;
                    default:
                        // An unknown alternative element is skipped whole, and element is set to
                        // null so no end tag is read for it; the choice keeps whatever it held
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
                    dec.EndTag("HighFrequencyContainer");
                }
            }
            catch (Asn1Exception e)
            {
                // Only an Asn1Exception gets the choice context here; other exception types pass
                // through unchanged.
                Asn1Exception.AppendContext(e, "", "HighFrequencyContainer", null, "HighFrequencyContainer", false);
                throw;
            }
        }
    }
}
