/*
 * Holds one alternative of the ASN.1 CHOICE LocationArea and converts it to and from PER and XER.
 * The alternatives are a location with latitude, longitude and tst, a GnArea, or an empty none
 * marker. _id records which alternative is chosen and _contained holds its value as object, and
 * every property setter writes both together, so each getter yields a value only while its own
 * alternative is selected. Validate, Copy, the value-notation printer and the encoders all switch
 * on Selected. They handle the three location fields inline and hand GnArea to its own Validate
 * and to the library's EncodeType, DecodeType and CopyType. Each nested step catches an exception,
 * adds its component name through Asn1Exception.AppendContext and rethrows, so an error names the
 * path down to the failing field.
 */
using System; namespace ITS_Application.App_Rsu_CommunicationPDU{


/// <summary>
/// A CHOICE wrapper: a new or cleared instance is Unselected, and most operations other than
/// printing throw a bad-choice exception until one of location, area or none has been set.
/// </summary>
[Serializable][System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU",Name="LocationArea")]
public class LocationArea: Lanviria.Asn1.BaseType
{
    #region Properties

    /// <summary>
    /// Tag of the chosen alternative; its enum values 1 to 3 double as the PER index plus one, so
    /// the order of Id members must match the encodings.
    /// </summary>
    private Id _id;
    /// <summary>
    /// Value of the chosen alternative, typed as object so one field can hold a locationType, a
    /// GnArea or a boxed byte; its meaning depends entirely on _id.
    /// </summary>
    private object _contained;

    /// <summary>
    /// Read-only view of _id; the only way to change it is through a property setter or Clear.
    /// </summary>
    public Id Selected
    {
        get { return _id; }
    }

    [System.Runtime.Serialization.DataMember(Name="location",EmitDefaultValue=false)]
    public locationType location
    {
        // The `as` cast is paired with the _id check, so reading location while area or none is
        // chosen gives null rather than a wrong-typed cast failure.
        get { return _id == Id.locationChosen ? (_contained as locationType) : null; }
        // Setting null still marks location as chosen with empty content, which Validate later
        // rejects as a null component; unlike none, the selection is not cleared.
        set { _contained = value;  _id = Id.locationChosen; }
    }

    [System.Runtime.Serialization.DataMember(Name="area",EmitDefaultValue=false)]
    public GnArea area
    {
        get { return _id == Id.areaChosen ? (_contained as GnArea) : null; }
        set { _contained = value;  _id = Id.areaChosen; }
    }

    [System.Runtime.Serialization.DataMember(Name="none",EmitDefaultValue=false)]
    public System.Nullable<byte> none
    {
        get { return _id == Id.noneChosen ? (_contained as System.Nullable<byte>) : null; }
        // Here a null value deselects the choice entirely, so DecodePer and DecodeXer must assign
        // a non-null byte to make none the chosen alternative.
        set { _contained = value;  if (value == null) _id = Id.Unselected; else _id = Id.noneChosen; }
    }
    #endregion


    #region Methods

    /// <summary>
    /// Returns the instance to the same state as a newly constructed one, after which Validate,
    /// Copy and the encoders throw a bad-choice exception.
    /// </summary>
    public void Clear()
    {
        _id = Id.Unselected;
        _contained = null;
    }

    /// <summary>
    /// Two choices are equal only when the same alternative is chosen and the contained values are
    /// equal by their own Equals; a locationType compares its three numbers, a boxed byte compares
    /// by value.
    /// </summary>
    public override bool Equals(object right)
    {
        if (right == null) return false;
        if (object.ReferenceEquals(this, right)) return true;
        if (this.GetType() != right.GetType()) return false;

        LocationArea val = (LocationArea)right;
        // Checking the tag first keeps a location and an area from being compared by content, and
        // it is what makes two Unselected instances equal.
        if (this._id != val._id) return false;
        // Two instances that both hold a null alternative, or are both Unselected, compare equal.
        return object.Equals(this._contained, val._contained);
    }

    /// <summary>
    /// Folds the type, the tag and the content together with XOR, so instances that Equals treats
    /// as equal also give the same hash.
    /// </summary>
    public override int GetHashCode()
    {
        // Like Equals, this reads _contained, which is null after Clear or on a new instance.
        return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
    }


    /// <summary>
    /// Fixed ASN.1 type name returned for this class.
    /// </summary>
    public override string GetAsn1TypeName()
    {
        return "LocationArea";
    }


    /// <exception cref="Lanviria.Asn1.Asn1Exception">General encoder error</exception>
    public override void Validate()
    {
        try // complex type or complex component type
        {
            // Only the chosen alternative is checked; an Unselected instance, or an Id outside the
            // three members, falls to the default branch and throws bad choice.
            switch(Selected)
            {
                case Id.locationChosen:
                    try { // simple type or component type
                        // A location that was selected with a null value is rejected here before
                        // its fields are read.
                        if (location == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        try { // simple type or component type
                            // Accepts latitudes from -900000000 through 900000001 inclusive, the
                            // same bounds the PER encoder offsets against.
                            if (location.latitude < -900000000L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            if (location.latitude > 900000001L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "long", "latitude", "Latitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            // Longitude is accepted from -1800000000 through 1800000001 inclusive.
                            if (location.longitude < -1800000000L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            if (location.longitude > 1800000001L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "long", "longitude", "Longitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            // tst must fit an unsigned 32-bit range, 0 through 4294967295, which
                            // is what the 32-bit PER field can carry.
                            if (location.tst < 0L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            if (location.tst > 4294967295L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "tst", "long", "tst", "INTEGER", false);
                            throw;
                        }
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "location", "locationType", "location", "SEQUENCE", false);
                        throw;
                    }
                    break;
                case Id.areaChosen:
                    try { // simple type or component type
                        if (area == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        // The range rules for GnArea live in its own Validate; this branch only
                        // adds the area context if that call throws.
                        area.Validate();
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "area", "GnArea", "area", "GnArea", false);
                        throw;
                    }
                    break;
                case Id.noneChosen:
                    try { // simple type or component type
                        // The none alternative carries no data, so the only failure is a null
                        // value, which the setter normally turns into Unselected instead.
                        if (none == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "none", "byte", "none", "NULL", false);
                        throw;
                    }
                    break;
                default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
        }
        catch(Exception _ex) {
            // Outermost catch, so every failure also names LocationArea as the enclosing type
            // after the more specific field names added below it.
            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "LocationArea", null, "LocationArea", false);
            throw;
        }
    }

    /// <summary>
    /// Produces an independent instance with the same alternative; copying an Unselected instance
    /// throws bad choice rather than returning an empty copy.
    /// </summary>
    public override Object Copy()
    {
        LocationArea ret = new LocationArea();
        switch(Selected)
        {
            case Id.locationChosen:
            {
                // A location chosen with null stays null in the copy; otherwise a new locationType
                // receives the three values, so later edits to either copy do not affect the
                // other.
                locationType val = null;
                if(location != null){
                    val = new locationType();
                    val.latitude = location.latitude;
                    val.longitude = location.longitude;
                    val.tst = location.tst;
                }
                ret.location = val;
            }
            break;
            case Id.areaChosen:
                // GnArea is copied through the library helper and cast back, since its contents
                // are not known here.
                ret.area = (GnArea)Lanviria.Asn1.Internal.CopyUtil.CopyType(area);
                break;
            case Id.noneChosen:
                // A boxed byte needs no deep copy; assigning it also sets the copy's tag to
                // noneChosen because the value is non-null.
                ret.none = none;
                break;
            default:
                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
        return ret;
    }
  
    /// <summary>
    /// Writes the value in ASN.1 value notation, such as "location : { latitude ..., longitude ...,
    /// tst ... }"; unlike Validate it prints "&lt;unknown choice&gt;" for an unselected instance
    /// instead of throwing.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            switch(Selected)
            {
                case Id.noneChosen: 
                    prt.Write("none : ");
                    prt.Write("NULL");
                    break;
                case Id.areaChosen: 
                    prt.Write("area : ");
                    if (area == null) prt.Write("<<<NULL>>>");
                    else prt.PrintContent((Lanviria.Asn1.BaseType)area);
                    break;
                case Id.locationChosen: {
                    locationType aux = location;
                    prt.Write("location : ");
                    if (aux == null)
                        prt.Write("<<<NULL>>>");
                    else
                    {
                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write("latitude ");
                        // Named values are printed in place of the number, so latitude 900000001
                        // prints as "unavailable" and 10 or -10 print as their names, while any
                        // other latitude prints as digits.
                        switch(aux.latitude)
                        {
                            case 900000001: 
                                prt.Write("unavailable");
                                break;
                            case 10L: 
                                prt.Write("oneMicrodegreeNorth");
                                break;
                            case -10L: 
                                prt.Write("oneMicrodegreeSouth");
                                break;
                            default:
                                prt.Write(aux.latitude);
                                break;
                        }
                        prt.WriteLine(",");
                        prt.Write("longitude ");
                        // Same naming scheme as latitude, with 1800000001 printed as
                        // "unavailable"; tst has no named values and always prints as a number.
                        switch(aux.longitude)
                        {
                            case 1800000001: 
                                prt.Write("unavailable");
                                break;
                            case 10L: 
                                prt.Write("oneMicrodegreeEast");
                                break;
                            case -10L: 
                                prt.Write("oneMicrodegreeWest");
                                break;
                            default:
                                prt.Write(aux.longitude);
                                break;
                        }
                        prt.WriteLine(",");
                        prt.Write("tst ");
                        prt.Write(aux.tst);
                        prt.EndConstructedValue();
                    }
                    break; }
                default:
                    prt.Write("<unknown choice>");
                    break; 
            }
        }
        catch(Exception)
        {
            // Resetting the indent before rethrowing keeps a failure inside BeginConstructedValue
            // from leaving the shared helper indented for whatever is printed next.
            prt.ResetIndent();
            throw;
        }
    }



    /// <summary>
    /// PER layout is a 2-bit choice index followed by the chosen alternative's content, with no
    /// length fields, so the decoder must read the parts in exactly this order.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try // complex type or complex component type
        {
            // Maps the tag to a zero-based index: location writes 0, area writes 1 and none writes
            // 2.
            enc.Output.Write2BitInt((int)Selected-1);
            switch(Selected)
            {
                case Id.locationChosen:
                    try { // complex type or complex component type
                        locationType aux = location;
                        try { // simple type or component type
                            // The value is shifted so the lower bound becomes 0; for example
                            // latitude 0 becomes 900000000 and the top bound 900000001 becomes
                            // 1800000001, below 2^31, so 31 bits are enough.
                            if (enc.BitCount(aux.latitude - -900000000L) > 31 || aux.latitude < -900000000L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + aux.latitude.ToString());
                            // Only the offset is written; DecodePer adds -900000000 back to
                            // restore the signed value.
                            enc.EncodeConstrainedLongInteger(aux.latitude - -900000000L, 31);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "long", "latitude", "Latitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            // Longitude is offset by 1800000000, so its top bound 1800000001
                            // becomes 3600000001, which needs the full 32 bits since 2^32 is
                            // 4294967296.
                            if (enc.BitCount(aux.longitude - -1800000000L) > 32 || aux.longitude < -1800000000L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + aux.longitude.ToString());
                            enc.EncodeConstrainedLongInteger(aux.longitude - -1800000000L, 32);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "long", "longitude", "Longitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            // tst has a lower bound of 0, so it is written unshifted in 32 bits.
                            if (enc.BitCount(aux.tst) > 32 || aux.tst < 0L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + aux.tst.ToString());
                            enc.EncodeConstrainedLongInteger(aux.tst, 32);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "tst", "long", "tst", "INTEGER", false);
                            throw;
                        }
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "location", "locationType", "location", "SEQUENCE", false);
                        throw;
                    }
                    break;
                case Id.areaChosen:
                    try { // complex type or complex component type
                        // GnArea is encoded by the library so its own PER rules apply; any
                        // exception gains the area context before reaching the outer catch.
                        enc.EncodeType(area);
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "area", "GnArea", "area", "GnArea", false);
                        throw;
                    }
                    break;
                case Id.noneChosen:
                    // A NULL alternative adds no bits after the 2-bit index.
                    break;
                default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
        }
        catch(Exception _ex) {
            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "LocationArea", null, "LocationArea", false);
            throw;
        }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try // complex type or complex component type
        {
            // Reads the 2-bit index and adds 1 to turn it back into an Id; the index 3, which no
            // encoder branch writes, becomes an Id outside the three members and throws bad
            // choice.
            switch( (Id)(1 + dec.Input.Read2BitInt()) )
            {
                case Id.locationChosen:
                    try { // complex type or complex component type
                        locationType val = new locationType();
                        try { // simple type or component type
                            // Mirrors the encoder: 31 bits read and shifted back by the same
                            // -900000000 lower bound, then 32 bits each for longitude and tst.
                            val.latitude = dec.DecodeConstrainedLongInteger(31, -900000000L);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "long", "latitude", "Latitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            val.longitude = dec.DecodeConstrainedLongInteger(32, -1800000000L);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "long", "longitude", "Longitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            val.tst = dec.DecodeConstrainedLongInteger(32, 0L);
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "tst", "long", "tst", "INTEGER", false);
                            throw;
                        }
                        // The property is set only after all three fields decode, so a failure
                        // partway leaves no partly filled location in this instance.
                        location = val;
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "location", "locationType", "location", "SEQUENCE", false);
                        throw;
                    }
                    break;
                case Id.areaChosen:
                    try { // complex type or complex component type
                        GnArea val = new GnArea();
                        dec.DecodeType(val);
                        // As with location, area is assigned only after DecodeType succeeds.
                        area = val;
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "area", "GnArea", "area", "GnArea", false);
                        throw;
                    }
                    break;
                case Id.noneChosen:
                    try { // simple type or component type
                        // PER has no content for NULL, so a non-null byte 0 is stored purely to
                        // select the none alternative through its setter.
                        none = (byte)0;
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "none", "byte", "none", "NULL", false);
                        throw;
                    }
                    break;
                // Thrown as an invalid-encoding error, since here a bad index comes from the input
                // bytes rather than from the object's state.
                default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
        }
        catch(Exception _ex) {
            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "LocationArea", null, "LocationArea", false);
            throw;
        }
    }


    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try // complex type or complex component type
        {
            // When encodeContentOnly is true the outer LocationArea tag is omitted, which lets an
            // enclosing type wrap this content in its own element.
            if(!encodeContentOnly) enc.StartTag("LocationArea");
            switch(Selected)
            {
                case Id.locationChosen:
                    try { // complex type or complex component type
                        locationType aux = location;
                        // XER writes the alternative's name as the element tag and the three
                        // fields as child elements in a fixed order; values are written as they
                        // are, without the range checks PER applies.
                        enc.StartTag("location");
                        try { // simple type or component type
                            enc.StartTag("latitude");
                            enc.EncodeInteger(aux.latitude);
                            enc.EndTag("latitude");
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "long", "latitude", "Latitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            enc.StartTag("longitude");
                            enc.EncodeInteger(aux.longitude);
                            enc.EndTag("longitude");
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "long", "longitude", "Longitude", false);
                            throw;
                        }
                        try { // simple type or component type
                            enc.StartTag("tst");
                            enc.EncodeInteger(aux.tst);
                            enc.EndTag("tst");
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "tst", "long", "tst", "INTEGER", false);
                            throw;
                        }
                        enc.EndTag("location");
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "location", "locationType", "location", "SEQUENCE", false);
                        throw;
                    }
                    break;
                case Id.areaChosen:
                    try { // complex type or complex component type
                        enc.StartTag("area");
                        // Passing true makes GnArea write only its content, because the area tag
                        // around it is written here.
                        enc.EncodeType(area, true);
                        enc.EndTag("area");
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "area", "GnArea", "area", "GnArea", false);
                        throw;
                    }
                    break;
                case Id.noneChosen:
                    try { // simple type or component type
                        enc.StartTag("none");
                        // The none element is written with empty content.
                        enc.EncodeNull(null);
                        enc.EndTag("none");
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "none", "byte", "none", "NULL", false);
                        throw;
                    }
                    break;
                default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            if(!encodeContentOnly) enc.EndTag("LocationArea");
        }
        catch(Exception _ex) {
            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "LocationArea", null, "LocationArea", false);
            throw;
        }
    }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try // complex type or complex component type
        {
            // The decoder must mirror the encoder's wrapper choice: with decodeContentOnly true it
            // expects no LocationArea element around the alternative.
            if(!decodeContentOnly)dec.StartTag("LocationArea");
            // The name of the next element selects the alternative, so element names such as
            // "location" are part of the format and must match EncodeXer.
            var choice = dec.StartTag();
            switch(choice)
            {
                case "location":
                    try { // complex type or complex component type
                        locationType val = new locationType();
                        // Fields are read strictly in latitude, longitude, tst order, so the same
                        // elements in another order fail to decode.
                        dec.StartTag("latitude");
                        try { // simple type or component type
                            // DecodeLong applies no range limits, so out-of-range values are only
                            // caught if Validate is called afterwards.
                            val.latitude = dec.DecodeLong();
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "latitude", "long", "latitude", "Latitude", false);
                            throw;
                        }
                        dec.EndTag("latitude");
                        dec.StartTag("longitude");
                        try { // simple type or component type
                            val.longitude = dec.DecodeLong();
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "longitude", "long", "longitude", "Longitude", false);
                            throw;
                        }
                        dec.EndTag("longitude");
                        dec.StartTag("tst");
                        try { // simple type or component type
                            val.tst = dec.DecodeLong();
                        }
                        catch(Exception _ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "tst", "long", "tst", "INTEGER", false);
                            throw;
                        }
                        dec.EndTag("tst");
                        // Any element left after tst is reported as an unknown field, naming the
                        // element that was found.
                        if (dec.HasMoreItems()) 
                            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                        location = val;
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "location", "locationType", "location", "SEQUENCE", false);
                        throw;
                    }
                    break;
                case "area":
                    try { // complex type or complex component type
                        GnArea val = new GnArea();
                        // True tells GnArea to read only its content, matching the true passed by
                        // EncodeXer.
                        dec.DecodeType(val, true);
                        area = val;
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "area", "GnArea", "area", "GnArea", false);
                        throw;
                    }
                    break;
                case "none":
                    try { // simple type or component type
                        // The none setter selects the alternative only if DecodeNull returns a
                        // non-null value; a null result would leave the instance Unselected.
                        none = dec.DecodeNull(null);
                    }
                    catch(Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "none", "byte", "none", "NULL", false);
                        throw;
                    }
                    break;
                default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + choice + "'");
            }
            // Closes the alternative's element by the name read at the start, so each branch must
            // consume exactly its own children.
            dec.EndTag(choice);
            if(!decodeContentOnly) dec.EndTag("LocationArea");
        }
        catch(Lanviria.Asn1.Asn1Exception _ex) {
            // This catch takes only Asn1Exception, so other exception types pass through without
            // the LocationArea context.
            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "LocationArea", null, "LocationArea", false);
            throw;
        }
    }
    #endregion
    #region Subclasses

    /// <summary>
    /// Plain holder for the location alternative; it has no range checks of its own, which are done
    /// by Validate and EncodePer in the enclosing class.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU")]
    public class locationType
    {
        [System.Runtime.Serialization.DataMember(Name="latitude",IsRequired=true)]
        public long latitude { get; set; }
        [System.Runtime.Serialization.DataMember(Name="longitude",IsRequired=true)]
        public long longitude { get; set; }
        [System.Runtime.Serialization.DataMember(Name="tst",IsRequired=true)]
        public long tst { get; set; }
    #region Methods
        /// <summary>
        /// Value equality on all three numbers, which lets LocationArea.Equals compare two location
        /// alternatives by content.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;

            locationType val = (locationType)right;
            if (this.latitude != val.latitude) return false;
            if (this.longitude != val.longitude) return false;
            if (this.tst != val.tst) return false;
            return true;
        }
        /// <summary>
        /// XOR of the type and the three values, consistent with Equals; swapping equal latitude
        /// and longitude values gives the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ latitude.GetHashCode() ^ longitude.GetHashCode() ^ tst.GetHashCode();
        }
        #endregion
    }

    #endregion

    #region Constants

    /// <summary>
    /// Unselected is 0 so a new instance starts unselected; the other members take 1 to 3 in
    /// declaration order, which EncodePer and DecodePer turn into indexes 0 to 2.
    /// </summary>
    public enum Id {Unselected = 0, 
        locationChosen,
        areaChosen,
        noneChosen}

    #endregion
}

}
