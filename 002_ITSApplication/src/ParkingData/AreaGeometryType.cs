/*
 * Holds an area geometry as a text type plus a coordinates value that carries either one polygon
 * or a list of polygons. It moves that value between objects, PER bits, XER markup and a printable
 * ASN.1 value notation. Validate checks that both members are present and that the chosen
 * alternative's polygons validate themselves; the PER and XER encoders make no null checks of
 * their own. Validate and the four codec methods wrap each step in try/catch blocks that call
 * Asn1Exception.AppendContext and rethrow. As a failure inside a polygon unwinds, it therefore
 * picks up the element index, then the alternative, the member and finally the type name. The
 * nested coordinatesType keeps the choice as a selector plus one stored object, and Copy, the
 * printer and the codecs all switch on that selector.
 */
using System;

namespace ITS_Application.ParkingData {
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;


    /// <summary>
    /// Both members are marked IsRequired, so data contract deserialization fails on input that
    /// lacks either of them; this path is separate from the ASN.1 codecs below.
    /// </summary>
    [Serializable]
    [DataContract (Namespace="ParkingData", Name="AreaGeometryType")]
    public class AreaGeometryType : Lanviria.Asn1.BaseType {


        /// <summary>
        /// Text tag of the geometry, reported in error context as an IA5String and checked and
        /// PER-coded against _InternalMetadata.CommonMetaData.S0.
        /// </summary>
        [DataMember (Name="type", IsRequired=true)]
        public string type
        {
            get;
            set;
        }

        /// <summary>
        /// Required choice between one polygon and a list of polygons; either null or Unselected
        /// fails Validate.
        /// </summary>
        [DataMember (Name="coordinates", IsRequired=true)]
        public coordinatesType coordinates
        {
            get;
            set;
        }

        /// <summary>
        /// Value equality. The runtime types must match, then type and coordinates are compared
        /// member by member. Two nulls count as equal, but a null against a non-null does not. The
        /// GetType check keeps a derived instance from equalling a base one.
        /// </summary>
        public override bool Equals (Object right) 
        {
            
            if (right == null) 
                return false;

            if (Object.ReferenceEquals (this, right)) 
                return true;
        
            if (GetType() != right.GetType()) 
                return false;

            AreaGeometryType castToRight = (AreaGeometryType) right;

            if (type != null) {
                if (!type.Equals (castToRight.type)) 
                    return false;
            }
            else {
                if (castToRight.type != null) 
                    return false;
            }

            if (coordinates != null) {
                if (!coordinates.Equals (castToRight.coordinates)) 
                    return false;
            }
            else {
                if (castToRight.coordinates != null) 
                    return false;
            }


            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in each non-null member, which matches
        /// Equals. Equal values have equal strings and equal coordinates, so they hash alike as
        /// long as coordinatesType.GetHashCode agrees with its Equals. A null member adds nothing.
        /// </summary>
        public override int GetHashCode () 
        {
            int hashCode = GetType().GetHashCode();

            if (type != null)
                hashCode ^= type.GetHashCode();

            if (coordinates != null)
                hashCode ^= coordinates.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// Same text used as the outer error context and as the XER wrapper element name.
        /// </summary>
        public override string GetAsn1TypeName () 
        {
            return "AreaGeometryType";
        }

        /// <summary>
        /// Checks type, then coordinates, in the order the encoders write them. The first problem
        /// found is thrown, and nothing after it is checked.
        /// </summary>
        public override void Validate ()
        {
            try {
                try {
                    // A null type is rejected before the constraint check, so ValidateKMCString
                    // never receives null.
                    if (type == null)
                        throw new Asn1InvalidDataException (ExceptionDescriptor._null_component_element);


                    // The same metadata object is passed to the PER encoder and decoder for this
                    // field.
                    Validator.ValidateKMCString (
                        type,
                        _InternalMetadata.CommonMetaData.S0);

                }
                catch (Exception e) {
                    // Adds the member name and its ASN.1 type to the exception, then rethrows it
                    // with throw; so callers still receive the original exception object and
                    // stack.
                    Asn1Exception.AppendContext (e, "type", "string", "type", "IA5String");
                    throw;
                }



                try {
                    if (coordinates == null)
                        throw new Asn1InvalidDataException (ExceptionDescriptor._null_component_element);

                    // Unselected falls to the default branch and is rejected as a bad choice. A
                    // coordinatesType that was created but never assigned therefore fails here
                    // even though it is not null.
                    switch (coordinates.Selected) {

                        case coordinatesType.Id.polygonChosen:
                            try {
                                // Assigning null to polygon still selects polygonChosen, so a
                                // chosen but empty alternative is caught here.
                                if (coordinates.polygon == null)
                                    throw new Asn1InvalidDataException (ExceptionDescriptor._null_component_element);


                                coordinates.polygon.Validate();
                                if (coordinates.polygon.Count < 0)
                                    throw new Asn1ConstraintException (ExceptionDescriptor._sizeConstraint);

                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "polygon", "Polygon", "polygon", "Polygon");
                                throw;
                            }

                            break;


                        case coordinatesType.Id.multiPolygonChosen:
                            try {
                                if (coordinates.multiPolygon == null)
                                    throw new Asn1InvalidDataException (ExceptionDescriptor._null_component_element);

                                // Each polygon validates itself, and an empty list passes because
                                // the loop body never runs. The catch adds the index, so a fault
                                // in the third polygon reports [2] inside multiPolygon inside
                                // coordinates.
                                for (int i__ = 0; i__ < coordinates.multiPolygon.Count; i__++) {
                                    try {
                                        coordinates.multiPolygon[i__].Validate();
                                    }
                                    catch (Exception e) {
                                        Asn1Exception.AppendContext (e, $"[{i__}]", "Polygon", "#" + i__.ToString(), "Polygon");
                                        throw;
                                    }
                                } //for i__



                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "multiPolygon", "coordinatesType.multiPolygonType", "multiPolygon", "SEQUENCE OF");
                                throw;
                            }

                            break;

                        default:
                            throw new Asn1InvalidDataException (ExceptionDescriptor._bad_choice);
                    } // end switch

                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "coordinates", "coordinatesType", "coordinates", "CHOICE");
                    throw;
                }


            }
            catch (Exception e) {
                // Outermost context is an empty member name with the type name. It is appended
                // last because the inner catches run first as the exception unwinds.
                Asn1Exception.AppendContext (e, "", "AreaGeometryType", null /* type_reference_token */ , "AreaGeometryType");
                throw;
            } // try

        }


