/*
 * Models a two-part ASN.1 SEQUENCE, a location and a maximum packet lifetime, and converts it
 * between objects, PER bits, XER elements and a readable value notation. The ASN.1 runtime drives
 * the protected overrides. The location is handed back to the runtime to encode or decode as its
 * own type, while the lifetime is coded inline as a 13-bit constrained integer. Validate requires
 * a non-null location and a lifetime of 0..6300. Each method tags a failure with the component
 * name and then the type name before rethrowing it, so the exception carries the path to the bad
 * field.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application {
    namespace App_Rsu_CommunicationPDU
    {
        /// <summary>
        /// The data-contract attributes let DataContractSerializer or DataContractJsonSerializer
        /// read and write the same two properties, and IsRequired makes deserialization fail when
        /// either member is absent from the input.
        /// </summary>
        [DataContract(Namespace = "App-Rsu-CommunicationPDU", Name = "GnSingleHopBroadcast")]
        [Serializable]
        public class GnSingleHopBroadcast : BaseType
        {
            /// <summary>
            /// Required component: Validate rejects null, but Equals, GetHashCode and the value
            /// printer all tolerate it.
            /// </summary>
            [DataMember(Name = "location", IsRequired = true)]
            public ITS_Application.App_Rsu_CommunicationPDU.GnLocation location{ get; set; }
            /// <summary>
            /// Validate allows 0..6300, and PER writes it in 13 bits, because 4096 = 2^12 &lt; 6300
            /// &lt; 8192 = 2^13.
            /// </summary>
            [DataMember(Name = "maxPacketLifetime", IsRequired = true)]
            public int maxPacketLifetime{ get; set; }
            /// <summary>
            /// Value equality needs the exact same runtime type, equal locations and equal
            /// lifetimes; the type check stops a subclass instance from equalling a base instance.
            /// Two null locations count as equal; otherwise GnLocation.Equals decides.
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
                GnSingleHopBroadcast asn1Other = (GnSingleHopBroadcast)right;
                if(this.location != null)
                {
                    if(!this.location.Equals(asn1Other.location))
                    {
                        return false;
                    }
                }
                else 
                if(asn1Other.location != null)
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
            /// XORs the type hash with each field's hash so that objects equal under Equals hash
            /// alike; a null location adds nothing, matching Equals treating two nulls as equal.
            /// Example: lifetime 100 contributes 100, since int.GetHashCode returns the value
            /// itself.
            /// </summary>
            public override int GetHashCode()
            {
                int result = GetType().GetHashCode();
                if(this.location != null)
                {
                    result ^= this.location.GetHashCode();
                }
                result ^= this.maxPacketLifetime.GetHashCode();
                return result;
            }

            public override String GetAsn1TypeName()
            {
                return "GnSingleHopBroadcast";
            }

            /// <summary>
            /// Nested try blocks layer the error context: the inner catch names the component, the
            /// outer catch names GnSingleHopBroadcast, and the bare throw keeps the original
            /// exception and its stack.
            /// </summary>
            public override void Validate()
            {
                try {
                    try {
                        {
                            if (location == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                            }
                            // Recurses so that constraints inside the location are checked too;
                            // its failures pass through the catch below and gain the location
                            // context.
                            location.Validate();
                        }
                    } catch (Exception ase) {
                        Asn1Exception.AppendContext(ase, "location", "GnLocation", "location", "GnLocation", false);
                        throw;
                    }
                    try {
                        {
                            // Example: 0 and 6300 pass, while -1 and 6301 throw a value-range
                            // error.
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
                    Asn1Exception.AppendContext(ase, "", "GnSingleHopBroadcast", null, "GnSingleHopBroadcast", false);
                    throw;
                }
            }

            /// <summary>
            /// Builds a new instance: the location goes through CopyUtil.CopyType, and the int is
            /// assigned by value.
            /// </summary>
            public override object Copy()
            {
                return new GnSingleHopBroadcast{location = (ITS_Application.App_Rsu_CommunicationPDU.GnLocation)CopyUtil.CopyType(this.location), maxPacketLifetime = this.maxPacketLifetime};
            }

            /// <summary>
            /// Components print in declaration order, separated by commas, with no comma after the
            /// last one before EndConstructedValue.
            /// </summary>
            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
                try {
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    {
                        ITS_Application.App_Rsu_CommunicationPDU.GnLocation asn1Value = this.location;
                        prt.Write("location ");
                        if(asn1Value == null)
                        {
                            // A null component prints a placeholder instead of failing, so a
                            // half-filled object can still be dumped for inspection.
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(asn1Value);
                        }
                        prt.WriteLine(",");
                    }
                    {
                        prt.Write("maxPacketLifetime ");
                        prt.Write(this.maxPacketLifetime);
                    }
                    prt.EndConstructedValue();
                } catch(Exception) {
                    // Restores the indentation so that an exception during printing does not leave
                    // the helper nested for whatever it prints next.
                    prt.ResetIndent();
                    throw;
                }
            }

            /// <summary>
            /// Writes the location and then the lifetime, with no tags between them, so DecodePer
            /// must read them back in exactly this order.
            /// </summary>
            protected override void EncodePer(PerEncoder enc)
            {
                try {
                    try {
                        enc.EncodeType(this.location);
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "location", "GnLocation", "location", "GnLocation", false);
                        throw;
                    }
                    try {
                        {
                            // This guard only requires the value to fit in 13 unsigned bits
                            // (0..8191); the tighter 0..6300 bound is checked in Validate.
                            // Example: 6300 is 1100010011100 in binary, 13 bits, so it passes,
                            // while 8192 needs 14 bits and throws.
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
                    Asn1Exception.AppendContext(asne, "", "GnSingleHopBroadcast", null, "GnSingleHopBroadcast", false);
                    throw;
                }
            }

            protected override void DecodePer(PerDecoder dec)
            {
                try {
                    try {
                        // A fresh GnLocation is filled first and assigned afterwards, so the field
                        // is replaced only when the nested decode succeeds.
                        ITS_Application.App_Rsu_CommunicationPDU.GnLocation local = new ITS_Application.App_Rsu_CommunicationPDU.GnLocation();
                        dec.DecodeType(local);
                        this.location = local;
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "location", "GnLocation", "location", "GnLocation", false);
                        throw;
                    }
                    try {
                        {
                            // Reads back the 13-bit field that EncodeConstrainedInteger wrote,
                            // using the same width.
                            maxPacketLifetime = dec.DecodeConstrainedInteger(13, 0);
                        }
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
                        throw;
                    }
                } catch (Exception asne) {
                    Asn1Exception.AppendContext(asne, "", "GnSingleHopBroadcast", null, "GnSingleHopBroadcast", false);
                    throw;
                }
            }

            /// <summary>
            /// When encodeContentOnly is true, the outer GnSingleHopBroadcast element is left out
            /// so an enclosing type can supply its own tag. Each component is still wrapped in its
            /// own element.
            /// </summary>
            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try {
                    if (!encodeContentOnly) {
                        enc.StartTag("GnSingleHopBroadcast");
                    }
                    try {
                        enc.StartTag("location");
                        // The location element is opened right here, so true is passed, which is
                        // the same kind of flag this method receives as encodeContentOnly.
                        enc.EncodeType(this.location, true);
                        enc.EndTag("location");
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "location", "GnLocation", "location", "GnLocation", false);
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
                        enc.EndTag("GnSingleHopBroadcast");
                    }
                } catch (Exception asne) {
                    Asn1Exception.AppendContext(asne, "", "GnSingleHopBroadcast", null, "GnSingleHopBroadcast", false);
                    throw;
                }
            }

            /// <summary>
            /// Reads the elements in the order EncodeXer writes them, location and then
            /// maxPacketLifetime, each between matching StartTag and EndTag calls;
            /// decodeContentOnly skips the outer element in the same way as on the encoding side.
            /// </summary>
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try {
                    if (!decodeContentOnly) {
                        dec.StartTag("GnSingleHopBroadcast");
                    }
                    dec.StartTag("location");
                    try {
                        ITS_Application.App_Rsu_CommunicationPDU.GnLocation local = new ITS_Application.App_Rsu_CommunicationPDU.GnLocation();
                        dec.DecodeType(local, true);
                        this.location = local;
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "location", "GnLocation", "location", "GnLocation", false);
                        throw;
                    }
                    dec.EndTag("location");
                    dec.StartTag("maxPacketLifetime");
                    try {
                        maxPacketLifetime = dec.DecodeInt();
                    } catch (Exception asne) {
                        Asn1Exception.AppendContext(asne, "maxPacketLifetime", "int", "maxPacketLifetime", "GnMaxixmumPacketLifetime", false);
                        throw;
                    }
                    dec.EndTag("maxPacketLifetime");
                    // Any element left after the two known ones is rejected, and the parameterless
                    // StartTag reads its name into the message.
                    if (dec.HasMoreItems()) {
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                    }
                    if (!decodeContentOnly) {
                        dec.EndTag("GnSingleHopBroadcast");
                    }
                } catch (Asn1Exception asne) {
                    Asn1Exception.AppendContext(asne, "", "GnSingleHopBroadcast", null, "GnSingleHopBroadcast", false);
                    throw;
                }
            }

        }
    }
}
