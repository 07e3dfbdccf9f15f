/*
 * Holds one traffic-controller command request, made of a required command code, an optional byte
 * payload and an optional channel number, and converts it to and from ASN.1 PER bits, XER XML and
 * ASN.1 value notation. The encoders and decoders visit the members in the same fixed order:
 * command, content, channel. The PER form also starts with two presence bits for the optional
 * members. A null content or a null channel means the member is absent, and every codec tests for
 * that instead of writing an empty value. Each failing step adds its member and type to the
 * exception and rethrows it, so errors show which field broke.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using System;
using Internal = Lanviria.Asn1.Internal;


/// <summary>
/// Auto-generated class: ItsXferGatewayTrafficControllerCommandRequest
/// Local TypeReference Name: ItsXferGatewayTrafficControllerCommandRequest
/// 
/// </summary>

namespace ITS_Application.ITS_XFER_Gateway
{
    /// <summary>
    /// Data-contract type in the "ITS-XER-Gateway"-style namespace string given below. Its ASN.1
    /// behaviour comes from overriding the BaseType hooks for validation, copying, printing and the
    /// PER and XER codecs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="ITS-XFER-Gateway", Name="ItsXferGatewayTrafficControllerCommandRequest")]
    public class ItsXferGatewayTrafficControllerCommandRequest : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// The EnumMember values are the hyphenated names that the XER codec and the value-notation
        /// printer write and parse. The C# numbers 0 to 7 are not written directly: PER maps them
        /// through the sorted enum metadata table.
        /// </summary>
        [System.SerializableAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Namespace="ITS-XFER-Gateway", Name="commandType")]
        public enum commandType
        {
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="map-status")]
            map_status = 0,
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="map-edit")]
            map_edit = 1,
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="map-delete")]
            map_delete = 2,
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="map-store")]
            map_store = 3,
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="ped-status")]
            ped_status = 4,
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="ped-edit")]
            ped_edit = 5,
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="ped-delete")]
            ped_delete = 6,
        
            [System.Runtime.Serialization.EnumMemberAttribute(Value="ped-store")]
            ped_store = 7,
        }
        
        /// <summary>
        /// Required member. It always has a value because it is a non-nullable enum, but the value
        /// can be out of range if it was cast from an integer, and Validate rejects that case.
        /// </summary>
        [DataMember(Name="command", IsRequired=true)]
        public commandType command { get; set; }


        /// <summary>
        /// Optional OCTET STRING. Null means absent; a non-null empty array is still present and
        /// gets encoded.
        /// </summary>
        [DataMember(Name="content")]
        public byte[] content { get; set; }


        /// <summary>
        /// Optional INTEGER. Null means absent, and that sets the second PER presence bit to 0.
        /// </summary>
        [DataMember(Name="channel")]
        public Nullable<int> channel { get; set; }


        /// <summary>
        /// Value equality over all three members. Two instances are equal only if they have the
        /// same runtime type, the same command, matching content (both null, or equal elements) and
        /// the same channel.
        /// </summary>
        public override bool Equals(object right)
        {

            // Do quick references type equality check.
            if (right == null)
            {
                return false;
            }
            if ( ReferenceEquals(this, right) )
            {
                return true;
            }
            // Strongly validate types for equality.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            // The exact-type check above makes this cast non-null.
            ItsXferGatewayTrafficControllerCommandRequest value = right as ItsXferGatewayTrafficControllerCommandRequest;

            /* Compare each member for equality. */
            if (this.command != value.command)
            {
                return false;
            }

            // Test array 'content' for element equality.
            if (this.content != null)
            {
                // Content is compared element by element with the runtime's array comparer, not by
                // reference. Two separately built arrays holding the same bytes therefore count as
                // equal.
                if (!Internal.Comparer.CompareArrays(this.content, value.content))
                {
                    return false;
                }
            }
            else
            {
                if (value.content != null)
                {
                    return false;
                }
            }
            // The nullable != is lifted: a null channel against 5 counts as different, and two
            // nulls count as equal.
            if (this.channel != value.channel)
            {
                return false;
            }

            // Everything is equal.
            return true;
        }

        /// <summary>
        /// XORs the type's hash with a hash of each member. Null optional members are skipped, so
        /// equal objects give equal hashes. Content is hashed element by element to match the
        /// element-wise Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hashValue = this.GetType().GetHashCode();
            hashValue ^= this.command.GetHashCode();
            if (content != null)
            {
                hashValue ^= Internal.Comparer.HashArray(this.content);
            }
            if (channel != null)
            {
                hashValue ^= this.channel.GetHashCode();
            }
            return hashValue;
        }

        /// <summary>
        /// Get the ASN.1 type name of this component, e.g. "INTEGER", "CHOICE", "Type-Name".
        /// </summary>
        /// <returns>the ASN.1 type name</returns>
        public override string GetAsn1TypeName()
        {
            // Name that the runtime uses when it reports errors and prints this type.
            return @"ItsXferGatewayTrafficControllerCommandRequest";
        }


        /// <summary>
        /// Checks the members before encoding. A failure in a member gets that member's context
        /// first and this type's context second, and then propagates.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // Accepts only the eight declared names. A value cast from an integer, such as
                    // (commandType)9, falls to default and throws.
                    switch(command)
                    {
                        case commandType.map_status:
                        case commandType.map_edit:
                        case commandType.map_delete:
                        case commandType.map_store:
                        case commandType.ped_status:
                        case commandType.ped_edit:
                        case commandType.ped_delete:
                        case commandType.ped_store:
                            break;
                        default:
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (System.Exception e)
                {
                    // AppendContext adds the member name, C# type and ASN.1 type to the exception.
                    // The bare throw rethrows the same exception with its stack trace unchanged.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "command", // local, xml or (for JSON) json member
                                                          "commandType", // type
                                                          "command", // variableName
                                                          "ENUMERATED",
                                                          false); // typeTrace
                    throw;
                }

                try
                {
                    if (content != null)
                    {
                    }
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "content", // local, xml or (for JSON) json member
                                                          "byte[]", // type
                                                          "content", // variableName
                                                          "OCTET STRING",
                                                          false); // typeTrace
                    throw;
                }

                try
                {
                    bool @select = this.channel.HasValue;

                    if (@select)
                    {
                    }

                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "channel.Value", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "channel", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

            }
            catch (System.Exception e)
            {
            
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGatewayTrafficControllerCommandRequest", // type
                                                      null, // variableName
                                                      "ItsXferGatewayTrafficControllerCommandRequest",
                                                      false); // typeTrace
                                                      
                // Adds the outer type's context after any member context, so a nested failure
                // reads from the member outward.
                throw;
            }
        }

        /// <summary>
        /// Gets a copy of this object.
        /// </summary>
        public override object Copy()
        {   
            // Builds a new instance with the same members. Content goes through the byte-array
            // copy helper instead of being assigned directly; channel is a nullable value and is
            // simply assigned.
            return new ItsXferGatewayTrafficControllerCommandRequest()
            {
                command = this.command
                , content = Internal.CopyUtil.CopyByteArray(this.content)
                , channel = this.channel
            };
        }

        /// <summary>
        /// Writes the value in braces as "command &lt;name&gt;". Each present optional member
        /// follows on its own line after a comma, and absent members are left out completely.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();             
                prt.WriteLine();
                prt.Write("command ");
                switch(command)
                {
                    case commandType.map_status:
                        prt.Write("map-status");
                        break;

                    case commandType.map_edit:
                        prt.Write("map-edit");
                        break;

                    case commandType.map_delete:
                        prt.Write("map-delete");
                        break;

                    case commandType.map_store:
                        prt.Write("map-store");
                        break;

                    case commandType.ped_status:
                        prt.Write("ped-status");
                        break;

                    case commandType.ped_edit:
                        prt.Write("ped-edit");
                        break;

                    case commandType.ped_delete:
                        prt.Write("ped-delete");
                        break;

                    case commandType.ped_store:
                        prt.Write("ped-store");
                        break;

                    // Unlike Validate and EncodeXer, the printer does not throw for an undeclared
                    // command. It writes the raw integer, so an invalid object can still be
                    // printed for diagnostics.
                    default:  //unknown
                        prt.Write((int)this.command);
                        break;
                }

                // The comma is written only when another member follows. Since command is always
                // printed first, no leading comma can occur.
                if (content != null)
                {
                    prt.WriteLine(",");
                    prt.Write("content ");
                    prt.PrintOctetString(content);
                }

                if (channel != null)
                {
                    prt.WriteLine(",");
                    prt.Write("channel ");
                    prt.Write((int)this.channel.Value);
                }

                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // EndConstructedValue is skipped when an exception escapes, so the helper's
                // indentation is reset here before rethrowing.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER layout: two presence bits, the command index, then content if present, then channel
        /// if present. DecodePer reads them in exactly this order, so changing one method means
        /// changing the other in the same way.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try 
            {
                // The presence flags are packed into the top two bits of one byte and only those 2
                // bits are written. For example, content set and channel null gives 0x80, written
                // as the bits 1 0.
                byte[] bits = new byte[1];
                bits[0]|=(byte)((content != null ? 0x80 : 0));
                bits[0]|=(byte)((channel.HasValue ? 0x40 : 0));
                enc.Output.WriteBits(bits, 0, 2);
                try
                {
                    // The enum goes out as its position in the shared sorted metadata table.
                    // DecodePer must use the same table to map the position back to the C# value.
                    enc.EncodeEnum((int)this.command, _InternalMetadata.PerCodecMetaData.SortedEnum56);
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "command", // local, xml or (for JSON) json member
                                                          "commandType", // type
                                                          "command", // variableName
                                                          "ENUMERATED",
                                                          false); // typeTrace
                    throw;
                }

                try
                {
                    // When content is absent, nothing is written for it; its presence bit already
                    // says so.
                    if (content != null)
                    {

                    // Type of 'content' is primitive (equivalent to OCTET STRING).
                        enc.EncodeOctetString(content);
                        
                    }
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "content", // local, xml or (for JSON) json member
                                                          "byte[]", // type
                                                          "content", // variableName
                                                          "OCTET STRING",
                                                          false); // typeTrace
                    throw;
                }

                try
                {
                    // The integer is written as unconstrained, so it carries its own length. Any
                    // int value round-trips, including negatives.
                    if (channel != null)
                    {

                    // Type of 'channel.Value' is primitive (equivalent to INTEGER).
                        enc.EncodeUnconstrainedInteger((int)this.channel.Value);
                        
                    }
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "channel.Value", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "channel", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

            }
            catch (System.Exception e)
            {
            
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGatewayTrafficControllerCommandRequest", // type
                                                      null, // variableName
                                                      "ItsXferGatewayTrafficControllerCommandRequest",
                                                      false); // typeTrace
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer. It reads the two presence bits first, then the command, then each
        /// optional member whose bit is set. Members whose bit is clear are set to null explicitly,
        /// so stale values from an earlier decode into the same object do not remain.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec) 
        {
                        
            try 
            {
                // ReadBits puts the 2 preamble bits into the top of hdrBits[0], which is why they
                // are tested with the same 0x80 and 0x40 masks the encoder set.
                byte[] hdrBits = new byte[1];
                dec.Input.ReadBits(hdrBits, 2);
                try
                {
                    // The command comes right after the preamble, before any optional member, to
                    // match the encoder's order.
                    this.command = (commandType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum56);
                }
                catch (System.Exception e)
                {
            
                    // Log type context and throw exception
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "command", // variable name
                                                          "commandType", // type
                                                          "command", // variableName
                                                          "ENUMERATED",
                                                          false); // typeTrace
                    throw;
                }
                if ((hdrBits[0] & 0x80) != 0)
                {// optional element is present
                    try
                    {
                        // Type of 'content' is primitive (equivalent to OCTET STRING).
                        content = dec.DecodeOctetString();
                    }
                    catch (System.Exception e)
                    {
            
                        // Log type context and throw exception
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                              "content", // variable name
                                                              "byte[]", // type
                                                              "content", // variableName
                                                              "OCTET STRING",
                                                              false); // typeTrace
                        throw;
                    }
                }
                else content = null; // optional element not present
                // Example: a header of 0x40 means content is absent and channel is present. The
                // next thing read after the command is then the channel integer.
                if ((hdrBits[0] & 0x40) != 0)
                {// optional element is present
                    try
                    {
                        // Type of 'channel.Value' is primitive (equivalent to INTEGER).
                        channel = (int)dec.DecodeUnconstrainedInteger();
                    }
                    catch (System.Exception e)
                    {
            
                        // Log type context and throw exception
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                              "channel", // variable name
                                                              "int", // type
                                                              "channel", // variableName
                                                              "INTEGER",
                                                              false); // typeTrace
                        throw;
                    }
                }
                else channel = null; // optional element not present

            }
            catch (System.Exception e)
            {
            
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGatewayTrafficControllerCommandRequest", // type
                                                      null, // variableName
                                                      "ItsXferGatewayTrafficControllerCommandRequest",
                                                      false); // typeTrace
                throw;
            }
        }

        /// <summary>
        /// Writes command, content and channel as child elements. The optional ones are written
        /// only when non-null. When encodeContentOnly is true, the outer type tag is left out so
        /// that an enclosing element written by the caller can wrap the members.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag(@"ItsXferGatewayTrafficControllerCommandRequest");
                }

                try
                {
                    enc.StartTag(@"command");

                    // XER carries the enum by name, not by number. An undeclared value cannot be
                    // named, so it throws here rather than producing unreadable XML.
                    switch(command)
                    {
                        case commandType.map_status:
                            enc.EncodeEnumerated(@"map-status", false);
                            break;

                        case commandType.map_edit:
                            enc.EncodeEnumerated(@"map-edit", false);
                            break;

                        case commandType.map_delete:
                            enc.EncodeEnumerated(@"map-delete", false);
                            break;

                        case commandType.map_store:
                            enc.EncodeEnumerated(@"map-store", false);
                            break;

                        case commandType.ped_status:
                            enc.EncodeEnumerated(@"ped-status", false);
                            break;

                        case commandType.ped_edit:
                            enc.EncodeEnumerated(@"ped-edit", false);
                            break;

                        case commandType.ped_delete:
                            enc.EncodeEnumerated(@"ped-delete", false);
                            break;

                        case commandType.ped_store:
                            enc.EncodeEnumerated(@"ped-store", false);
                            break;

                        // unknown
                        default:
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }

                    enc.EndTag(@"command");
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "command", // local, xml or (for JSON) json member
                                                          "commandType", // type
                                                          "command", // variableName
                                                          "ENUMERATED",
                                                          false); // typeTrace
                    throw;
                }

                // An absent content produces no element at all, and DecodeXer treats a missing
                // element as null.
                if (content != null)
                {
                    try
                    {
                        enc.StartTag(@"content");

                        // 'content' is a primitive type (equivalent to OCTET STRING).
                        enc.EncodeOctetString(content);

                        enc.EndTag(@"content");
                    }
                    catch (System.Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                              "content", // local, xml or (for JSON) json member
                                                              "byte[]", // type
                                                              "content", // variableName
                                                              "OCTET STRING",
                                                              false); // typeTrace
                        throw;
                    }
                }

                // Channel is written as a plain XML integer, without the length framing that PER
                // uses.
                if (channel != null)
                {
                    try
                    {
                        enc.StartTag(@"channel");

                        // 'channel.Value' is a primitive type (equivalent to INTEGER).
                        enc.EncodeInteger((int)this.channel.Value);

                        enc.EndTag(@"channel");
                    }
                    catch (System.Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                              "channel.Value", // local, xml or (for JSON) json member
                                                              "int", // type
                                                              "channel", // variableName
                                                              "INTEGER",
                                                              false); // typeTrace
                        throw;
                    }
                }

                // Closes the outer tag only if this method opened it, keeping the tags balanced in
                // both modes.
                if (!encodeContentOnly)
                {
                    enc.EndTag(@"ItsXferGatewayTrafficControllerCommandRequest");
                }  

            }
            catch (System.Exception e)
            {
            
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGatewayTrafficControllerCommandRequest", // type
                                                      null, // variableName
                                                      "ItsXferGatewayTrafficControllerCommandRequest",
                                                      false); // typeTrace
                throw;
            }
        }

        /// <summary>
        /// Reads the elements in the order EncodeXer writes them. After channel, any remaining
        /// child element makes it fail. Only Asn1Exception gets this type's context at the outer
        /// level; other exception types propagate without it.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly) 
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag(@"ItsXferGatewayTrafficControllerCommandRequest");
                }

                // Opening the command tag is outside the member's try block, so a missing command
                // element gets only the outer type context.
                dec.StartTag(@"command");
                
                try 
                {
                    // The enum arrives as the name of an empty child element. That name is matched
                    // exactly and is case-sensitive.
                    string enumstr = dec.EmptyTag();
                    switch (enumstr)
                    {
                    
                        case @"map-status":
                            command = commandType.map_status;
                            break;

                        case @"map-edit":
                            command = commandType.map_edit;
                            break;

                        case @"map-delete":
                            command = commandType.map_delete;
                            break;

                        case @"map-store":
                            command = commandType.map_store;
                            break;

                        case @"ped-status":
                            command = commandType.ped_status;
                            break;

                        case @"ped-edit":
                            command = commandType.ped_edit;
                            break;

                        case @"ped-delete":
                            command = commandType.ped_delete;
                            break;

                        case @"ped-store":
                            command = commandType.ped_store;
                            break;

                        default:
                            // An unknown name is reported as a bad encoding and includes the
                            // offending text, such as ": 'map-move'".
                            throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value,  @": '" + enumstr + "'");
                    }
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "command", // local, xml or (for JSON) json member
                                                          "commandType", // type
                                                          "command", // variableName
                                                          "ENUMERATED",
                                                          false); // typeTrace
                    throw;
                }
                dec.EndTag(@"command");


                // Does XML contain optional element 'content'?
                if (dec.HasStartTag("content", false))
                {

                    try
                    {
                        // 'content' is a primitive type (equivalent to OCTET STRING).
                        content = dec.DecodeOctetString();
                    }
                    catch (System.Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                              "content", // local, xml or (for JSON) json member
                                                              "byte[]", // type
                                                              "content", // variableName
                                                              "OCTET STRING",
                                                              false); // typeTrace
                        throw;
                    }
                    dec.EndTag(@"content");
                }
                else 
                {
                    // Set explicitly so that reusing an object for decoding cannot keep a content
                    // value from earlier XML.
                    content = null;
                }

                // Does XML contain optional element 'channel'?
                if (dec.HasStartTag("channel", false))
                {

                    try
                    {
                        // 'channel.Value' is a primitive type (equivalent to INTEGER).
                        channel = (int)dec.DecodeInt();
                    }
                    catch (System.Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                              "channel.Value", // local, xml or (for JSON) json member
                                                              "int", // type
                                                              "channel", // variableName
                                                              "INTEGER",
                                                              false); // typeTrace
                        throw;
                    }
                    dec.EndTag(@"channel");
                }
                else
                {
                    // Same reset as content, for the optional channel.
                    channel = null;
                }

                // check for unknown elements in xml/xer
                if (dec.HasMoreItems())
                {
                    // The optional members are probed only in the order content then channel. An
                    // unrecognised element, or one in an unexpected order, is left over here and
                    // rejected, and its tag name goes into the message.
                    throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field,  @": '" + dec.StartTag() + "'");
                }

                // Matches the conditional start tag, so content-only decoding does not consume the
                // caller's closing tag.
                if (!decodeContentOnly)
                {
                    dec.EndTag(@"ItsXferGatewayTrafficControllerCommandRequest");
                }

            }
            catch (Lanviria.Asn1.Asn1Exception e)
            {
                // Log type context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGatewayTrafficControllerCommandRequest", // type
                                                      null, // variableName
                                                      "ItsXferGatewayTrafficControllerCommandRequest",
                                                      false); // typeTrace
                throw;
            }
        }

    }

}
