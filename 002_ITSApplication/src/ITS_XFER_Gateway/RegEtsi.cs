/*
 * Models an ASN.1 SEQUENCE with two optional components: msg, an ItsMessageType enumeration, and
 * dest, an ItsXferPort integer limited to 0 to 65535. Null means absent in every operation: it is
 * skipped when printing and encoding, and it is set back to null when decoding finds the field
 * missing. PER coding writes a two-bit presence bitmap first, then only the present fields in
 * declaration order. XER coding writes each present field as its own element, with enumeration
 * values under their ASN.1 names, such as "spat-pdu" for spat_pdu. Validate checks the enumeration
 * membership and the port range that the codecs rely on.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Internal = Lanviria.Asn1.Internal;

#region RegEtsi
namespace ITS_Application.ITS_XFER_Gateway
{
    [DataContractAttribute( Name = "RegEtsi", Namespace = "ITS-XFER-Gateway" )]
    [Serializable()]
    public class RegEtsi : BaseType
    {
        #region Declarations
        /// <summary>
        /// Nullable because the component is OPTIONAL; an int cast to the enum can hold values
        /// outside the nine named ones, which Validate rejects.
        /// </summary>
        [DataMemberAttribute( IsRequired = false, Name = "msg" )]
        public ITS_Application.ITS_XFER_Gateway.ItsMessageType? msg { get; set; }

        /// <summary>
        /// Nullable for OPTIONAL; when set, it must fall in 0 to 65535 to pass Validate and to fit
        /// the 16-bit PER field.
        /// </summary>
        [DataMemberAttribute( IsRequired = false, Name = "dest" )]
        public int? dest { get; set; }

        #endregion
        #region Definition
        
        #region Equals
        /// <summary>
        /// Nullable.Equals treats two absent values as equal, and an absent value as unequal to any
        /// present one.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            RegEtsi comp = (RegEtsi)right;
            
            if (!msg.Equals(comp.msg)) return false;
            if (!dest.Equals(comp.dest)) return false;
            return true;
        }
        #endregion Equals
        #region GetHashCode
        /// <summary>
        /// An absent field adds 0, so instances that differ only in which field is present can
        /// still collide, but equal instances always hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            return
                this.GetType().GetHashCode() ^
                (msg == null ? 0 : msg.GetHashCode()) ^
                (dest == null ? 0 : dest.GetHashCode());
        }
        #endregion
        
        public override String GetAsn1TypeName()
        {
            return "RegEtsi";
        }
        #region Validate
        /// <summary>
        /// Each component has its own try block, so the exception carries msg or dest context, then
        /// the RegEtsi context.
        /// </summary>
        public override void Validate()
        {
            try
            {
            try
            {
                if (msg != null)
                {
                    // Only the nine named members pass, and any other numeric value throws
                    // _not_enumerated; the decoders only produce these nine.
                    switch ((ItsMessageType)msg)
                    {
                        case ItsMessageType.cam:
                        case ItsMessageType.denm:
                        case ItsMessageType.spatem:
                        case ItsMessageType.mapem:
                        case ItsMessageType.spat_pdu:
                        case ItsMessageType.map_pdu:
                        case ItsMessageType.ivi:
                        case ItsMessageType.ivim:
                        case ItsMessageType.other:
                            break;
                        default:
                        {
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "msg.Value", "ItsMessageType", "msg", "ItsMessageType");
                throw;
            }
            try
            {
                // Both bounds are inclusive: 0 and 65535 pass, while -1 and 65536 throw
                // _valueRange.
                if (dest != null)
                {
                    if (dest < 0)
                    {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                    if (dest > 65535)
                    {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "dest.Value", "int", "dest", "ItsXferPort");
                throw;
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "RegEtsi", null, "RegEtsi");
                throw;
            }
        }
        #endregion
        #region Copy
        /// <summary>
        /// Both fields are nullable value types, so plain assignment gives an independent copy.
        /// </summary>
        public override object Copy()
        {
            RegEtsi newObj = new RegEtsi();
            newObj.msg = this.msg;
            newObj.dest = this.dest;
            return newObj;
        }
        #endregion Copy

        #region PrintAsn1ValueNotation
        /// <summary>
        /// Prints msg by its ASN.1 name and falls back to the number for unnamed values; msg needs
        /// no comma because it is always the first field printed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                bool first = true;
                prt.BeginConstructedValue();
                if (msg != null)
                {
                    prt.WriteLine();
                    first = false;
                    prt.Write("msg ");
                    switch ((ItsMessageType)msg)
                    {
                        case ItsMessageType.cam: prt.Write("cam"); break;
                        case ItsMessageType.denm: prt.Write("denm"); break;
                        case ItsMessageType.spatem: prt.Write("spatem"); break;
                        case ItsMessageType.mapem: prt.Write("mapem"); break;
                        case ItsMessageType.spat_pdu: prt.Write("spat-pdu"); break;
                        case ItsMessageType.map_pdu: prt.Write("map-pdu"); break;
                        case ItsMessageType.ivi: prt.Write("ivi"); break;
                        case ItsMessageType.ivim: prt.Write("ivim"); break;
                        case ItsMessageType.other: prt.Write("other"); break;
                        default: prt.Write((int)msg); break;
                    }
                }
                if (dest != null)
                {
                    // Writes a comma before dest only when msg was printed, because first is still
                    // true when msg is absent.
                    prt.WriteLine( (first ? "" : "," ));
                    first = false;
                    prt.Write("dest ");
                    // Known port numbers print by name, for example 2001 prints as btp-port-cam,
                    // and any other value prints as a plain number.
                    switch((int)dest)
                    {
                        case 0: prt.Write("btp-port-invalid"); break;
                        case 2001: prt.Write("btp-port-cam"); break;
                        case 2002: prt.Write("btp-port-denm"); break;
                        case 2003: prt.Write("btp-port-map"); break;
                        case 2004: prt.Write("btp-port-spat"); break;
                        case 2005: prt.Write("btp-port-sam"); break;
                        case 2006: prt.Write("btp-port-ivi"); break;
                        default: prt.Write((int)dest); break;
                    }
                }
                prt.EndConstructedValue();
            } catch(Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        #endregion
        #region Encoders
        #region EncodePer
        /// <summary>
        /// Writes the presence bitmap, then msg, then dest; the decoder reads them in the same
        /// order, so that order must not change.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
            // The presence bits sit in the top of one byte: 0x80 for msg and 0x40 for dest. With
            // only msg present the byte is 0x80 and bits "10" are written; with both present it is
            // 0xC0, written as "11".
            byte[] pBits = new byte[ 1 ];
            pBits[0] |= msg != null ? (byte)0x80 : (byte)0;
            pBits[0] |= dest != null ? (byte)0x40 : (byte)0;
            enc.Output.WriteBits(pBits, 0, 2);
            try
            {
                if (msg != null)
                {
                    // msg goes out through the enum metadata SortedEnum52, which DecodePer uses as
                    // well, so both sides map the value the same way.
                    enc.EncodeEnum((int)(ItsMessageType)msg, _InternalMetadata.PerCodecMetaData.SortedEnum52);
                }
            } catch (Exception e){
                Asn1Exception.AppendContext(e, "msg.Value", "ItsMessageType", "msg", "ItsMessageType");
                throw;
            }
            try
            {
            if (dest != null)
                {
                // Rejects values that are negative or need more than 16 bits before encoding, so
                // for example 70000 throws _valueRange here even if Validate was never called.
                if (enc.BitCount((int)dest)>16 || (int)dest<0)
                {
                    throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+dest.ToString());
                }
                // Always writes exactly 16 bits for dest, so 2001 takes the same space as 0 or
                // 65535.
                enc.EncodeConstrainedInteger((int)dest, 16);
                }
            } catch (Exception e){
                Asn1Exception.AppendContext(e, "dest.Value", "int", "dest", "ItsXferPort");
                throw;
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "RegEtsi", null, "RegEtsi");
                throw;
            }
        }
        #endregion EncodePer
        #region EncodeXer
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
            if (!encodeContentOnly)
            {
                enc.StartTag("RegEtsi");
            }
            if (msg != null)
            {
                try
                {
                enc.StartTag("msg");
                // Maps each member to its ASN.1 identifier, where the hyphenated names differ from
                // the C# member names; any unnamed numeric value throws _not_enumerated.
                switch ((ItsMessageType)msg)
                {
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
                    {
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                enc.EndTag("msg");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "msg.Value", "ItsMessageType", "msg", "ItsMessageType");
                    throw;
                }
            }
            if (dest != null)
            {
                try
                {
                enc.StartTag("dest");
                enc.EncodeInteger((long)dest);
                enc.EndTag("dest");
                } catch (Exception e){
                    Asn1Exception.AppendContext(e, "dest.Value", "int", "dest", "ItsXferPort");
                    throw;
                }
            }
            if (!encodeContentOnly)
            {
                enc.EndTag("RegEtsi");
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "RegEtsi", null, "RegEtsi");
                throw;
            }
        }
        #endregion EncodeXer
        #endregion Encoders

        #region Decoders
        #region DecodePer
        /// <summary>
        /// Every field is assigned on every path, so a reused instance keeps no value from an
        /// earlier decode.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
            byte[] pBits = new byte[ 1 ];
            // The two presence bits are read into the high bits of pBits[0], matching the 0x80 and
            // 0x40 masks the encoder used.
            dec.Input.ReadBits(pBits, 2);
            if ((pBits[0] & 0x80) != 0)
            {
                try
                {
                    msg = (ItsMessageType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum52);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "msg", "ItsMessageType", "msg", "ItsMessageType");
                    throw;
                }
            }
            else
            {
                // Set to null explicitly when the presence bit is clear, so an old value from an
                // earlier decode does not survive.
                msg = null;
            }

            if ((pBits[0] & 0x40) != 0)
            {
                try
                {
                    // Reads the 16-bit field that EncodePer wrote, so every result falls between 0
                    // and 65535.
                    dest = (int)dec.DecodeConstrainedInteger(16, 0);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "dest", "int", "dest", "ItsXferPort");
                    throw;
                }
            }
            else
            {
                dest = null;
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "RegEtsi", null, "RegEtsi");
                throw;
            }
        }
        #endregion DecodePer
        
        #region DecodeXer
        /// <summary>
        /// Fields are looked for in declaration order, msg then dest, and both are optional.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
            if (!decodeContentOnly)
            {
                dec.StartTag("RegEtsi");
            }
            if (dec.HasStartTag("msg", false))
            {
                try
                {
                // The enumeration value is carried as the name of an empty element, which EmptyTag
                // returns, and any name outside the nine listed throws _xml_not_named_value.
                string tag = dec.EmptyTag();
                switch (tag)
                {
                    case "cam":
                        msg = ItsMessageType.cam;
                        break;
                    case "denm":
                        msg = ItsMessageType.denm;
                        break;
                    case "spatem":
                        msg = ItsMessageType.spatem;
                        break;
                    case "mapem":
                        msg = ItsMessageType.mapem;
                        break;
                    case "spat-pdu":
                        msg = ItsMessageType.spat_pdu;
                        break;
                    case "map-pdu":
                        msg = ItsMessageType.map_pdu;
                        break;
                    case "ivi":
                        msg = ItsMessageType.ivi;
                        break;
                    case "ivim":
                        msg = ItsMessageType.ivim;
                        break;
                    case "other":
                        msg = ItsMessageType.other;
                        break;
                default:
                    {
                        throw new Asn1InvalidEncodingException((Internal.ExceptionDescriptor._xml_not_named_value), ": '"+tag+"'");
                    }
                }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "msg.Value", "ItsMessageType", "msg", "ItsMessageType");
                    throw;
                }
                dec.EndTag( "msg" );
            }
            else
            {
                msg = null;
            }
            // If dest appears before msg, msg is taken as absent, dest is decoded, and the
            // leftover msg element is rejected by the HasMoreItems check below.
            if (dec.HasStartTag("dest", false))
            {
                try
                {
                    // DecodeInt does no range check here, so the 0 to 65535 limit is left to
                    // Validate.
                    dest = dec.DecodeInt();
                } catch(Exception e) {
                    Asn1Exception.AppendContext(e, "dest.Value", "int", "dest", "ItsXferPort");
                    throw;
                }
                dec.EndTag( "dest" );
            }
            else
            {
                dest = null;
            }
            // Any child element other than msg and dest, or one out of order, throws
            // _xml_unknown_field with that element's tag name.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException( Internal.ExceptionDescriptor._xml_unknown_field, ": '"+dec.StartTag()+"'" );
            }
            if (!decodeContentOnly)
            {
                dec.EndTag("RegEtsi");
            }
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "RegEtsi", null, "RegEtsi");
                throw;
            }
        }
        #endregion DecodeXer
        #endregion Decoders
        #endregion
    }
}
#endregion RegEtsi
