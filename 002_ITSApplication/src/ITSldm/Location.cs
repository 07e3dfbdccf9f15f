/*
 * Holds one of two alternatives, a ReferencePosition or a ReferenceArea, in a single object field
 * marked by an Id tag. It converts that value to and from PER and XER, and it also validates,
 * copies and prints it. Assigning either property replaces whatever was held and switches the tag,
 * and reading the other property then gives null. Validate, Copy, EncodePer and EncodeXer all
 * switch on the tag and reject Unselected, while printing writes a placeholder instead. Decoding
 * builds the alternative in a fresh object and assigns it only after the nested decode returns.
 * Each failure is rethrown with the member name, and then the Location name, appended as context.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using ITS_Application.ITS_Container;
namespace ITS_Application.ITSldm
{
    [Serializable()]
    [DataContract(Name = "Location", Namespace = "ITSldm")]
    public class Location : BaseType
    {
        /// <summary>
        /// The PER codec writes this tag as its value minus one and reads it back by adding one, so
        /// the numbers must stay 0, 1 and 2 in this order.
        /// </summary>
        public enum Id
        {
            Unselected = 0,
            referencePositionChosen = 1,
            referenceAreaChosen = 2
        }
        private Id _id = Id.Unselected;
        public Id Selected
        {
            // Read-only; the tag changes only through the two setters and Clear.
            get { return _id; }
        }
        /// <summary>
        /// Holds the value of whichever alternative _id names; the getters cast it back and return
        /// null when the tag does not match.
        /// </summary>
        private object _contained;

        [DataMember(Name = "referencePosition", EmitDefaultValue = false)]
        public ITS_Application.ITS_Container.ReferencePosition referencePosition
        {
            get { return (_id == Id.referencePositionChosen) ? (_contained as ITS_Application.ITS_Container.ReferencePosition) : null; }
            // Assigning null still selects this alternative with no value; Validate then fails
            // with _null_component_element and printing writes the NULL marker.
            set
            {
                _contained = value;
                _id = Id.referencePositionChosen;
            }
        }

        [DataMember(Name = "referenceArea", EmitDefaultValue = false)]
        public ITS_Application.ITSldm.ReferenceArea referenceArea
        {
            get { return (_id == Id.referenceAreaChosen) ? (_contained as ITS_Application.ITSldm.ReferenceArea) : null; }
            set
            {
                _contained = value;
                _id = Id.referenceAreaChosen;
            }
        }

        /// <summary>
        /// Returns the object to the state of a new instance, so Validate, Copy and both encoders
        /// reject it until a property is assigned again.
        /// </summary>
        public void Clear()
        {
            _id = Id.Unselected;
            _contained = null;
        }
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            // Types must match exactly, so an instance of a derived class never equals a Location.
            if (this.GetType() != right.GetType())
                return false;

            Location casted = (Location)right;
            // The tags are compared first; two cleared instances have equal tags and null content
            // and so compare equal.
            if (_id != casted._id)
                return false;

            // A null _contained, as in an Unselected instance, equals only another null.
            return object.Equals(_contained, casted._contained);
        }
        public override int GetHashCode()
        {
            // The type, the selected alternative and the held value are all combined, which keeps
            // this consistent with Equals. A null _contained adds nothing.
            return (this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode()));
        }
        public override string GetAsn1TypeName()
        {
            return "Location";
        }
        public override void Validate()
        {
            try
            {
                // type choice
                {
                    // The null check catches an alternative that was selected by assigning null,
                    // and the nested Validate checks the held value itself.
                    switch (Selected)
                    {
                        case Id.referencePositionChosen:
                            try
                            {
                                if (this.referencePosition == null)
                                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                referencePosition.Validate();
                            }
                            catch (Exception _ex)
                            {
                                // The field and type names are added to the caught exception, and
                                // throw; rethrows that same exception with its stack trace kept.
                                Asn1Exception.AppendContext(_ex, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                                throw;
                            }
                            break;

                        case Id.referenceAreaChosen:
                            try
                            {
                                if (this.referenceArea == null)
                                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                referenceArea.Validate();
                            }
                            catch (Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, "referenceArea", "ITSldm.ReferenceArea", "referenceArea", "ReferenceArea", false);
                                throw;
                            }
                            break;

                        // Reached for Unselected: a Location must hold one alternative to be
                        // valid.
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                    }
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        public override object Copy()
        {
            ITS_Application.ITSldm.Location objCopy = new ITS_Application.ITSldm.Location();

            // copy choice
            {
                // The held value goes through CopyUtil.CopyType and is assigned through the
                // matching setter, so the copy carries the same tag. Unlike printing, Copy throws
                // for an Unselected instance.
                switch (this.Selected)
                {
                    case Id.referencePositionChosen:
                        objCopy.referencePosition = (ITS_Application.ITS_Container.ReferencePosition)CopyUtil.CopyType(this.referencePosition);
                        break;

                    case Id.referenceAreaChosen:
                        objCopy.referenceArea = (ITS_Application.ITSldm.ReferenceArea)CopyUtil.CopyType(this.referenceArea);
                        break;

                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
            }

            return objCopy;
        }
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // print choice
                switch (this.Selected)
                {
                    case Id.referencePositionChosen:
                        prt.Write("referencePosition : ");
                        if (referencePosition == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(this.referencePosition);
                        break;

                    case Id.referenceAreaChosen:
                        prt.Write("referenceArea : ");
                        if (referenceArea == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(this.referenceArea);
                        break;

                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (Exception)
            {
                // Restores the printer's indentation before rethrowing, so a failure here does not
                // leave the indentation of later output shifted.
                prt.ResetIndent();
                throw;
            }
        }
        protected override void EncodePer(PerEncoder enc)
        {
            // The index takes one bit: referencePositionChosen (1) is written as 0 and
            // referenceAreaChosen (2) as 1. Unselected would give -1 and is rejected, at the
            // latest by the default case.
            try
            {
                // encoding CHOICE index
                enc.Output.Write1BitInt((int)this.Selected - 1);

                // encoding CHOICE content
                switch (this.Selected)
                {
                    case Id.referencePositionChosen:
                        try
                        {
                            enc.EncodeType(this.referencePosition);
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                            throw;
                        }
                        break;

                    case Id.referenceAreaChosen:
                        try
                        {
                            ReferenceArea value = this.referenceArea;
                            enc.EncodeType(value);
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referenceArea", "ITSldm.ReferenceArea", "referenceArea", "ReferenceArea", false);
                            throw;
                        }
                        break;

                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // decoding CHOICE index
                int index = 1 + dec.Input.Read1BitInt();

                // decoding CHOICE content
                switch ((Id)index)
                {
                    case Id.referencePositionChosen:
                        try
                        {
                            // Because the value is decoded into a fresh object and assigned only
                            // afterwards, a failed decode leaves this instance's tag and content
                            // unchanged.
                            ITS_Application.ITS_Container.ReferencePosition _tmpReferencePosition = new ITS_Application.ITS_Container.ReferencePosition();
                            dec.DecodeType(_tmpReferencePosition);
                            referencePosition = _tmpReferencePosition;
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                            throw;
                        }
                        break;

                    case Id.referenceAreaChosen:
                        try
                        {
                            ReferenceArea _tmpReferenceArea = new ReferenceArea();
                            dec.DecodeType(_tmpReferenceArea);
                            referenceArea = _tmpReferenceArea;
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referenceArea", "ITSldm.ReferenceArea", "referenceArea", "ReferenceArea", false);
                            throw;
                        }
                        break;

                    default:
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the Location wrapper tag is left out and only
                // the alternative's element is written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("Location");

                }


                // encoding CHOICE content
                switch (this.Selected)
                {
                    case Id.referencePositionChosen:
                        try
                        {
                            enc.StartTag("referencePosition");
                            // The held value is encoded with content only inside the element named
                            // after the alternative, so its own type tag is not written.
                            enc.EncodeType(this.referencePosition, true);
                            enc.EndTag("referencePosition");
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                            throw;
                        }
                        break;

                    case Id.referenceAreaChosen:
                        try
                        {
                            ReferenceArea value = this.referenceArea;
                            enc.StartTag("referenceArea");
                            enc.EncodeType(value, true);
                            enc.EndTag("referenceArea");
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referenceArea", "ITSldm.ReferenceArea", "referenceArea", "ReferenceArea", false);
                            throw;
                        }
                        break;

                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("Location");

                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Location");

                }

                // The name of the next element chooses the alternative, and the EndTag after the
                // switch closes that same name.
                string fieldName = dec.StartTag();

                switch (fieldName)
                {
                    case "referencePosition":
                        try
                        {
                            // As in DecodePer, the value is assigned only after it has decoded
                            // completely.
                            ITS_Application.ITS_Container.ReferencePosition _tmpReferencePosition = new ITS_Application.ITS_Container.ReferencePosition();
                            dec.DecodeType(_tmpReferencePosition, true);
                            referencePosition = _tmpReferencePosition;
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                            throw;
                        }
                        break;

                    case "referenceArea":
                        try
                        {
                            ReferenceArea _tmpReferenceArea = new ReferenceArea();
                            dec.DecodeType(_tmpReferenceArea, true);
                            referenceArea = _tmpReferenceArea;
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "referenceArea", "ITSldm.ReferenceArea", "referenceArea", "ReferenceArea", false);
                            throw;
                        }
                        break;

                    default:
                        // An element name that matches neither alternative is reported with the
                        // name quoted in the message.
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + fieldName + "'");

                }
                dec.EndTag(fieldName);

                if (!decodeContentOnly)
                {
                    dec.EndTag("Location");

                }
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "Location", null, "Location", false);
                throw;
            }
        }
    }
}
