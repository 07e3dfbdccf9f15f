using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// Holds one message frame whose payload type is chosen by messageId through the
    /// ObjectSets.MessageTypes table; Validate, encode and decode all rely on that pairing.
    /// </summary>
    [Serializable] [DataContract(Namespace = "DSRC", Name = "MessageFrame")]
    public class MessageFrame : BasePdu
    {
        /// <summary>
        /// Must lie in 0..32767, and the id must appear in ObjectSets.MessageTypes for Validate to
        /// pass.
        /// </summary>
        [DataMember(Name = "messageId", IsRequired = true)]
        public int messageId { get; set; }
        /// <summary>
        /// Either Encoded or Decoded must be set; when Decoded is set, its runtime type must match
        /// the table entry for messageId.
        /// </summary>
        [DataMember(Name = "value", IsRequired = true)]
        public OpenType value { get; set; }

        #region Support methods

        /// <summary>
        /// Provides a field-by-field, deep comparison between the current instance and an instance of the specified class.
        /// </summary>
        ///  <param name="right">An instance of an object this object is compared to.</param>
        /// <returns>True if all fields and their values match, otherwise returns false.</returns>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            // Exact type check, so a subclass instance never equals a MessageFrame even when the
            // fields match.
            if (this.GetType() != right.GetType())
                return false;
            MessageFrame that = right as MessageFrame;
            if (messageId != that.messageId)
                return false;
            // Two null payloads count as equal; a null and a non-null payload do not.
            if (value != null)
            {
                if (!value.Equals(that.value))
                    return false;
            }
            else if (that.value != null) return false;
            return true;
        }
        
        public override int GetHashCode()
        {
            // Mixing in the type hash keeps this in step with Equals, which also requires the same
            // runtime type.
            int hash = this.GetType().GetHashCode();
            hash ^= messageId.GetHashCode();
            if (value != null)
            {
                hash ^= value.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Gets the name of the actual ASN.1 type that this .NET class represents.
        /// </summary>
        /// <returns>ASN.1 type name string.</returns>
        public override string GetAsn1TypeName() { return "MessageFrame"; }

        /// <summary>
        /// Validates all the constraints in the ASN.1 object. 
        /// If there are multiple constraints in the object then all will be validated. If errors occur an exception is thrown. 
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (messageId < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    // 32767 is the largest value that fits in 15 bits, matching the 15-bit width
                    // used by the packed encoder and decoder.
                    if (messageId > 32767)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    bool foundMatch = false;
                    // A linear scan is used here; a matching id alone is enough, and the payload
                    // type is checked against the same table below.
                    foreach (MESSAGE_ID_AND_TYPE object2 in ObjectSets.MessageTypes)
                    {
                        if (object2.id == messageId)
                        {
                            foundMatch = true;
                            break;
                        }
                    }
                    if (!foundMatch)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._tableConstraint);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageId", "int", "messageId", "DSRCmsgID", false);
                    throw;
                }
                try
                {
                    if (value == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    // An open type with neither raw bytes nor a decoded object has nothing to
                    // encode, so it is rejected as bad data rather than as a constraint failure.
                    if (value.Encoded == null && value.Decoded == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
                    }
                    if (value.Decoded != null)
                    {
                        // The payload's own constraints are validated before the id/type relation,
                        // so payload errors surface first.
                        value.Decoded.Validate();
                        bool foundMatch = false;
                        foreach (MESSAGE_ID_AND_TYPE object3 in ObjectSets.MessageTypes)
                        {
                            // Both conditions must hold on one entry; a payload type that is
                            // registered only under a different id fails with a component-relation
                            // error.
                            if (value.Decoded.GetType() == object3.Type.GetInstanceType() && object3.id == messageId)
                            {
                                foundMatch = true;
                                break;
                            }
                        }
                        if (!foundMatch)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._componentRelation);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Each nested catch adds member context and rethrows; the outer catch adds the
                    // frame name, so an error carries the path frame → member.
                    Asn1Exception.AppendContext(ex, "value", "Lanviria.Asn1.OpenType", "value", "OpenType", true);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MessageFrame", null, "MessageFrame", false);
                throw;
            }
        }

        /// <summary>
        /// Gets an exact deep copy of the current class instance, with all referenced objects copied and no shared references.
        /// </summary>
        ///<returns> A copy of the object of type BasePdu.</returns>
        public override object Copy()
        {
            return new MessageFrame
            {
                messageId = this.messageId,
                value = CopyUtil.CopyOpenType(this.value)
            };
        }

        #endregion Support methods
        #region ASN.1 notation stream

        /// <summary>
        /// Prints this instance in ASN.1 value notation syntax to the specified string builder.
        /// </summary>
        /// <param name="prt">An object containing the value notation print state.</param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("messageId ");
                prt.Write(messageId);
                prt.WriteLine(",");
                prt.Write("value ");
                // A null payload prints a marker instead of throwing, so broken frames can still
                // be shown.
                if (value == null) { prt.Write("<<<NULL>>>"); } else { prt.PrintOpenType(value); }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores indentation if printing fails partway, so later output is not left
                // indented.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion    // End of ASN.1 notation stream support
        #region Encode/Decode methods

        /// <summary>
        /// Encodes this object using the Packed Encoding Rules (PER).
        /// </summary>
        ///<param name="enc">PerEncoder object used to perform encoding</param>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                bool haveExtension = false;
                // Writes the extension bit as false, because this type never emits extensions; the
                // decoder still accepts frames that carry them.
                enc.Output.WriteBool(haveExtension);

                // Encode all root components
                try
                {
                    // Range is checked before encoding, because a 15-bit field cannot hold
                    // negative numbers or values above 32767, e.g. 40000.
                    if (enc.BitCount(messageId) > 15 || messageId < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + messageId.ToString());
                    }
                    enc.EncodeConstrainedInteger(messageId, 15);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageId", "int", "messageId", "DSRCmsgID", false);
                    throw;
                }
                try
                {
                    // A null payload or an unencodable payload fails inside the encoder and is
                    // reported under "value".
                    enc.EncodeOpenType(value);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "value", "Lanviria.Asn1.OpenType", "value", "OpenType", true);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MessageFrame", null, "MessageFrame", false);
                throw;
            }

        }

        /// <summary>
        /// Decodes this object using the Packed Encoding Rules (PER).
        /// </summary>
        ///<param name="dec">PerDecoder object used to perform decoding</param>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                bool haveExtension = dec.Input.ReadBool();

                // Decode all but extension components and the preamble

                // Decode "messageId"
                try
                {
                    // Reads back the 15-bit field written by EncodePer, with a lower bound of 0.
                    messageId = dec.DecodeConstrainedInteger(15, 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageId", "int", "messageId", "DSRCmsgID", false);
                    throw;
                }

                // Decode "value"
                try
                {
                    // The payload is always read as a length-prefixed octet string first, so it
                    // can be kept raw when the id is unknown.
                    byte[] encoding = dec.DecodeOctetString();
                    // Looked up by messageId through the indexer; an id with no entry gives null
                    // here, and the payload then stays undecoded.
                    MESSAGE_ID_AND_TYPE relationshipItem = ObjectSets.MessageTypes[messageId];
                    // Without an entry, or with auto-decode turned off, the raw bytes are kept so
                    // the frame still decodes.
                    if (relationshipItem == null || !dec.Options.AutoDecode)
                    {
                        value = new OpenType(encoding);
                    }
                    else
                    {
                        // Save and replace the input bit stream.
                        var saveInput = dec.Input;
                        // The payload bytes are decoded from their own bit stream; the outer input
                        // must be restored afterwards or the following fields would be read from
                        // the wrong stream.
                        dec.Input = new ArrayBitInput(encoding);
                        // Decode open type based on relationship item
                        value = dec.DecodeOpenType(relationshipItem.Type.CreateInstance());
                        // Restore the original input bit stream.
                        dec.Input = saveInput;
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "value", "Lanviria.Asn1.OpenType", "value", "OpenType", true);
                    throw;
                }

                // Skip any unknown extensions
                if (haveExtension)
                {
                    int numSkipped;
                    // Extension additions are read and then discarded, which lets newer encodings
                    // be decoded by this version.
                    byte[] extensionBitmap = dec.DecodeExtensionPreamble(out numSkipped);
                    dec.SkipUnknownExtensions(extensionBitmap, numSkipped, 0);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MessageFrame", null, "MessageFrame", false);
                throw;
            }
        }

        /// <summary>
        /// Encodes this object using the XML Encoding Rules (XER).
        /// </summary>
        /// <param name="enc">XmlEncoder object used to perform encoding.</param>
        /// <param name="encodeContentOnly">XER flag that determines if only the element's content will be encoded.  
        /// If true, elements are encoded as content only.  
        /// If false, then starting and ending tags are included in the encoding.</param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Encode element's starting tag
                if (!encodeContentOnly)
                {
                    // Outer tags are omitted when a caller embeds this frame as content only.
                    enc.StartTag("MessageFrame");
                }

                // Encode the "messageId" member
                try
                {
                    enc.StartTag("messageId");
                    enc.EncodeInteger(messageId);
                    enc.EndTag("messageId");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageId", "int", "messageId", "DSRCmsgID", false);
                    throw;
                }

                // Encode the "value" member
                try
                {
                    enc.StartTag("value");
                    enc.EncodeOpenType(value);
                    enc.EndTag("value");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "value", "Lanviria.Asn1.OpenType", "value", "OpenType", true);
                    throw;
                }

                // Encode element's ending tag
                if (!encodeContentOnly)
                {
                    enc.EndTag("MessageFrame");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MessageFrame", null, "MessageFrame", false);
                throw;
            }

        }

        /// <summary>
        /// Decodes this object using the XML Encoding Rules (XER).
        /// </summary>
        ///<param name="dec">XerDecoder object used to perform decoding.</param>
        ///<param name="decodeContentOnly">XER flag that determines if only the element's content will be decoded. Used only with internal recursive calls. True specifies to decode only the element content in the start and end tag based on XER protocol.</param>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Decode the element's starting tag
                if (!decodeContentOnly)
                {
                    dec.StartTag("MessageFrame");
                }
                dec.StartTag("messageId");
                try
                {
                    // Unlike the packed form, no range check is made here; Validate is what
                    // enforces 0..32767.
                    messageId = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "messageId", "int", "messageId", "DSRCmsgID", false);
                    throw;
                }
                dec.EndTag("messageId");

                dec.StartTag("value");
                try
                {
                    // Same id-driven lookup as the packed decoder; unknown ids leave the XML
                    // payload undecoded.
                    MESSAGE_ID_AND_TYPE relationshipItem = ObjectSets.MessageTypes[messageId];
                    if (relationshipItem == null || !dec.Options.AutoDecode)
                    {
                        value = new OpenType(dec.DecodeOpenType());
                    }
                    else
                    {
                        value = dec.DecodeOpenType(relationshipItem.Type.CreateInstance());
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "value", "Lanviria.Asn1.OpenType", "value", "OpenType", true);
                    throw;
                }
                dec.EndTag("value");
                // Decode any elements in the unexpected element list
                while (dec.HasMoreItems())
                {
                    // Unexpected trailing elements are skipped rather than rejected.
                    dec.SkipElement(dec.StartTag());
                }

                // Decode the element's ending tag
                if (!decodeContentOnly)
                {
                    dec.EndTag("MessageFrame");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MessageFrame", null, "MessageFrame", false);
                throw;
            }
        }
        #endregion    // End of Encode/Decode methods

    }
}
