/*
 * Represents a choice of exactly one area shape (circle, rectangle or ellipse), held as an untyped
 * object plus an Id tag that records which alternative was last assigned. The three typed
 * properties share those two fields: each setter stores its value and sets the tag, and each
 * getter returns the object only when the tag matches, otherwise null. Validate, Copy and both
 * encoders switch on the tag, so an Unselected instance fails them, while printing shows a
 * placeholder. PER writes the alternative as a two-bit index followed by its content, and XER
 * wraps the content in an element named after the alternative.
 */
using System;
using Lanviria.Asn1;
using Internal = Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.ITSldm
{
    [DataContract(Name="GeometricArea", Namespace="ITSldm")]
    //GeometricArea ::= CHOICE{
    //  circle Circle,
    //  rectangle Rectangle,
    //  ellipse	 Ellipse
    //}
    [Serializable]
    public class GeometricArea : BaseType
    {

        /// <summary>
        /// Unselected is 0, so a new instance starts with no alternative; the other members take 1
        /// to 3 in order, and the PER codec relies on that order by subtracting or adding one.
        /// </summary>
        public enum Id
        {
            Unselected=0,
            circleChosen,
            rectangleChosen,
            ellipseChosen,
        };
        /// <summary>
        /// The tag and _contained are always changed together, by the setters and Clear, and
        /// nothing else writes them.
        /// </summary>
        private Id _id;
        object _contained;
        public Id Selected { get { return _id; } }

        /// <summary>
        /// EmitDefaultValue=false lets the data-contract serializer skip the alternatives whose
        /// getters return null, so only the selected one is written.
        /// </summary>
        [DataMember(Name="circle", EmitDefaultValue=false)]
        public Circle circle
        {
            get {
                return (_id == Id.circleChosen)? _contained as ITSldm.Circle:null;
            }
            // Assigning selects circle even when the value is null, which gives a selected but
            // empty choice that Validate rejects as a missing component. Assigning any alternative
            // replaces whatever was held before.
            set {
                _contained = value;
                _id = Id.circleChosen;
            }
        }

        [DataMember(Name="rectangle", EmitDefaultValue=false)]
        public Rectangle rectangle
        {
            get {
                return (_id == Id.rectangleChosen)? _contained as ITSldm.Rectangle:null;
            }
            set {
                _contained = value;
                _id = Id.rectangleChosen;
            }
        }

        [DataMember(Name="ellipse", EmitDefaultValue=false)]
        public Ellipse ellipse
        {
            get {
                return (_id == Id.ellipseChosen)? _contained as ITSldm.Ellipse:null;
            }
            set {
                _contained = value;
                _id = Id.ellipseChosen;
            }
        }

        /// <summary>
        /// Returns the choice to Unselected; after this, Validate, Copy and the encoders throw a
        /// bad-choice error until an alternative is assigned.
        /// </summary>
        public void Clear()
        {
            _id = Id.Unselected;
            _contained = null;
        }

        /// <summary>
        /// Two choices are equal only when they carry the same alternative tag and equal content,
        /// so a circle never equals an ellipse.
        /// </summary>
        override public bool Equals(object right)
        {
            if (null == right || this.GetType() != right.GetType())
                return false;
            if (this == right)
                return true;
            GeometricArea asn1 = (GeometricArea)right;
            if (this._id != asn1._id)
                return false;
            // _contained is null when nothing is selected or a null value was assigned, and two
            // such nulls compare equal here.
            return object.Equals( _contained, asn1._contained );
        }

        override public int GetHashCode()
        {
            // Like Equals, this accepts a null _contained.
            return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
        }

        override public string GetAsn1TypeName()
        {
            return "GeometricArea";
        }

        override public void Validate()
        {
            try
            {
                // Only the selected alternative is validated; an Unselected choice, or a tag
                // outside the enum, falls to default and fails with a bad-choice error.
                switch (Selected)
                {
                    case Id.circleChosen:
                    try
                    {
                        if (circle == null)
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                        circle.Validate();
                    }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "circle", "ITSldm.Circle", "circle", "Circle", false); throw; }
                    break;

                    case Id.rectangleChosen:
                    try
                    {
                        if (rectangle == null)
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                        rectangle.Validate();
                    }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "rectangle", "ITSldm.Rectangle", "rectangle", "Rectangle", false); throw; }
                    break;

                    case Id.ellipseChosen:
                    try
                    {
                        if (ellipse == null)
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                        ellipse.Validate();
                    }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "ellipse", "ITSldm.Ellipse", "ellipse", "Ellipse", false); throw; }
                    break;

                    default:
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "GeometricArea", null, "GeometricArea", false); throw; }
        }

        /// <summary>
        /// Copies the selected alternative through Internal.CopyUtil.CopyType and assigns it
        /// through the matching setter, so the new object carries the same tag. Unlike printing,
        /// copying an Unselected value throws.
        /// </summary>
        override public object Copy()
        {
            var ret = new GeometricArea();
            switch (Selected)
            {
                case Id.circleChosen:
                    ret.circle = Internal.CopyUtil.CopyType<ITSldm.Circle>(circle);
                    break;
                case Id.rectangleChosen:
                    ret.rectangle = Internal.CopyUtil.CopyType<ITSldm.Rectangle>(rectangle);
                    break;
                case Id.ellipseChosen:
                    ret.ellipse = Internal.CopyUtil.CopyType<ITSldm.Ellipse>(ellipse);
                    break;
                default:
                    throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
            }
            return ret;
        }

        override protected void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            try
            {
                // An Unselected choice prints <unknown choice> instead of throwing, so a partly
                // built value can still be shown.
                switch (Selected)
                {
                    case Id.ellipseChosen:
                    {
                        var value = ellipse;
                        prt.Write("ellipse : ");
                        if (value == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(value);
                    }
                    break;

                    case Id.rectangleChosen:
                    {
                        var value = rectangle;
                        prt.Write("rectangle : ");
                        if (value == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(value);
                    }
                    break;

                    case Id.circleChosen:
                    {
                        var value = circle;
                        prt.Write("circle : ");
                        if (value == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(value);
                    }
                    break;

                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (Exception) { prt.ResetIndent(); throw; }
        }

        //
        // PER encoding / decoding
        //

        // GeometricArea
        override protected void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                // The choice index is the tag minus one, written in two bits: circle 1 becomes 0,
                // rectangle 2 becomes 1, ellipse 3 becomes 2.
                enc.Output.Write2BitInt((int)Selected -1);
                switch (Selected)
                {
                    case Id.circleChosen:
                    try { var value = circle;  enc.EncodeType(value); }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "circle", "ITSldm.Circle", "circle", "Circle", false); throw; }
                    break;

                    case Id.rectangleChosen:
                    try { var value = rectangle;  enc.EncodeType(value); }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "rectangle", "ITSldm.Rectangle", "rectangle", "Rectangle", false); throw; }
                    break;

                    case Id.ellipseChosen:
                    try { var value = ellipse;  enc.EncodeType(value); }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "ellipse", "ITSldm.Ellipse", "ellipse", "Ellipse", false); throw; }
                    break;

                    default:
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "GeometricArea", null, "GeometricArea", false); throw; }
        }

        // GeometricArea
        override protected void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                // Reverses the index: a read 0, 1 or 2 becomes tag 1, 2 or 3 for circle, rectangle
                // or ellipse. Two bits can also hold 3, which gives 4 and matches no case, so it
                // fails as a bad choice.
                switch (1+dec.Input.Read2BitInt())
                {
                    case (int) Id.circleChosen:
                    // The alternative is decoded into a new object and selected only after
                    // DecodeType returns, so the current selection is left unchanged if decoding
                    // fails.
                    try { var t =  new  ITSldm.Circle(); dec.DecodeType(t); circle = t; }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "circle", "ITSldm.Circle", "circle", "Circle", false); throw; }
                    break;

                    case (int) Id.rectangleChosen:
                    try { var t =  new  ITSldm.Rectangle(); dec.DecodeType(t); rectangle = t; }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "rectangle", "ITSldm.Rectangle", "rectangle", "Rectangle", false); throw; }
                    break;

                    case (int) Id.ellipseChosen:
                    try { var t =  new  ITSldm.Ellipse(); dec.DecodeType(t); ellipse = t; }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "ellipse", "ITSldm.Ellipse", "ellipse", "Ellipse", false); throw; }
                    break;

                    default:
                        throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "GeometricArea", null, "GeometricArea", false); throw; }
        }

        /// <summary>
        /// With encodeContentOnly true the GeometricArea wrapper is left out, so an enclosing type
        /// can supply its own element.
        /// </summary>
        override protected void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("GeometricArea");
                // The alternative element is named after the selected field, for example
                // rectangle, and holds only that alternative's content; DecodeXer picks the
                // alternative from this name.
                switch (Selected)
                {
                    case Id.circleChosen:
                    try { var value = circle; enc.StartTag("circle"); enc.EncodeType(value, true); enc.EndTag("circle"); }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "circle", "ITSldm.Circle", "circle", "Circle", false); throw; }
                    break;

                    case Id.rectangleChosen:
                    try { var value = rectangle; enc.StartTag("rectangle"); enc.EncodeType(value, true); enc.EndTag("rectangle"); }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "rectangle", "ITSldm.Rectangle", "rectangle", "Rectangle", false); throw; }
                    break;

                    case Id.ellipseChosen:
                    try { var value = ellipse; enc.StartTag("ellipse"); enc.EncodeType(value, true); enc.EndTag("ellipse"); }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "ellipse", "ITSldm.Ellipse", "ellipse", "Ellipse", false); throw; }
                    break;

                    default:
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
                }
                if (!encodeContentOnly)
                    enc.EndTag("GeometricArea");
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "GeometricArea", null, "GeometricArea", false); throw; }
        }

        override protected void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("GeometricArea");
                // StartTag with no argument reads the next element and returns its name, which
                // picks the alternative; the same name is then used to close it.
                var tag = dec.StartTag();
                switch (tag)
                {
                    case "circle":
                    try { var t =  new  ITSldm.Circle(); dec.DecodeType(t, true); circle = t; }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "circle", "ITSldm.Circle", "circle", "Circle", false); throw; }
                    break;

                    case "rectangle":
                    try { var t =  new  ITSldm.Rectangle(); dec.DecodeType(t, true); rectangle = t; }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "rectangle", "ITSldm.Rectangle", "rectangle", "Rectangle", false); throw; }
                    break;

                    case "ellipse":
                    try { var t =  new  ITSldm.Ellipse(); dec.DecodeType(t, true); ellipse = t; }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "ellipse", "ITSldm.Ellipse", "ellipse", "Ellipse", false); throw; }
                    break;

                    default:
                        // A name outside the three alternatives, such as 'polygon', is reported as
                        // an unknown field with the name quoted.
                        throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" + tag + "'");
                }
                dec.EndTag(tag);
                if (!decodeContentOnly)
                    dec.EndTag("GeometricArea");
            }
            catch (Asn1Exception ex) { Asn1Exception.AppendContext(ex, "", "GeometricArea", null, "GeometricArea", false); throw; }
        }

    } // class GeometricArea
} // module ITSldm
