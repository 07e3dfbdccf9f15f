/*
 * Holds one detector description (an identifier string, a lane number, an ItemPosition and a
 * detector kind) as an extensible ASN.1 SEQUENCE and converts it to and from PER bits, XER XML and
 * printable value notation. Validate checks the same constraints the codecs rely on, and Equals,
 * GetHashCode and Copy compare and duplicate the four members. Every encoder and decoder walks the
 * members in one fixed order: detectorId, laneId, position, detectorType. Each member step sits in
 * its own try block that appends the member's name to any exception, and an outer block then adds
 * the type name, so an error reports where in the structure it happened. Extension additions are
 * never written, but the PER and XER decoders read past any they find.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using ITS_Application;
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU {
//$MappingType
/*  DetectorInformation ::= SEQUENCE {
        detectorId      IA5String,
        laneId          LaneID,
        position        ItemPosition,
        detectorType    detectorTypeType,
        ...
    }

    detectorTypeType ::= ENUMERATED {
            loop,
            pressurePlate,
            pushButton,
            videoCamera,
            radar,
            infrared,
            other(99)
        }
*/
/// end type

//$CdConstant
/// end const
[System.Serializable()]
[DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="DetectorInformation")]
public class DetectorInformation : BaseType {

//$AdType
// #REGION BeginAdTypes
//$MemberData
    [DataMember(Name = "detectorId", IsRequired = true)]
    public string detectorId
    {
        // Required IA5String. Validate rejects null before checking the characters against the S0
        // metadata, and the PER encoder relies on the same S0 metadata.
        get;
        set;
    }
    /// <summary>
    /// LaneID is held in an int, but Validate and EncodePer both limit it to 0..255, because PER
    /// writes it as exactly one byte.
    /// </summary>
    [DataMember(Name = "laneId", IsRequired = true)]
    public int laneId
    {
        get;
        set;
    }
    /// <summary>
    /// Nested SEQUENCE. Validate treats null as an error and then validates it recursively, while
    /// the print routine writes a null marker for it.
    /// </summary>
    [DataMember(Name = "position", IsRequired = true)]
    public ItemPosition position
    {
        get;
        set;
    }
    /// <summary>
    /// Any int can be cast to this enum, so a value outside the declared members can be stored
    /// here. Validate and EncodeXer reject such a value, and the print routine falls back to its
    /// number.
    /// </summary>
    [DataMember(Name = "detectorType", IsRequired = true)]
    public detectorTypeType detectorType
    {
        get;
        set;
    }

//#REGION EndAdTypes
    [System.Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="detectorTypeType")]
    public enum detectorTypeType {
        /// <summary>
        /// The numeric values are 0 to 5 and then 99, with a gap in between. The EnumMember names
        /// drive DataContract serialization, the XER and value-notation paths spell out the same
        /// names in their own switches, and PER passes the numeric value together with the
        /// SortedEnum90 metadata.
        /// </summary>
        [EnumMember(Value="loop")]
        loop = 0,
        [EnumMember(Value="pressurePlate")]
        pressurePlate = 1,
        [EnumMember(Value="pushButton")]
        pushButton = 2,
        [EnumMember(Value="videoCamera")]
        videoCamera = 3,
        [EnumMember(Value="radar")]
        radar = 4,
        [EnumMember(Value="infrared")]
        infrared = 5,
        [EnumMember(Value="other")]
        other = 99
    }
    /// <summary>
    /// Two objects are equal only when they have the same runtime type and equal values in all four
    /// members. Strings and positions are compared by value, and two nulls count as equal.
    /// </summary>
    public override bool Equals(object right) {
        if (right == null) {
            return false;
        }
        if (ReferenceEquals(this, right)) {
            return true;
        }
        // Comparing exact runtime types means that an instance of a subclass never equals a plain
        // DetectorInformation, even when every field matches.
        if (this.GetType() != right.GetType()) {
            return false;
        }
        DetectorInformation temp = (DetectorInformation) right;
        // Null-aware comparison: null only matches null, and a non-null id defers to
        // string.Equals.
        if (this.detectorId != null) {
            if (!this.detectorId.Equals(temp.detectorId)) {
                return false;
            }
        }
        else {
            if (temp.detectorId != null) {
                return false;
            }
        }
        if (this.laneId != temp.laneId) {
            return false;
        }
        if (this.position != null) {
            if (!this.position.Equals(temp.position)) {
                return false;
            }
        }
        else {
            if (temp.position != null) {
                return false;
            }
        }
        if (this.detectorType != temp.detectorType) {
            return false;
        }
        return true;
    }
    /// <summary>
    /// XORs the type's hash with each member's hash and skips members that are null. It uses the
    /// same members as Equals, so equal objects always produce the same hash.
    /// </summary>
    public override int GetHashCode() {
        int ret = this.GetType().GetHashCode();
        if (this.detectorId != null) {
            ret ^= this.detectorId.GetHashCode();
        }
        ret ^= this.laneId.GetHashCode();
        if (this.position != null) {
            ret ^= this.position.GetHashCode();
        }
        ret ^= this.detectorType.GetHashCode();
        return ret;
    }
    /// <summary>
    /// Returns the ASN.1 type name, which the value-notation helpers and error messages use.
    /// </summary>
    public override string GetAsn1TypeName() {
        return "DetectorInformation";
    }
    /// <summary>
    /// Checks every member against its ASN.1 constraint and throws at the first one that fails. The
    /// inner catch adds the member's name and the outer catch adds the type, so a failure deep
    /// inside position reports the whole path.
    /// </summary>
    public override void Validate() {
        // validation of complex type DetectorInformation

        try
        {
            // validation of member detectorId

            //$StringValidation
            try {
            // Null must be caught here because the string validator expects an actual string to
            // check.
            if (this.detectorId == null) {
                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
            }
            Validator.ValidateKMCString( this.detectorId, _InternalMetadata.CommonMetaData.S0 );
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorId", "string", "detectorId", "IA5String");
                throw;
            }
            //$IntegerValidation
            try {
                // LaneID range is 0..255. For example, -1 fails the first test and 256 fails the
                // second, while 0 and 255 pass.
                if (this.laneId < 0) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (this.laneId > (int)255) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"laneId", "int", "laneId", "LaneID");
                throw;
            }
            //$LinkTypeValidation
            try {
                if (this.position == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                // Recurses into the nested type, so constraint errors inside position surface
                // through this member's context.
                this.position.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"position", "ItemPosition", "position", "ItemPosition");
                throw;
            }
            //$EnumValidation
            try {
                  // Lists every declared member explicitly, so a cast value such as
                  // (detectorTypeType)7 lands on default and is reported as not enumerated.
                  switch (this.detectorType) {
                    case detectorTypeType.loop :  
                    case detectorTypeType.pressurePlate :  
                    case detectorTypeType.pushButton :  
                    case detectorTypeType.videoCamera :  
                    case detectorTypeType.radar :  
                    case detectorTypeType.infrared :  
                    case detectorTypeType.other :  
                        break;
                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
              }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorType", "detectorTypeType", "detectorType", "ENUMERATED");
                throw;
            }
        }
        catch (Exception ex)
        {
            // Empty member name: this level only contributes the enclosing type to the context
            // chain.
            Asn1Exception.AppendContext(ex,"", "DetectorInformation", null, "DetectorInformation");
            throw;
        }
    }
    /// <summary>
    /// Builds a new instance member by member. The id string is shared, which is harmless because
    /// .NET strings are immutable; laneId and detectorType are value types; position goes through
    /// CopyUtil.CopyType.
    /// </summary>
    public override object Copy() {
        DetectorInformation copy = new DetectorInformation();
        copy.detectorId = this.detectorId;
        copy.laneId = this.laneId;
        copy.position = (ItemPosition) CopyUtil.CopyType(this.position);
        copy.detectorType = this.detectorType;
        return copy;
    }
    /// <summary>
    /// Writes the value in ASN.1 value notation as a braced list of "name value" pairs separated by
    /// commas. It tolerates null members and unknown enum values instead of throwing.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("detectorId ");
            if (this.detectorId == null) {
                // Null members are printed as a marker rather than rejected, so objects that would
                // fail Validate can still be printed.
                prt.Write("<<<NULL>>>");
            } else {
                prt.PrintString(this.detectorId);
            }
            prt.WriteLine(",");
            prt.Write("laneId ");
            prt.Write(this.laneId);
            ItemPosition tmpitemPosition = this.position;
            prt.WriteLine(",");
            prt.Write("position ");
            if (tmpitemPosition == null) {
                prt.Write("<<<NULL>>>");
            } else {
                prt.PrintContent(tmpitemPosition);
            }
            prt.WriteLine(",");
            prt.Write("detectorType ");
            switch (this.detectorType) {
                case detectorTypeType.loop :
                    prt.Write("loop");
                    break;
                case detectorTypeType.pressurePlate :
                    prt.Write("pressurePlate");
                    break;
                case detectorTypeType.pushButton :
                    prt.Write("pushButton");
                    break;
                case detectorTypeType.videoCamera :
                    prt.Write("videoCamera");
                    break;
                case detectorTypeType.radar :
                    prt.Write("radar");
                    break;
                case detectorTypeType.infrared :
                    prt.Write("infrared");
                    break;
                case detectorTypeType.other :
                    prt.Write("other");
                    break;
                default :
                    // An undeclared enum value is printed as its number, whereas EncodeXer throws
                    // on the same value.
                    prt.Write((Int32)this.detectorType);
                    break;
            }
            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // Restores the helper's indentation, so a failure part-way through does not leave
            // later output indented inside this half-written value.
            prt.ResetIndent();
            throw;
        }
    }
    /// <summary>
    /// Writes the PER form: one extension bit, then the four members in declaration order.
    /// DecodePer reads them back in exactly this order, so reordering either method breaks the
    /// round trip. Validate is not called here; the encoder applies its own checks.
    /// </summary>
    protected override void EncodePer(PerEncoder enc) {
        try { // level 1

            //$ExtensionMark
            // we need to see if we have to encode extensions
            bool encodeExt = false;
            //$ExtensionIf
            // write encodeExt bit
            enc.Output.WriteBool(encodeExt);
            // The extension bit just written is always false, so this encoder never emits
            // extension additions; peers still expect the bit because the type is declared with
            // "...".
            try
            {
                //$StringEncode
                enc.EncodeKMCString( this.detectorId, _InternalMetadata.CommonMetaData.S0 );
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorId", "string", "detectorId", "IA5String");
                throw;
            }
            // The lane must fit in eight unsigned bits. For example, 255 needs 8 bits and is
            // written, while 256 needs 9 and is rejected, as is any negative value, with the
            // offending value appended to the message.
            try
            {
                //$IntegerEncode
                if (enc.BitCount(this.laneId) > 8 || this.laneId < 0) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange , ", value = "+this.laneId);
                }
                // Aligned PER pads to a byte boundary before the fixed one-byte lane value, and
                // unaligned PER packs it directly. DecodePer skips the same padding.
                if (enc.IsAligned) {
                    enc.Output.WritePadding();
                }
                // Exactly eight bits are written, which the range check above has already
                // confirmed is enough.
                enc.Output.Write8BitInt(this.laneId);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"laneId", "int", "laneId", "LaneID");
                throw;
            }
            try
            {
                //$LinkTypeEncode
                enc.EncodeType(this.position);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"position", "ItemPosition", "position", "ItemPosition");
                throw;
            }
            // Any constraint on the enum value is left to the library's EncodeEnum together with
            // the SortedEnum90 table.
            try
            {
                //$EnumEncode
                enc.EncodeEnum((Int32)this.detectorType, _InternalMetadata.PerCodecMetaData.SortedEnum90);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorType", "detectorTypeType", "detectorType", "ENUMERATED");
                throw;
            }
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex,"", "DetectorInformation", null, "DetectorInformation");
            throw;
        }
    }
    /// <summary>
    /// Reads the fields in the same order EncodePer writes them and overwrites this object's
    /// members as it goes. If a later member fails, the members already decoded stay changed.
    /// </summary>
    protected override void DecodePer(PerDecoder dec) {
        try { // level 1
            //$ExtensionMark
            //$ExtensionIf
            bool decodeExt = dec.Input.ReadBool();
            // The extension bit read just above is only acted on after all root members have been
            // read, because any extension data follows them in the stream.
            try
            {
                //$StringDecode
                this.detectorId = dec.DecodeKMCString( _InternalMetadata.CommonMetaData.S0 );
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorId", "string", "detectorId", "IA5String");
                throw;
            }
            try
            {
                //$IntegerDecode
                if (dec.IsAligned) {
                    dec.Input.SkipPadding();
                }
                // Eight bits can only hold 0..255, so no range check is needed after reading.
                this.laneId = dec.Input.Read8BitInt();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"laneId", "int", "laneId", "LaneID");
                throw;
            }
            try
            {
                //$LinkTypeDecode
                ItemPosition tempitemPosition = new ItemPosition();
                // Decodes into a fresh object and assigns it only once decoding succeeds, so a
                // failure leaves the previous position in place.
                dec.DecodeType(tempitemPosition);
                this.position = tempitemPosition;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"position", "ItemPosition", "position", "ItemPosition");
                throw;
            }
            try
            {
                //$EnumDecode
                this.detectorType = (detectorTypeType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum90);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorType", "detectorTypeType", "detectorType", "ENUMERATED");
                throw;
            }
            //$ExtensionDecode
            if (decodeExt) {
                // When the sender set the extension bit, the preamble says how many additions
                // follow. All of them are skipped, so data from a newer peer is accepted but
                // discarded.
                int extCount;
                byte[] preamble = dec.DecodeExtensionPreamble(out extCount);
                dec.SkipUnknownExtensions(preamble, extCount, 0);
            }
        } catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex,"", "DetectorInformation", null, "DetectorInformation");
            throw;
        }
    }
    /// <summary>
    /// Writes XML elements named after the members. When encodeContentOnly is true, the outer
    /// DetectorInformation tag is left out, which lets a caller that already wrote its own member
    /// tag embed this content.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
        try { // level 1
            //#REGION OmitXerTag
            if (!encodeContentOnly) {
                // The outer tag is only written when the caller has not already supplied a
                // wrapper.
                enc.StartTag("DetectorInformation");
            }
            //#ENDREGION OmitXerTag
            try
            {
                //$StringEncode
                enc.StartTag("detectorId");
                enc.EncodeString(this.detectorId);
                enc.EndTag("detectorId");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorId", "string", "detectorId", "IA5String");
                throw;
            }
            try
            {
                //$IntegerEncode
                enc.StartTag("laneId");
                enc.EncodeInteger(this.laneId);
                enc.EndTag("laneId");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"laneId", "int", "laneId", "LaneID");
                throw;
            }
            try
            {
                //$LinkTypeEncode
                enc.StartTag("position");
                // Passes true because the "position" tag is written here, so the nested type
                // writes only its content.
                enc.EncodeType(this.position, true);
                enc.EndTag("position");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"position", "ItemPosition", "position", "ItemPosition");
                throw;
            }
            try
            {
                //$EnumEncode
                enc.StartTag("detectorType");
                switch (this.detectorType) {
                    case detectorTypeType.loop :  
                        enc.EncodeEnumerated("loop", false);
                        break;
                    case detectorTypeType.pressurePlate :  
                        enc.EncodeEnumerated("pressurePlate", false);
                        break;
                    case detectorTypeType.pushButton :  
                        enc.EncodeEnumerated("pushButton", false);
                        break;
                    case detectorTypeType.videoCamera :  
                        enc.EncodeEnumerated("videoCamera", false);
                        break;
                    case detectorTypeType.radar :  
                        enc.EncodeEnumerated("radar", false);
                        break;
                    case detectorTypeType.infrared :  
                        enc.EncodeEnumerated("infrared", false);
                        break;
                    case detectorTypeType.other :  
                        enc.EncodeEnumerated("other", false);
                        break;
                    default :
                        // XER can only express declared names, so an undeclared value throws
                        // instead of falling back to a number.
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("detectorType");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorType", "detectorTypeType", "detectorType", "ENUMERATED");
                throw;
            }
            //#REGION OmitXerTag
            if (!encodeContentOnly) {
                enc.EndTag("DetectorInformation");
            }
            //#ENDREGION OmitXerTag
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex,"", "DetectorInformation", null, "DetectorInformation");
            throw;
        }
    }
    /// <summary>
    /// Expects the member elements in exactly the order EncodeXer writes them. It skips any
    /// trailing unknown elements and, like EncodeXer, only checks the outer tag when
    /// decodeContentOnly is false.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
        try { // level 1
            //#REGION OmitXerTag
            if (!decodeContentOnly) {
                dec.StartTag("DetectorInformation");
            }
            //#ENDREGION OmitXerTag
            dec.StartTag("detectorId");
            try
            {
                //$StringDecode
                this.detectorId = dec.DecodeString();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorId", "string", "detectorId", "IA5String");
                throw;
            }
            // The start and end tags are matched outside the member's try block, so a tag mismatch
            // gets only the type-level context, not the member name.
            dec.EndTag("detectorId");
            dec.StartTag("laneId");
            try
            {
                //$IntegerDecode
                this.laneId = dec.DecodeInt();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"laneId", "int", "laneId", "LaneID");
                throw;
            }
            dec.EndTag("laneId");
            dec.StartTag("position");
            try
            {
                //$LinkTypeDecode
                ItemPosition tempitemPosition = new ItemPosition();
                dec.DecodeType(tempitemPosition, true);
                this.position = tempitemPosition;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"position", "ItemPosition", "position", "ItemPosition");
                throw;
            }
            dec.EndTag("position");
            dec.StartTag("detectorType");
            try
            {
                //$EnumDecode
                string eVal = dec.EmptyTag();
                // The enumerated value arrives as an empty element whose name is the value. An
                // unrecognised name throws, and the message includes that name.
                switch (eVal) {
                    case "loop" :  
                        this.detectorType = detectorTypeType.loop;
                        break;
                    case "pressurePlate" :  
                        this.detectorType = detectorTypeType.pressurePlate;
                        break;
                    case "pushButton" :  
                        this.detectorType = detectorTypeType.pushButton;
                        break;
                    case "videoCamera" :  
                        this.detectorType = detectorTypeType.videoCamera;
                        break;
                    case "radar" :  
                        this.detectorType = detectorTypeType.radar;
                        break;
                    case "infrared" :  
                        this.detectorType = detectorTypeType.infrared;
                        break;
                    case "other" :  
                        this.detectorType = detectorTypeType.other;
                        break;
                    default :
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value , ": '"+eVal+"'");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex,"detectorType", "detectorTypeType", "detectorType", "ENUMERATED");
                throw;
            }
            dec.EndTag("detectorType");
            // Elements after the four known members are consumed and ignored, which matches the
            // extension marker by letting newer documents decode.
            while (dec.HasMoreItems()) {
                dec.SkipElement(dec.StartTag());
            }
            //#REGION OmitXerTag
            if (!decodeContentOnly) {
                dec.EndTag("DetectorInformation");
            }
            //#ENDREGION OmitXerTag
        }
        catch (Asn1Exception ex)
        {
            // This outer handler catches only Asn1Exception, so other exception types propagate
            // without the DetectorInformation context that the other methods add.
            Asn1Exception.AppendContext(ex,"", "DetectorInformation", null, "DetectorInformation");
            throw;
        }
    }
}
}
/// end encodeable
