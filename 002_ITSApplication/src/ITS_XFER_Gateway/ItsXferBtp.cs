/*
 * Models a record that holds a required message-type enumeration and three optional integers:
 * dest, source and info. It implements this type's part of the ASN.1 runtime's hooks: validation,
 * value equality, copying, value-notation printing, and PER and XER encoding and decoding. The
 * optional members are Nullable<int>, and null means absent on every path. Equals and GetHashCode
 * account for absence, the encoders emit a presence bit or omit the element, and the decoders
 * write null back when a member is missing. Every encoder and decoder handles members in the fixed
 * order type, dest, source, info, so both sides of a codec must change together.
 */
using System;
using System.Runtime.Serialization;
using System.Numerics;
namespace ITS_Application.ITS_XFER_Gateway {
    [System.Serializable]
    [DataContract(Namespace="ITS-XFER-Gateway",Name="ItsXferBtp")]
    public class ItsXferBtp : Lanviria.Asn1.BaseType {
    
        /// <summary>
        /// This member is required and has no null state, so both encoders always write it.
        /// Validate rejects any value outside the nine named cases.
        /// </summary>
        [DataMember(Name="type",IsRequired=true)]
        public ItsMessageType type { get; set; }
        
        /// <summary>
        /// When present, this port number must lie in 0..65535; null means absent. Presence sets
        /// PER presence bit 0x80, and absence leaves out the dest element in XER.
        /// </summary>
        [DataMember(Name="dest")]
        public System.Nullable<int> dest { get; set; }
        
        /// <summary>
        /// The same range and null rule as dest apply here, tied to PER presence bit 0x40.
        /// </summary>
        [DataMember(Name="source")]
        public System.Nullable<int> source { get; set; }
        
        /// <summary>
        /// An optional integer with no range. Validate puts no check on it, PER writes it in the
        /// unconstrained integer form under presence bit 0x20, and XER writes it as a plain integer
        /// element.
        /// </summary>
        [DataMember(Name="info")]
        public System.Nullable<int> info { get; set; }
        