        /// <summary>
        /// Polygons are duplicated through their own Copy method rather than shared. The type
        /// string is shared, which is harmless because .NET strings are immutable.
        /// </summary>
        public override System.Object Copy () 
        {
            AreaGeometryType copy = new AreaGeometryType ();


            copy.type = (type);


            coordinatesType coordinatesCopy = null;
            // A null coordinates copies as null, but a non-null one with no selection reaches the
            // default branch and throws.
            if (coordinates != null) {
                coordinatesCopy = new coordinatesType ();

                coordinatesType.Id selected = coordinates.Selected;
                switch (selected) {
                    case coordinatesType.Id.polygonChosen:
                        // A null polygon stays null in the copy while polygonChosen is still
                        // selected, because the setter sets the selector whatever the value.
                        coordinatesCopy.polygon = ((coordinates.polygon == null) ? (null) : ((Polygon) coordinates.polygon.Copy ()));

                        break;

                    case coordinatesType.Id.multiPolygonChosen:
                        coordinatesType.multiPolygonType source = coordinates.multiPolygon;
                        coordinatesType.multiPolygonType multiPolygonCopy = null;

                        // Null elements stay null at the same index, so the copy has the same
                        // Count and order as the source.
                        if (source != null) {
                            multiPolygonCopy = new coordinatesType.multiPolygonType ();
                            for (int i__ = 0; i__ < source.Count; i__++) {
                                multiPolygonCopy.Add ((source[i__] == null) ? (null) : ((Polygon) source[i__].Copy ()));
                            } //for i__ 
                        }

                        // Assigned even when multiPolygonCopy is null, which marks the copy as
                        // multiPolygonChosen just like the source.
                        coordinatesCopy.multiPolygon =(multiPolygonCopy);


                        break;

                    default:
                        throw new Asn1InvalidDataException (ExceptionDescriptor._bad_choice);
                }

            }

            copy.coordinates =(coordinatesCopy);

            return copy;
        }

