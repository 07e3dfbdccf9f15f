/*
 * Models an ASN.1 CHOICE named VarLengthNumber between a small int (content, 0 to 127) and a
 * nested Ext1 value (extension). One object slot holds the chosen value and a selector enum
 * records which alternative it is; the setters update both, so choosing one alternative drops the
 * other. Unlike content, the extension setter does not treat null as clearing, so extensionChosen
 * can pair with a null Ext1. Validate rejects that state, and value notation prints a null marker
 * for it. Validation, copying, PER and XER handle content inline and pass the Ext1 value to
 * Ext1.Validate or to generic helpers.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITSaid0v0
{
    /// <summary>
    /// A new instance is Unselected because the selector field defaults to zero.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace = "ITSaid0v0", Name = "VarLengthNumber")]
    public class VarLengthNumber : BaseType
    {
        #region Special Values
        /// <summary>
        /// Enumeration for the different choice selections.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// Values 1 and 2 map to the PER choice bits 0 and 1 by subtracting one.
            /// </summary>
            Unselected = 0,
            contentChosen = 1,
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
        /// Assigning null clears the selection to Unselected, and any other int becomes the content
        /// alternative. Out-of-range values are accepted here and only caught later by Validate or
        /// EncodePer.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "content", EmitDefaultValue = false)]
        public System.Int32? content
        {
            get
            {
                if (_id == Id.contentChosen)
                    return _contained as System.Int32?;
                return default(System.Int32?);
            }
            set
            {
                _contained = value;
                if (value == null)
                {
                    _id = Id.Unselected;
                    return;
                }
                _id = Id.contentChosen;
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "extension", EmitDefaultValue = false)]
        public Ext1 extension
        {
            get
            {
                if (_id == Id.extensionChosen)
                    return _contained as Ext1;
                return null;
            }
            set
            {
                // Unlike content, null is not turned into Unselected: assigning null still selects
                // extension with an empty slot, so Selected alone does not prove that a value is
                // present.
                _contained = value;
                _id = Id.extensionChosen;
            }
        }

        /// <summary>
        /// These two fields change together in every setter and in Clear; the getters rely on _id
        /// to interpret _contained.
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
            // Clearing both fields makes the instance equal to a new one under Equals.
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
            // The types must match exactly, so a subclass never equals a VarLengthNumber, and the
            // cast below yields a non-null r.
            if (this.GetType() != right.GetType()) { return false; }
            VarLengthNumber r = right as VarLengthNumber;
            // Different selections are unequal before the stored values are even looked at.
            if (_id != r._id) { return false; }
            // Two null values compare equal; equality of an
            // extension depends on Ext1.Equals.
            return object.Equals(_contained, r._contained);
        }

        /// <summary>
        /// Overridden GetHashCode for the data element.
        /// </summary>
        public override int GetHashCode()
        {
            // A null _contained (Unselected or a null extension) contributes zero.
            return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
        }

        /// <summary>
        /// Returns the ASN.1 name of this type.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            // The same name is used as the XER wrapper element and as the type context in
            // exceptions.
            return "VarLengthNumber";
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="Asn1InvalidDataException">The selection is invalid.	</exception>
        /// <exception cref="Asn1ConstraintException">A constraint is violated.</exception>
        /// <exception cref="Asn1Exception">An InnerException may be used to give more detail.	</exception>
        public override void Validate()
        {
            // Exceptions from either branch are tagged by the inner catch with the field and then
            // by the outer catch with VarLengthNumber.
            try
            {
                switch (Selected)
                {
                    case Id.contentChosen:
                        try
                        {
                            if (content == null) { throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element); }
                            // The accepted range is 0 to 127 inclusive; e.g. 128 fails the upper
                            // bound and -1 the lower one.
                            if (content.Value < 0) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                            if (content.Value > 127) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        try
                        {
                            // This null check is reachable because the extension setter can leave
                            // extensionChosen with a null slot. A present Ext1 is then checked by
                            // its own Validate, and any exception it throws gets this field's
                            // context added.
                            if (extension == null) { throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element); }
                            extension.Validate();
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "extension", "Ext1", "extension", "Ext1", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "VarLengthNumber", null, "VarLengthNumber", false);
                throw;
            }
        }

        /// <summary>
        /// Makes a copy of itself
        /// </summary>
        public override object Copy()
        {
            // The copy is built through the setters, and an Unselected source throws bad_choice
            // rather than producing an empty copy.
            VarLengthNumber instance = new VarLengthNumber();
            switch (Selected)
            {
                case Id.contentChosen:
                    instance.content = this.content;
                    break;
                case Id.extensionChosen:
                    // The Ext1 value goes through CopyUtil.CopyType, and the result is assigned
                    // through the extension setter, which selects extension even when the result
                    // is null.
                    instance.extension = CopyUtil.CopyType<Ext1>(this.extension);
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
                    case Id.contentChosen:
                        prt.Write("content : ");
                        // No null check is needed, because the content setter never leaves
                        // contentChosen paired with a null slot.
                        prt.Write(content.Value);
                        break;
                    case Id.extensionChosen:
                        {
                            // The value is read once and tested, because extensionChosen does not
                            // guarantee a non-null Ext1. A present value is handed to the helper
                            // as nested content.
                            Ext1 value = extension;
                            prt.Write("extension : ");
                            if (value == null)
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                                prt.PrintContent(value);
                            }
                            break;
                        }
                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (System.Exception)
            {
                // On failure the helper's indent is reset before the exception is rethrown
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
                // The choice bit is 0 for content and 1 for extension; Unselected gives -1 and
                // ends in the default branch's bad_choice unless this write has already failed.
                enc.Output.Write1BitInt((int)Selected - 1);
                switch (Selected)
                {
                    case Id.contentChosen:
                        try
                        {
                            // Seven bits hold 0 to 127: e.g. 127 needs 7 bits and passes, while
                            // 128 needs 8 and is rejected. Negative values fail the second test,
                            // so Write7BitInt only receives values in range.
                            if ((enc.BitCount(content.Value) > 7) || ((content.Value) < 0)) { throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + content.Value.ToString()); }
                            enc.Output.Write7BitInt(content.Value);
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        {
                            try
                            {
                                // The nested value is encoded by the encoder's EncodeType.
                                // Anything it throws is tagged with the extension field before the
                                // outer catch adds VarLengthNumber.
                                Ext1 value = extension;
                                enc.EncodeType(value);
                            }
                            catch (System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "extension", "Ext1", "extension", "Ext1", false);
                                throw;
                            }
                            break;
                        }
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "VarLengthNumber", null, "VarLengthNumber", false);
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
                // Bit 0 maps back to contentChosen and bit 1 to extensionChosen, the reverse of
                // EncodePer.
                switch ((Id)(1 + dec.Input.Read1BitInt()))
                {
                    case Id.contentChosen:
                        try
                        {
                            // Seven raw bits are read with no offset, the inverse of Write7BitInt
                            // in EncodePer.
                            content = dec.Input.Read7BitInt();
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        {
                            try
                            {
                                // A fresh Ext1 is filled by the decoder first and assigned only
                                // afterwards, so if decoding throws, this instance keeps its
                                // previous selection.
                                Ext1 value = new Ext1();
                                dec.DecodeType(value);
                                extension = value;
                            }
                            catch (System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "extension", "Ext1", "extension", "Ext1", false);
                                throw;
                            }
                            break;
                        }
                    default:
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "VarLengthNumber", null, "VarLengthNumber", false);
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
                // When encodeContentOnly is set, only the chosen alternative's element is written,
                // without the VarLengthNumber wrapper.
                if (!encodeContentOnly)
                {
                    enc.StartTag("VarLengthNumber");
                }
                switch (Selected)
                {
                    case Id.contentChosen:
                        try
                        {
                            enc.StartTag("content");
                            enc.EncodeInteger(content.Value);
                            enc.EndTag("content");
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
                            throw;
                        }
                        break;
                    case Id.extensionChosen:
                        {
                            try
                            {
                                // This method writes the extension element itself and encodes the
                                // nested Ext1 inside it, passing true as the second argument.
                                Ext1 value = extension;
                                enc.StartTag("extension");
                                enc.EncodeType(value, true);
                                enc.EndTag("extension");
                            }
                            catch (System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "extension", "Ext1", "extension", "Ext1", false);
                                throw;
                            }
                            break;
                        }
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("VarLengthNumber");
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "VarLengthNumber", null, "VarLengthNumber", false);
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
                    dec.StartTag("VarLengthNumber");
                }
                // The name of the next element picks the alternative, and the same name closes it
                // after decoding.
                string elementName = dec.StartTag();
                switch (elementName)
                {
                    case "content":
                        try
                        {
                            // XER decoding applies no range check; values outside 0 to 127 only
                            // surface in Validate.
                            content = dec.DecodeInt();
                        }
                        catch (System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
                            throw;
                        }
                        break;
                    case "extension":
                        {
                            try
                            {
                                // The Ext1 is decoded into a new object and assigned only on
                                // success, so a failed decode leaves the current selection
                                // unchanged.
                                Ext1 value = new Ext1();
                                dec.DecodeType(value, true);
                                extension = value;
                            }
                            catch (System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "extension", "Ext1", "extension", "Ext1", false);
                                throw;
                            }
                            break;
                        }
                    default:
                        // An unrecognised element name fails, with the name appended to the
                        // message.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + elementName + "'");
                }
                dec.EndTag(elementName);
                if (!decodeContentOnly)
                {
                    dec.EndTag("VarLengthNumber");
                }
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception instances receive the VarLengthNumber context; other
                // exception types pass through unchanged.
                Asn1Exception.AppendContext(ex, "", "VarLengthNumber", null, "VarLengthNumber", false);
                throw;
            }
        }
        #endregion
    }
}
