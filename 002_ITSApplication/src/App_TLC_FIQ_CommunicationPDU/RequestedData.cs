/*
 * Holds a record of four optional fields: a MAPEM map topology, a MAP_Light topology, a detection
 * configuration and a connection-parameters string. It converts the record to and from PER bits
 * and XER XML, and can print it as value notation. A field counts as present exactly when it is
 * non-null. Every encoder writes only the present fields, in declared order, and every decoder
 * reads them in that order and sets absent ones to null. The PER form starts with an extension bit
 * and a four-bit presence map, and EncodePer and DecodePer must agree on its bit order. Failures
 * are rethrown after the field and type names have been added.
 */
using System;
using System.Runtime.Serialization;
using System.Numerics;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="RequestedData")]
    public class RequestedData : BaseType
    {
        /// <summary>
        /// Optional: null means absent, and an absent field is left out of every encoding and of
        /// the printed value.
        /// </summary>
        [DataMember(Name="mapTopology", IsRequired = false)]
        public ITS_Application.MAPEM_PDU_Descriptions.MAPEM mapTopology
        {
            get;
            set;
        }
        /// <summary>
        /// Optional like the other fields. In PER its presence is flagged by the 0x40 bit of the
        /// preamble.
        /// </summary>
        [DataMember(Name="mapLightTopology", IsRequired = false)]
        public MAP_Light mapLightTopology
        {
            get;
            set;
        }
        /// <summary>
        /// Optional. In PER its presence is flagged by the 0x20 bit of the preamble.
        /// </summary>
        [DataMember(Name="detectionTopology", IsRequired = false)]
        public DetectionConfiguration detectionTopology
        {
            get;
            set;
        }
        /// <summary>
        /// Carried as an IA5String in error context. Validate and the PER encoder and decoder check
        /// it against the character metadata S0, while XER writes it as plain element text.
        /// </summary>
        [DataMember(Name="connectionParameters", IsRequired = false)]
        public string connectionParameters
        {
            get;
            set;
        }
        /// <summary>
        /// Compares the four fields one by one, each with its own Equals. A field matches when both
        /// sides are null, and the method returns false as soon as one side is null and the other
        /// is not. The string field uses string.Equals, which compares ordinally.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            RequestedData asn1Type = (RequestedData)right;
            if (this.mapTopology != null)
            {
                if (!this.mapTopology.Equals(asn1Type.mapTopology))
                    return false;
            }
            else if (asn1Type.mapTopology != null)
                return false;
            if (this.mapLightTopology != null)
            {
                if (!this.mapLightTopology.Equals(asn1Type.mapLightTopology))
                    return false;
            }
            else if (asn1Type.mapLightTopology != null)
                return false;
            if (this.detectionTopology != null)
            {
                if (!this.detectionTopology.Equals(asn1Type.detectionTopology))
                    return false;
            }
            else if (asn1Type.detectionTopology != null)
                return false;
            if (this.connectionParameters != null)
            {
                if (!this.connectionParameters.Equals(asn1Type.connectionParameters))
                    return false;
            }
            else if (asn1Type.connectionParameters != null)
                return false;
            return true;
        }
            /// <summary>
            /// XORs the runtime type's hash with the hash of each present field, and absent fields
            /// add nothing. Equal records have the same present fields with equal values, so they
            /// hash alike.
            /// </summary>
            public override int GetHashCode()
        {
            int hashCode = GetType().GetHashCode();
            if (mapTopology != null)
                hashCode ^= mapTopology.GetHashCode();
            if (mapLightTopology != null)
                hashCode ^= mapLightTopology.GetHashCode();
            if (detectionTopology != null)
                hashCode ^= detectionTopology.GetHashCode();
            if (connectionParameters != null)
                hashCode ^= connectionParameters.GetHashCode();
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "RequestedData";
        }
        /// <summary>
        /// Validates only the present fields: each structured one with its own Validate, and
        /// connectionParameters with a character check against S0. All four are optional, so absent
        /// fields always pass. The first failing field stops validation, and its name is added to
        /// the exception before RequestedData's.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (mapTopology != null)
                        mapTopology.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "mapTopology", "MAPEM_PDU_Descriptions.MAPEM", "mapTopology", "MAPEM", false);
                    throw;
                }
                try
                {
                    if (mapLightTopology != null)
                        mapLightTopology.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "mapLightTopology", "MAP_Light", "mapLightTopology", "MAP-Light", false);
                    throw;
                }
                try
                {
                    if (detectionTopology != null)
                        detectionTopology.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "detectionTopology", "DetectionConfiguration", "detectionTopology", "DetectionConfiguration", false);
                    throw;
                }
                try
                {
                    // ValidateKMCString is the same check that EncodePer's EncodeKMCString and
                    // DecodePer's DecodeKMCString apply with S0.
                    if (connectionParameters != null)
                        Validator.ValidateKMCString(connectionParameters, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "connectionParameters", "string", "connectionParameters", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RequestedData", null, "RequestedData", false);
                throw;
            }
        }

        /// <summary>
        /// Copies the three structured fields through CopyUtil.CopyType and shares the string. .NET
        /// strings are immutable, so neither record can change the other's connectionParameters
        /// through that shared reference.
        /// </summary>
        public override object Copy()
        {
            return new RequestedData{mapTopology = CopyUtil.CopyType<ITS_Application.MAPEM_PDU_Descriptions.MAPEM>(mapTopology), mapLightTopology = CopyUtil.CopyType<MAP_Light>(mapLightTopology), detectionTopology = CopyUtil.CopyType<DetectionConfiguration>(detectionTopology), connectionParameters = connectionParameters,};
        }
        /// <summary>
        /// Prints only the present fields, separated by commas, inside one constructed value. A
        /// record with no fields present prints only the start and end of that value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // Stays true until some field has been printed; each later field then passes ","
                // to WriteLine to separate itself from the one before. For example, with only
                // detectionTopology and connectionParameters present, detectionTopology gets an
                // empty WriteLine and connectionParameters gets the comma.
                bool needFieldSep=true;
                prt.BeginConstructedValue();
                ITS_Application.MAPEM_PDU_Descriptions.MAPEM comp1 = mapTopology;
                if (comp1 != null)
                {
                    // mapTopology is always the first field printed when present, so it never
                    // needs a comma before it.
                    prt.WriteLine();
                    needFieldSep=false;
                    prt.Write("mapTopology");
                    prt.Write(" ");
                    prt.PrintContent(comp1);
                }
                MAP_Light comp2 = mapLightTopology;
                if (comp2 != null)
                {
                    prt.WriteLine(needFieldSep ? "" : ",");
                    needFieldSep=false;
                    prt.Write("mapLightTopology");
                    prt.Write(" ");
                    prt.PrintContent(comp2);
                }
                DetectionConfiguration comp3 = detectionTopology;
                if (comp3 != null)
                {
                    prt.WriteLine(needFieldSep ? "" : ",");
                    needFieldSep=false;
                    prt.Write("detectionTopology");
                    prt.Write(" ");
                    prt.PrintContent(comp3);
                }
                String comp4 = connectionParameters;
                if (comp4 != null)
                {
                    prt.WriteLine(needFieldSep ? "" : ",");
                    needFieldSep=false;
                    prt.Write("connectionParameters");
                    prt.Write(" ");
                    prt.PrintString(comp4);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the printer's indentation before rethrowing, because the failure may have
                // come between BeginConstructedValue and EndConstructedValue.
                prt.ResetIndent();
                throw;
            }
        }
        /// <summary>
        /// Writes the extension bit, then the presence map, then each present field in declared
        /// order. The map is built in one byte: 0x80 for mapTopology, 0x40 for mapLightTopology,
        /// 0x20 for detectionTopology and 0x10 for connectionParameters. For example, with only
        /// mapTopology and connectionParameters set, the byte is 0x90 and the four bits 1001 are
        /// written.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The extension bit is always written as false, so records from this encoder never
                // carry extension additions.
                bool hasExtensionMarker = false;
                byte[] preamble = new byte[1];
                enc.Output.WriteBool(hasExtensionMarker);
                preamble[0] |= (byte)((mapTopology != null) ? 0x80 : 0);
                preamble[0] |= (byte)((mapLightTopology != null) ? 0x40 : 0);
                preamble[0] |= (byte)((detectionTopology != null) ? 0x20 : 0);
                preamble[0] |= (byte)((connectionParameters != null) ? 0x10 : 0);
                // DecodePer tests the same masks after ReadBits, so these masks, this bit order
                // and the order of the field encodings below must stay in step with it.
                enc.Output.WriteBits(preamble, 0, 4);
                try
                {
                    if (mapTopology != null)
                        enc.EncodeType(mapTopology);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "mapTopology", "MAPEM_PDU_Descriptions.MAPEM", "mapTopology", "MAPEM", false);
                    throw;
                }
                try
                {
                    MAP_Light comp5 = mapLightTopology;
                    if (comp5 != null)
                        enc.EncodeType(comp5);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "mapLightTopology", "MAP_Light", "mapLightTopology", "MAP-Light", false);
                    throw;
                }
                try
                {
                    DetectionConfiguration comp6 = detectionTopology;
                    if (comp6 != null)
                        enc.EncodeType(comp6);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "detectionTopology", "DetectionConfiguration", "detectionTopology", "DetectionConfiguration", false);
                    throw;
                }
                try
                {
                    // The IA5String is PER-encoded with the character metadata S0, the same
                    // metadata Validate checks against.
                    if (connectionParameters != null)
                        enc.EncodeKMCString(connectionParameters, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "connectionParameters", "string", "connectionParameters", "IA5String", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RequestedData", null, "RequestedData", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the extension bit and the presence map, then decodes each flagged field into a new
        /// object in declared order. Each unflagged field is set to null, so decoding into a reused
        /// object leaves no earlier values behind.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                bool hasExtensionMarker = dec.Input.ReadBool();
                byte[] preamble = new byte[1];
                // The four presence bits go into preamble[0], where the masks below, the same as
                // EncodePer's, test them.
                dec.Input.ReadBits(preamble, 4);
                if (((preamble[0] & 0x80) != 0))
                {
                    try
                    {
                        ITS_Application.MAPEM_PDU_Descriptions.MAPEM mem2 = new ITS_Application.MAPEM_PDU_Descriptions.MAPEM();
                        dec.DecodeType(mem2);
                        mapTopology = (ITS_Application.MAPEM_PDU_Descriptions.MAPEM)mem2;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "mapTopology", "MAPEM_PDU_Descriptions.MAPEM", "mapTopology", "MAPEM", false);
                        throw;
                    }
                }
                else
                    mapTopology = null;
                if (((preamble[0] & 0x40) != 0))
                {
                    try
                    {
                        MAP_Light mem3 = new MAP_Light();
                        dec.DecodeType(mem3);
                        mapLightTopology = (MAP_Light)mem3;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "mapLightTopology", "MAP_Light", "mapLightTopology", "MAP-Light", false);
                        throw;
                    }
                }
                else
                    mapLightTopology = null;
                if (((preamble[0] & 0x20) != 0))
                {
                    try
                    {
                        DetectionConfiguration mem4 = new DetectionConfiguration();
                        dec.DecodeType(mem4);
                        detectionTopology = (DetectionConfiguration)mem4;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "detectionTopology", "DetectionConfiguration", "detectionTopology", "DetectionConfiguration", false);
                        throw;
                    }
                }
                else
                    detectionTopology = null;
                if (((preamble[0] & 0x10) != 0))
                {
                    try
                    {
                        // Decoded with the same S0 metadata that EncodePer used to encode it.
                        connectionParameters = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "connectionParameters", "string", "connectionParameters", "IA5String", false);
                        throw;
                    }
                }
                else
                    connectionParameters = null;
                // Extensions that a sender flagged are not stored: their preamble is read and
                // SkipUnknownExtensions moves past them, so the record keeps only its four root
                // fields.
                if (hasExtensionMarker)
                {
                    int extLen;
                    byte[] unknownExts = dec.DecodeExtensionPreamble(out extLen);           
                    dec.SkipUnknownExtensions(unknownExts, extLen, 0);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RequestedData", null, "RequestedData", false);
                throw;
            }
        }
        /// <summary>
        /// Writes one element per present field inside RequestedData, in declared order, and absent
        /// fields produce no element. encodeContentOnly leaves out the RequestedData tags. Each
        /// structured field gets its own wrapper tag and is encoded content-only inside it.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("RequestedData");
                if (mapTopology != null)
                {
                    try
                    {
                        enc.StartTag("mapTopology");
                        enc.EncodeType(mapTopology, true);
                        enc.EndTag("mapTopology");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "mapTopology", "MAPEM_PDU_Descriptions.MAPEM", "mapTopology", "MAPEM", false);
                        throw;
                    }
                }
                if (mapLightTopology != null)
                {
                    try
                    {
                        MAP_Light comp7 = mapLightTopology;
                        enc.StartTag("mapLightTopology");
                        enc.EncodeType(comp7, true);
                        enc.EndTag("mapLightTopology");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "mapLightTopology", "MAP_Light", "mapLightTopology", "MAP-Light", false);
                        throw;
                    }
                }
                if (detectionTopology != null)
                {
                    try
                    {
                        DetectionConfiguration comp8 = detectionTopology;
                        enc.StartTag("detectionTopology");
                        enc.EncodeType(comp8, true);
                        enc.EndTag("detectionTopology");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "detectionTopology", "DetectionConfiguration", "detectionTopology", "DetectionConfiguration", false);
                        throw;
                    }
                }
                if (connectionParameters != null)
                {
                    try
                    {
                        enc.StartTag("connectionParameters");
                        // Written as the element's text with EncodeString, without the S0 check
                        // that the PER path applies.
                        enc.EncodeString(connectionParameters);
                        enc.EndTag("connectionParameters");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "connectionParameters", "string", "connectionParameters", "IA5String", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("RequestedData");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RequestedData", null, "RequestedData", false);
                throw;
            }
        }

        /// <summary>
        /// Checks for each field's start tag in declared order, decoding the field when the tag is
        /// found and setting it to null otherwise, so absent fields never keep earlier values.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("RequestedData");
                if (dec.HasStartTag("mapTopology", false))
                {
                    try
                    {
                        ITS_Application.MAPEM_PDU_Descriptions.MAPEM mem5 = new ITS_Application.MAPEM_PDU_Descriptions.MAPEM();
                        dec.DecodeType(mem5, true);
                        mapTopology = (ITS_Application.MAPEM_PDU_Descriptions.MAPEM)mem5;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "mapTopology", "MAPEM_PDU_Descriptions.MAPEM", "mapTopology", "MAPEM", false);
                        throw;
                    }
                    dec.EndTag("mapTopology");
                }
                else
                    mapTopology = null;
                if (dec.HasStartTag("mapLightTopology", false))
                {
                    try
                    {
                        MAP_Light comp9 = new MAP_Light();
                        dec.DecodeType(comp9, true);
                        mapLightTopology = (MAP_Light)comp9;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "mapLightTopology", "MAP_Light", "mapLightTopology", "MAP-Light", false);
                        throw;
                    }
                    dec.EndTag("mapLightTopology");
                }
                else
                    mapLightTopology = null;
                if (dec.HasStartTag("detectionTopology", false))
                {
                    try
                    {
                        DetectionConfiguration comp10 = new DetectionConfiguration();
                        dec.DecodeType(comp10, true);
                        detectionTopology = (DetectionConfiguration)comp10;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "detectionTopology", "DetectionConfiguration", "detectionTopology", "DetectionConfiguration", false);
                        throw;
                    }
                    dec.EndTag("detectionTopology");
                }
                else
                    detectionTopology = null;
                if (dec.HasStartTag("connectionParameters", false))
                {
                    try
                    {
                        // Read back as element text with DecodeString; no S0 check is made here.
                        connectionParameters = dec.DecodeString();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "connectionParameters", "string", "connectionParameters", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("connectionParameters");
                }
                else
                    connectionParameters = null;
                // Any elements left after the four known fields are skipped one by one instead of
                // being rejected, unlike RequestData, which fails with _xml_unknown_field on extra
                // items.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());
                if (!decodeContentOnly)
                    dec.EndTag("RequestedData");
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception gets the RequestedData context here, so other exception types
                // leave without it. The per-field handlers above still catch every Exception.
                Asn1Exception.AppendContext(e, "", "RequestedData", null, "RequestedData", false);
                throw;
            }
        }}
}
