/*
 * Holds one ASN.1 CHOICE value whose alternative is gps, aggr or neigh, kept as a single object
 * slot tagged by an Id. Setting an alternative's property both stores the value and selects it.
 * Getters return null unless their alternative is the selected one. Validate, Copy, value
 * printing, and PER and XER encoding and decoding all branch on that tag. PER puts the choice on
 * the wire as a 2-bit index equal to the Id minus one. Errors raised while handling an alternative
 * get member context and then type context appended before they are rethrown.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_XFER_Gateway {
/// <summary>
/// For data-contract serialization, each alternative is a DataMember with EmitDefaultValue=false,
/// so the two null, unselected alternatives are left out and only the chosen one appears.
/// </summary>
[Serializable, System.Runtime.Serialization.DataContract(Namespace="ITS-XFER-Gateway", Name="ItsXferGatewaySensorRequest")]
public class ItsXferGatewaySensorRequest : Lanviria.Asn1.BaseType
{
    /// <summary>
    /// The numeric order here is part of the PER encoding, since the wire index is (int)Id - 1:
    /// gpsChosen is sent as 0, aggrChosen as 1 and neighChosen as 2. Unselected is 0 and is never
    /// sent. Reordering or inserting members would change the bits written and read.
    /// </summary>
    public enum Id {
        Unselected,
        gpsChosen,
        aggrChosen,
        neighChosen
    };
    
    
    
    
    
    /// <summary>
    /// _id and _contained are always written together by the setters and Clear. _id says how to
    /// cast _contained, so the two must never be updated separately.
    /// </summary>
    private ItsXferGatewaySensorRequest.Id _id = ItsXferGatewaySensorRequest.Id.Unselected;
    private object _contained = null;
    
    /// <summary>
    /// Read-only view of the tag. Every switch in this class dispatches on this value, and
    /// Unselected makes Validate, Copy and both encoders throw a bad-choice error.
    /// </summary>
    public ItsXferGatewaySensorRequest.Id Selected {
        get {
            return _id;
        }
    }
    
    /// <summary>
    /// Returns the stored value only while gps is selected, otherwise null.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="gps", EmitDefaultValue=false)]
    public ItsXferGps gps {
        get {
            if ((_id == ItsXferGatewaySensorRequest.Id.gpsChosen)) {
                return ((ItsXferGps)(_contained));
            }
            else {
                return null;
            }
        }
        // Overwrites whatever alternative was held before, since only one slot exists. Assigning
        // null still selects gps, leaving a null value that Validate then rejects with a
        // null-component error.
        set {
            _contained = value;
            _id = ItsXferGatewaySensorRequest.Id.gpsChosen;
        }
    }
    
    [System.Runtime.Serialization.DataMember(Name="aggr", EmitDefaultValue=false)]
    public ItsXferAggr aggr {
        // Same pattern as gps: null unless aggr is the selected alternative.
        get {
            if ((_id == ItsXferGatewaySensorRequest.Id.aggrChosen)) {
                return ((ItsXferAggr)(_contained));
            }
            else {
                return null;
            }
        }
        // Selecting aggr drops any previously held gps or neigh value.
        set {
            _contained = value;
            _id = ItsXferGatewaySensorRequest.Id.aggrChosen;
        }
    }
    
    [System.Runtime.Serialization.DataMember(Name="neigh", EmitDefaultValue=false)]
    public ItsXferNeigh neigh {
        // Same pattern as gps: null unless neigh is the selected alternative.
        get {
            if ((_id == ItsXferGatewaySensorRequest.Id.neighChosen)) {
                return ((ItsXferNeigh)(_contained));
            }
            else {
                return null;
            }
        }
        // Selecting neigh drops any previously held gps or aggr value.
        set {
            _contained = value;
            _id = ItsXferGatewaySensorRequest.Id.neighChosen;
        }
    }
    
    /// <summary>
    /// Returns the object to its freshly constructed state, with nothing selected, so it must be
    /// given an alternative again before it is validated, copied or encoded.
    /// </summary>
    public void Clear() {
        _id = ItsXferGatewaySensorRequest.Id.Unselected;
        _contained = null;
    }
    
    /// <summary>
    /// Two values are equal when they have the same runtime type, the same selected alternative,
    /// and contained values that object.Equals treats as equal. Two cleared instances compare equal
    /// because both slots are null.
    /// </summary>
    public override bool Equals(object right) {
        if ((right == null)) {
            return false;
        }
        if ((this == right)) {
            return true;
        }
        if ((this.GetType() != right.GetType())) {
            return false;
        }
        ItsXferGatewaySensorRequest rightVal = ((ItsXferGatewaySensorRequest)(right));
        if ((_id != rightVal._id)) {
            return false;
        }
        // object.Equals handles a null on either side, so a null alternative only matches another
        // null under the same tag.
        return object.Equals(_contained, rightVal._contained);
    }
    
    /// <summary>
    /// Built from the same three inputs Equals compares (type, tag, contained value), so equal
    /// objects hash alike. A null slot contributes 0.
    /// </summary>
    public override int GetHashCode() {
        return (((this.GetType().GetHashCode() ^ _id.GetHashCode()) 
                    ^ ((_contained == null) ? 0 : _contained.GetHashCode())) 
                    ^ 0);
    }
    
    /// <summary>
    /// Fixed ASN.1 type name. It is the same string used as the context label in this class's
    /// exceptions and as the outer XER element name.
    /// </summary>
    public override string GetAsn1TypeName() {
        return "ItsXferGatewaySensorRequest";
    }
    
    /// <summary>
    /// Checks that an alternative is selected, that its value is non-null, and that the value is
    /// valid by its own Validate. Any failure escapes with context added at two levels.
    /// </summary>
    public override void Validate() {
        try {
            switch (Selected) {
                case ItsXferGatewaySensorRequest.Id.gpsChosen:
                    try {
                        if ((null == gps)) {
                            // Catches a selected alternative whose setter was given null.
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        }
                        gps.Validate();
                    }
                    catch (Exception __e) {
                        // Adds the member name and type to the exception before rethrowing. Using
                        // throw; keeps the original stack, and the outer catch then adds this
                        // type's name, so the report reads from outer type to inner member.
                        Asn1Exception.AppendContext(__e, "gps", "ItsXferGps", "gps", "ItsXferGps", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.aggrChosen:
                    try {
                        if ((null == aggr)) {
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        }
                        aggr.Validate();
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "aggr", "ItsXferAggr", "aggr", "ItsXferAggr", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.neighChosen:
                    try {
                        if ((null == neigh)) {
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        }
                        neigh.Validate();
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "neigh", "ItsXferNeigh", "neigh", "ItsXferNeigh", false);
                        throw;
                    }
                    break;
                default:
                    // Reached when nothing is selected, so an unselected choice is never valid.
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
        }
        catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySensorRequest", null, "ItsXferGatewaySensorRequest", false);
            throw;
        }
    }
    
    /// <summary>
    /// Deep-copies the selected alternative through CopyUtil.CopyType into a new instance, with
    /// assignment through the setter so the copy gets the same tag. Copying an unselected value
    /// throws rather than returning an empty copy.
    /// </summary>
    public override object Copy() {
        ItsXferGatewaySensorRequest __t = new ItsXferGatewaySensorRequest();
        switch (Selected) {
            case ItsXferGatewaySensorRequest.Id.gpsChosen:
                __t.gps = CopyUtil.CopyType(gps);
                break;
            case ItsXferGatewaySensorRequest.Id.aggrChosen:
                __t.aggr = CopyUtil.CopyType(aggr);
                break;
            case ItsXferGatewaySensorRequest.Id.neighChosen:
                __t.neigh = CopyUtil.CopyType(neigh);
                break;
            default:
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                break;
        }
        return __t;
    }
    
    /// <summary>
    /// Writes the selected alternative as "name : " followed by its content, or
    /// &lt;&lt;&lt;NULL&gt;&gt;&gt; when the slot is null. Unlike the encoders, an unselected value
    /// prints a marker instead of throwing.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
        try {
            ItsXferGatewaySensorRequest.Id __choiceId = Selected;
            switch (__choiceId) {
                case ItsXferGatewaySensorRequest.Id.neighChosen:
                    ItsXferNeigh __field0 = neigh;
                    prt.Write("neigh : ");
                    if ((__field0 == null)) {
                        prt.Write("<<<NULL>>>");
                    }
                    else {
                        prt.PrintContent(__field0);
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.aggrChosen:
                    ItsXferAggr __field1 = aggr;
                    prt.Write("aggr : ");
                    if ((__field1 == null)) {
                        prt.Write("<<<NULL>>>");
                    }
                    else {
                        prt.PrintContent(__field1);
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.gpsChosen:
                    ItsXferGps __field2 = gps;
                    prt.Write("gps : ");
                    if ((__field2 == null)) {
                        prt.Write("<<<NULL>>>");
                    }
                    else {
                        prt.PrintContent(__field2);
                    }
                    break;
                default:
                    prt.Write("<unknown choice>");
                    break;
            }
        }
        catch (Exception) {
            // Resets the helper's indentation before rethrowing, so output nesting started inside
            // PrintContent does not carry over to later printing.
            prt.ResetIndent();
            throw;
        }
    }
    
    protected override void EncodePer(PerEncoder enc) {
        try {
            // The choice index goes out before the value. For example, aggrChosen (2) writes the
            // two bits 01 and then aggr's own PER encoding. Two bits allow 0 to 3, and three of
            // those values are used.
            enc.Output.Write2BitInt(((int)(Selected)) - 1);
            switch (Selected) {
                case ItsXferGatewaySensorRequest.Id.gpsChosen:
                    try {
                        ItsXferGps __field0 = gps;
                        // Delegates to the encoder, which runs the alternative's own EncodePer. A
                        // failure there gets the member context added below.
                        enc.EncodeType(__field0);
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "gps", "ItsXferGps", "gps", "ItsXferGps", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.aggrChosen:
                    try {
                        ItsXferAggr __field1 = aggr;
                        enc.EncodeType(__field1);
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "aggr", "ItsXferAggr", "aggr", "ItsXferAggr", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.neighChosen:
                    try {
                        enc.EncodeType(neigh);
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "neigh", "ItsXferNeigh", "neigh", "ItsXferNeigh", false);
                        throw;
                    }
                    break;
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                    break;
            }
        }
        catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySensorRequest", null, "ItsXferGatewaySensorRequest", false);
            throw;
        }
    }
    
    protected override void DecodePer(PerDecoder dec) {
        try {
            // Reverses the encoder's minus one. Bits 00 give gpsChosen, 01 aggrChosen and 10
            // neighChosen. Bits 11 give the undefined Id value 4, which falls through to the
            // default branch as an invalid encoding.
            ItsXferGatewaySensorRequest.Id __choice = ((ItsXferGatewaySensorRequest.Id)(1 + dec.Input.Read2BitInt()));
            switch (__choice) {
                case ItsXferGatewaySensorRequest.Id.gpsChosen:
                    try {
                        // The alternative is decoded into a fresh object and assigned only after
                        // DecodeType returns. A decoding failure therefore leaves this object's
                        // previous selection in place.
                        ItsXferGps __field0 = new ItsXferGps();
                        dec.DecodeType(__field0);
                        gps = __field0;
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "gps", "ItsXferGps", "gps", "ItsXferGps", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.aggrChosen:
                    try {
                        ItsXferAggr __field1 = new ItsXferAggr();
                        dec.DecodeType(__field1);
                        aggr = __field1;
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "aggr", "ItsXferAggr", "aggr", "ItsXferAggr", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.neighChosen:
                    try {
                        ItsXferNeigh __field2 = new ItsXferNeigh();
                        dec.DecodeType(__field2);
                        neigh = __field2;
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "neigh", "ItsXferNeigh", "neigh", "ItsXferNeigh", false);
                        throw;
                    }
                    break;
                default:
                    // An index with no matching alternative is reported as a bad encoding, unlike
                    // the bad-data error raised when encoding an unselected value.
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                    break;
            }
        }
        catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySensorRequest", null, "ItsXferGatewaySensorRequest", false);
            throw;
        }
    }
    
    /// <summary>
    /// Emits the alternative as an element named after the field, wrapped in an
    /// ItsXferGatewaySensorRequest element unless the caller asks for content only.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
        try {
            if ((encodeContentOnly == false)) {
                enc.StartTag("ItsXferGatewaySensorRequest");
            }
            switch (Selected) {
                case ItsXferGatewaySensorRequest.Id.gpsChosen:
                    try {
                        ItsXferGps __field0 = gps;
                        enc.StartTag("gps");
                        // Passes true so the nested type writes only its content, because the
                        // field element has already been opened here.
                        enc.EncodeType(__field0, true);
                        enc.EndTag("gps");
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "gps", "ItsXferGps", "gps", "ItsXferGps", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.aggrChosen:
                    try {
                        ItsXferAggr __field1 = aggr;
                        enc.StartTag("aggr");
                        enc.EncodeType(__field1, true);
                        enc.EndTag("aggr");
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "aggr", "ItsXferAggr", "aggr", "ItsXferAggr", false);
                        throw;
                    }
                    break;
                case ItsXferGatewaySensorRequest.Id.neighChosen:
                    try {
                        enc.StartTag("neigh");
                        enc.EncodeType(neigh, true);
                        enc.EndTag("neigh");
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "neigh", "ItsXferNeigh", "neigh", "ItsXferNeigh", false);
                        throw;
                    }
                    break;
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                    break;
            }
            // Must mirror the StartTag condition above so the wrapper element is closed only when
            // it was opened.
            if ((encodeContentOnly == false)) {
                enc.EndTag("ItsXferGatewaySensorRequest");
            }
        }
        catch (Exception __e) {
            Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySensorRequest", null, "ItsXferGatewaySensorRequest", false);
            throw;
        }
    }
    
    /// <summary>
    /// Reads the optional wrapper element and then one child element whose name picks the
    /// alternative. The child is decoded in content-only mode and closed by the same name.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
        try {
            if ((decodeContentOnly == false)) {
                dec.StartTag("ItsXferGatewaySensorRequest");
            }
            // With no name given, StartTag returns the name of the element it opened. That name
            // chooses the alternative and is reused to close the element.
            string __tmp = dec.StartTag();
            switch (__tmp) {
                case "gps":
                    try {
                        ItsXferGps __field0 = new ItsXferGps();
                        dec.DecodeType(__field0, true);
                        gps = __field0;
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "gps", "ItsXferGps", "gps", "ItsXferGps", false);
                        throw;
                    }
                    break;
                case "aggr":
                    try {
                        ItsXferAggr __field1 = new ItsXferAggr();
                        dec.DecodeType(__field1, true);
                        aggr = __field1;
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "aggr", "ItsXferAggr", "aggr", "ItsXferAggr", false);
                        throw;
                    }
                    break;
                case "neigh":
                    try {
                        ItsXferNeigh __field2 = new ItsXferNeigh();
                        dec.DecodeType(__field2, true);
                        neigh = __field2;
                    }
                    catch (Exception __e) {
                        Asn1Exception.AppendContext(__e, "neigh", "ItsXferNeigh", "neigh", "ItsXferNeigh", false);
                        throw;
                    }
                    break;
                default:
                    // Any other element name is rejected, and the name read is quoted in the
                    // message.
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + __tmp + "\'");
                    break;
            }
            // Closes the alternative's element by the name that opened it, before the wrapper is
            // closed.
            dec.EndTag(__tmp);
            if ((decodeContentOnly == false)) {
                dec.EndTag("ItsXferGatewaySensorRequest");
            }
        }
        catch (Asn1Exception __e) {
            Asn1Exception.AppendContext(__e, "", "ItsXferGatewaySensorRequest", null, "ItsXferGatewaySensorRequest", false);
            throw;
        }
    }
}
}
