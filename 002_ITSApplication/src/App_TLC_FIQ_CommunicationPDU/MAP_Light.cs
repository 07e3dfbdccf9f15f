/*
 * Pairs an ItsPduHeader header with a MapDataLightType payload and converts the pair between
 * object form, PER, XER and ASN.1 value notation, passing all field content to the nested types.
 * Both components are mandatory: Validate rejects a null in either, then validates each one. The
 * order is always header, then mapDataLight. Unlike ItemPosition and Location, its PER form has no
 * leading extension bit, and its XER decoder rejects any element after mapDataLight instead of
 * skipping it.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;


namespace ITS_Application.App_TLC_FIQ_CommunicationPDU {
    /// <summary>
    /// A hyphen is not valid in a C# identifier, so the class uses MAP_Light, while the data
    /// contract, the XER tags and the ASN.1 name use "MAP-Light".
    /// </summary>
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="MAP-Light")]
    public class MAP_Light : BaseType {
        /// <summary>
        /// Accesses element: header
        /// </summary>
        [DataMember (Name="header", IsRequired = true)]
        public ITS_Application.ITS_Container.ItsPduHeader header { get; set; }


        /// <summary>
        /// Accesses element: mapDataLight
        /// </summary>
        [DataMember (Name="mapDataLight", IsRequired = true)]
        public ITS_Application.MapSpatDataLight.MapDataLightType mapDataLight { get; set; }


        /// <summary>
        /// Compares values of two MAP_Light objects.
        /// </summary>
        public override bool Equals(object right) {
            // The null check and the type check guard the cast, so an instance of a subclass never
            // equals a MAP_Light.
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            MAP_Light rightVal = (MAP_Light)right;
            // Each component is compared through its own Equals. Two nulls count as equal, and one
            // null against a set value counts as unequal.
            if (this.header != null) {
                if (!this.header.Equals(rightVal.header)) {
                    return false;
                }
            }
            else if (rightVal.header != null) {
                return false;
            }
            if (this.mapDataLight != null) {
                if (!this.mapDataLight.Equals(rightVal.mapDataLight)) {
                    return false;
                }
            }
            else if (rightVal.mapDataLight != null) {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns hash code based on values of components given in this object.
        /// </summary>
        public override int GetHashCode() {
            // The type's hash is XORed with the hash of each non-null component, so equal objects
            // hash the same, and a null component simply contributes nothing.
            int ret = GetType().GetHashCode();
            if (this.header != null) {
                ret ^= this.header.GetHashCode();
            }
            if (this.mapDataLight != null) {
                ret ^= this.mapDataLight.GetHashCode();
            }
            return ret;
        }


        /// <summary>
        /// Returns the original ASN.1 type name.
        /// </summary>
        public override string GetAsn1TypeName() {
            // This ASN.1 name is the hyphenated form, so it differs from the C# class name.
            return "MAP-Light";
        }


        /// <summary>
        /// Provides a way to perform deeper validation of a object's contents.
        /// Throws an Asn1Exception when an inconsistency is encountered.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // The reference null check on header runs before header.Validate, so a missing
                    // header raises an invalid-data error with the header context.
                    if ((object)this.header == null) {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.header.Validate();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }

                try {
                    // Here too the null check comes first. The payload is then validated through
                    // its BaseType reference, and its failures gain the mapDataLight context.
                    if ((object)this.mapDataLight == null) {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    ((BaseType)this.mapDataLight).Validate();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "mapDataLight", "MapSpatDataLight.MapDataLightType", "mapDataLight", "MapDataLightType", false);
                    throw;
                }
            } catch (Exception exc) {
                // The context records MAP_Light as the C# type and MAP-Light as the ASN.1 name.
                Asn1Exception.AppendContext(exc, "", "MAP_Light", null, "MAP-Light", false);
                throw;
            }
        }


        /// <summary>
        /// Both components go through CopyUtil.CopyType into a new instance.
        /// </summary>
        public override object Copy() {
            return new MAP_Light {
                header = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.header)
                , mapDataLight = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.mapDataLight)};
        }


        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                // Printing mandatory element 'MAP-Light.header'
                prt.Write("header ");
                // A null component prints a marker instead of throwing, so printing works on
                // objects that have not been validated.
                if (this.header == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(this.header);
                }
                prt.WriteLine(",");
                // Printing mandatory element 'MAP-Light.mapDataLight'
                prt.Write("mapDataLight ");
                if (this.mapDataLight == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(this.mapDataLight);
                }
                // mapDataLight is the last element, so no trailing comma is written before
                // closing.
                prt.EndConstructedValue();
            }
            catch {
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// No extension bit is written, so the encoding starts directly with the header. DecodePer
        /// reads it the same way, and the two methods must stay in step.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                try {
                    enc.EncodeType(this.header);
                }
                catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }

                try {
                    // The payload is encoded right after the header, and its errors gain the
                    // mapDataLight context before the MAP_Light context.
                    enc.EncodeType(this.mapDataLight);
                }
                catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "mapDataLight", "MapSpatDataLight.MapDataLightType", "mapDataLight", "MapDataLightType", false);
                    throw;
                }
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "MAP_Light", null, "MAP-Light", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes header, then mapDataLight, into new objects and assigns each only after its
        /// decode succeeds, so a failure leaves the earlier field value in place.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                try {
                    ITS_Application.ITS_Container.ItsPduHeader type2 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(type2);
                    this.header = type2;
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }

                try {
                    ITS_Application.MapSpatDataLight.MapDataLightType type3 = new ITS_Application.MapSpatDataLight.MapDataLightType();
                    dec.DecodeType(type3);
                    this.mapDataLight = type3;
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "mapDataLight", "MapSpatDataLight.MapDataLightType", "mapDataLight", "MapDataLightType", false);
                    throw;
                }
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "MAP_Light", null, "MAP-Light", false);
                throw;
            }
        }


        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                // encodeContentOnly omits the outer MAP-Light tags, for a parent that has already
                // opened its own element for this value.
                if (!encodeContentOnly) enc.StartTag("MAP-Light");
                // Encoding element 'MAP-Light.header'
                try {
                    enc.StartTag("header");
                    // Passes true because the header tag is already open, so the child writes only
                    // its content; the payload below follows the same pattern.
                    enc.EncodeType(this.header, true);
                    enc.EndTag("header");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                // Encoding element 'MAP-Light.mapDataLight'
                try {
                    enc.StartTag("mapDataLight");
                    enc.EncodeType(this.mapDataLight, true);
                    enc.EndTag("mapDataLight");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "mapDataLight", "MapSpatDataLight.MapDataLightType", "mapDataLight", "MapDataLightType", false);
                    throw;
                }
                if (!encodeContentOnly) enc.EndTag("MAP-Light");
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "MAP_Light", null, "MAP-Light", false);
                throw;
            }
        }


        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                // Tags are expected in a fixed order, and a missing or reordered tag fails at
                // StartTag, outside the field try blocks.
                if (!decodeContentOnly) dec.StartTag("MAP-Light");
                // Decoding element 'MAP-Light.header'
                dec.StartTag("header");
                try {
                    ITS_Application.ITS_Container.ItsPduHeader type4 = new ITS_Application.ITS_Container.ItsPduHeader();
                    dec.DecodeType(type4, true);
                    this.header = type4;
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                dec.EndTag("header");
                // Decoding element 'MAP-Light.mapDataLight'
                dec.StartTag("mapDataLight");
                try {
                    ITS_Application.MapSpatDataLight.MapDataLightType type5 = new ITS_Application.MapSpatDataLight.MapDataLightType();
                    dec.DecodeType(type5, true);
                    this.mapDataLight = type5;
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "mapDataLight", "MapSpatDataLight.MapDataLightType", "mapDataLight", "MapDataLightType", false);
                    throw;
                }
                dec.EndTag("mapDataLight");
                // Any element left after mapDataLight is an error that names the unexpected tag,
                // whereas ItemPosition and Location skip such elements.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) dec.EndTag("MAP-Light");
            }
            catch (Asn1Exception exc) {
                Asn1Exception.AppendContext(exc, "", "MAP_Light", null, "MAP-Light", false);
                throw;
            }
        }
    }
}
