/*
 * Models an ASN.1 SEQUENCE of a fixed 8-octet address, a hop limit and a maximum packet lifetime,
 * and converts it between objects, PER bits, XER elements and a readable value notation. The ASN.1
 * runtime calls the protected overrides, and all three components are coded inline. The address is
 * a fixed-size octet string, the hop limit is a single octet that may be preceded by alignment
 * padding, and the lifetime is a 13-bit constrained integer. Validate enforces the 8-octet size
 * and the 0..255 and 0..6300 ranges. Each method tags any exception with the component name and
 * then the type name before rethrowing it.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application {
    namespace App_Rsu_CommunicationPDU
    {
        /// <summary>
        /// The data-contract attributes expose the three properties to DataContractSerializer or
        /// DataContractJsonSerializer, and IsRequired makes deserialization fail when any of them
        /// is missing.
        /// </summary>
        [DataContract(Namespace = "App-Rsu-CommunicationPDU", Name = "GnUnicast")]
        [Serializable]
        public class GnUnicast : BaseType
        {
            /// <summary>
            /// Must hold exactly 8 bytes: Validate checks the length, and PER codes it as a fixed
            /// 8-octet string.
            /// </summary>
            [DataMember(Name = "address", IsRequired = true)]
            public byte[] address{ get; set; }
            /// <summary>
            /// Validate allows 0..255, exactly the range of one unsigned octet, which is why PER
            /// writes it with Write8BitInt.
            /// </summary>
            [DataMember(Name = "hopLimit", IsRequired = true)]
            public int hopLimit{ get; set; }
            /// <summary>
            /// Validate allows 0..6300, and PER writes it in 13 bits, because 6300 lies between
            /// 2^12 = 4096 and 2^13 = 8192.
            /// </summary>
            [DataMember(Name = "maxPacketLifetime", IsRequired = true)]
            public int maxPacketLifetime{ get; set; }
            /// <summary>
            /// The address is compared by content through Comparer.CompareArrays, not by reference,
            /// so two separate arrays holding the same 8 bytes are equal. Two null addresses also
            /// count as equal, and the ints must match exactly.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                {
                    return false;
                }
                if(object.ReferenceEquals(this, right))
                {
                    return true;
                }
                if(GetType() != right.GetType())
                {
                    return false;
                }
                GnUnicast asn1Other = (GnUnicast)right;
                if(this.address != null)
                {
                    if(!Lanviria.Asn1.Internal.Comparer.CompareArrays(this.address, asn1Other.address))
                    {
                        return false;
                    }
                }
                else 
                if(asn1Other.address != null)
                {
                    return false;
                }
                if(this.hopLimit != asn1Other.hopLimit)
                {
                    return false;
                }
                if(this.maxPacketLifetime != asn1Other.maxPacketLifetime)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Hashes the address by content with HashArray, consistent with the content comparison
            /// in Equals; a null address adds nothing. Example: hopLimit 10 and lifetime 100 XOR 10
            /// and 100 into the type and address hashes.
            /// </summary>
            public override int GetHashCode()
            {
                int result = GetType().GetHashCode();
                if(this.address != null)
                {
                    result ^= Lanviria.Asn1.Internal.Comparer.HashArray(this.address);
                }
                result ^= this.hopLimit.GetHashCode();
                result ^= this.maxPacketLifetime.GetHashCode();
                return result;
            }

            public override String GetAsn1TypeName()
            {
                return "GnUnicast";
            }

            /// <summary>
            /// Nested try blocks add the component name first and the GnUnicast name second, and
            /// the bare throw keeps the original exception and its stack. A null address is
            /// reported as missing data, while a wrong length or a value out of range is reported
            /// as a constraint error.
            /// </summary>
            public override void Validate()
            {
                try {
                    try {
                        {
                            if (address == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                            }
                            // Example: a 6-byte or 16-byte array fails the size constraint, and
                            // only length 8 passes.
                            if (this.address.Length != 8) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                            }
                        }
                    } catch (Exception ase) {
                        Asn1Exception.AppendContext(ase, "address", "byte[]", "address", "GnAddress", false);
                        throw;
                    }
                    try {
                        {
                            // Example: 0 and 255 pass, while -1 and 256 throw a value-range error.
                            if (this.hopLimit < 0) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            }
                            if (this.hopLimit > 255) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            }
                        }
                    } catch (Exception ase) {
                        Asn1Exception.AppendContext(ase, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
                        throw;
                    }
                    try {
                        {
                            // Example: 6300 passes and 6301 throws; the PER encoder's own guard
                            // only limits the value to 13 bits.
                            if (this.maxPacketLifetime < 0) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            }
                            if (this.maxPacketLifetime > 6300) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            }
                        }
                    } catch (Exception ase) {
                        Asn1Exception.AppendContext(ase, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
                        throw;
                    }
                } catch (Exception ase) {
                    Asn1Exception.AppendContext(ase, "", "GnUnicast", null, "GnUnicast", false);
                    throw;
                }
            }

            /// <summary>
            /// Builds a new instance: the address goes through CopyUtil.CopyByteArray, and the two
            /// ints are assigned by value.
            /// </summary>
            public override object Copy()
            {
                return new GnUnicast{address = CopyUtil.CopyByteArray(this.address), hopLimit = this.hopLimit, maxPacketLifetime = this.maxPacketLifetime};
            }

            /// <summary>
            /// Prints the three components in declaration order, separated by commas, with a
            /// placeholder for a null address.
            /// </summary>
            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
                try {
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    {
                        byte[] asn1Value = this.address;
                        prt.Write("address ");
                        if(asn1Value == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            // The address is a raw byte array rather than an ASN.1 type object, so
                            // it goes through PrintOctetString instead of PrintContent.
                            prt.PrintOctetString(asn1Value);
                        }
                        prt.WriteLine(",");
                    }
                    {
                        prt.Write("hopLimit ");
                        prt.Write(this.hopLimit);
                        prt.WriteLine(",");
                    }
                    {
                        prt.Write("maxPacketLifetime ");
                        prt.Write(this.maxPacketLifetime);
                    }
                    prt.EndConstructedValue();
                } catch(Exception) {
                    // Restores the indentation so that a failure partway through does not leave
                    // the helper nested for later output.
                    prt.ResetIndent();
                    throw;
                }
            }

            /// <summary>
            /// Writes the address, the hop limit and the lifetime in this order. PER puts no tags
            /// between them, so DecodePer has to match each size and alignment step exactly.
            /// </summary>
            protected override void EncodePer(PerEncoder enc)
            {
                try {
                    try {
                        // The size of 8 here must agree with DecodeOctetString(8) in DecodePer.
                        enc.EncodeOctetString(this.address, 8);
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "address", "byte[]", "address", "GnAddress", false);
                        throw;
                    }
                    try {
                        {
                            // More than 8 significant bits means the value cannot fit in one
                            // octet. Example: 255 = 11111111 passes, while 256 = 100000000 needs 9
                            // bits and throws.
                            if (enc.BitCount(this.hopLimit) > 8 || this.hopLimit < 0) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = " + this.hopLimit.ToString()));
                            }
                            // In aligned mode the octet has to start on a byte boundary, so
                            // padding bits are written first. DecodePer skips the same padding
                            // under the same condition, and dropping either side would shift every
                            // later bit.
                            if (enc.IsAligned) {
                                enc.Output.WritePadding();
                            }
                            enc.Output.Write8BitInt(this.hopLimit);
                        }
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
                        throw;
                    }
                    try {
                        {
                            // The guard only requires the value to fit in 13 unsigned bits
                            // (0..8191), and the 0..6300 bound is checked in Validate. Example:
                            // 6300 is 1100010011100, exactly 13 bits.
                            if (enc.BitCount(this.maxPacketLifetime) > 13 || this.maxPacketLifetime < 0) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = " + this.maxPacketLifetime.ToString()));
                            }
                            enc.EncodeConstrainedInteger(this.maxPacketLifetime, 13);
                        }
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
                        throw;
                    }
                } catch (Exception asne) {
                    Asn1Exception.AppendContext(asne, "", "GnUnicast", null, "GnUnicast", false);
                    throw;
                }
            }

            /// <summary>
            /// Mirrors EncodePer step for step, with the same order, the same fixed sizes and the
            /// same alignment rule, because the PER stream carries nothing to resynchronise on.
            /// </summary>
            protected override void DecodePer(PerDecoder dec)
            {
                try {
                    try {
                        address = dec.DecodeOctetString(8);
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "address", "byte[]", "address", "GnAddress", false);
                        throw;
                    }
                    try {
                        {
                            if (dec.IsAligned) {
                                dec.Input.SkipPadding();
                            }
                            // Reads the single octet that Write8BitInt produced, after the same
                            // optional padding.
                            hopLimit = dec.Input.Read8BitInt();
                        }
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
                        throw;
                    }
                    try {
                        {
                            // Reads back the 13-bit field written by EncodeConstrainedInteger,
                            // using the same width.
                            maxPacketLifetime = dec.DecodeConstrainedInteger(13, 0);
                        }
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
                        throw;
                    }
                } catch (Exception asne) {
                    Asn1Exception.AppendContext(asne, "", "GnUnicast", null, "GnUnicast", false);
                    throw;
                }
            }

            /// <summary>
            /// When encodeContentOnly is true, the outer GnUnicast element is omitted so an
            /// enclosing type can supply its own tag. Each component is still wrapped in an element
            /// named after it.
            /// </summary>
            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try {
                    if (!encodeContentOnly) {
                        enc.StartTag("GnUnicast");
                    }
                    try {
                        enc.StartTag("address");
                        // No size is passed on the XER path, unlike the fixed 8 in EncodePer.
                        enc.EncodeOctetString(this.address);
                        enc.EndTag("address");
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "address", "byte[]", "address", "GnAddress", false);
                        throw;
                    }
                    try {
                        enc.StartTag("hopLimit");
                        enc.EncodeInteger(this.hopLimit);
                        enc.EndTag("hopLimit");
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
                        throw;
                    }
                    try {
                        enc.StartTag("maxPacketLifetime");
                        enc.EncodeInteger(this.maxPacketLifetime);
                        enc.EndTag("maxPacketLifetime");
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
                        throw;
                    }
                    if (!encodeContentOnly) {
                        enc.EndTag("GnUnicast");
                    }
                } catch (Exception asne) {
                    Asn1Exception.AppendContext(asne, "", "GnUnicast", null, "GnUnicast", false);
                    throw;
                }
            }

            /// <summary>
            /// Reads address, hopLimit and maxPacketLifetime in the order EncodeXer writes them,
            /// each between matching StartTag and EndTag calls; decodeContentOnly skips the outer
            /// element in the same way as on the encoding side.
            /// </summary>
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try {
                    if (!decodeContentOnly) {
                        dec.StartTag("GnUnicast");
                    }
                    dec.StartTag("address");
                    try {
                        // No size argument is given here, so the 8-octet rule is left to Validate.
                        address = dec.DecodeOctetString();
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "address", "byte[]", "address", "GnAddress", false);
                        throw;
                    }
                    dec.EndTag("address");
                    dec.StartTag("hopLimit");
                    try {
                        // The value is read as a plain int here, and its 0..255 range is checked
                        // by Validate rather than during parsing.
                        hopLimit = dec.DecodeInt();
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "hopLimit", "int", "hopLimit", "GnMaximumHopLimit", false);
                        throw;
                    }
                    dec.EndTag("hopLimit");
                    dec.StartTag("maxPacketLifetime");
                    try {
                        maxPacketLifetime = dec.DecodeInt();
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
                        throw;
                    }
                    dec.EndTag("maxPacketLifetime");
                    // Any element after the three known ones is rejected, and the parameterless
                    // StartTag reads its name into the message.
                    if (dec.HasMoreItems()) {
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                    }
                    if (!decodeContentOnly) {
                        dec.EndTag("GnUnicast");
                    }
                } catch (Asn1Exception asne) {
                    Asn1Exception.AppendContext(asne, "", "GnUnicast", null, "GnUnicast", false);
                    throw;
                }
            }

        }
    }
}
