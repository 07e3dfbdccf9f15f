/*
 * Location models an extensible ASN.1 CHOICE whose one alternative, point, carries a latitude and
 * longitude as two doubles. The selection is held in _id and its value in _contained. Only the
 * point setter selects the alternative, and only Clear returns the instance to Unselected; every
 * other member reads these two fields through Selected and point. Validate, Copy, EncodePer and
 * EncodeXer reject an Unselected instance with a bad-choice error, while printing writes a
 * placeholder instead. Both decoders fill the instance through the point setter, and PER decoding
 * also skips the bytes of extension alternatives it cannot represent.
 */
using ITS_Application.ReportingAndMonitoring;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.ReportingAndMonitoring
{
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract(Namespace = "ReportingAndMonitoring", Name = "Location", IsReference = false)]
    public class Location : Lanviria.Asn1.BaseType
    {
        #region BER/PER table field declarations

        /// <summary>
        /// Holds which alternative is selected. It is Unselected (0) after construction and changes
        /// only through the point setter and Clear.
        /// </summary>
        global::ITS_Application.ReportingAndMonitoring.Location.Id _id;
        /// <summary>
        /// Holds the value of the selected alternative, typed as object. The point getter casts it
        /// back only while _id is pointChosen.
        /// </summary>
        private object _contained;
        #endregion // BER/PER table field declarations

        #region ENUMERATION
        #region ENUMERATION Id
        /// <summary>
        /// These are alternative numbers. DecodePer maps the root alternative to 1 and extension
        /// index n to n + 2, and EncodePer does the reverse, so these values must stay in step with
        /// both methods.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// Because this member is 0, it is the default of _id, so a newly built Location has no
            /// alternative selected.
            /// </summary>
            Unselected = 0,
            pointChosen = 1
        }
        #endregion // ENUMERATION

        #region Choice Selector
        /// <summary>
        /// Gives read-only access to _id. Validate, Copy, printing and the encoders branch on this
        /// value rather than on whether point is null.
        /// </summary>
        public global::ITS_Application.ReportingAndMonitoring.Location.Id Selected {
            get {
                return _id;
            }
        }
        #endregion // Choice Selector
        #endregion // ENUMERATION

        #region FIELDS
        #region FIELD point
        [global::System.Runtime.Serialization.DataMember(Name = "point", EmitDefaultValue = false, IsRequired = false)]
        public global::ITS_Application.ReportingAndMonitoring.Location.pointType point {
            // Returns null both when nothing is selected and when null was assigned, so callers
            // must check Selected to tell these two cases apart.
            get {
                if (_id == Id.pointChosen) {
                    return _contained as global::ITS_Application.ReportingAndMonitoring.Location.pointType;
                }
                return null;
            }
            // Marks point as selected even when the value is null. Copy keeps such an instance as
            // a selected null point, and Validate rejects it with a null-component error.
            set {
                _contained = value;
                _id = Id.pointChosen;
            }
        }
        #endregion
        #endregion // FIELDS

        #region COMPONENT TYPES
        #region TYPE pointType
        [global::System.Serializable]
        [global::System.Runtime.Serialization.DataContract(Namespace = "ReportingAndMonitoring")]
        public class pointType
        {
            #region FIELD lat
            [global::System.Runtime.Serialization.DataMember(Name = "lat", IsRequired = true)]
            public double lat { get; set; }
            #endregion

            #region FIELD lon
            [global::System.Runtime.Serialization.DataMember(Name = "lon", IsRequired = true)]
            public double lon { get; set; }
            #endregion

            #region Equals() method

            /// <summary>
            /// Compares the value to another asn1 type.
            /// </summary>
            /// <param name="right">The object to compare with the current object.</param>
            /// <returns><c>true</c>, if the other object is the same ASN.1 type and has the same value, otherwise <c>false</c>.</returns>
            public override bool Equals(object right)
            {
                if (right == null)
                {
                    return false;
                }

                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }

                // Requires an exact type match, so an instance of a derived type never equals a
                // pointType even when its coordinates are the same.
                if (GetType() != right.GetType())
                {
                    return false;
                }

                global::ITS_Application.ReportingAndMonitoring.Location.pointType tright = right as global::ITS_Application.ReportingAndMonitoring.Location.pointType;

                {
                    // double.Equals treats two NaN values as equal, unlike the == operator, so a
                    // point with NaN coordinates still equals its copy.
                    if (lat.Equals(tright.lat) != true)
                    {
                        return false;
                    }
                }
                {
                    if (lon.Equals(tright.lon) != true)
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion Equals() method

            #region GetHashCode() method
            public override int GetHashCode()
            {
                // XOR does not depend on order, so lat 1 with lon 2 hashes the same as lat 2 with
                // lon 1; Equals still tells the two apart.
                return GetType().GetHashCode()
                     ^ lat.GetHashCode()
                     ^ lon.GetHashCode()
                     ;
            }
            #endregion GetHashCode() method

        }
        #endregion // TYPE pointType
        #endregion // COMPONENT TYPES

        #region Equals() method

        /// <summary>
        /// Compares the value to another asn1 type.
        /// </summary>
        /// <param name="right">The object to compare with the current object.</param>
        /// <returns><c>true</c>, if the other object is the same ASN.1 type and has the same value, otherwise <c>false</c>.</returns>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            // Requires an exact type match, just as pointType.Equals does, so this check and the
            // value comparison agree.
            if (GetType() != right.GetType())
            {
                return false;
            }

            global::ITS_Application.ReportingAndMonitoring.Location tright = right as global::ITS_Application.ReportingAndMonitoring.Location;
            // Different selections are unequal before any value is compared, so an Unselected
            // instance never equals one that holds point.
            if (_id != tright._id)
            {
                return false;
            }
            // Reached with _id equal on both sides; if neither instance has a selection,
            // _contained is null on both sides and they compare equal.
            if (object.Equals(_contained, tright._contained) != true)
            {
                return false;
            }

            return true;
        }
        #endregion Equals() method

        #region GetHashCode() method
        /// <summary>
        /// Combines the type, the selection and the value's hash (for point, from
        /// pointType.GetHashCode), so instances that are equal under Equals also get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            // A cleared instance has a null _contained, which contributes 0.
            return GetType().GetHashCode()
                 ^ _id.GetHashCode()
                 ^ (_contained == null ? 0 : _contained.GetHashCode())
                 ;
        }
        #endregion GetHashCode() method

        #region GetAsn1TypeName
        /// <summary>
        /// A string representation of the associated ASN.1 type.
        /// </summary>
        /// <returns>
        /// The name of the associated ASN.1 type.
        /// </returns>
        public override string GetAsn1TypeName()
        {
            return "Location";
        }
        #endregion // GetAsn1TypeName

        #region Clear()
        /// <summary>
        /// Returns the instance to its constructed state, Unselected with no value, after which it
        /// equals a new Location. DecodePer calls this for an extension alternative it cannot
        /// represent.
        /// </summary>
        public void Clear()
        {
            _id = Id.Unselected;
            _contained = null;
        }
        #endregion // Clear()

        #region Validate()

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // Only point counts as a valid selection; Unselected goes to the bad-choice
                // branch.
                if ((Selected) == Id.pointChosen)
                {
                    // local variable "point" is the selected "point" field
                    try
                    {
                        if (point == null) { throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element); }
                    }
                    catch (global::System.Exception ex)
                    {
                        // Context is added from the innermost failure outward, so an error raised
                        // here carries the point context first and the Location context from the
                        // outer catch after it.
                        Asn1Exception.AppendContext(ex, "point", "pointType", "point", "SEQUENCE", false);
                        throw;
                    }
                }
                else
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
            }
            catch (global::System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        #endregion Validate()

        #region Copy()
        /// <summary>
        /// Builds a deep copy: a new pointType with the same lat and lon, so changing the copy's
        /// coordinates leaves the source untouched. A selected null point is copied as a selected
        /// null point, and an Unselected source throws bad-choice rather than returning an empty
        /// copy.
        /// </summary>
        public override object Copy()
        {
            Location copyObject = new Location();
            if ((Selected) == Id.pointChosen)
            {
                global::ITS_Application.ReportingAndMonitoring.Location.pointType val = null;
                if (point != null)
                {
                    val = new Location.pointType();
                    val.lat = point.lat;
                    val.lon = point.lon;
                }
                // Assigning through the setter also sets the copy's selection to pointChosen, even
                // when val is null.
                copyObject.point = val;
            }
            else
            {
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
            return copyObject;
        }
        #endregion // Copy()

        #region PrintAsn1ValueNotation()

        /// <summary>
        /// Prints the value to ASN.1 value notation using the specified printer object.
        /// </summary>
        /// <param name="prt">The printer object.</param>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                //  choice
                if ((Selected) == Id.pointChosen)
                {
                    // local variable "point" is the selected "point" field
                    //  field "point"
                    var point = this.point;
                    prt.Write("point : ");
                    // A selected null point prints as a marker instead of failing, so values that
                    // would fail Validate can still be printed.
                    if (point == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        //  field "lat"
                        prt.Write("lat "); prt.PrintDouble(point.lat);
                        // The comma is written only between lat and lon; no separator follows the
                        // last field.
                        prt.WriteLine(",");
                        //  field "lon"
                        prt.Write("lon "); prt.PrintDouble(point.lon);
                        prt.EndConstructedValue();
                    }
                }
                else
                {
                    // Unlike Validate and the encoders, printing does not throw for an Unselected
                    // value.
                    prt.Write("<unknown choice>");
                }
            }
            catch (global::System.Exception)
            {
                // Restores the printer's indentation before rethrowing, so later output from the
                // same printer is not left nested inside this value.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion // PrintAsn1ValueNotation()

        #region EncodePer()

        /// <summary>
        /// Encode this instance using Packed Encoding Rule
        /// </summary>
        /// <param name="enc">Encoder.</param>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            // Writes the extension bit and then lat and lon. For an extension alternative, the bit
            // is true, a normally small index follows, and the content is collected in abo and
            // then written out as one octet string.
            try
            {
                bool moreThanOne;
                ArrayBitOutput abo = new ArrayBitOutput();
                IBitOutput old_bitoutput = enc.Output;
                {
                    // encode extensibility bit
                    if (((Id)Selected - 1) <= 0)
                    {
                        // For point, Selected - 1 is 0, so the bit is false and no index is
                        // written. Unselected gives -1, also takes this branch, and then throws
                        // bad-choice further down.
                        moreThanOne = false;
                    }
                    else
                    {
                        moreThanOne = true;
                    }
                    enc.EncodeBool(moreThanOne);
                    // encode index
                    if (moreThanOne)
                    {
                        // An extension alternative with Id n is written as index n - 2, which
                        // matches the + 2 in DecodePer.
                        enc.EncodeNormSmallNonNegativeInteger(((int)Selected - 2));
                    }
                }
                if (moreThanOne)
                {
                    // Sends the alternative's bits into abo; the original output is kept in
                    // old_bitoutput so it can be restored afterwards.
                    enc.Output = abo;
                }
                {
                    //  choice
                    if ((Selected) == Id.pointChosen)
                    {
                        try
                        {
                            // local variable "point" is the selected "point" field
                            var point = this.point;
                            try
                            {
                                // lat is written before lon, and DecodePer reads them in the same
                                // order, so both methods must change together.
                                enc.EncodeDouble(point.lat);
                            }
                            catch (global::System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "lat", "double", "lat", "REAL", false);
                                throw;
                            }
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "point", "pointType", "point", "SEQUENCE", false);
                            throw;
                        }
                        try
                        {
                            // local variable "point" is the selected "point" field
                            var point = this.point;
                            try
                            {
                                enc.EncodeDouble(point.lon);
                            }
                            catch (global::System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "lon", "double", "lon", "REAL", false);
                                throw;
                            }
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "point", "pointType", "point", "SEQUENCE", false);
                            throw;
                        }
                    }
                    else
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                    }
                }
                if (moreThanOne)
                {
                    // Finishes the buffered bits before switching the output back, then writes
                    // them to the original output as a single octet string.
                    enc.CompleteEncoding();
                    enc.Output = old_bitoutput;
                    enc.EncodeOctetString(abo.Consolidate());
                }
            }
            catch (global::System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        #endregion // EncodePer()

        #region DecodePer()

        /// <summary>
        /// Decode an instance using Packed Encoding Rule
        /// </summary>
        /// <param name="dec">Decoder.</param>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int i = 0;
                // A false extension bit means a root alternative. point is the only root
                // alternative, so i is set to 1 without reading an index.
                bool moreThanOne = dec.DecodeBool();
                bool isLastFragment = true;
                int frag_len = 0;
                if (moreThanOne)
                {
                    // Extension index 0 maps to i = 2, the first number after the root
                    // alternative.
                    i = (dec.DecodeNormSmallNonNegativeInteger() + 2); // index
                }
                else
                {
                    i = 1;
                }
                IBitInput old_bitinput = dec.Input;
                if (moreThanOne)
                {
                    // Only extension alternatives carry an open-type length; for point, isLastFragment
                    // stays true and frag_len stays 0.
                    frag_len = dec.DecodeLength(out isLastFragment);
                }
                // If the open-type length says more fragments follow, the whole fragmented octet
                // string is read first and decoding continues from an in-memory input over it.
                if (!isLastFragment)
                {
                    dec.Input = new ArrayBitInput(dec.DecodeOctetStringFrag(frag_len));
                    isLastFragment = false;
                }
                // Records the bit position before the alternative's content; it is used below to
                // work out how much of the open type was not consumed.
                int posBeforeDcd = dec.Input.BitsRead();
                if (i == 1)
                {
                    try
                    {
                        global::ITS_Application.ReportingAndMonitoring.Location.pointType t = new global::ITS_Application.ReportingAndMonitoring.Location.pointType();
                        {
                            try
                            {
                                t.lat = dec.DecodeDouble();
                            }
                            catch (global::System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "lat", "double", "lat", "REAL", false);
                                throw;
                            }
                        }
                        {
                            try
                            {
                                t.lon = dec.DecodeDouble();
                            }
                            catch (global::System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "lon", "double", "lon", "REAL", false);
                                throw;
                            }
                        }
                        // Because point is assigned only after both doubles decode, a failure
                        // partway through keeps the instance's earlier selection and value.
                        point = t;
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "point", "pointType", "point", "SEQUENCE", false);
                        throw;
                    }
                }
                else
                {
                    if (!moreThanOne)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                    }
                    else
                    {
                        // unknown extension value
                        Clear();
                    }
                }

                // For an extension read from the main input, the unread rest of the open type is
                // skipped. For example, with frag_len 3 and nothing consumed after Clear, 3 * 8 -
                // 0 = 24 bits are skipped.
                if (isLastFragment && moreThanOne)
                {
                    dec.Input.SkipBits((frag_len * 8) - (dec.Input.BitsRead() - posBeforeDcd));
                }
                // On normal completion, puts back the input saved before any switch to a fragment
                // buffer.
                dec.Input = old_bitinput;
            }
            catch (global::System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        #endregion // DecodePer()

        #region EncodeXer()

        /// <summary>
        /// Encode this instance using XML Encoding Rule
        /// </summary>
        /// <param name="enc">Encoder.</param>
        /// <param name="encodeContentOnly">Specify if encode the element tags.</param>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is set, the Location wrapper element is left out and only
                // the point element with its lat and lon children is written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("Location");
                }
                {
                    //  choice
                    if ((Selected) == Id.pointChosen)
                    {
                        try
                        {
                            // local variable "point" is the selected "point" field
                            var point = this.point;
                            enc.StartTag("point");
                            {
                                try
                                {
                                    enc.StartTag("lat"); enc.EncodeDouble(point.lat); enc.EndTag("lat");
                                }
                                catch (global::System.Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "lat", "double", "lat", "REAL", false);
                                    throw;
                                }
                            }
                            {
                                try
                                {
                                    enc.StartTag("lon"); enc.EncodeDouble(point.lon); enc.EndTag("lon");
                                }
                                catch (global::System.Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "lon", "double", "lon", "REAL", false);
                                    throw;
                                }
                            }
                            enc.EndTag("point");
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "point", "pointType", "point", "SEQUENCE", false);
                            throw;
                        }
                    }
                    else
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("Location");
                }
            }
            catch (global::System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        #endregion // EncodeXer()

        #region DecodeXer()

        /// <summary>
        /// Decode an instance using XML Encoding Rule
        /// </summary>
        /// <param name="dec">Decoder.</param>
        /// <param name="decodeContentOnly">Specify if decode the element tags.</param>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Location");
                }
                // The name of the first child element decides which alternative is decoded.
                string tag = dec.StartTag();
                // parse the start tag
                switch (tag)
                {
                    case "point":
                        try
                        {
                            global::ITS_Application.ReportingAndMonitoring.Location.pointType t = new global::ITS_Application.ReportingAndMonitoring.Location.pointType();
                            {
                                // lat and lon must appear in this order, because each StartTag
                                // call asks for one specific element name.
                                dec.StartTag("lat");
                                try
                                {
                                    t.lat = dec.DecodeDouble();
                                }
                                catch (global::System.Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "lat", "double", "lat", "REAL", false);
                                    throw;
                                }
                                dec.EndTag("lat");
                            }
                            {
                                dec.StartTag("lon");
                                try
                                {
                                    t.lon = dec.DecodeDouble();
                                }
                                catch (global::System.Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "lon", "double", "lon", "REAL", false);
                                    throw;
                                }
                                dec.EndTag("lon");
                            }
                            // Any further child inside point is rejected, and the error message
                            // quotes the tag that was not expected.
                            if (dec.HasMoreItems()) { throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'"); }
                            point = t;
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "point", "pointType", "point", "SEQUENCE", false);
                            throw;
                        }
                        break;
                    default:
                        // unknown element
                        dec.SkipElement(tag);
                        // tag is cleared so that the EndTag call below is skipped for the element
                        // SkipElement handled. The instance keeps whatever selection it had
                        // before; it is not cleared as in DecodePer.
                        tag = null;
                        break;
                }
                if (tag != null)
                {
                    dec.EndTag(tag);
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("Location");
                }
            }
            catch (global::Lanviria.Asn1.Asn1Exception ex)
            {
                // Only an Asn1Exception gets the Location context here; other exception types pass
                // through as thrown.
                Asn1Exception.AppendContext(ex, "", "Location", null, "Location", false);
                throw;
            }
        }
        #endregion // DecodeXer()

        #region CTOR
        /// <summary>
        /// Leaves _id Unselected, so Validate, Copy and both encoders throw bad-choice until point
        /// is assigned.
        /// </summary>
        public Location()
        {
        }
        #endregion // CTOR
    }
}
