/*
 * Holds one ISO 14823 pictogram code with its optional attributes, and converts it to and from PER
 * bits, XER elements and ASN.1 value notation, while Validate checks its size, range and
 * enumeration constraints. The nested pictogram and category classes are plain data with no codec
 * of their own, so every codec here reads and writes their fields directly in schema order:
 * countryCode, serviceCategoryCode, pictogramCategoryCode, then attributes.
 * serviceCategoryCodeType stores its CHOICE as a selector plus one boxed enumerator, so only the
 * alternative set last reads back. Each codec wraps its work in nested try blocks that add the
 * component context and then the type context to an exception before rethrowing it. The attributes
 * part is handed to ISO14823Attributes at every step.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI
{
    /// <summary>
    /// ISO14823Code ::= SEQUENCE {
    ///     pictogramCode SEQUENCE {
    ///         countryCode OCTET STRING (SIZE (2)) OPTIONAL,
    ///         serviceCategoryCode CHOICE {
    ///             trafficSignPictogram ENUMERATED {dangerWarning, regulatory, informative, ...},
    ///             publicFacilitiesPictogram ENUMERATED {publicFacilities, ...},
    ///             ambientOrRoadConditionPictogram ENUMERATED {ambientCondition, roadCondition, ...},
    ///             ...},
    ///         pictogramCategoryCode SEQUENCE {
    ///             nature INTEGER (1..9),
    ///             serialNumber INTEGER (0..99)}},
    ///     attributes ISO14823Attributes OPTIONAL
    /// }
    /// A road sign pictogram by its ISO 14823 code. The inner SEQUENCEs and the CHOICE are encoded
    /// in place by this type.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = @"IVI", Name = @"ISO14823Code")]
    public class ISO14823Code : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// The outer SEQUENCE of the pictogram. Equals and GetHashCode compare it by content,
        /// including the bytes of countryCode, so two separately decoded values with the same
        /// fields are equal.
        /// </summary>
        [Serializable]
        [DataContract(Namespace = @"IVI", Name = @"pictogramCodeType")]
        public class pictogramCodeType
        {
            /// <summary>
            /// The CHOICE of service category. The chosen alternative is kept in _id and its
            /// enumerator is kept boxed in _contained, so the three typed properties share one
            /// storage slot.
            /// </summary>
            [Serializable]
            [DataContract(Namespace = @"IVI", Name = @"serviceCategoryCodeType")]
            public class serviceCategoryCodeType
            {
                /// <summary>
                /// The enumerator numbers follow the schema order and are the numbers that PER
                /// encodes. SortedTrafficSignPictogram lists the same numbers.
                /// </summary>
                public enum trafficSignPictogramType
                {
                    [EnumMember(Value = "dangerWarning")] dangerWarning = 0,
                    [EnumMember(Value = "regulatory")] regulatory = 1,
                    [EnumMember(Value = "informative")] informative = 2,
                }

                /// <summary>
                /// The only root value is 0, matching SortedPublicFacilitiesPictogram.
                /// </summary>
                public enum publicFacilitiesPictogramType
                {
                    [EnumMember(Value = "publicFacilities")] publicFacilities = 0,
                }

                /// <summary>
                /// The numbers 0 and 1 match SortedAmbientOrRoadConditionPictogram.
                /// </summary>
                public enum ambientOrRoadConditionPictogramType
                {
                    [EnumMember(Value = "ambientCondition")] ambientCondition = 0,
                    [EnumMember(Value = "roadCondition")] roadCondition = 1,
                }

                /// <summary>
                /// Values 1 to 3 are the root alternatives; 0 means nothing chosen.
                /// </summary>
                public enum Id
                {
                    Unselected = 0,
                    trafficSignPictogramChosen = 1,
                    publicFacilitiesPictogramChosen = 2,
                    ambientOrRoadConditionPictogramChosen = 3,
                }
                /// <summary>
                /// Stays Unselected until a setter runs. It also stays Unselected after PER
                /// decoding reads an extension alternative.
                /// </summary>
                private Id _id;
                /// <summary>
                /// The chosen enumerator, boxed. It can be null if a setter was given null.
                /// </summary>
                private object _contained;
                /// <summary>
                /// Read-only. The selection changes only through the three property setters.
                /// </summary>
                public Id Selected
                {
                    get { return _id; }
                }

                [DataMember(Name = "trafficSignPictogram", EmitDefaultValue = false)]
                public trafficSignPictogramType? trafficSignPictogram
                {
                    // Unboxing to the nullable type works because _contained holds a boxed
                    // trafficSignPictogramType whenever _id names this alternative. For any other
                    // choice the getter returns null without reading _contained.
                    get { return (_id == Id.trafficSignPictogramChosen) ? (trafficSignPictogramType?)_contained : null; }
                    // Setting any alternative replaces the previous one. After
                    // trafficSignPictogram = regulatory and then publicFacilitiesPictogram =
                    // publicFacilities, trafficSignPictogram reads null. Assigning null still
                    // marks this alternative as chosen.
                    set { _contained = value; _id = Id.trafficSignPictogramChosen; }
                }

                [DataMember(Name = "publicFacilitiesPictogram", EmitDefaultValue = false)]
                public publicFacilitiesPictogramType? publicFacilitiesPictogram
                {
                    get { return (_id == Id.publicFacilitiesPictogramChosen) ? (publicFacilitiesPictogramType?)_contained : null; }
                    set { _contained = value; _id = Id.publicFacilitiesPictogramChosen; }
                }

                [DataMember(Name = "ambientOrRoadConditionPictogram", EmitDefaultValue = false)]
                public ambientOrRoadConditionPictogramType? ambientOrRoadConditionPictogram
                {
                    get { return (_id == Id.ambientOrRoadConditionPictogramChosen) ? (ambientOrRoadConditionPictogramType?)_contained : null; }
                    set { _contained = value; _id = Id.ambientOrRoadConditionPictogramChosen; }
                }

                /// <summary>
                /// The chosen alternative's enumerator, or -1 when nothing (or null) is chosen.
                /// </summary>
                internal int Value
                {
                    // Convert.ToInt32 on the boxed enum gives its number, so regulatory gives 1.
                    // The value -1 is never in a sorted value list, so Validate and the XER
                    // encoder reject a null content.
                    get { return (_contained == null) ? -1 : Convert.ToInt32(_contained); }
                }

                internal string Name
                {
                    // Strips the suffix from the Id name to get the schema alternative name, so
                    // trafficSignPictogramChosen becomes trafficSignPictogram. The result is used
                    // as the XML element name and in value notation. Unselected has no suffix and
                    // comes back unchanged.
                    get { return _id.ToString().Replace("Chosen", ""); }
                }

                public override bool Equals(object right)
                {
                    serviceCategoryCodeType r = right as serviceCategoryCodeType;
                    // Two values are equal only when the same alternative is chosen and the boxed
                    // enumerators are equal. The static Equals treats two null contents as equal.
                    return r != null && GetType() == r.GetType() && _id == r._id && Equals(_contained, r._contained);
                }

                public override int GetHashCode()
                {
                    // The _id term keeps dangerWarning and publicFacilities apart even though both
                    // have the number 0.
                    return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
                }
            }

            /// <summary>
            /// The inner SEQUENCE of nature and serial number. The properties accept any int. The
            /// ranges 1 to 9 and 0 to 99 are checked by Validate and by EncodePer.
            /// </summary>
            [Serializable]
            [DataContract(Namespace = @"IVI", Name = @"pictogramCategoryCodeType")]
            public class pictogramCategoryCodeType
            {
                /// <summary>1 to 9.</summary>
                [DataMember(Name = @"nature", IsRequired = true)]
                public int nature { get; set; }

                /// <summary>0 to 99.</summary>
                [DataMember(Name = @"serialNumber", IsRequired = true)]
                public int serialNumber { get; set; }

                public override bool Equals(object right)
                {
                    pictogramCategoryCodeType r = right as pictogramCategoryCodeType;
                    return r != null && GetType() == r.GetType() && nature == r.nature && serialNumber == r.serialNumber;
                }

                public override int GetHashCode()
                {
                    // Shifting serialNumber by 4 keeps swapped pairs apart. Nature 1 with serial 2
                    // gives 1 ^ 32 = 33, while nature 2 with serial 1 gives 2 ^ 16 = 18, before
                    // the type hash is mixed in.
                    return GetType().GetHashCode() ^ nature.GetHashCode() ^ (serialNumber.GetHashCode() << 4);
                }
            }

            /// <summary>Two octets; null means absent.</summary>
            [DataMember(Name = @"countryCode", IsRequired = false)]
            public byte[] countryCode { get; set; }

            [DataMember(Name = @"serviceCategoryCode", IsRequired = true)]
            public serviceCategoryCodeType serviceCategoryCode { get; set; }

            [DataMember(Name = @"pictogramCategoryCode", IsRequired = true)]
            public pictogramCategoryCodeType pictogramCategoryCode { get; set; }

            public override bool Equals(object right)
            {
                pictogramCodeType r = right as pictogramCodeType;
                if (r == null || GetType() != r.GetType())
                    return false;
                // Presence is compared first because a null array converts to an empty span.
                // SequenceEqual alone would therefore treat an absent code as equal to a
                // zero-length one.
                if ((countryCode == null) != (r.countryCode == null))
                    return false;
                if (countryCode != null && !((ReadOnlySpan<byte>)countryCode).SequenceEqual(r.countryCode))
                    return false;
                return Equals(serviceCategoryCode, r.serviceCategoryCode) && Equals(pictogramCategoryCode, r.pictogramCategoryCode);
            }

            public override int GetHashCode()
            {
                // Each byte is folded in after a 3-bit shift, so the order of the two octets
                // affects the hash, just as it affects Equals.
                int hash = GetType().GetHashCode();
                if (countryCode != null)
                    foreach (byte b in countryCode)
                        hash = (hash << 3) ^ b;
                if (serviceCategoryCode != null)
                    hash ^= serviceCategoryCode.GetHashCode();
                if (pictogramCategoryCode != null)
                    hash ^= pictogramCategoryCode.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// The root enumerator numbers of each alternative, in ascending order. They are given to
        /// the PER enumerated codec and searched by Validate.
        /// </summary>
        private static readonly int[] SortedTrafficSignPictogram = { 0, 1, 2 };
        private static readonly int[] SortedPublicFacilitiesPictogram = { 0 };
        private static readonly int[] SortedAmbientOrRoadConditionPictogram = { 0, 1 };
        /// <summary>
        /// None of the three enumerations defines values after its extension marker, so the
        /// extension list is empty for all of them.
        /// </summary>
        private static readonly int[] NoExtensionValues = { };

        [DataMember(Name = @"pictogramCode", IsRequired = true)]
        public pictogramCodeType pictogramCode { get; set; }

        /// <summary>
        /// Optional, and null means absent. PER marks absence with a clear presence bit, and XER
        /// marks it by leaving out the element.
        /// </summary>
        [DataMember(Name = @"attributes", IsRequired = false)]
        public ISO14823Attributes attributes { get; set; }

        /// <summary>
        /// Compares the pictogram and the attributes through their own Equals overrides. The
        /// runtime types must match, so a subclass instance never equals a base instance.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            ISO14823Code rightValue = (ISO14823Code)right;
            return Equals(pictogramCode, rightValue.pictogramCode) && Equals(attributes, rightValue.attributes);
        }

        /// <summary>
        /// Mixes in only the components that are present, the same ones Equals compares, so equal
        /// values give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            int __hash_code__ = GetType().GetHashCode();
            if (pictogramCode != null)
                __hash_code__ ^= pictogramCode.GetHashCode();
            if (attributes != null)
                __hash_code__ ^= attributes.GetHashCode();
            return __hash_code__;
        }

        public override string GetAsn1TypeName()
        {
            return @"ISO14823Code";
        }

        /// <summary>
        /// Maps the chosen alternative to its root value list. Unselected, which is the state left
        /// by an unknown PER extension alternative, has no list and throws a bad-choice error. This
        /// stops both Validate and EncodePer.
        /// </summary>
        private static int[] SortedValues(pictogramCodeType.serviceCategoryCodeType.Id id)
        {
            switch (id)
            {
                case pictogramCodeType.serviceCategoryCodeType.Id.trafficSignPictogramChosen: return SortedTrafficSignPictogram;
                case pictogramCodeType.serviceCategoryCodeType.Id.publicFacilitiesPictogramChosen: return SortedPublicFacilitiesPictogram;
                case pictogramCodeType.serviceCategoryCodeType.Id.ambientOrRoadConditionPictogramChosen: return SortedAmbientOrRoadConditionPictogram;
                default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
        }

        /// <summary>
        /// Checks in schema order and stops at the first failure. pictogramCode must be present and
        /// countryCode must be exactly two octets when present. The category must be chosen with a
        /// root enumerator, nature must be 1 to 9 and serialNumber 0 to 99. The attributes' own
        /// Validate runs last.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (pictogramCode == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    if (pictogramCode.countryCode != null && pictogramCode.countryCode.Length != 2)
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    if (pictogramCode.serviceCategoryCode == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // For trafficSignPictogram = null, value is -1 and the IndexOf below returns
                    // -1, so the check fails with "value = -1". A number such as 5 cast to
                    // trafficSignPictogramType fails the same way.
                    int value = pictogramCode.serviceCategoryCode.Value;
                    if (Array.IndexOf(SortedValues(pictogramCode.serviceCategoryCode.Selected), value) < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._not_enumerated, ", value = " + value.ToString());
                    if (pictogramCode.pictogramCategoryCode == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    int nature = pictogramCode.pictogramCategoryCode.nature;
                    if (nature < 1 || nature > 9)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + nature.ToString());
                    int serialNumber = pictogramCode.pictogramCategoryCode.serialNumber;
                    if (serialNumber < 0 || serialNumber > 99)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + serialNumber.ToString());
                }
                catch (Exception ex)
                {
                    // Each catch records where the failure happened and rethrows with throw; so
                    // the original stack trace is kept. A bad nature therefore carries the
                    // pictogramCode context first and then the ISO14823Code context from the outer
                    // catch.
                    Asn1Exception.AppendContext(ex, "pictogramCode", "pictogramCodeType", "pictogramCode", "SEQUENCE", false);
                    throw;
                }
                try
                {
                    if (attributes != null)
                        attributes.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ISO14823Code", null, "ISO14823Code", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a deep copy. The octet array is cloned and the nested objects are new, so
        /// changing the copy leaves this value untouched. Any null part stays null in the copy.
        /// </summary>
        public override object Copy()
        {
            ISO14823Code copy = new ISO14823Code();
            if (pictogramCode != null)
            {
                copy.pictogramCode = new pictogramCodeType
                {
                    countryCode = (pictogramCode.countryCode == null) ? null : (byte[])pictogramCode.countryCode.Clone(),
                };
                var category = pictogramCode.serviceCategoryCode;
                if (category != null)
                {
                    // The choice is rebuilt by calling the matching setter, which sets both the
                    // selector and the content. An unselected source matches no case, so the copy
                    // stays unselected too.
                    var c = new pictogramCodeType.serviceCategoryCodeType();
                    switch (category.Selected)
                    {
                        case pictogramCodeType.serviceCategoryCodeType.Id.trafficSignPictogramChosen: c.trafficSignPictogram = category.trafficSignPictogram; break;
                        case pictogramCodeType.serviceCategoryCodeType.Id.publicFacilitiesPictogramChosen: c.publicFacilitiesPictogram = category.publicFacilitiesPictogram; break;
                        case pictogramCodeType.serviceCategoryCodeType.Id.ambientOrRoadConditionPictogramChosen: c.ambientOrRoadConditionPictogram = category.ambientOrRoadConditionPictogram; break;
                    }
                    copy.pictogramCode.serviceCategoryCode = c;
                }
                if (pictogramCode.pictogramCategoryCode != null)
                    copy.pictogramCode.pictogramCategoryCode = new pictogramCodeType.pictogramCategoryCodeType
                    {
                        nature = pictogramCode.pictogramCategoryCode.nature,
                        serialNumber = pictogramCode.pictogramCategoryCode.serialNumber,
                    };
            }
            // attributes copies itself. The cast is needed because Copy returns object.
            copy.attributes = (attributes == null) ? null : (ISO14823Attributes)attributes.Copy();
            return copy;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation, opening a nested constructed value for each
        /// inner SEQUENCE. Missing mandatory parts are printed as markers instead of raising
        /// errors.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write(@"pictogramCode ");
                if (pictogramCode == null)
                    prt.Write("<<<NULL>>>");
                else
                {
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    if (pictogramCode.countryCode != null)
                    {
                        prt.Write(@"countryCode ");
                        prt.PrintOctetString(pictogramCode.countryCode);
                        // The comma follows countryCode only when countryCode is printed, because
                        // serviceCategoryCode always comes next.
                        prt.WriteLine(",");
                    }
                    prt.Write(@"serviceCategoryCode ");
                    var category = pictogramCode.serviceCategoryCode;
                    if (category == null || category.Selected == pictogramCodeType.serviceCategoryCodeType.Id.Unselected)
                        prt.Write("<unknown choice>");
                    else
                    {
                        // An enumerator with no name is printed as its number.
                        object value = (object)category.trafficSignPictogram ?? (object)category.publicFacilitiesPictogram ?? category.ambientOrRoadConditionPictogram;
                        // Only the chosen property's getter returns non-null, so the chain above
                        // yields that enumerator. For trafficSignPictogram = informative this
                        // writes "trafficSignPictogram : informative".
                        prt.Write(category.Name + " : " + value);
                    }
                    prt.WriteLine(",");
                    prt.Write(@"pictogramCategoryCode ");
                    if (pictogramCode.pictogramCategoryCode == null)
                        prt.Write("<<<NULL>>>");
                    else
                    {
                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write(@"nature " + pictogramCode.pictogramCategoryCode.nature);
                        prt.WriteLine(",");
                        prt.Write(@"serialNumber " + pictogramCode.pictogramCategoryCode.serialNumber);
                        prt.EndConstructedValue();
                    }
                    prt.EndConstructedValue();
                }
                // The separating comma is written only when attributes is present, so an absent
                // optional field leaves no trailing comma.
                if (attributes != null)
                {
                    prt.WriteLine(",");
                    prt.Write(@"attributes ");
                    attributes.PrintAsn1ValueNotation(prt);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the indentation raised by the Begin calls, so a failure partway through
                // does not leave the helper nested for its next use.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the bits in schema order. For no attributes, no countryCode, trafficSignPictogram
        /// informative, nature 2 and serialNumber 5, it writes the bits 0, 0, 0 and 00, then the
        /// enumerated value, then 0001 and 0000101. The attributes presence bit is the outer
        /// SEQUENCE's preamble, so it must precede every field.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // No extension marker. Presence bit: attributes 0x80.
                enc.Output.WriteBool(attributes != null);
                try
                {
                    if (pictogramCode == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // pictogramCode: one presence bit for countryCode, then the fields in order.
                    enc.Output.WriteBool(pictogramCode.countryCode != null);
                    if (pictogramCode.countryCode != null)
                        enc.EncodeOctetString(pictogramCode.countryCode, 2);
                    var category = pictogramCode.serviceCategoryCode;
                    if (category == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // Looked up before any choice bits are written, so an unselected category
                    // throws before an invalid index can be emitted.
                    int[] sorted = SortedValues(category.Selected);
                    // serviceCategoryCode is an extensible CHOICE of three: no extension bit set,
                    // then the index in 2 bits, then the extensible enumerated value.
                    enc.EncodeBool(false);
                    // The index is the Id number minus one. trafficSignPictogram is 00,
                    // publicFacilitiesPictogram is 01 and ambientOrRoadConditionPictogram is 10,
                    // so two bits cover the three root alternatives.
                    enc.Output.WriteBits((int)category.Selected - 1, 2);
                    // The encoder gets the alternative's own root list and the shared empty
                    // extension list. DecodePer must pass the same lists.
                    enc.EncodeEnumWithExtension(category.Value, sorted, NoExtensionValues);
                    var pictogramCategory = pictogramCode.pictogramCategoryCode;
                    if (pictogramCategory == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    if (pictogramCategory.nature < 1 || pictogramCategory.nature > 9)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + pictogramCategory.nature.ToString());
                    // The range 1..9 has nine values, so the offset nature - 1 runs from 0 to 8
                    // and fits in 4 bits. Nature 9 is written as 1000.
                    enc.EncodeConstrainedInteger(pictogramCategory.nature - 1, 4);
                    if (pictogramCategory.serialNumber < 0 || pictogramCategory.serialNumber > 99)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + pictogramCategory.serialNumber.ToString());
                    // The range 0..99 needs no offset and fits in 7 bits, which reach 127.
                    // serialNumber 5 is written as 0000101.
                    enc.EncodeConstrainedInteger(pictogramCategory.serialNumber, 7);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "pictogramCode", "pictogramCodeType", "pictogramCode", "SEQUENCE", false);
                    throw;
                }
                try
                {
                    // The attributes bits follow all pictogramCode bits. This matches the presence
                    // bit written first.
                    if (attributes != null)
                        attributes.EncodePer(enc);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ISO14823Code", null, "ISO14823Code", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the bits in the order EncodePer writes them. pictogramCode is replaced only after
        /// the whole pictogram has decoded, so a failure partway leaves the previous pictogramCode
        /// in place.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // The attributes presence bit comes before the pictogram bits, so it is kept until
                // the pictogram has been read.
                bool hasAttributes = dec.Input.ReadBool();
                try
                {
                    pictogramCodeType code = new pictogramCodeType();
                    if (dec.Input.ReadBool())
                        code.countryCode = dec.DecodeOctetString(2);
                    var category = new pictogramCodeType.serviceCategoryCodeType();
                    if (dec.DecodeBool())
                    {
                        // An alternative added after the root: its content is skipped and the
                        // choice stays unselected.
                        dec.DecodeNormSmallNonNegativeInteger();
                        dec.DecodeOctetString();
                    }
                    else
                    {
                        // Two bits give 0 to 3, so index runs from 1 to 4. The bits 11 give 4,
                        // which names no alternative and reaches the bad-choice case.
                        int index = dec.Input.ReadBits(2) + 1;
                        switch ((pictogramCodeType.serviceCategoryCodeType.Id)index)
                        {
                            case pictogramCodeType.serviceCategoryCodeType.Id.trafficSignPictogramChosen:
                                // Each alternative decodes against the same root list and empty
                                // extension list that EncodePer used for it.
                                category.trafficSignPictogram = (pictogramCodeType.serviceCategoryCodeType.trafficSignPictogramType)dec.DecodeEnumWithExtension(SortedTrafficSignPictogram, NoExtensionValues, -1);
                                break;
                            case pictogramCodeType.serviceCategoryCodeType.Id.publicFacilitiesPictogramChosen:
                                category.publicFacilitiesPictogram = (pictogramCodeType.serviceCategoryCodeType.publicFacilitiesPictogramType)dec.DecodeEnumWithExtension(SortedPublicFacilitiesPictogram, NoExtensionValues, -1);
                                break;
                            case pictogramCodeType.serviceCategoryCodeType.Id.ambientOrRoadConditionPictogramChosen:
                                category.ambientOrRoadConditionPictogram = (pictogramCodeType.serviceCategoryCodeType.ambientOrRoadConditionPictogramType)dec.DecodeEnumWithExtension(SortedAmbientOrRoadConditionPictogram, NoExtensionValues, -1);
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                        }
                    }
                    code.serviceCategoryCode = category;
                    // nature and serialNumber are read with the same 4-bit and 7-bit widths that
                    // EncodePer writes. The second argument matches the offset the encoder
                    // subtracted, so the bits 1000 yield nature 9.
                    code.pictogramCategoryCode = new pictogramCodeType.pictogramCategoryCodeType
                    {
                        nature = dec.DecodeConstrainedInteger(4, 1),
                        serialNumber = dec.DecodeConstrainedInteger(7, 0),
                    };
                    pictogramCode = code;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "pictogramCode", "pictogramCodeType", "pictogramCode", "SEQUENCE", false);
                    throw;
                }
                try
                {
                    // Cleared first so that, on a reused instance, an absent attributes field does
                    // not keep the value from an earlier decode.
                    attributes = null;
                    if (hasAttributes)
                    {
                        ISO14823Attributes tempAttributes = new ISO14823Attributes();
                        // Decoded into a temporary and assigned only on success, so a failure
                        // leaves attributes null rather than partly filled.
                        tempAttributes.DecodePer(dec);
                        attributes = tempAttributes;
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ISO14823Code", null, "ISO14823Code", false);
                throw;
            }
        }

        /// <summary>
        /// Writes XML elements named after the schema components. When encodeContentOnly is true,
        /// the ISO14823Code wrapper is left to the caller. This method does the same for
        /// attributes, writing its own attributes element around a content-only encoding.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag(@"ISO14823Code");
                try
                {
                    if (pictogramCode == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    enc.StartTag(@"pictogramCode");
                    if (pictogramCode.countryCode != null)
                    {
                        enc.StartTag(@"countryCode");
                        enc.EncodeOctetString(pictogramCode.countryCode);
                        enc.EndTag(@"countryCode");
                    }
                    var category = pictogramCode.serviceCategoryCode;
                    // Unlike the printer, which writes a placeholder, XER needs a chosen
                    // alternative because its name becomes an element name.
                    if (category == null || category.Selected == pictogramCodeType.serviceCategoryCodeType.Id.Unselected)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                    // An enumerator with no name cannot be written as XML.
                    Type enumType = (category.Selected == pictogramCodeType.serviceCategoryCodeType.Id.trafficSignPictogramChosen) ? typeof(pictogramCodeType.serviceCategoryCodeType.trafficSignPictogramType)
                        : (category.Selected == pictogramCodeType.serviceCategoryCodeType.Id.publicFacilitiesPictogramChosen) ? typeof(pictogramCodeType.serviceCategoryCodeType.publicFacilitiesPictogramType)
                        : typeof(pictogramCodeType.serviceCategoryCodeType.ambientOrRoadConditionPictogramType);
                    // Enum.GetName returns null for a number with no enumerator, such as 7 cast to
                    // trafficSignPictogramType or the -1 that a null content gives. Either case
                    // raises the error below.
                    string name = Enum.GetName(enumType, category.Value);
                    if (name == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated, ", value = " + category.Value.ToString());
                    enc.StartTag(@"serviceCategoryCode");
                    // For an informative traffic sign this nests a trafficSignPictogram element
                    // inside serviceCategoryCode, with informative as the content written by
                    // EncodeEnumerated.
                    enc.StartTag(category.Name);
                    enc.EncodeEnumerated(name, false);
                    enc.EndTag(category.Name);
                    enc.EndTag(@"serviceCategoryCode");
                    if (pictogramCode.pictogramCategoryCode == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    enc.StartTag(@"pictogramCategoryCode");
                    enc.StartTag(@"nature");
                    // nature and serialNumber are written as given. Their ranges are checked by
                    // Validate and by the PER encoder.
                    enc.EncodeInteger(pictogramCode.pictogramCategoryCode.nature);
                    enc.EndTag(@"nature");
                    enc.StartTag(@"serialNumber");
                    enc.EncodeInteger(pictogramCode.pictogramCategoryCode.serialNumber);
                    enc.EndTag(@"serialNumber");
                    enc.EndTag(@"pictogramCategoryCode");
                    enc.EndTag(@"pictogramCode");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "pictogramCode", "pictogramCodeType", "pictogramCode", "SEQUENCE", false);
                    throw;
                }
                try
                {
                    if (attributes != null)
                    {
                        enc.StartTag(@"attributes");
                        attributes.EncodeXer(enc, true);
                        enc.EndTag(@"attributes");
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
                    throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag(@"ISO14823Code");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ISO14823Code", null, "ISO14823Code", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the elements in the order EncodeXer writes them. countryCode and attributes are
        /// optional and tested with HasStartTag, and all other elements are required. As in
        /// DecodePer, pictogramCode and attributes are assigned only after their parts have
        /// decoded.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"ISO14823Code");
                try
                {
                    pictogramCodeType code = new pictogramCodeType();
                    dec.StartTag(@"pictogramCode");
                    if (dec.HasStartTag(@"countryCode", false))
                    {
                        code.countryCode = dec.DecodeOctetString();
                        dec.EndTag(@"countryCode");
                    }
                    dec.StartTag(@"serviceCategoryCode");
                    // The name of the next element tells which alternative was chosen, and its
                    // content is then read as the enumerator name.
                    string alternative = dec.StartTag();
                    string value = dec.EmptyTag();
                    var category = new pictogramCodeType.serviceCategoryCodeType();
                    switch (alternative)
                    {
                        case "trafficSignPictogram":
                            // Enum.Parse throws for an unknown name, and the catch below adds the
                            // pictogramCode context.
                            category.trafficSignPictogram = Enum.Parse<pictogramCodeType.serviceCategoryCodeType.trafficSignPictogramType>(value);
                            break;
                        case "publicFacilitiesPictogram":
                            category.publicFacilitiesPictogram = Enum.Parse<pictogramCodeType.serviceCategoryCodeType.publicFacilitiesPictogramType>(value);
                            break;
                        case "ambientOrRoadConditionPictogram":
                            category.ambientOrRoadConditionPictogram = Enum.Parse<pictogramCodeType.serviceCategoryCodeType.ambientOrRoadConditionPictogramType>(value);
                            break;
                        default:
                            // An unknown alternative is rejected here, whereas DecodePer skips an
                            // extension alternative and leaves the choice unselected.
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                    }
                    // The closing element must match the alternative name read by StartTag.
                    dec.EndTag(alternative);
                    dec.EndTag(@"serviceCategoryCode");
                    code.serviceCategoryCode = category;
                    dec.StartTag(@"pictogramCategoryCode");
                    var pictogramCategory = new pictogramCodeType.pictogramCategoryCodeType();
                    dec.StartTag(@"nature");
                    // No range is checked while reading. Validate enforces nature 1 to 9 and
                    // serialNumber 0 to 99.
                    pictogramCategory.nature = dec.DecodeInt();
                    dec.EndTag(@"nature");
                    dec.StartTag(@"serialNumber");
                    pictogramCategory.serialNumber = dec.DecodeInt();
                    dec.EndTag(@"serialNumber");
                    dec.EndTag(@"pictogramCategoryCode");
                    code.pictogramCategoryCode = pictogramCategory;
                    dec.EndTag(@"pictogramCode");
                    pictogramCode = code;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "pictogramCode", "pictogramCodeType", "pictogramCode", "SEQUENCE", false);
                    throw;
                }
                try
                {
                    // As in DecodePer, cleared first so an absent attributes element leaves no
                    // earlier value behind.
                    attributes = null;
                    if (dec.HasStartTag(@"attributes", false))
                    {
                        ISO14823Attributes tempAttributes = new ISO14823Attributes();
                        // HasStartTag has already opened the attributes element, so the nested
                        // type decodes its content only and the closing tag is read here.
                        tempAttributes.DecodeXer(dec, true);
                        dec.EndTag(@"attributes");
                        attributes = tempAttributes;
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "attributes", "ISO14823Attributes", "attributes", "ISO14823Attributes", false);
                    throw;
                }
                // The wrapper is closed only when it was opened above, which mirrors how
                // decodeContentOnly is handled for the start tag.
                if (!decodeContentOnly)
                    dec.EndTag(@"ISO14823Code");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ISO14823Code", null, "ISO14823Code", false);
                throw;
            }
        }
    }
}
