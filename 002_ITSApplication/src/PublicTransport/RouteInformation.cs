using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.PublicTransport {
///<Summary>
///This class was generated from ASN.1 type RouteInformation defined in
///PublicTransport module. Its encoding, decoding, and comparison methods have been overridden.
///</Summary>
[System.Runtime.Serialization.DataContract(Namespace="PublicTransport", Name="RouteInformation")]
[Serializable()]
public class RouteInformation : BasePdu {

    ///<Summary>
    ///ASN.1 Component routeTitle of type string
    ///component of the ASN.1 type: RouteTitle.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:routeTitle
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="routeTitle", IsRequired = true)]
    public string routeTitle { get; set; }

    ///<Summary>
    ///ASN.1 Component tripTitle of type string
    ///component of the ASN.1 type: TripTitle.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:tripTitle
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="tripTitle")]
    public string tripTitle { get; set; }

    ///<Summary>
    ///ASN.1 Component tripId of type string
    ///component of the ASN.1 type: TripId.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:tripId
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="tripId", IsRequired = true)]
    public string tripId { get; set; }

    ///<Summary>
    ///ASN.1 Component departure of type string
    ///component of the ASN.1 type: Stop1.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:departure
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="departure", IsRequired = true)]
    public string departure { get; set; }

    ///<Summary>
    ///ASN.1 Component destination of type string
    ///component of the ASN.1 type: Stop2.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:destination
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="destination", IsRequired = true)]
    public string destination { get; set; }

    ///<Summary>
    ///ASN.1 Component fromTime of type string
    ///component of the ASN.1 type: BeginTime.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:fromTime
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="fromTime", IsRequired = true)]
    public string fromTime { get; set; }

    ///<Summary>
    ///ASN.1 Component tillTime of type string
    ///component of the ASN.1 type: EndTime.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:tillTime
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="tillTime", IsRequired = true)]
    public string tillTime { get; set; }

    ///<Summary>
    ///ASN.1 Component polyLine of type string
    ///component of the ASN.1 type: PolyLine.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:polyLine
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="polyLine", IsRequired = true)]
    public string polyLine { get; set; }

    ///<Summary>
    ///ASN.1 Component polyLineBounds of type PolyLineBounds
    ///in ASN.1 module PublicTransport component of the ASN.1 type: PolyLineBounds.
    ///Its naming attributes have been modified for compatibility with .NET
    ///Declared name:polyLineBounds
    ///</Summary>
    [System.Runtime.Serialization.DataMember(Name="polyLineBounds", IsRequired = true)]
    public PolyLineBounds polyLineBounds { get; set; }

    /// <summary>
    /// This operation overrides System.Object.Equals.
    /// </summary>
    public override bool Equals (Object right) {
        // Two instances are equal only when they have the same runtime type and every component
        // matches, with null equal only to null.
        if (object.ReferenceEquals(right, null)) {
            return false;
        }
        if (object.ReferenceEquals(this, right)) {
            return true;
        }
        // Comparing exact runtime types keeps a subclass instance from equalling a base instance,
        // which keeps Equals symmetric.
        if (this.GetType() != right.GetType()) {
            return false;
        }
        RouteInformation r = right as RouteInformation;

        if (this.routeTitle != null) {
            if (! this.routeTitle.Equals (r.routeTitle)) {
                return false;
            }
        }
        else if (r.routeTitle != null)
            return false;

        if (this.tripTitle != null) {
            if (! this.tripTitle.Equals (r.tripTitle)) {
                return false;
            }
        }
        else if (r.tripTitle != null)
            return false;

        if (this.tripId != null) {
            if (! this.tripId.Equals (r.tripId)) {
                return false;
            }
        }
        else if (r.tripId != null)
            return false;

        if (this.departure != null) {
            if (! this.departure.Equals (r.departure)) {
                return false;
            }
        }
        else if (r.departure != null)
            return false;

        if (this.destination != null) {
            if (! this.destination.Equals (r.destination)) {
                return false;
            }
        }
        else if (r.destination != null)
            return false;

        if (this.fromTime != null) {
            if (! this.fromTime.Equals (r.fromTime)) {
                return false;
            }
        }
        else if (r.fromTime != null)
            return false;

        if (this.tillTime != null) {
            if (! this.tillTime.Equals (r.tillTime)) {
                return false;
            }
        }
        else if (r.tillTime != null)
            return false;

        if (this.polyLine != null) {
            if (! this.polyLine.Equals (r.polyLine)) {
                return false;
            }
        }
        else if (r.polyLine != null)
            return false;

        if (this.polyLineBounds != null) {
            if (! this.polyLineBounds.Equals (r.polyLineBounds)) {
                return false;
            }
        }
        else if (r.polyLineBounds != null)
            return false;
        return true;
    }

    /// <summary>
    /// This operation overrides System.Object.GetHashCode.
    /// </summary>
    public override int GetHashCode(){
       // Starts from the type's hash and XORs in each non-null component, so equal objects by
       // Equals always get equal hash codes; a null component contributes nothing.
       int rv = this.GetType().GetHashCode();
        if (this.routeTitle != null)
            rv = rv ^ this.routeTitle.GetHashCode();
        if (this.tripTitle != null)
            rv = rv ^ this.tripTitle.GetHashCode();
        if (this.tripId != null)
            rv = rv ^ this.tripId.GetHashCode();
        if (this.departure != null)
            rv = rv ^ this.departure.GetHashCode();
        if (this.destination != null)
            rv = rv ^ this.destination.GetHashCode();
        if (this.fromTime != null)
            rv = rv ^ this.fromTime.GetHashCode();
        if (this.tillTime != null)
            rv = rv ^ this.tillTime.GetHashCode();
        if (this.polyLine != null)
            rv = rv ^ this.polyLine.GetHashCode();
        if (this.polyLineBounds != null)
            rv = rv ^ this.polyLineBounds.GetHashCode();
       return rv;
    }

    /// <summary>
    /// This operation returns the ASN.1 type name for this PDU
    /// </summary>
    public override string GetAsn1TypeName() {
       // Must match the ASN.1 type name used as the outer XML element in EncodeXer and DecodeXer.
       return "RouteInformation";
    }

    /// <summary>
    ///   The constructor
    /// </summary>
    public RouteInformation() {
    }



    /// <summary>
    /// Validate the contents of this instance
    /// </summary>
    public override void Validate() {
        // Checks run in declaration order and stop at the first failing component; the inner
        // handler names the component and the outer handler adds the type name, so an error
        // carries both levels of context.
        try {
            // validate component routeTitle
            try {
                // Required component: null is rejected here, while the encoders themselves do not
                // test for null before writing.
                if (this.routeTitle == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                // All string components share the same constraint metadata S0 in validation, PER
                // encoding and PER decoding; changing it in one place and not the others makes
                // them disagree.
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.routeTitle, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "routeTitle", "string", "routeTitle", "IA5String", false);
                throw;
            }

            // validate component tripTitle
            try {
                // tripTitle is OPTIONAL, so null is accepted and only a present value is checked
                // against the character-string constraints.
                if (this.tripTitle != null) {
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.tripTitle, _InternalMetadata.CommonMetaData.S0);
                }
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "tripTitle", "string", "tripTitle", "IA5String", false);
                throw;
            }

            // validate component tripId
            try {
                if (this.tripId == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.tripId, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "tripId", "string", "tripId", "IA5String", false);
                throw;
            }

            // validate component departure
            try {
                if (this.departure == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.departure, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "departure", "string", "departure", "IA5String", false);
                throw;
            }

            // validate component destination
            try {
                if (this.destination == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.destination, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "destination", "string", "destination", "IA5String", false);
                throw;
            }

            // validate component fromTime
            try {
                if (this.fromTime == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.fromTime, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "fromTime", "string", "fromTime", "IA5String", false);
                throw;
            }

            // validate component tillTime
            try {
                if (this.tillTime == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.tillTime, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "tillTime", "string", "tillTime", "IA5String", false);
                throw;
            }

            // validate component polyLine
            try {
                if (this.polyLine == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.polyLine, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "polyLine", "string", "polyLine", "IA5String", false);
                throw;
            }

            // validate component polyLineBounds
            try {
                if (this.polyLineBounds == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                // The nested type checks its own contents; its failures are annotated once more
                // here with the polyLineBounds component name.
                this.polyLineBounds.Validate();
            }
            catch (System.Exception ex) { // annotate the exception with context
                Asn1Exception.AppendContext(ex, "polyLineBounds", "PublicTransport.PolyLineBounds", "polyLineBounds", "PolyLineBounds", false);
                throw;
            }
        }
        catch (System.Exception ex) {
            // annotate the exception with context
            Asn1Exception.AppendContext(ex, "", "RouteInformation", null, "RouteInformation", false);
            throw;
        }
    }

    /// <summary>
    /// The copy operation is used to make a new object having the same contents as existing object
    /// </summary>
    public override Object Copy() {
        // Strings are immutable, so sharing them between the copies is harmless; the
        // PolyLineBounds value goes through CopyUtil rather than being assigned directly.
        return new RouteInformation () {
                                     routeTitle = this.routeTitle,
                                     tripTitle = this.tripTitle,
                                     tripId = this.tripId,
                                     departure = this.departure,
                                     destination = this.destination,
                                     fromTime = this.fromTime,
                                     tillTime = this.tillTime,
                                     polyLine = this.polyLine,
                                     polyLineBounds = CopyUtil.CopyType<PolyLineBounds>(this.polyLineBounds),
        };
    }

    /// <summary>
    /// This operation prints out the ASN.1 value-notation representation of this instance using the specified printer.
    /// It is used internally by the ToString operation.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
        try {
            prt.BeginConstructedValue();
            prt.WriteLine();

            // print component routeTitle
            prt.Write("routeTitle ");
            // Required components are always printed, showing a marker when null, so an incomplete
            // instance can still be printed for diagnostics.
            if (this.routeTitle == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintString (this.routeTitle);
            }

            // print component tripTitle
            string tripTitleValue = this.tripTitle;
            // An absent optional component is left out of the printout entirely, including its
            // leading comma, matching how it is left out of the encodings.
            if (tripTitleValue != null) {
                prt.WriteLine (",");
                prt.Write ("tripTitle ");
                prt.PrintString (tripTitleValue);
            }

            // print component tripId
            prt.WriteLine(",");
            prt.Write("tripId ");
            if (this.tripId == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintString (this.tripId);
            }

            // print component departure
            prt.WriteLine(",");
            prt.Write("departure ");
            if (this.departure == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintString (this.departure);
            }

            // print component destination
            prt.WriteLine(",");
            prt.Write("destination ");
            if (this.destination == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintString (this.destination);
            }

            // print component fromTime
            prt.WriteLine(",");
            prt.Write("fromTime ");
            if (this.fromTime == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintString (this.fromTime);
            }

            // print component tillTime
            prt.WriteLine(",");
            prt.Write("tillTime ");
            if (this.tillTime == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintString (this.tillTime);
            }

            // print component polyLine
            prt.WriteLine(",");
            prt.Write("polyLine ");
            if (this.polyLine == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintString (this.polyLine);
            }

            // print component polyLineBounds
            PolyLineBounds boundsValue = this.polyLineBounds;
            prt.WriteLine (",");
            prt.Write ("polyLineBounds ");
            if (boundsValue == null) {
                prt.Write ("<<<NULL>>>");
            }
            else {
                prt.PrintContent (boundsValue);
            }

            prt.EndConstructedValue ();
        }
        catch (Exception) {
            // Restores the printer's indentation if printing fails partway, so a later print
            // through the same helper does not start indented.
            prt.ResetIndent();
            throw;
        }
    }

    /// <summary>
    /// This operation overrides BasePdu.EncodePer.
    /// It is used internally by the Encode operation in order to PER-encode the PDU.
    /// </summary>
    protected override void EncodePer(PerEncoder enc) {
        try {
            bool ext;
            byte[] preamble;
            preamble = new byte[1];

            // This encoder never writes extension additions, so the extension bit is always false;
            // the decoder still has to accept true from other senders.
            ext = false;
            enc.Output.WriteBool(ext);

            // encode preamble
            preamble[0] |= (byte)((this.tripTitle != null) ? (1 << 7) : 0);
            // Only the first bit of the preamble buffer is written, so the other seven bits of the
            // byte never reach the output.
            enc.Output.WriteBits(preamble, 0, 1);

            // encode components
            try {
                // Write order here is the wire format and must stay identical to the read order in
                // DecodePer and to the declaration order of the ASN.1 type.
                enc.EncodeKMCString(this.routeTitle, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "routeTitle", "string", "routeTitle", "IA5String", false);
                throw;
            }


            // An absent tripTitle writes nothing here; its absence is signalled only by the
            // cleared preamble bit.
            if (this.tripTitle != null) {
                try {
                    enc.EncodeKMCString(this.tripTitle, _InternalMetadata.CommonMetaData.S0);
                }
                catch (System.Exception ex) { // annotate the exception with context  
                    Asn1Exception.AppendContext(ex, "tripTitle", "string", "tripTitle", "IA5String", false);
                    throw;
                }
            }


            try {
                enc.EncodeKMCString(this.tripId, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tripId", "string", "tripId", "IA5String", false);
                throw;
            }


            try {
                enc.EncodeKMCString(this.departure, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "departure", "string", "departure", "IA5String", false);
                throw;
            }


            try {
                enc.EncodeKMCString(this.destination, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "destination", "string", "destination", "IA5String", false);
                throw;
            }


            try {
                enc.EncodeKMCString(this.fromTime, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "fromTime", "string", "fromTime", "IA5String", false);
                throw;
            }


            try {
                enc.EncodeKMCString(this.tillTime, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tillTime", "string", "tillTime", "IA5String", false);
                throw;
            }


            try {
                enc.EncodeKMCString(this.polyLine, _InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLine", "string", "polyLine", "IA5String", false);
                throw;
            }


            try {
                // The nested type writes its own bits inline; there is no length prefix, so the
                // decoder must read the same nested layout at this point.
                enc.EncodeType(this.polyLineBounds);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLineBounds", "PublicTransport.PolyLineBounds", "polyLineBounds", "PolyLineBounds", false);
                throw;
            }

        }
        catch (System.Exception ex) {
            // annotate the exception with context
            Asn1Exception.AppendContext(ex, "", "RouteInformation", null, "RouteInformation", false);
            throw;
        }
    }

    /// <summary>
    /// This operation overrides BasePdu.DecodePer.
    /// It is used internally by the Decode operation in order to decode a PER-encoded PDU.
    /// </summary>
    protected override void DecodePer(PerDecoder dec) {
        try {
            bool ext;
            ext = dec.Input.ReadBool();
            byte[] preamble;
            preamble = new byte[1];

            // decode the preamble for optional components
            dec.Input.ReadBits(preamble, 1);


            // decode components
            try {
                // PER has no field tags, so components must be read in exactly the order EncodePer
                // writes them; reordering either method breaks decoding of everything after the
                // change.
                this.routeTitle = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "routeTitle", "string", "routeTitle", "IA5String", false);
                throw;
            }


            // decode component from the optional bitmap
            if ((preamble[0]& 0x80) != 0) {
                try {
                    this.tripTitle = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (System.Exception ex) { // annotate the exception with context  
                    Asn1Exception.AppendContext(ex, "tripTitle", "string", "tripTitle", "IA5String", false);
                    throw;
                }
            }
            else {
                // Resets a value left from an earlier decode into the same instance, so an absent
                // field decodes as null.
                this.tripTitle = null;
            }

            try {
                this.tripId = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tripId", "string", "tripId", "IA5String", false);
                throw;
            }


            try {
                this.departure = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "departure", "string", "departure", "IA5String", false);
                throw;
            }


            try {
                this.destination = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "destination", "string", "destination", "IA5String", false);
                throw;
            }


            try {
                this.fromTime = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "fromTime", "string", "fromTime", "IA5String", false);
                throw;
            }


            try {
                this.tillTime = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tillTime", "string", "tillTime", "IA5String", false);
                throw;
            }


            try {
                this.polyLine = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLine", "string", "polyLine", "IA5String", false);
                throw;
            }


            try {
                PolyLineBounds bounds;
                // A fresh instance is filled and assigned only after DecodeType returns, so a
                // failure in the nested decode leaves the old polyLineBounds value in place.
                bounds = new PolyLineBounds();
                // Reads the nested type inline from the current bit position, matching the inline
                // write in EncodePer.
                dec.DecodeType(bounds);
                this.polyLineBounds = bounds;
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLineBounds", "PublicTransport.PolyLineBounds", "polyLineBounds", "PolyLineBounds", false);
                throw;
            }


            // When the sender set the extension bit, the extension additions follow the root
            // components; they are read only to step past them and their values are discarded.
            if (ext) {
                // Decode and ignore the extensions
                int extensionCount = 0;
                byte[] extensionBits = dec.DecodeExtensionPreamble(out extensionCount);
                dec.SkipUnknownExtensions(extensionBits, extensionCount, 0);
            }
        }
        catch (System.Exception ex) {
            // annotate the exception with context
            Asn1Exception.AppendContext(ex, "", "RouteInformation", null, "RouteInformation", false);
            throw;
        }
    }

    /// <summary>
    /// This operation overrides Lanviria.Asn1.BasePdu.EncodeXer.
    /// It is used internally by the Encode operation in order to XER-encode the PDU.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
        try {
            // start PDU start tag
            if (!encodeContentOnly)
            {
                // The outer element name equals the ASN.1 type name returned by GetAsn1TypeName.
                enc.StartTag ("RouteInformation");
            }

            // encode component routeTitle
            try {
                enc.StartTag ("routeTitle");
                enc.EncodeString (this.routeTitle);
                enc.EndTag ("routeTitle");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "routeTitle", "string", "routeTitle", "IA5String", false);
                throw;
            }
                
            // encode OPTIONAL component tripTitle if applicable
            if (this.tripTitle != null) {
                try {
                    enc.StartTag ("tripTitle");
                    enc.EncodeString (this.tripTitle);
                    enc.EndTag ("tripTitle");
                }
                catch (System.Exception ex) { // annotate the exception with context  
                    Asn1Exception.AppendContext(ex, "tripTitle", "string", "tripTitle", "IA5String", false);
                    throw;
                }    
            }

            // encode component tripId
            try {
                enc.StartTag ("tripId");
                enc.EncodeString (this.tripId);
                enc.EndTag ("tripId");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tripId", "string", "tripId", "IA5String", false);
                throw;
            }
                
            // encode component departure
            try {
                enc.StartTag ("departure");
                enc.EncodeString (this.departure);
                enc.EndTag ("departure");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "departure", "string", "departure", "IA5String", false);
                throw;
            }
                
            // encode component destination
            try {
                enc.StartTag ("destination");
                enc.EncodeString (this.destination);
                enc.EndTag ("destination");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "destination", "string", "destination", "IA5String", false);
                throw;
            }
                
            // encode component fromTime
            try {
                enc.StartTag ("fromTime");
                enc.EncodeString (this.fromTime);
                enc.EndTag ("fromTime");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "fromTime", "string", "fromTime", "IA5String", false);
                throw;
            }
                
            // encode component tillTime
            try {
                enc.StartTag ("tillTime");
                enc.EncodeString (this.tillTime);
                enc.EndTag ("tillTime");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tillTime", "string", "tillTime", "IA5String", false);
                throw;
            }
                
            // encode component polyLine
            try {
                enc.StartTag ("polyLine");
                enc.EncodeString (this.polyLine);
                enc.EndTag ("polyLine");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLine", "string", "polyLine", "IA5String", false);
                throw;
            }
                
            // encode component polyLineBounds
            try {
            enc.StartTag("polyLineBounds");
            // The bounds are written as content only because the polyLineBounds element around
            // them is written here; letting the nested type write its own outer tag would add a
            // second wrapper element.
            enc.EncodeType(this.polyLineBounds, true);
            enc.EndTag("polyLineBounds");
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLineBounds", "PublicTransport.PolyLineBounds", "polyLineBounds", "PolyLineBounds", false);
                throw;
            }
                

            // end PDU end tag
            if (!encodeContentOnly)
            {
                enc.EndTag ("RouteInformation");
            }
        }
        catch (System.Exception ex) {
            // annotate the exception with context
            Asn1Exception.AppendContext(ex, "", "RouteInformation", null, "RouteInformation", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the XML produced by EncodeXer; elements must appear in the same order, with only
    /// tripTitle allowed to be absent.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
        try {
            if (!decodeContentOnly)
            {
                dec.StartTag ("RouteInformation");
            }

            // decode component routeTitle
            dec.StartTag ("routeTitle");
                
            try {
                this.routeTitle = dec.DecodeString ();
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "routeTitle", "string", "routeTitle", "IA5String", false);
                throw;
            }

            dec.EndTag ("routeTitle");
            // check for optional component tripTitle
            if (dec.HasStartTag ("tripTitle", false)) {
                try {
                    this.tripTitle = dec.DecodeString ();
                }
                catch (System.Exception ex) { // annotate the exception with context  
                    Asn1Exception.AppendContext(ex, "tripTitle", "string", "tripTitle", "IA5String", false);
                    throw;
                }
                dec.EndTag ("tripTitle");
            }
            else {
                // Same reset as in PER decoding: a reused instance must not keep an old tripTitle
                // when the element is absent.
                this.tripTitle = null;
            }

            // decode component tripId
            dec.StartTag ("tripId");
                
            try {
                this.tripId = dec.DecodeString ();
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tripId", "string", "tripId", "IA5String", false);
                throw;
            }

            dec.EndTag ("tripId");

            // decode component departure
            dec.StartTag ("departure");
                
            try {
                this.departure = dec.DecodeString ();
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "departure", "string", "departure", "IA5String", false);
                throw;
            }

            dec.EndTag ("departure");

            // decode component destination
            dec.StartTag ("destination");
                
            try {
                this.destination = dec.DecodeString ();
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "destination", "string", "destination", "IA5String", false);
                throw;
            }

            dec.EndTag ("destination");

            // decode component fromTime
            dec.StartTag ("fromTime");
                
            try {
                this.fromTime = dec.DecodeString ();
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "fromTime", "string", "fromTime", "IA5String", false);
                throw;
            }

            dec.EndTag ("fromTime");

            // decode component tillTime
            dec.StartTag ("tillTime");
                
            try {
                this.tillTime = dec.DecodeString ();
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "tillTime", "string", "tillTime", "IA5String", false);
                throw;
            }

            dec.EndTag ("tillTime");

            // decode component polyLine
            dec.StartTag ("polyLine");
                
            try {
                this.polyLine = dec.DecodeString ();
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLine", "string", "polyLine", "IA5String", false);
                throw;
            }

            dec.EndTag ("polyLine");

            // decode component polyLineBounds
            dec.StartTag("polyLineBounds");
            try {
                PolyLineBounds bounds;
                bounds = new PolyLineBounds();
                // Decoded as content only for the same reason: the polyLineBounds start and end
                // tags are consumed by this method.
                dec.DecodeType(bounds, true);
                this.polyLineBounds = bounds;
            }
            catch (System.Exception ex) { // annotate the exception with context  
                Asn1Exception.AppendContext(ex, "polyLineBounds", "PublicTransport.PolyLineBounds", "polyLineBounds", "PolyLineBounds", false);
                throw;
            }
            dec.EndTag("polyLineBounds");


            // ignore extended components
            while (dec.HasMoreItems()) {
                dec.SkipElement(dec.StartTag());
            }

            // In content-only mode the caller owns the outer element, so only the inner component
            // elements are read here.
            if (!decodeContentOnly)
            {
                dec.EndTag ("RouteInformation");
            }
        }
        catch (Asn1Exception ex) {
            // annotate the exception with context
            Asn1Exception.AppendContext(ex, "", "RouteInformation", null, "RouteInformation", false);
            throw;
        }
    }

}
}