        /// <summary>
        /// Writes a constructed value listing type, then coordinates, with the alternative written
        /// as "polygon : " or "multiPolygon : " followed by its value. It prints
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; in place of any null member or element, so a value that
        /// would fail Validate can still be printed.
        /// </summary>
        protected override void PrintAsn1ValueNotation (ValueNotationHelper prt) 
        {
            try {
                prt.BeginConstructedValue ();
                prt.WriteLine ();
                prt.Write ("type ");

                if (type == null)
                    prt.Write ("<<<NULL>>>");
                else
                    prt.PrintString (type);

                coordinatesType temp_choice__ = coordinates;

                prt.WriteLine (",");
                prt.Write ("coordinates ");


                if (temp_choice__ == null)
                    prt.Write ("<<<NULL>>>");
                else {

                    switch (temp_choice__.Selected) {

                        case coordinatesType.Id.polygonChosen:
                            prt.Write ("polygon : ");
                            if (temp_choice__.polygon == null)
                                prt.Write ("<<<NULL>>>");
                            else {
                                temp_choice__.polygon.PrintAsn1ValueNotation (prt);
                            }


                            break;


                        case coordinatesType.Id.multiPolygonChosen:
                            coordinatesType.multiPolygonType multiPolygon = temp_choice__.multiPolygon;
                            prt.Write ("multiPolygon : ");
                            if (multiPolygon == null)
                                prt.Write ("<<<NULL>>>");
                            else {
                                // The polygon list is its own nested constructed value, with a
                                // comma written before every element except the first.
                                prt.BeginConstructedValue ();
                                for (int i__ = 0; i__ < multiPolygon.Count; i__++) {
                                    if (i__ != 0)
                                        prt.Write (",");

                                    if (multiPolygon[i__] == null)
                                        prt.Write ("<<<NULL>>>");
                                    else {
                                        multiPolygon[i__].PrintAsn1ValueNotation (prt);
                                    }

                                } //for i__ 
                                prt.EndConstructedValue ();
                            }


                            break;


                        default:
                            // Unselected prints a marker instead of throwing, unlike Copy and the
                            // encoders.
                            prt.Write ("<unknown choice>");
                            break; // unknown choice

                    } // end switch

                } // end if

                prt.EndConstructedValue ();
            }
            catch (Exception) {
                // Restores the helper's indentation after a failure partway through nested
                // constructed values, then rethrows.
                prt.ResetIndent ();
                throw;
            }

        }


