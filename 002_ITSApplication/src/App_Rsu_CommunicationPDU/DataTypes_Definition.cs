/*
 * Defines two ASN.1 data types that derive from BaseType and each supply equality, hashing,
 * validation, copying, value-notation printing, and PER and XER encoding and decoding. GnLocation
 * holds two integer coordinates with range limits; its PER form writes each one as an offset from
 * its lower bound in a fixed number of bits. GnPacketTransportType is an extensible CHOICE that
 * stores one object plus an Id tag, and the last property setter called decides which alternative
 * is active. Nested alternatives are handed to the encoder's EncodeType or the decoder's
 * DecodeType. Each method wraps its per-component work in try/catch blocks that append component
 * context and then type context before rethrowing, so an error reports the path from the outer
 * type down to the failing field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_Rsu_CommunicationPDU
{
    /// <summary>
    /// ASN.1 type GnLocation
    /// </summary>
    [DataContract(Namespace = @"App-Rsu-CommunicationPDU", Name = "GnLocation")]
    [Serializable]
    public class GnLocation
    : BaseType
    {
        // Component: latitude
        [DataMember(Name = "latitude", IsRequired = true)]
        public long latitude { get; set; }

        // Component: longitude
        [DataMember(Name = "longitude", IsRequired = true)]
        public long longitude { get; set; }

        /// <summary>
        /// Equal only when the run-time types match exactly and both coordinates are equal. Because
        /// of the GetType comparison, a subclass instance never equals a plain GnLocation, even
        /// when the values match.
        /// </summary>
        public override bool Equals(object right)
        {
            // Check for null and compare run-time types. 
            if ((right == null))
            {
                return false;
            }
            // A reference-equality shortcut that skips the field comparisons when an object is
            // compared with itself.
            if ((((object)(this)) == right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            GnLocation rightStruct = ((GnLocation)(right));
            if ((this.latitude != rightStruct.latitude))
            {
                return false;
            }
            if ((this.longitude != rightStruct.longitude))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // XORs the type hash with both coordinate hashes, so values that Equals treats as
            // equal hash alike. XOR is order-insensitive, so swapped coordinates such as (5, 7)
            // and (7, 5) give the same hash.
            return (((System.Type)(this.GetType())).GetHashCode() ^ (this.latitude.GetHashCode() ^ this.longitude.GetHashCode()));
        }

        public override string GetAsn1TypeName()
        {
            return "GnLocation";
        }

        /// <summary>
        /// Latitude must lie in [-900000000, 900000001] and longitude in [-1800000000, 1800000001],
        /// bounds inclusive. Each upper bound is the value that the printer shows as "unavailable".
        /// A value outside its range throws Asn1ConstraintException.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if ((this.latitude < -900000000))
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if ((this.latitude > 900000001))
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    // The inner catch names the failing component, and the outer catch then adds
                    // GnLocation, so the context builds up from the field to the enclosing type.
                    Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    if ((this.longitude < -1800000000))
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if ((this.longitude > 1800000001))
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnLocation", null, "GnLocation", false);
                throw;
            }
        }

        /// <summary>
        /// Both fields are long values, so plain assignment gives a copy that does not depend on
        /// the original.
        /// </summary>
        public override object Copy()
        {
            GnLocation result = new GnLocation();
            result.latitude = this.latitude;
            result.longitude = this.longitude;
            return result;
        }

        /// <summary>
        /// Three specific values per coordinate print as identifiers: 900000001 as unavailable, 10
        /// as oneMicrodegreeNorth, and -10 as oneMicrodegreeSouth (East and West for longitude).
        /// All other values print as numbers. If printing fails, ResetIndent runs before the
        /// rethrow so the helper is not left at a nested indent.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("latitude ");
                long latitudeValue = this.latitude;
                switch (latitudeValue)
                {
                    case 900000001:
                        prt.Write("unavailable");
                        break;
                    case 10:
                        prt.Write("oneMicrodegreeNorth");
                        break;
                    case -10:
                        prt.Write("oneMicrodegreeSouth");
                        break;
                    default:
                        prt.Write(this.latitude);
                        break;
                }
                // Only latitude is followed by a comma, because longitude is the last component of
                // the constructed value.
                prt.WriteLine(",");
                prt.Write("longitude ");
                long longitudeValue = this.longitude;
                switch (longitudeValue)
                {
                    case 1800000001:
                        prt.Write("unavailable");
                        break;
                    case 10:
                        prt.Write("oneMicrodegreeEast");
                        break;
                    case -10:
                        prt.Write("oneMicrodegreeWest");
                        break;
                    default:
                        prt.Write(this.longitude);
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes each coordinate as (value - lowerBound) in a fixed width. The latitude span is
        /// 900000001 + 900000000 = 1800000001, which needs 31 bits. The longitude span is
        /// 3600000001, which needs 32 bits. For example, latitude 0 becomes the offset 900000000,
        /// written in 31 bits.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                try
                {
                    // Rejects a value below the lower bound, which would give a negative offset.
                    // It also rejects an offset that needs more than the field width. This test
                    // checks bit width, not the exact upper bound that Validate uses.
                    if (((enc.BitCount((this.latitude - -900000000)) > 31)
                                || (this.latitude < -900000000)))
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + latitude.ToString());
                    }
                    enc.EncodeConstrainedLongInteger((this.latitude - -900000000), 31);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    if (((enc.BitCount((this.longitude - -1800000000)) > 32)
                                || (this.longitude < -1800000000)))
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + longitude.ToString());
                    }
                    enc.EncodeConstrainedLongInteger((this.longitude - -1800000000), 32);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnLocation", null, "GnLocation", false);
                throw;
            }
        }

        /// <summary>
        /// PER carries no tags or lengths here, so the decoder must read the same widths in the
        /// same order as EncodePer. Each read adds the lower bound back; for example, a 31-bit
        /// field holding 900000000 decodes to latitude 0.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                try
                {
                    this.latitude = dec.DecodeConstrainedLongInteger(31, -900000000);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    this.longitude = dec.DecodeConstrainedLongInteger(32, -1800000000);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnLocation", null, "GnLocation", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the GnLocation wrapper element is left out so that an
        /// enclosing type can supply its own tag. Otherwise the output is
        /// &lt;GnLocation&gt;&lt;latitude&gt;n&lt;/latitude&gt;&lt;longitude&gt;n&lt;/longitude&gt;&lt;/GnLocation&gt;,
        /// with plain numbers rather than the printer's named identifiers.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("GnLocation");
                }
                try
                {
                    enc.StartTag("latitude");
                    enc.EncodeInteger(this.latitude);
                    enc.EndTag("latitude");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    enc.StartTag("longitude");
                    enc.EncodeInteger(this.longitude);
                    enc.EndTag("longitude");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("GnLocation");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnLocation", null, "GnLocation", false);
                throw;
            }
        }

        /// <summary>
        /// Expects latitude first and then longitude, and rejects any extra element that follows.
        /// The outer catch handles only Asn1Exception, so other exception types propagate without
        /// the GnLocation context. The StartTag and EndTag calls for the fields sit outside the
        /// field try blocks, so a tag error carries only type context.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("GnLocation");
                }
                dec.StartTag("latitude");
                try
                {
                    this.latitude = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                dec.EndTag("latitude");
                dec.StartTag(@"longitude");
                try
                {
                    this.longitude = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                dec.EndTag(@"longitude");
                if (dec.HasMoreItems())
                {
                    // The argument-less StartTag reads the name of the unexpected element, only to
                    // put it in the error message.
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if ((decodeContentOnly == false))
                {
                    dec.EndTag("GnLocation");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnLocation", null, "GnLocation", false);
                throw;
            }
        }

        /// <summary>
        /// Both fields start at 0, which lies inside both Validate ranges.
        /// </summary>
        public GnLocation()
        {
        }
    }

    /// <summary>
    /// ASN.1 type GnPacketTransportType
    /// </summary>
    [DataContract(Namespace = @"App-Rsu-CommunicationPDU", Name = "GnPacketTransportType")]
    [Serializable]
    public class GnPacketTransportType
    : BaseType
    {
        // Enums defining element identifiers
        public enum Id
        {
            /// <summary>
            /// Unselected is 0, so a new instance, or one after Clear, has no alternative. The
            /// other members are 1, 2 and 3 in declaration order, and the PER code computes wire
            /// indices by subtracting gucChosen.
            /// </summary>
            Unselected,
            gucChosen,
            gbcChosen,
            shbChosen
        }
        /// <summary>
        /// The tag saying which alternative _contained holds. The setters and Clear always change
        /// it together with _contained.
        /// </summary>
        private Id _id;
        /// <summary>
        /// A single slot shared by every alternative. Each typed getter casts it only when its own
        /// tag is selected.
        /// </summary>
        private object _contained;

        // Selected Element
        public Id Selected
        {
            // Read-only; the tag changes only through the alternative setters and Clear.
            get
            {
                return _id;
            }
        }

        // Component: guc
        [DataMember(Name = "guc", EmitDefaultValue = false)]
        public GnUnicast guc
        {
            get
            {
                // Returns null for any alternative that is not selected, so reading the wrong
                // alternative never fails a cast.
                if ((this._id == Id.gucChosen))
                {
                    return ((GnUnicast)(this._contained));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Setting an alternative replaces whatever was held before. Assigning null still
                // marks this alternative as chosen, and Validate then rejects the null content.
                this._contained = value;
                this._id = Id.gucChosen;
            }
        }

        // Component: gbc
        [DataMember(Name = "gbc", EmitDefaultValue = false)]
        public GnBroadcast gbc
        {
            get
            {
                if ((this._id == Id.gbcChosen))
                {
                    return ((GnBroadcast)(this._contained));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this._contained = value;
                this._id = Id.gbcChosen;
            }
        }

        // Component: shb
        [DataMember(Name = "shb", EmitDefaultValue = false)]
        public GnSingleHopBroadcast shb
        {
            get
            {
                if ((this._id == Id.shbChosen))
                {
                    return ((GnSingleHopBroadcast)(this._contained));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this._contained = value;
                this._id = Id.shbChosen;
            }
        }

        /// <summary>
        /// Returns the instance to the empty state that a new instance has. DecodePer also uses
        /// this for an extension alternative it does not recognise.
        /// </summary>
        public void Clear()
        {
            this._id = Id.Unselected;
            this._contained = null;
        }

        /// <summary>
        /// Needs the same run-time type and the same tag. The contents are then compared with
        /// object.Equals, which handles null on either side and otherwise calls the contained
        /// type's Equals.
        /// </summary>
        public override bool Equals(object right)
        {
            // Check for null and compare run-time types. 
            if ((right == null))
            {
                return false;
            }
            if ((((object)(this)) == right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            GnPacketTransportType rightChoice = ((GnPacketTransportType)(right));
            if ((this._id != rightChoice._id))
            {
                return false;
            }
            return object.Equals(this._contained, rightChoice._contained);
        }

        public override int GetHashCode()
        {
            // Combines the type hash, the tag and the content hash, with null content counted as
            // 0, matching what Equals compares.
            return (((System.Type)(this.GetType())).GetHashCode() ^ (((int)(this._id)).GetHashCode() ^ (this._contained == null ? 0 : this._contained.GetHashCode())));
        }

        public override string GetAsn1TypeName()
        {
            return "GnPacketTransportType";
        }

        /// <summary>
        /// Exactly one alternative must be selected and non-null, and it is then validated
        /// recursively. Unselected reaches the default case and throws _bad_choice.
        /// </summary>
        public override void Validate()
        {
            try
            {
                Id id = this.Selected;
                switch (id)
                {
                    case Id.gucChosen:
                        try
                        {
                            if ((this.guc == null))
                            {
                                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                            }
                            this.guc.Validate();
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "guc", "GnUnicast", "guc", "GnUnicast", false);
                            throw;
                        }
                        break;
                    case Id.gbcChosen:
                        try
                        {
                            if ((this.gbc == null))
                            {
                                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                            }
                            this.gbc.Validate();
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gbc", "GnBroadcast", "gbc", "GnBroadcast", false);
                            throw;
                        }
                        break;
                    case Id.shbChosen:
                        try
                        {
                            if ((this.shb == null))
                            {
                                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                            }
                            this.shb.Validate();
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "shb", "GnSingleHopBroadcast", "shb", "GnSingleHopBroadcast", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnPacketTransportType", null, "GnPacketTransportType", false);
                throw;
            }
        }

        /// <summary>
        /// Deep-copies only the selected alternative through CopyUtil.CopyType, and the setter on
        /// the result restores the same tag. An unselected choice throws instead of producing an
        /// empty copy.
        /// </summary>
        public override object Copy()
        {
            GnPacketTransportType result = new GnPacketTransportType();
            switch (this.Selected)
            {
                case Id.gucChosen:
                    result.guc = ((GnUnicast)(global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this.guc)));
                    break;
                case Id.gbcChosen:
                    result.gbc = ((GnBroadcast)(global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this.gbc)));
                    break;
                case Id.shbChosen:
                    result.shb = ((GnSingleHopBroadcast)(global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this.shb)));
                    break;
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
            return result;
        }

        /// <summary>
        /// Prints the alternative name followed by its content, for example "gbc : " and then the
        /// nested value. Null content prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; and an unselected
        /// choice as &lt;unknown choice&gt;; neither case throws, unlike Validate.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                Id index = this.Selected;
                switch (index)
                {
                    case Id.shbChosen:
                        GnSingleHopBroadcast shb_tmp;
                        shb_tmp = ((GnSingleHopBroadcast)(this.shb));
                        prt.Write("shb : ");
                        if ((shb_tmp == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(shb_tmp);
                        }
                        break;
                    case Id.gbcChosen:
                        GnBroadcast gbc_tmp;
                        gbc_tmp = ((GnBroadcast)(this.gbc));
                        prt.Write("gbc : ");
                        if ((gbc_tmp == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(gbc_tmp);
                        }
                        break;
                    case Id.gucChosen:
                        GnUnicast guc_tmp;
                        guc_tmp = ((GnUnicast)(this.guc));
                        prt.Write("guc : ");
                        if ((guc_tmp == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(guc_tmp);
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
        /// Encodes an extensible CHOICE. First comes one extension bit. A root alternative then
        /// takes a 2-bit index, while an extension alternative takes a normally small number and
        /// has its value written into a buffer that is emitted afterwards as an octet string.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extension;
                // A scratch output. For extension alternatives the value is written here first, so
                // it can be emitted as an octet string once its size is known.
                global::Lanviria.Asn1.Internal.ArrayBitOutput unknownInfo = new global::Lanviria.Asn1.Internal.ArrayBitOutput();
                // The real output is saved here so it can be restored after the buffered extension
                // value is complete.
                global::Lanviria.Asn1.Internal.IBitOutput slot_out = enc.Output;
                // The root alternatives gucChosen through shbChosen map to 0 through 2. Unselected
                // gives -1, which also takes the root branch and then throws _bad_choice in the
                // switch below. Only Id values above shbChosen take the extension branch.
                if (((this.Selected - Id.gucChosen) <= 2))
                {
                    extension = false;
                }
                else
                {
                    extension = true;
                }
                enc.EncodeBool(extension);
                if ((extension == true))
                {
                    enc.EncodeNormSmallNonNegativeInteger((this.Selected - (Id.shbChosen + 1)));
                }
                else
                {
                    // For example, gbcChosen gives 2 - 1 = 1, which is written as the bits 01.
                    enc.Output.Write2BitInt((this.Selected - Id.gucChosen));
                }
                if ((extension == true))
                {
                    enc.Output = unknownInfo;
                }
                switch (this.Selected)
                {
                    case Id.gucChosen:
                        try
                        {
                            GnUnicast field_guc;
                            field_guc = ((GnUnicast)(this.guc));
                            enc.EncodeType(field_guc);
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "guc", "GnUnicast", "guc", "GnUnicast", false);
                            throw;
                        }
                        break;
                    case Id.gbcChosen:
                        try
                        {
                            GnBroadcast field_gbc;
                            field_gbc = ((GnBroadcast)(this.gbc));
                            enc.EncodeType(field_gbc);
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gbc", "GnBroadcast", "gbc", "GnBroadcast", false);
                            throw;
                        }
                        break;
                    case Id.shbChosen:
                        try
                        {
                            GnSingleHopBroadcast field_shb;
                            field_shb = ((GnSingleHopBroadcast)(this.shb));
                            enc.EncodeType(field_shb);
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "shb", "GnSingleHopBroadcast", "shb", "GnSingleHopBroadcast", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
                if ((extension == true))
                {
                    // Finishes the buffered encoding, switches back to the saved output, and
                    // writes the buffered bytes through EncodeOctetString.
                    enc.CompleteEncoding();
                    enc.Output = slot_out;
                    enc.EncodeOctetString(unknownInfo.Consolidate());
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnPacketTransportType", null, "GnPacketTransportType", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer: reads the extension bit, then the index, and for an extension reads
        /// the length of the wrapped value before decoding the alternative.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int index = 0;
                bool extension = dec.DecodeBool();
                bool isLastFragment = true;
                int unknownInfoExpCount = 0;
                if ((extension == true))
                {
                    // Extension indices start just after shbChosen, so the small number 0 maps to
                    // Id value 4.
                    index = (dec.DecodeNormSmallNonNegativeInteger() + ((int)Id.shbChosen + 1));
                }
                else
                {
                    // The 2-bit value 0 to 3 plus 1 gives 1 to 4. For example, bits 10 give 2 + 1
                    // = 3, which is shbChosen. The value 3 gives 4, which is past the root
                    // alternatives and is rejected.
                    index = (dec.Input.Read2BitInt() + (int)Id.gucChosen);
                    if ((index > (int)Id.shbChosen))
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                    }
                }
                if ((extension == true))
                {
                    // For an extension, the length counts octets of the wrapped value.
                    // isLastFragment comes back false when the length is fragmented.
                    unknownInfoExpCount = dec.DecodeLength(out isLastFragment);
                }
                // The original input is saved so it can be restored at the end, including when a
                // fragmented value has replaced it with an array input.
                global::Lanviria.Asn1.Internal.IBitInput input = dec.Input;
                // A fragmented length means the value arrives in pieces. DecodeOctetStringFrag
                // collects them into one byte array, and decoding then reads from that array.
                // isLastFragment stays false, so the skip step below does not apply to this array.
                if ((isLastFragment == false))
                {
                    dec.Input = new global::Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(unknownInfoExpCount));
                    isLastFragment = false;
                }
                // Records the position before the alternative is read, so the skip step below can
                // subtract the bits the alternative consumed.
                int starting_bitcount = dec.Input.BitsRead();
                switch ((Id)(index))
                {
                    case Id.gucChosen:
                        try
                        {
                            GnUnicast field;
                            field = new GnUnicast();
                            dec.DecodeType(field);
                            this.guc = field;
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "guc", "GnUnicast", "guc", "GnUnicast", false);
                            throw;
                        }
                        break;
                    case Id.gbcChosen:
                        try
                        {
                            GnBroadcast field0;
                            field0 = new GnBroadcast();
                            dec.DecodeType(field0);
                            this.gbc = field0;
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gbc", "GnBroadcast", "gbc", "GnBroadcast", false);
                            throw;
                        }
                        break;
                    case Id.shbChosen:
                        try
                        {
                            GnSingleHopBroadcast field1;
                            field1 = new GnSingleHopBroadcast();
                            dec.DecodeType(field1);
                            this.shb = field1;
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "shb", "GnSingleHopBroadcast", "shb", "GnSingleHopBroadcast", false);
                            throw;
                        }
                        break;
                    // An unknown root index is an encoding error. An unknown extension index
                    // leaves the choice empty through Clear, and the skip step below steps over
                    // its bytes.
                    default:
                        if ((extension == false))
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                        }
                        this.Clear();
                        break;
                }
                // For a non-fragmented extension, moves past any unread part of the wrapped value.
                // For example, a length of 3 octets is 24 bits; if an unknown alternative read 0
                // of them, all 24 are skipped and the next field starts in the right place.
                if ((isLastFragment
                            && extension))
                {
                    dec.Input.SkipBits(((unknownInfoExpCount * 8)
                                    - (dec.Input.BitsRead() - starting_bitcount)));
                }
                dec.Input = input;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnPacketTransportType", null, "GnPacketTransportType", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the selected alternative as its own element, for example
        /// &lt;GnPacketTransportType&gt;&lt;gbc&gt;...&lt;/gbc&gt;&lt;/GnPacketTransportType&gt;.
        /// The nested value is encoded content-only, so its own type tag is left out. An unselected
        /// choice throws _bad_choice.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("GnPacketTransportType");
                }
                switch (this.Selected)
                {
                    case Id.gucChosen:
                        try
                        {
                            GnUnicast field;
                            field = ((GnUnicast)(this.guc));
                            enc.StartTag("guc");
                            enc.EncodeType(field, true);
                            enc.EndTag("guc");
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "guc", "GnUnicast", "guc", "GnUnicast", false);
                            throw;
                        }
                        break;
                    case Id.gbcChosen:
                        try
                        {
                            GnBroadcast field0;
                            field0 = ((GnBroadcast)(this.gbc));
                            enc.StartTag("gbc");
                            enc.EncodeType(field0, true);
                            enc.EndTag("gbc");
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gbc", "GnBroadcast", "gbc", "GnBroadcast", false);
                            throw;
                        }
                        break;
                    case Id.shbChosen:
                        try
                        {
                            GnSingleHopBroadcast field1;
                            field1 = ((GnSingleHopBroadcast)(this.shb));
                            enc.StartTag("shb");
                            enc.EncodeType(field1, true);
                            enc.EndTag("shb");
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "shb", "GnSingleHopBroadcast", "shb", "GnSingleHopBroadcast", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("GnPacketTransportType");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnPacketTransportType", null, "GnPacketTransportType", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the next element name to choose the alternative. An unknown name is skipped whole,
        /// and tag_ is set to null so that no closing tag is read for it afterwards. In that case
        /// the choice keeps its previous state, which is Unselected for a new instance. Only
        /// Asn1Exception gets the type context added.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("GnPacketTransportType");
                }
                string tag_ = dec.StartTag();
                switch (tag_)
                {
                    case "guc":
                        try
                        {
                            GnUnicast field;
                            field = new GnUnicast();
                            dec.DecodeType(field, true);
                            this.guc = field;
                            break;
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "guc", "GnUnicast", "guc", "GnUnicast", false);
                            throw;
                        }
                    case "gbc":
                        try
                        {
                            GnBroadcast field0;
                            field0 = new GnBroadcast();
                            dec.DecodeType(field0, true);
                            this.gbc = field0;
                            break;
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gbc", "GnBroadcast", "gbc", "GnBroadcast", false);
                            throw;
                        }
                    case "shb":
                        try
                        {
                            GnSingleHopBroadcast field1;
                            field1 = new GnSingleHopBroadcast();
                            dec.DecodeType(field1, true);
                            this.shb = field1;
                            break;
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "shb", "GnSingleHopBroadcast", "shb", "GnSingleHopBroadcast", false);
                            throw;
                        }
                    default:
                        // Skips the entire unrecognised element, including its content.
                        dec.SkipElement(tag_);
                        tag_ = null;
                        break;
                }
                if ((tag_ != null))
                {
                    dec.EndTag(tag_);
                }
                if ((decodeContentOnly == false))
                {
                    dec.EndTag("GnPacketTransportType");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "GnPacketTransportType", null, "GnPacketTransportType", false);
                throw;
            }
        }

        /// <summary>
        /// A new instance starts Unselected. An alternative must be assigned before Validate, Copy
        /// or either encoder will accept it.
        /// </summary>
        public GnPacketTransportType()
        {
        }
    }
}
