/*
 * Models a two-way ASN.1 CHOICE named Ext2 whose alternatives are an int (content3) and a long
 * (extension), and adds a static class of module object identifiers and a version number. Both
 * alternatives share one object slot, and a selector enum records which one the slot holds; each
 * property setter updates slot and selector together, so setting one alternative discards the
 * other. Validate checks the selection and the value ranges, and Copy rebuilds an instance through
 * the setters. The PER and XER methods write or read the selection first and then the chosen
 * value. Any exception is tagged first with the field name and then with the Ext2 type name before
 * it is rethrown.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITSaid0v0
{
    /// <summary>
    /// A new instance starts Unselected because the selector field defaults to zero. With
    /// EmitDefaultValue false, the data-contract serializer leaves out whichever alternative is
    /// currently null.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace = "ITSaid0v0", Name = "Ext2")]
    public class Ext2 : BaseType
    {
        #region Special Values
        /// <summary>
        /// Enumeration for the different choice selections.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// Zero makes Unselected the default of a fresh instance. The PER code depends on the
            /// other two values being 1 and 2, because it subtracts or adds one to map them onto
            /// the single choice bit.
            /// </summary>
            Unselected = 0,
            content3Chosen = 1,
            extensionChosen = 2,
        }
        #endregion

        #region Properties


        /// <summary>
        /// The enum of the selected choice
        /// </summary>
        public Id Selected
        { get { return _id; } }

        /// <summary>
        /// Reading returns null unless content3 is the current selection, so after extension is set
        /// this yields null even though the slot is filled.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "content3", EmitDefaultValue = false)]
        public System.Int32? content3
        {
            get
            {
                if (_id == Id.content3Chosen)
                    return _contained as System.Int32?;
                return default(System.Int32?);
            }
            set
            {
                // The slot is stored first and the selector is fixed afterwards. Assigning null
                // clears the choice to Unselected, and any non-null value makes content3 the
                // selection and replaces whatever extension held.
                _contained = value;
                if (value == null)
                {
                    _id = Id.Unselected;
                    return;
                }
                _id = Id.content3Chosen;
            }
        }

        /// <summary>
        /// Uses the same scheme as content3 but with a long. The as-cast returns the boxed Int64
        /// only while extension is selected.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "extension", EmitDefaultValue = false)]
        public System.Int64? extension
        {
            get
            {
                if (_id == Id.extensionChosen)
                    return _contained as System.Int64?;
                return default(System.Int64?);
            }
            set
            {
                _contained = value;
                if (value == null)
                {
                    _id = Id.Unselected;
                    return;
                }
                _id = Id.extensionChosen;
            }
        }

        /// <summary>
        /// These two fields must change together: every setter and Clear updates both, and the
        /// getters rely on _id to say what _contained holds.
        /// </summary>
        private Id _id;
        private object _contained;

        #endregion // Properties

        #region Public Methods

        /// <summary>
        /// Removes the current selection.
        /// </summary>
        public void Clear()
        {
            // Resetting both fields makes the instance equal to a freshly constructed one, since
            // Equals compares both fields.
            _id = Id.Unselected;
            _contained = null;
        }
        /// <summary>
        /// Overridden equals for the data element.
        /// </summary>
        /// <param name="right">Object to compare with</param>
        /// <returns>'True' if the two objects are equal</returns>
        public override bool Equals(Object right)
        {
            if (right == null) { return false; }
            if (this == right) { return true; }
            // The types must match exactly, so a subclass instance never equals an Ext2; this also
            // guarantees that the as-cast below yields a non-null r.
            if (this.GetType() != right.GetType()) { return false; }
            Ext2 r = right as Ext2;
            // Different selections are unequal even when the numbers match, e.g. content3 = 5
            // against extension = 5.
            if (_id != r._id) { return false; }
            // When both sides are Unselected, _contained is null on both sides and they compare
            // equal.
            return object.Equals(_contained, r._contained);
        }

        /// <summary>
        /// Overridden GetHashCode for the data element.
        /// </summary>
        public override int GetHashCode()
        {
            // An Unselected instance has a null _contained, which hashes as 0.
            return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
        }

        /// <summary>
        /// Returns the ASN.1 name of this type.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            // The same name serves as the outer XER element and as the type context attached to
            // exceptions.
            return "Ext2";
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="Asn1InvalidDataException">The selection is invalid.	</exception>
        /// <exception cref="Asn1ConstraintException">A constraint is violated.</exception>
        /// <exception cref="Asn1Exception">An InnerException may be used to give more detail.	</exception>
        public override void Validate()
        {
            // The outer try attaches the Ext2 type context to whatever the inner branches or the
            // default branch throw, after the inner catch has already added the field context.
            try
            {
                switch (Selected)
                {
                    case Id.content3Chosen:
                        try
                        {
                            if (content3 == null) { throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element); }
                            // The accepted range is 16512 to 2113663 inclusive; e.g. 16511 fails
                            // this bound and 2113664 fails the next one.
                            if (content3.Value < 16512) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                            if (content3.Value > 2113663) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content3", "int", "content3", "INTEGER", false);
                            // A bare throw keeps the original exception and its stack trace, now
                            // carrying the field context, so the outer catch can add the type name
                            // to the same object.
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        try
                        {
                            if (extension == null) { throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element); }
                            try
                            {
                                if (extension.Value < 211664L) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                                if (extension.Value > 270549119L) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "extension", "long", "extension", "Ext3", false);
                            throw;
                        }
                        break;
                    default:
                        // An Unselected instance is rejected here as an invalid choice.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Ext2", null, "Ext2", false);
                throw;
            }
        }

        /// <summary>
        /// Makes a copy of itself
        /// </summary>
        public override object Copy()
        {
            // The copy is filled through the public setters, so its selector follows the same
            // rules as a normal assignment. An Unselected source throws instead of producing an
            // empty copy.
            Ext2 instance = new Ext2();
            switch (Selected)
            {
                case Id.content3Chosen:
                    // A nullable int is a value type, so the copy shares no state with the source.
                    instance.content3 = this.content3;
                    break;
                case Id.extensionChosen:
                    instance.extension = this.extension;
                    break;
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return instance;
        }
        #endregion

        #region Value Notation Methods

        /// <summary>
        /// Prints the value notation of the contained data.
        /// This method is normally called by the ToString function.
        /// The ToString function catches the exceptions and adds an error message accordingly.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (Selected)
                {
                    case Id.content3Chosen:
                        prt.Write("content3 : ");
                        // No null check is needed here, because the setter never leaves
                        // content3Chosen paired with a null slot.
                        prt.Write(content3.Value);
                        break;
                    case Id.extensionChosen:
                        prt.Write("extension : ");
                        prt.Write(extension.Value);
                        break;
                    default:
                        // An Unselected instance prints a marker instead of throwing, unlike
                        // Validate, Copy and the encoders.
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (System.Exception)
            {
                // On any failure the helper's indent is reset before the exception is rethrown
                // unchanged.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion // Value Notation Methods

        #region Per Methods

        /// <summary>
        /// Encodes this object using PER
        /// </summary>
        /// <exception cref="Asn1ConstraintException">A constraint is violated.</exception>
        /// <exception cref="Asn1ValueNotAvailableException">Value not available for encoding.</exception>
        /// <exception cref="Asn1InvalidDataException">The selection is invalid.	</exception>
        /// <exception cref="Asn1Exception">An InnerException may be used to give more detail.	</exception>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Writes the choice index as one bit: content3Chosen gives 0 and extensionChosen
                // gives 1. For Unselected the index is -1, and execution ends in the default
                // branch's bad_choice unless this write has already failed.
                enc.Output.Write1BitInt((int)Selected - 1);
                switch (Selected)
                {
                    case Id.content3Chosen:
                        try
                        {
                            // The value is sent as an offset from 16512 in 21 bits, which covers
                            // offsets 0 to 2097151, i.e. values 16512 to 2113663, the same range
                            // Validate checks. For example, 16520 becomes offset 8. 2113664 gives
                            // offset 2097152, which needs 22 bits and is rejected. Values below
                            // 16512 are caught by the second test.
                            if ((enc.BitCount(content3.Value - 16512) > 21) || ((content3.Value) < 16512)) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + content3.Value.ToString()); }
                            enc.EncodeConstrainedInteger(content3.Value - 16512, 21);
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content3", "int", "content3", "INTEGER", false);
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        try
                        {
                            // Values from 211664 to 270549119 take the short form: a false flag,
                            // then the offset from 211664 in 29 bits. The largest offset,
                            // 270337455, fits below 2^29 = 536870912. Any other long sets the flag
                            // and is written unconstrained. For example, 211700 gives flag false
                            // and offset 36, while 100 gives flag true and the full value.
                            bool is64Bit = ((extension.Value < 211664L) || (extension.Value > 270549119L));
                            enc.EncodeBool(is64Bit);
                            if (is64Bit)
                            {
                                enc.EncodeUnconstrainedLongInteger(extension.Value);
                            }
                            else
                            {
                                enc.EncodeConstrainedLongInteger(extension.Value - 211664L, 29);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "extension", "long", "extension", "Ext3", false);
                            throw;
                        }
                        break;
                    default:
                        // This branch is reached only when the selection is Unselected.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Ext2", null, "Ext2", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes data into this object using PER
        /// </summary>
        /// <exception cref="Asn1ConstraintException">TA constraint was violated.</exception>
        /// <exception cref="Asn1InvalidEncodingException">The encoding is invalid.</exception>
        /// <exception cref="Asn1Exception">An InnerException may be used to give more detail.	</exception>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // This reverses the encoder's index: bit 0 maps to content3Chosen and bit 1 to
                // extensionChosen.
                switch ((Id)(1 + dec.Input.Read1BitInt()))
                {
                    case Id.content3Chosen:
                        try
                        {
                            // Reads the 21-bit offset with the lower bound 16512, mirroring
                            // EncodePer. Assigning through the setter also sets the selection.
                            content3 = dec.DecodeConstrainedInteger(21, 16512);
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content3", "int", "content3", "INTEGER", false);
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        try
                        {
                            // The flag bit written by EncodePer chooses the form: true reads an
                            // unconstrained long, and false reads 29 bits based at 211664.
                            extension = dec.Input.ReadBool()
                                                ? dec.DecodeUnconstrainedLongInteger()
                                                : dec.DecodeConstrainedLongInteger(29, 211664L);
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "extension", "long", "extension", "Ext3", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Ext2", null, "Ext2", false);
                throw;
            }
        }
        #endregion

        #region XER Methods

        /// <summary>
        /// Encodes this object using XML
        /// </summary>
        /// <exception cref="Asn1ConstraintException">A constraint is violated.</exception>
        /// <exception cref="Asn1InvalidDataException">The selection is invalid.	</exception>
        /// <exception cref="Asn1Exception">An InnerException may be used to give more detail.	</exception>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is set, the Ext2 wrapper is left out and only the chosen
                // alternative's element is written, for callers that supply the enclosing element
                // themselves.
                if (!encodeContentOnly)
                {
                    enc.StartTag("Ext2");
                }
                switch (Selected)
                {
                    case Id.content3Chosen:
                        try
                        {
                            // The element name is the alternative's name, and DecodeXer uses that
                            // name to tell which alternative was chosen.
                            enc.StartTag("content3");
                            enc.EncodeInteger(content3.Value);
                            enc.EndTag("content3");
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content3", "int", "content3", "INTEGER", false);
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        try
                        {
                            enc.StartTag("extension");
                            enc.EncodeInteger(extension.Value);
                            enc.EndTag("extension");
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "extension", "long", "extension", "Ext3", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("Ext2");
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Ext2", null, "Ext2", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes data into this object using XML
        /// </summary>
        /// <exception cref="Asn1ConstraintException">The decoded values violates a constraint.</exception>
        /// <exception cref="Asn1InvalidEncodingException">The encoding is invalid.</exception>
        /// <exception cref="Asn1Exception">An InnerException may be used to give more detail.	</exception>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Ext2");
                }
                // Reads whatever element comes next. Its name selects the alternative, and the
                // same name is used to close it below.
                string elementName = dec.StartTag();
                switch (elementName)
                {
                    case "content3":
                        try
                        {
                            // XER decoding applies no range check; the 16512 to 2113663 bounds are
                            // applied in Validate.
                            content3 = dec.DecodeInt();
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content3", "int", "content3", "INTEGER", false);
                            throw;
                        }
                        break;
                    case "extension":
                        try
                        {
                            extension = dec.DecodeLong();
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "extension", "long", "extension", "Ext3", false);
                            throw;
                        }
                        break;
                    default:
                        // Any element name other than the two alternatives fails, with that name
                        // appended to the message.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + elementName + "'");
                }
                dec.EndTag(elementName);
                if (!decodeContentOnly)
                {
                    dec.EndTag("Ext2");
                }
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception instances receive the type context here; other exception
                // types pass through this method untouched.
                Asn1Exception.AppendContext(ex, "", "Ext2", null, "Ext2", false);
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// The module constant values
    /// </summary>
    public static class Values
    {
        /// <summary>ITSaid</summary>
        private static readonly ObjectIdentifier _oidITSaid = OidUtils.CreateObjectIdentifier(new byte[] { 4, 0, 5, 2, 150, 44 });
        /// <summary>
        /// Each identifier is created once in a static initializer, and every read returns that
        /// same instance.
        /// </summary>
        public static ObjectIdentifier oidITSaid { get { return _oidITSaid; } }

        /// <summary>ITSaid0</summary>
        private static readonly ObjectIdentifier _oidITSaid0 = OidUtils.CreateObjectIdentifier(new byte[] { 4, 0, 5, 2, 150, 44, 0 });
        public static ObjectIdentifier oidITSaid0 { get { return _oidITSaid0; } }

        /// <summary>ITSaid0v0</summary>
        private static readonly ObjectIdentifier _oidITSaid0v0 = OidUtils.CreateObjectIdentifier(new byte[] { 4, 0, 5, 2, 150, 44, 0, 0 });
        public static ObjectIdentifier oidITSaid0v0 { get { return _oidITSaid0v0; } }
        private static readonly int _version = 0;
        public static int version { get { return _version; } }
    }
}