        /// <summary>
        /// Writes type, then one bit selecting the alternative, then the alternative's content.
        /// There are no null checks here; Validate is the method that reports null members.
        /// </summary>
        protected override void EncodePer (PerEncoder enc)
        {
            try {
                try {
                    // The string goes through the constrained string encoder with the same
                    // metadata that Validate checks against.
                    enc.EncodeKMCString (type, _InternalMetadata.CommonMetaData.S0);

                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "type", "string", "type", "IA5String");
                    throw;
                }




                try {
                    // The selector becomes the choice index by subtracting one: polygonChosen (1)
                    // is written as bit 0 and multiPolygonChosen (2) as bit 1. DecodePer adds the
                    // one back.
                    enc.Output.Write1BitInt (((int) coordinates.Selected) - 1);

                    switch (coordinates.Selected) {
                        case coordinatesType.Id.polygonChosen:
                            try {
                                coordinates.polygon.EncodePer (enc);


                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "polygon", "Polygon", "polygon", "Polygon");
                                throw;
                            }

                            break;


                        case coordinatesType.Id.multiPolygonChosen:
                            try {
                                coordinatesType.multiPolygonType value__ = coordinates.multiPolygon;
                                int currentChunk__ = 0;
                                int encodedChunkTotal__ = 0;
                                int encodedChunkSize__ = 0;
                                // Items are written in fragments. EncodeLength writes a length for
                                // the remaining count and returns how many items that length
                                // covers, and those items are encoded before the next length. If
                                // it returns 3 for a list of 3 polygons, the three polygons
                                // follow, temp becomes 0 and the loop ends.
                                int encodedRemaining__ = value__.Count;
                                int temp;
                                // The do-while writes one length even for an empty list, because
                                // the body runs once before temp is tested.
                                do {

                                    encodedChunkSize__ = enc.EncodeLength (encodedRemaining__);

                                    // encodedChunkTotal__ is the index of the first item in the
                                    // current fragment, so each fragment picks up where the
                                    // previous one stopped.
                                    for (currentChunk__ = encodedChunkTotal__; currentChunk__ < (encodedChunkTotal__ + encodedChunkSize__); currentChunk__ ++) {
                                        try {
                                            value__[currentChunk__].EncodePer (enc);


                                        }
                                        catch (Exception e) {
                                            Asn1Exception.AppendContext (e, $"[{currentChunk__}]", "Polygon", "#" + currentChunk__.ToString (), "Polygon");
                                            throw;
                                        }
                                    } //for i0__...

                                    encodedChunkTotal__ += encodedChunkSize__;
                                    temp = encodedRemaining__ - encodedChunkSize__;
                                    encodedRemaining__ = temp;

                                } while (temp > 0);

                                // When the last fragment had 16384 or more items and emptied the
                                // list, a zero byte follows as a closing length. PER requires this
                                // when a fragmented count ends exactly on a fragment boundary.
                                if (encodedChunkSize__ >= 16384 && encodedRemaining__ == 0) {
                                    enc.Output.Write8BitInt (0);

                                }

                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "multiPolygon", "coordinatesType.multiPolygonType", "multiPolygon", "SEQUENCE OF");
                                throw;
                            }

                            break;

                        default:
                            throw new Asn1InvalidDataException (ExceptionDescriptor._bad_choice);
                    } // end switch

                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "coordinates", "coordinatesType", "coordinates", "CHOICE");
                    throw;
                }


            }
            catch (Exception e) {
                Asn1Exception.AppendContext (e, "", "AreaGeometryType", null /* type_reference_token */ , "AreaGeometryType");
                throw;
            } // try

        }

        /// <summary>
        /// Reads fields in the order EncodePer writes them. type is assigned as soon as it is read,
        /// while coordinates is built in a local. That local is assigned only after the whole
        /// choice decodes, so a failure leaves type updated but coordinates unchanged.
        /// </summary>
        protected override void DecodePer (PerDecoder dec)
        {
            try {
                try {
                    type = dec.DecodeKMCString (_InternalMetadata.CommonMetaData.S0);


                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "type", "string", "type", "IA5String");
                    throw;
                }



                try {
                    coordinatesType temp_choice__ = new coordinatesType ();

                    // Adds one to the bit read to recover the selector value, so bit 0 selects
                    // polygon and bit 1 selects multiPolygon.
                    switch ((coordinatesType.Id) (1 + dec.Input.Read1BitInt ())) {
                        // decode polygon
                        case coordinatesType.Id.polygonChosen:
                            try {
                                Polygon temp_element__ = new Polygon ();

                                temp_element__.DecodePer (dec);
                                temp_choice__.polygon = temp_element__;



                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "polygon", "Polygon", "polygon", "Polygon");
                                throw;
                            }


                            break;

                        // decode multiPolygon
                        case coordinatesType.Id.multiPolygonChosen:
                            try {
                                coordinatesType.multiPolygonType value__ = new coordinatesType.multiPolygonType ();

                                int currentChunk__ = 0;

                                int itemCount__ = 0;
                                bool lastChunk__ = false;
                                do {
                                    // Each DecodeLength gives the item count of one fragment and
                                    // whether it is the last. Polygons are appended in order, so
                                    // the fragments join into one list. An empty fragment marked
                                    // last ends the loop without adding anything.
                                    itemCount__ = dec.DecodeLength (out lastChunk__);
                                    for (currentChunk__ = 0; currentChunk__ < itemCount__; currentChunk__ ++) {
                                        try {
                                            Polygon temp_element__ = new Polygon ();

                                            temp_element__.DecodePer (dec);

                                            value__.Add(temp_element__);

                                        }
                                        catch (Exception e) {
                                            Asn1Exception.AppendContext (e, $"[{currentChunk__}]", "Polygon", "#" + currentChunk__.ToString (), "Polygon");
                                            throw;
                                        }
                                    } //for currentChunk__ 

                                } while (!lastChunk__);

                                temp_choice__.multiPolygon = value__;

                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "multiPolygon", "coordinatesType.multiPolygonType", "multiPolygon", "SEQUENCE OF");
                                throw;
                            }


                            break;

                        default:
                            throw new Asn1InvalidEncodingException (ExceptionDescriptor._bad_choice);
                    } // end switch

                    // Stored only after the alternative decoded completely.
                    coordinates = temp_choice__;



                } 
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "coordinates", "coordinatesType", "coordinates", "CHOICE");
                    throw;
                }


            }
            catch (Exception e) {
                Asn1Exception.AppendContext (e, "", "AreaGeometryType", null /* type_reference_token */ , "AreaGeometryType");
                throw;
            } // try

        }


        /// <summary>
        /// Writes a type element, then a coordinates element wrapping one element named after the
        /// chosen alternative. encodeContentOnly leaves out the outer AreaGeometryType element for
        /// callers that write their own wrapper tag.
        /// </summary>
        protected override void EncodeXer (XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly) 
                    enc.StartTag ("AreaGeometryType");    // type was declared at the Module level and has XML tags

                try {
                    enc.StartTag ("type");

                    enc.EncodeString (type);



                    enc.EndTag ("type");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "type", "string", "type", "IA5String");
                    throw;
                }


                try {
                    enc.StartTag ("coordinates");

                    switch (coordinates.Selected) {
                        case coordinatesType.Id.polygonChosen:
                            try {
                                enc.StartTag ("polygon");    // type was declared at the Module level and has XML tags



                                // Content-only, because the polygon tag has just been written
                                // here.
                                coordinates.polygon.EncodeXer (enc, true);

                                enc.EndTag ("polygon");
                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "polygon", "Polygon", "polygon", "Polygon");
                                throw;
                            }

                            break;


                        case coordinatesType.Id.multiPolygonChosen:
                            try {
                                coordinatesType.multiPolygonType value__ = coordinates.multiPolygon;
                                int currentChunk__ = 0;

                                int itemCount__ = value__.Count;

                                enc.StartTag ("multiPolygon");

                                // Each list item gets its own Polygon element, and an empty list
                                // yields an empty multiPolygon element.
                                for (currentChunk__ = 0; currentChunk__ < itemCount__; currentChunk__ ++) {
                                    try {
                                        enc.StartTag ("Polygon");    // type was declared at the Module level and has XML tags



                                        value__[currentChunk__].EncodeXer(enc, true);

                                        enc.EndTag ("Polygon");
                                    }
                                    catch (Exception e) {
                                        Asn1Exception.AppendContext (e, $"[{currentChunk__}]", "Polygon", "#" + currentChunk__.ToString (), "Polygon");
                                        throw;
                                    }
                                } //for currentChunk__

                                enc.EndTag ("multiPolygon");

                             
                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "multiPolygon", "coordinatesType.multiPolygonType", "multiPolygon", "SEQUENCE OF");
                                throw;
                            }

                            break;

                        default:
                            throw new Asn1InvalidDataException (ExceptionDescriptor._bad_choice);
                    } // end switch

                    enc.EndTag ("coordinates");

                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "coordinates", "coordinatesType", "coordinates", "CHOICE");
                    throw;
                }


                if (!encodeContentOnly) 
                    enc.EndTag ("AreaGeometryType");    // type was declared at the Module level and has XML tags

            }
            catch (Exception e) {
                Asn1Exception.AppendContext (e, "", "AreaGeometryType", null /* type_reference_token */ , "AreaGeometryType");
                throw;
            } // try

        }

        /// <summary>
        /// Expects elements in the fixed order type, then coordinates. decodeContentOnly mirrors
        /// the encoder flag and controls only the outer AreaGeometryType element.
        /// </summary>
        protected override void DecodeXer (XerDecoder dec, bool decodeContentOnly)
        {
            try {

                if (!decodeContentOnly) 
                    dec.StartTag ("AreaGeometryType");    // type was declared at the Module level and has XML tags

                // type is read and assigned before coordinates, so a later failure leaves the new
                // type in place.
                dec.StartTag ("type");

                try {
                    type = dec.DecodeString ();


                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "type", "string", "type", "IA5String");
                    throw;
                }




                dec.EndTag ("type");

                dec.StartTag ("coordinates");

                try {
                    coordinatesType temp_choice__ = new coordinatesType ();

                    // Reads whichever element comes next and uses its name to pick the
                    // alternative. The same name is closed after the switch.
                    string ztag__ = dec.StartTag ();
                    switch (ztag__) {
                        case "polygon":
                            try {
                                Polygon temp_element__ = new Polygon ();

                                temp_element__.DecodeXer(dec, true); // true == decodeContentOnly
                                temp_choice__.polygon = temp_element__;



                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "polygon", "Polygon", "polygon", "Polygon");
                                throw;
                            }

                            break;

                        case "multiPolygon":
                            try {
                                coordinatesType.multiPolygonType value__ = new coordinatesType.multiPolygonType ();

                                try {
                                    // Reads Polygon elements until HasMoreItems reports none, so
                                    // an empty multiPolygon element gives an empty list.
                                    while (dec.HasMoreItems ()) {
                                        Polygon temp_element__ = new Polygon ();

                                        dec.StartTag ("Polygon");    // type was declared at the Module level and has XML tags

                                        temp_element__.DecodeXer(dec, true); // true == decodeContentOnly
                                        value__.Add(temp_element__);



                                        dec.EndTag ("Polygon");
                                    } //while current container has more items

                                }
                                catch (Exception e) {
                                    // Uses the count of polygons added so far as the index,
                                    // because this loop keeps no counter of its own.
                                    Asn1Exception.AppendContext (e, $"[{value__.Count}]", "Polygon", "#" + value__.Count.ToString (), "Polygon");
                                    throw;
                                }

                                temp_choice__.multiPolygon = value__;

                            }
                            catch (Exception e) {
                                Asn1Exception.AppendContext (e, "multiPolygon", "coordinatesType.multiPolygonType", "multiPolygon", "SEQUENCE OF");
                                throw;
                            }

                            break;

                        default:
                            throw new Asn1InvalidEncodingException (ExceptionDescriptor._xml_unknown_field, ": '" + ztag__ + "'");
                    } // end switch
                    dec.EndTag (ztag__);
					// Assigned only after the alternative's end tag is consumed, so a failure
					// anywhere in the choice leaves the previous coordinates in place.
					coordinates = temp_choice__;



                }
                catch (Exception e) {
                    Asn1Exception.AppendContext (e, "coordinates", "coordinatesType", "coordinates", "CHOICE");
                    throw;
                }




                dec.EndTag ("coordinates");

                // Any element after coordinates is reported as an unknown field, naming the tag
                // that was found.
                if (dec.HasMoreItems ()) {
                    string ztag__ = dec.StartTag ();
                    throw new Asn1InvalidEncodingException (ExceptionDescriptor._xml_unknown_field, ": '" + ztag__ + "'");
                } // more unknown fields    

                if (!decodeContentOnly) 
                    dec.EndTag ("AreaGeometryType");    // type was declared at the Module level and has XML tags

            }
            catch (Asn1Exception e) {
                // This outer catch handles only Asn1Exception, so other exception types leave
                // without the type-level context.
                Asn1Exception.AppendContext (e, "", "AreaGeometryType", null /* type_reference_token */ , "AreaGeometryType");
                throw;
            } // try

        }

        #region Embedded Types


        /// <summary>
        /// Holds one of two alternatives as a selector plus a single untyped object. Setting either
        /// property replaces the stored object and switches the selector, and reading the
        /// unselected property gives null.
        /// </summary>
        [Serializable]
        [DataContract (Namespace="ParkingData")]
        public class coordinatesType {

            public enum Id
                { 
                    Unselected = 0,polygonChosen, multiPolygonChosen}

            private Id _id;
            private System.Object _contained;

            public Id Selected { get { return _id; } }


            /// <summary>
            /// EmitDefaultValue=false, together with a getter that returns null for the unselected
            /// alternative, means data contract serialization writes only the chosen one.
            /// </summary>
            [DataMember (Name="polygon", EmitDefaultValue=false)]
            public Polygon polygon
            {
                get { return ((_id == Id.polygonChosen)) ? (_contained as Polygon) : (null); }
                // Selects polygonChosen even when value is null.
                set { _contained = value; _id = Id.polygonChosen; }
            }

            [DataMember (Name="multiPolygon", EmitDefaultValue=false)]
            public multiPolygonType multiPolygon
            {
                get { return ((_id == Id.multiPolygonChosen)) ? (_contained as multiPolygonType) : (null); }
                set { _contained = value; _id = Id.multiPolygonChosen; }
            }


            /// <summary>
            /// Returns to Unselected, which Validate, Copy and both encoders reject as a bad
            /// choice.
            /// </summary>
            public void Clear ()
            {
                _id = Id.Unselected;
                _contained = null;
            }

            /// <summary>
            /// Equal only when the selectors match and Comparer.CompareSeqOf accepts the contents.
            /// Two Unselected values are equal.
            /// </summary>
            public override bool Equals (System.Object right)
            {
               
                if (right == null) 
                    return false;

                if (Object.ReferenceEquals (this, right))
                    return true;

                if (GetType () != right.GetType ())
                    return false;

                coordinatesType castToRight = (coordinatesType) right;
                if (_id != castToRight._id)
                    return false;


                switch (_id) {
                    case Id.polygonChosen:
                        return Comparer.CompareSeqOf ((Polygon) (_contained as Polygon), (Polygon) (castToRight._contained as Polygon));

                    case Id.multiPolygonChosen:
                        return Comparer.CompareSeqOf ((multiPolygonType) (_contained as multiPolygonType), (multiPolygonType) (castToRight._contained as multiPolygonType));

                    default:
                        // For Unselected, _contained is null on both sides, and they compare equal.
                        return object.Equals(_contained, castToRight._contained);
                } // end switch

            }

            public override int GetHashCode ()
            {
                // The selector is mixed in alongside the contents, so the hash depends on which
                // alternative is chosen as well as on what it holds.
                int hashCode = GetType ().GetHashCode () ^ _id.GetHashCode ();

                switch (_id) {
                    case Id.polygonChosen:
                        hashCode ^= Comparer.HashSeqOf ((Polygon) (_contained as Polygon));
                        break;

                    case Id.multiPolygonChosen:
                        hashCode ^= Comparer.HashSeqOf ((multiPolygonType) (_contained as multiPolygonType));
                        break;

                    default:
                        // For an Unselected value _contained is null and adds nothing.
                        hashCode ^= _contained == null ? 0 : _contained.GetHashCode();
                        break;
                } // end switch

                return hashCode;
            }





            #region Embedded Types

            /// <summary>
            /// A List&lt;Polygon&gt; that overrides List's reference equality with value equality
            /// through Comparer, so two lists with matching polygons compare equal and hash alike.
            /// </summary>
            [Serializable]
            [CollectionDataContract (Namespace="ParkingData")]
            public class multiPolygonType : System.Collections.Generic.List<Polygon> {

                #region Constructors

                /// <summary>
                /// Constructors pass straight through to List&lt;Polygon&gt;.
                /// </summary>
                public multiPolygonType () : base () {}
                public multiPolygonType (IEnumerable<Polygon> collection) : base (collection) {}
                public multiPolygonType (int capacity) : base (capacity) {}

                #endregion


                public override bool Equals (System.Object right) {

                    if (right == null) 
                        return false;

                    if (Object.ReferenceEquals (this, right))
                        return true;
        
                    // Requires an exact type match, so a plain List<Polygon> with the same items
                    // is not equal.
                    if (this.GetType() != right.GetType()) 
                        return false;

                    multiPolygonType castTo = (multiPolygonType) right;

                    return Comparer.CompareSeqOf (this, castTo);
                }

                public override int GetHashCode ()
                {
                    return this.GetType().GetHashCode () ^ Comparer.HashSeqOf (this);
                }

            } // End multiPolygonType
            #endregion




        } // End coordinatesType
        #endregion

    }
}