        /// <summary>
        /// Two values are equal only if they have exactly this runtime type, so a subclass instance
        /// never equals a base instance. Each optional member must also match in both presence and
        /// value.
        /// </summary>
        public override bool Equals(object right) {
            
            if (right == null) {
                
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                
                return true;
            }
            if (GetType() != right.GetType()) {
                
                return false;
            }
            // The GetType check above guarantees this cast yields a non-null reference.
            var tmp = right as ItsXferBtp;
            if (type != tmp.type) {
                return false;
            }
            
            // Absent only equals absent: a present dest never matches a null one, in either
            // direction. The same pattern repeats for source and info.
            if (dest != null) {
                
                if (tmp.dest != null) {
                    
                    if ( !( dest == tmp.dest ) ) {
                        
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                
                if (tmp.dest != null) {
                    return false;
                }
            }
            
            if (source != null) {
                
                if (tmp.source != null) {
                    
                    if ( !( source == tmp.source ) ) {
                        
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                
                if (tmp.source != null) {
                    return false;
                }
            }
            
            if (info != null) {
                
                if (tmp.info != null) {
                    
                    if ( !( info == tmp.info ) ) {
                        
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                
                if (tmp.info != null) {
                    return false;
                }
            }
            // Reached only when type matched and all three optional members agreed in presence and
            // value.
            return true;
        }
        
        /// <summary>
        /// Agrees with Equals. It starts from the runtime type's hash and XORs in type and each
        /// present member, so absent members contribute nothing and equal objects always produce
        /// the same hash.
        /// </summary>
        public override int GetHashCode() {
            
            int hash = GetType().GetHashCode();
            
            hash ^= type.GetHashCode();
            
            if (dest != null) {
                
                hash ^= dest.GetHashCode();
            }
            
            if (source != null) {
                
                hash ^= source.GetHashCode();
            }
            
            if (info != null) {
                
                hash ^= info.GetHashCode();
            }
            return hash;
        }
        
        /// <summary>
        /// This name matches the outer XER tag and the type named in error context.
        /// </summary>
        public override string GetAsn1TypeName() {
            
            return "ItsXferBtp";
        }
        
        /// <summary>
        /// Checks constraints without encoding anything. type must be a named case, and dest and
        /// source, when present, must lie in 0..65535. Nested try blocks add member context and
        /// then type context to any exception before rethrowing it.
        /// </summary>
        public override void Validate() {
            
            try {
                
                try {
                    
                    // The empty cases simply accept the named values. Any other integer cast into
                    // the enum, for example (ItsMessageType)99, falls to default and throws.
                    switch (type) {
                        case ItsMessageType.cam:
                        
                            break;
                        case ItsMessageType.denm:
                        
                            break;
                        case ItsMessageType.spatem:
                        
                            break;
                        case ItsMessageType.mapem:
                        
                            break;
                        case ItsMessageType.spat_pdu:
                        
                            break;
                        case ItsMessageType.map_pdu:
                        
                            break;
                        case ItsMessageType.ivi:
                        
                            break;
                        case ItsMessageType.ivim:
                        
                            break;
                        case ItsMessageType.other:
                        
                            break;
                        default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                } catch (Exception ex0) {
                    // The bare throw rethrows the same exception object with its stack trace, so
                    // the outer handler can add the type name on top of the member name.
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "type", "ItsMessageType", "type", "ItsMessageType", false);
                    throw;
                }
                
                try {
                    
                    // A null dest passes because the member is optional. Only a present value is
                    // range checked: 65536 fails the upper bound and -1 fails the lower.
                    if (dest != null) {
                        
                        if (dest.Value < (int)0) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        
                        if (dest.Value > (int)65535) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                } catch (Exception ex1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "dest.Value", "int", "dest", "ItsXferPort", false);
                    throw;
                }
                
                try {
                    
                    // Same bounds as dest; the context names source and the same ItsXferPort type.
                    if (source != null) {
                        
                        if (source.Value < (int)0) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        
                        if (source.Value > (int)65535) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                } catch (Exception ex2) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "source.Value", "int", "source", "ItsXferPort", false);
                    throw;
                }
                
                try {
                    
                } catch (Exception ex3) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex3, "info.Value", "int", "info", "INTEGER", false);
                    throw;
                }
            } catch (Exception ex4) {
                // Outermost handler: any failure leaving Validate carries this type's name in
                // addition to the member context added inside.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "", "ItsXferBtp", null, "ItsXferBtp", false);
                throw;
            }
            return ;
        }
        
        /// <summary>
        /// Copies member by member. All four members are value types or nullable value types, so
        /// the copy shares no state with this instance.
        /// </summary>
        public override object Copy() {
            
            var tmp = new ItsXferBtp();
            
            tmp.type = type;
            
            tmp.dest = dest;
            
            tmp.source = source;
            
            tmp.info = info;
            return tmp;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation. Enumerated values use their hyphenated ASN.1
        /// spelling, such as spat-pdu, rather than the C# identifier. An unnamed enum value is
        /// printed as its integer instead of failing, so values that Validate would reject can
        /// still be shown.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            
            try {
                
                prt.BeginConstructedValue();
                
                prt.WriteLine();
                
                prt.Write("type ");
                
                switch ( type ) {
                    case ItsMessageType.cam:
                        prt.Write("cam");
                        
                        break;
                    case ItsMessageType.denm:
                        prt.Write("denm");
                        
                        break;
                    case ItsMessageType.spatem:
                        prt.Write("spatem");
                        
                        break;
                    case ItsMessageType.mapem:
                        prt.Write("mapem");
                        
                        break;
                    case ItsMessageType.spat_pdu:
                        prt.Write("spat-pdu");
                        
                        break;
                    case ItsMessageType.map_pdu:
                        prt.Write("map-pdu");
                        
                        break;
                    case ItsMessageType.ivi:
                        prt.Write("ivi");
                        
                        break;
                    case ItsMessageType.ivim:
                        prt.Write("ivim");
                        
                        break;
                    case ItsMessageType.other:
                        prt.Write("other");
                        
                        break;
                    default:
                        prt.Write((int)type);
                    
                        break;
                }
                // An optional member is printed only when present, preceded by a comma line that
                // ends the previous member. type always comes first, so no comma ever leads.
                if (dest != null) {
                    
                    prt.WriteLine(",");
                    
                    prt.Write("dest ");
                    
                    // Known port numbers print as named values, so 2002 prints as btp-port-denm.
                    // Any other number, such as 5000, prints as the bare integer.
                    switch (dest.Value) {
                        case 0:
                        
                            prt.Write("btp-port-invalid");
                        
                            break;
                        case 2001:
                        
                            prt.Write("btp-port-cam");
                        
                            break;
                        case 2002:
                        
                            prt.Write("btp-port-denm");
                        
                            break;
                        case 2003:
                        
                            prt.Write("btp-port-map");
                        
                            break;
                        case 2004:
                        
                            prt.Write("btp-port-spat");
                        
                            break;
                        case 2005:
                        
                            prt.Write("btp-port-sam");
                        
                            break;
                        case 2006:
                        
                            prt.Write("btp-port-ivi");
                        
                            break;
                        default:
                            prt.Write(dest.Value);
                            
                            break;
                    }
                }
                // source uses the same named port values as dest.
                if (source != null) {
                    
                    prt.WriteLine(",");
                    
                    prt.Write("source ");
                    
                    switch (source.Value) {
                        case 0:
                        
                            prt.Write("btp-port-invalid");
                        
                            break;
                        case 2001:
                        
                            prt.Write("btp-port-cam");
                        
                            break;
                        case 2002:
                        
                            prt.Write("btp-port-denm");
                        
                            break;
                        case 2003:
                        
                            prt.Write("btp-port-map");
                        
                            break;
                        case 2004:
                        
                            prt.Write("btp-port-spat");
                        
                            break;
                        case 2005:
                        
                            prt.Write("btp-port-sam");
                        
                            break;
                        case 2006:
                        
                            prt.Write("btp-port-ivi");
                        
                            break;
                        default:
                            prt.Write(source.Value);
                            
                            break;
                    }
                }
                // info has no named values, so it is printed as a plain integer.
                if (info != null) {
                    
                    prt.WriteLine(",");
                    
                    prt.Write("info ");
                    
                    prt.Write(info.Value);
                }
                prt.EndConstructedValue();
            } catch {
                prt.ResetIndent();
                
                throw;
            }
            return ;
        }
        
        /// <summary>
        /// Writes the PER form: a three-bit presence bitmap, then type, then each present optional
        /// member in member order. DecodePer reads the same sequence, so any change to order or
        /// field width must be made in both methods.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            
            try {
                // buffer to store presence bits
                var pres = new byte[1];
                // only add presence bit for member that are optional in PER
                pres[0] |= (byte)((dest != null) ? 0x80 : 0);
                // only add presence bit for member that are optional in PER
                pres[0] |= (byte)((source != null) ? 0x40 : 0);
                // only add presence bit for member that are optional in PER
                pres[0] |= (byte)((info != null) ? 0x20 : 0);
                // write presence bits to output buffer
                enc.Output.WriteBits(pres, 0, 3);
                
                // The presence flags sit at 0x80 for dest, 0x40 for source and 0x20 for info, and
                // the first three bits of the byte are written. For example, dest and info present
                // with source absent gives 0xA0, which is written as 101.
                try {
                    // type gets no presence bit because it is required. Its value is mapped
                    // through shared enumeration metadata before being written.
                    enc.EncodeEnum((int)type, _InternalMetadata.PerCodecMetaData.SortedEnum52);
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "type", "ItsMessageType", "type", "ItsMessageType", false);
                    throw;
                }
                
                try {
                    
                    if (dest != null) {
                        
                        // The range is checked before writing into exactly 16 bits. A negative
                        // value, or one needing more than 16 bits such as 70000, throws with the
                        // value included in the message.
                        if ((long)enc.BitCount(dest.Value) > (long)16 || dest.Value < 0) {
                            
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + dest.Value.ToString());
                        }
                        // Written as a fixed 16-bit field, which covers 0..65535, the same range
                        // Validate enforces.
                        enc.EncodeConstrainedInteger(dest.Value, 16);
                    }
                } catch (Exception ex1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "dest.Value", "int", "dest", "ItsXferPort", false);
                    throw;
                }
                
                try {
                    
                    if (source != null) {
                        
                        if ((long)enc.BitCount(source.Value) > (long)16 || source.Value < 0) {
                            
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + source.Value.ToString());
                        }
                        enc.EncodeConstrainedInteger(source.Value, 16);
                    }
                } catch (Exception ex2) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "source.Value", "int", "source", "ItsXferPort", false);
                    throw;
                }
                
                try {
                    
                    if (info != null) {
                    
                        // info uses the unconstrained form because it has no range, so any int,
                        // including a negative one, can be written.
                        enc.EncodeUnconstrainedInteger(info.Value);
                    }
                } catch (Exception ex3) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex3, "info.Value", "int", "info", "INTEGER", false);
                    throw;
                }
            } catch (Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "", "ItsXferBtp", null, "ItsXferBtp", false);
                throw;
            }
            return ;
        }
        
        /// <summary>
        /// Reads back what EncodePer wrote, in the same order: three presence bits, then type, then
        /// each optional member whose bit is set.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            
            try {
                // decode presence bits
                var pres = new byte[1];
                // The bits are tested below with the same masks EncodePer used to set them.
                dec.Input.ReadBits(pres, 3);
                
                try {
                    // type is read next, ahead of the optional members, matching the encoder's
                    // order after the presence bits.
                    type = (ItsMessageType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum52);
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "type", "ItsMessageType", "type", "ItsMessageType", false);
                    throw;
                }
                
                    
                        if (((pres[0] & 0x80)) != 0) {
                            try {
                                
                                    // Reads the 16-bit field that EncodePer wrote with
                                    // EncodeConstrainedInteger.
                                    dest = dec.DecodeConstrainedInteger(16, 0);
                                } catch (Exception ex1) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "dest", "int", "dest", "ItsXferPort", false);
                                throw;
                            }
                        } else {
                            // A clear bit sets the member to null rather than leaving it
                            // untouched, so decoding into a reused instance keeps no stale value
                            // from an earlier message.
                            dest = null;
                        }
                    
                        if (((pres[0] & 0x40)) != 0) {
                            try {
                                
                                    source = dec.DecodeConstrainedInteger(16, 0);
                                } catch (Exception ex2) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "source", "int", "source", "ItsXferPort", false);
                                throw;
                            }
                        } else {
                            source = null;
                        }
                    
                        if (((pres[0] & 0x20)) != 0) {
                            try {
                                
                                    // Unconstrained form, matching how EncodePer writes info.
                                    info = dec.DecodeUnconstrainedInteger();
                                } catch (Exception ex3) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex3, "info", "int", "info", "INTEGER", false);
                                throw;
                            }
                        } else {
                            info = null;
                        }
            } catch (Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "", "ItsXferBtp", null, "ItsXferBtp", false);
                throw;
            }
            return ;
        }
        
        /// <summary>
        /// Writes XML in the fixed order type, dest, source, info. The type element is always
        /// written; optional elements appear only when present. When encodeContentOnly is true, the
        /// outer ItsXferBtp tag is left out, so the caller's own element surrounds the members.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            
            try {
                
                if ( !encodeContentOnly ) {
                    
                    enc.StartTag("ItsXferBtp");
                }
                
                try {
                    
                    enc.StartTag("type");
                    
                    // Unlike PrintAsn1ValueNotation, an enum value outside the named cases throws
                    // here instead of being written as a number.
                    switch (type) {
                        case ItsMessageType.cam:
                        
                            enc.EncodeEnumerated("cam", false);
                        
                            break;
                        case ItsMessageType.denm:
                        
                            enc.EncodeEnumerated("denm", false);
                        
                            break;
                        case ItsMessageType.spatem:
                        
                            enc.EncodeEnumerated("spatem", false);
                        
                            break;
                        case ItsMessageType.mapem:
                        
                            enc.EncodeEnumerated("mapem", false);
                        
                            break;
                        case ItsMessageType.spat_pdu:
                        
                            enc.EncodeEnumerated("spat-pdu", false);
                        
                            break;
                        case ItsMessageType.map_pdu:
                        
                            enc.EncodeEnumerated("map-pdu", false);
                        
                            break;
                        case ItsMessageType.ivi:
                        
                            enc.EncodeEnumerated("ivi", false);
                        
                            break;
                        case ItsMessageType.ivim:
                        
                            enc.EncodeEnumerated("ivim", false);
                        
                            break;
                        case ItsMessageType.other:
                        
                            enc.EncodeEnumerated("other", false);
                        
                            break;
                        default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    
                    enc.EndTag("type");
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "type", "ItsMessageType", "type", "ItsMessageType", false);
                    throw;
                }
                
                if (dest != null) {
                    
                    try {
                        
                        enc.StartTag("dest");
                        
                        // dest and source are widened to long and written as plain integers, not
                        // as the named port values used in value notation.
                        enc.EncodeInteger((long)dest.Value);
                        
                        enc.EndTag("dest");
                    } catch (Exception ex1) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "dest.Value", "int", "dest", "ItsXferPort", false);
                        throw;
                    }
                }
                
                if (source != null) {
                    
                    try {
                        
                        enc.StartTag("source");
                        
                        enc.EncodeInteger((long)source.Value);
                        
                        enc.EndTag("source");
                    } catch (Exception ex2) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "source.Value", "int", "source", "ItsXferPort", false);
                        throw;
                    }
                }
                
                if (info != null) {
                    
                    try {
                        
                        enc.StartTag("info");
                        
                        enc.EncodeInteger((long)info.Value);
                        
                        enc.EndTag("info");
                    } catch (Exception ex3) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex3, "info.Value", "int", "info", "INTEGER", false);
                        throw;
                    }
                }
                
                // Closes the outer tag only when it was opened above.
                if ( !encodeContentOnly ) {
                    
                    enc.EndTag("ItsXferBtp");
                }
            } catch (Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "", "ItsXferBtp", null, "ItsXferBtp", false);
                throw;
            }
            return ;
        }
        
        /// <summary>
        /// Reads the XML form back. Elements must come in the encoder's order: type is required,
        /// and each optional element is read only if it is the next start tag; otherwise that
        /// member is set to null. Any element left over after info is rejected as unknown, with the
        /// tag found included in the message.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            
            try {
                
                if ( !decodeContentOnly ) {
                    
                    dec.StartTag("ItsXferBtp");
                }
                
                dec.StartTag("type");
                
                try {
                    
                    // The enumerated value arrives as a name and is matched against the hyphenated
                    // ASN.1 spellings. An unknown name throws, and the message quotes that name.
                    var enumValue = dec.EmptyTag();
                    
                    switch (enumValue) {
                        case "cam":
                        
                            type = ItsMessageType.cam;
                        
                            break;
                        case "denm":
                        
                            type = ItsMessageType.denm;
                        
                            break;
                        case "spatem":
                        
                            type = ItsMessageType.spatem;
                        
                            break;
                        case "mapem":
                        
                            type = ItsMessageType.mapem;
                        
                            break;
                        case "spat-pdu":
                        
                            type = ItsMessageType.spat_pdu;
                        
                            break;
                        case "map-pdu":
                        
                            type = ItsMessageType.map_pdu;
                        
                            break;
                        case "ivi":
                        
                            type = ItsMessageType.ivi;
                        
                            break;
                        case "ivim":
                        
                            type = ItsMessageType.ivim;
                        
                            break;
                        case "other":
                        
                            type = ItsMessageType.other;
                        
                            break;
                        default:
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + enumValue + "'");
                    }
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "type", "ItsMessageType", "type", "ItsMessageType", false);
                    throw;
                }
                
                dec.EndTag("type");
                
                // Only the next tag is examined, so a dest element placed after source is not
                // taken here and ends up rejected by the HasMoreItems check.
                if (dec.HasStartTag("dest", false)) {
                    
                    try {
                        // This method makes no range check on the decoded number; Validate is
                        // where the 0..65535 bound is applied.
                        dest = dec.DecodeInt();
                    } catch (Exception ex1) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "dest.Value", "int", "dest", "ItsXferPort", false);
                        throw;
                    }
                    dec.EndTag("dest");
                    
                } else {
                    dest = null;
                }
                
                if (dec.HasStartTag("source", false)) {
                    
                    try {
                        source = dec.DecodeInt();
                    } catch (Exception ex2) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "source.Value", "int", "source", "ItsXferPort", false);
                        throw;
                    }
                    dec.EndTag("source");
                    
                } else {
                    source = null;
                }
                
                if (dec.HasStartTag("info", false)) {
                    
                    try {
                        info = dec.DecodeInt();
                    } catch (Exception ex3) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex3, "info.Value", "int", "info", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("info");
                    
                } else {
                    info = null;
                }
                if (dec.HasMoreItems()) {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                
                if ( !decodeContentOnly ) {
                    
                    dec.EndTag("ItsXferBtp");
                }
            } catch (Lanviria.Asn1.Asn1Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "", "ItsXferBtp", null, "ItsXferBtp", false);
                throw;
            }
            return ;
        }
    }
}
