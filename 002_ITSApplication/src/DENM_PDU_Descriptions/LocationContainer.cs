/*
 * Carries a location value made of an optional event speed, an optional heading, a required list
 * of path histories (traces) and an optional road type. It also provides equality, hashing,
 * validation, copying, value-notation printing, and encoding and decoding in PER and XER. Every
 * codec walks the four components in the same fixed order: PER marks the optional ones with a
 * presence bitmap, and XER marks them by whether their element is there. Validate requires traces
 * to be set with 1 to 7 entries and any road type to be one of the four named values. Each failing
 * step adds the component's context to the exception and rethrows, and the outer catch then adds
 * the container's own context.
 */
using Lanviria.Asn1;

namespace ITS_Application.DENM_PDU_Descriptions {
    
    
    /// <summary>
    /// The DataContract name and namespace set the names a DataContractSerializer uses for this
    /// type, independently of the C# namespace it lives in.
    /// </summary>
    [System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LocationContainer", Namespace="DENM-PDU-Descriptions")]
    public class LocationContainer : global::Lanviria.Asn1.BaseType {
        
        /// <summary>
        /// Null means the optional eventSpeed component is absent; in PER its presence is the
        /// highest bit (128) of the optional-bits byte.
        /// </summary>
        private @ITS_Container.Speed Field_eventSpeed;
        /// <summary>
        /// Null means eventPositionHeading is absent; its PER presence bit is 64.
        /// </summary>
        private @ITS_Container.Heading Field_eventPositionHeading;
        /// <summary>
        /// Required component: Validate rejects null and sizes outside 1 to 7. Equals and
        /// GetHashCode treat it as a List of PathHistory.
        /// </summary>
        private @ITS_Container.Traces Field_traces;
        /// <summary>
        /// Nullable enum where no value means the road type is absent; its PER presence bit is 32.
        /// </summary>
        private @ITS_Container.RoadType? Field_roadType;
        
        /// <summary>
        /// Two containers are equal when they have the same runtime type and every component
        /// matches, with a null component matching only a null one.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object right) {
            
            // Check for null
            if (right == null) {
                return false;
            }
            if (ReferenceEquals(this, right)) {
                return true;
            }
            // An exact type comparison rather than an "is" test keeps Equals symmetric, so a
            // subclass instance never equals a plain LocationContainer.
            if (this.GetType() != right.GetType()) {
                return false;
            }
            // The type check above guarantees the cast succeeds, so casted is not null here.
            @DENM_PDU_Descriptions.LocationContainer casted = right as @DENM_PDU_Descriptions.LocationContainer;
            {
                // Both null counts as equal; null on one side only returns false.
                if (this.Field_eventSpeed == null) {
                    if (casted.Field_eventSpeed != null) {
                        return false;
                    }
                }
                else {
                    if (!this.Field_eventSpeed.Equals(casted.Field_eventSpeed)) {
                        return false;
                    }
                }
            }
            {
                if (this.Field_eventPositionHeading == null) {
                    if (casted.Field_eventPositionHeading != null) {
                        return false;
                    }
                }
                else {
                    if (!this.Field_eventPositionHeading.Equals(casted.Field_eventPositionHeading)) {
                        return false;
                    }
                }
            }
            {
                if (this.Field_traces == null) {
                    if (casted.Field_traces != null) {
                        return false;
                    }
                }
                else {
                    // Traces are compared through the library's sequence comparer rather than
                    // Traces.Equals, and GetHashCode pairs this with HashSeqOf.
                    if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf((global::System.Collections.Generic.List<@ITS_Container.PathHistory>) this.Field_traces, (global::System.Collections.Generic.List<@ITS_Container.PathHistory>) casted.Field_traces)) {
                        return false;
                    }
                }
            }
            {
                // Nullable<T>.Equals compares the underlying enum values. Two absent road types
                // pass the null branch, and two equal values pass the else branch.
                if (this.Field_roadType == null) {
                    if (casted.Field_roadType != null) {
                        return false;
                    }
                }
                else {
                    if (!this.Field_roadType.Equals(casted.Field_roadType)) {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each present component, so absent
        /// components add nothing. Because equal containers have equal components, they get equal
        /// hashes.
        /// </summary>
        public override global::System.Int32 GetHashCode() {
            
            global::System.Int32 result = GetType().GetHashCode();
            
            if (this.Field_eventSpeed != null) result ^= this.Field_eventSpeed.GetHashCode();
            if (this.Field_eventPositionHeading != null) result ^= this.Field_eventPositionHeading.GetHashCode();
            // Uses HashSeqOf to match the CompareSeqOf comparison in Equals.
            if (this.Field_traces != null) result ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf((global::System.Collections.Generic.List<@ITS_Container.PathHistory>) this.Field_traces);
            if (this.Field_roadType != null) result ^= this.Field_roadType.GetHashCode();
            return result;
        }
        
        /// <summary>
        /// Plain accessor with no checks; assigning null makes eventSpeed absent from every
        /// encoding.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="eventSpeed")]
        public @ITS_Container.Speed eventSpeed {
            get {
                return this.Field_eventSpeed;
            }
            set {
                this.Field_eventSpeed = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="eventPositionHeading")]
        public @ITS_Container.Heading eventPositionHeading {
            get {
                return this.Field_eventPositionHeading;
            }
            set {
                this.Field_eventPositionHeading = value;
            }
        }
        
        /// <summary>
        /// IsRequired applies to DataContract serialization only; the ASN.1 rules for traces are
        /// enforced in Validate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="traces", IsRequired=true)]
        public @ITS_Container.Traces traces {
            get {
                return this.Field_traces;
            }
            set {
                this.Field_traces = value;
            }
        }
        
        /// <summary>
        /// Set to null to omit the road type; any enum value can be assigned, and Validate later
        /// rejects values outside the named range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="roadType")]
        public @ITS_Container.RoadType? roadType {
            get {
                return this.Field_roadType;
            }
            set {
                this.Field_roadType = value;
            }
        }
        
        /// <summary>
        /// Same name as the type context passed to AppendContext in the outer catch blocks.
        /// </summary>
        public override global::System.String GetAsn1TypeName() {
            return "LocationContainer";
        }

        /// <summary>
        /// Checks components in declaration order and stops at the first failure, so at most one
        /// error is reported per call.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // Optional components are validated only when present; absence is valid.
                    if (this.Field_eventSpeed != null) {
                        this.Field_eventSpeed.Validate();
                    }
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventSpeed","ITS_Container.Speed","eventSpeed","Speed");
                    throw;
                }
                try {
                    if (this.Field_eventPositionHeading != null) {
                        this.Field_eventPositionHeading.Validate();
                    }
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventPositionHeading","ITS_Container.Heading","eventPositionHeading","Heading");
                    throw;
                }
                try {
                    // Traces is mandatory, so a missing list is invalid data rather than a
                    // constraint failure.
                    if (this.Field_traces == null) {
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Elements are validated before the size checks, so a faulty element is
                    // reported ahead of a size error.
                    this.Field_traces.Validate();
                    // Size must be between 1 and 7: a count of 0 or 8 throws a size-constraint
                    // exception, while 1 through 7 pass.
                    if (this.Field_traces.Count < 1) {
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.Field_traces.Count > 7) {
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"traces","ITS_Container.Traces","traces","Traces");
                    throw;
                }
                try {
                    if (this.Field_roadType != null) {
                        // Rejects a road type whose underlying value lies below the first or above
                        // the last named value, such as one made by casting an out-of-range
                        // integer to the enum.
                        if (this.Field_roadType.Value < @ITS_Container.RoadType.urban_NoStructuralSeparationToOppositeLanes || this.Field_roadType.Value > @ITS_Container.RoadType.nonUrban_WithStructuralSeparationToOppositeLanes) {
                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"roadType.Value","ITS_Container.RoadType","roadType","RoadType");
                    throw;
                }
            }
            catch (global::System.Exception _e) {
                // The outer catch runs after the component catch, so the exception carries the
                // component context first and the container context after it.
                global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"","LocationContainer",null,"LocationContainer");
                throw;
            }
        }
        
        /// <summary>
        /// Builds a new container: Speed and Heading go through CopyUtil.CopyType, and traces goes
        /// through its own Copy, with null kept as null. The road type is a value type, so
        /// assignment duplicates it.
        /// </summary>
        public override global::System.Object Copy() {
            return new LocationContainer {
                eventSpeed = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this.Field_eventSpeed),
                eventPositionHeading = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this.Field_eventPositionHeading),
                traces = this.Field_traces == null ? null : (@ITS_Container.Traces) this.Field_traces.Copy(),
                roadType = this.Field_roadType
            };
        }
        
        /// <summary>
        /// Writes the value as a constructed value between BeginConstructedValue and
        /// EndConstructedValue. The flag first tracks whether a preceding component needs a
        /// trailing comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                System.Boolean first = true;
                prt.BeginConstructedValue();
                {
                    global::ITS_Application.ITS_Container.Speed tmp = this.Field_eventSpeed;
                    if (tmp != null) {
                        // eventSpeed is the first possible component, so no comma is written
                        // before it.
                        prt.WriteLine();
                        first = false;
                        prt.Write("eventSpeed ");
                        prt.PrintContent(tmp);
                    }
                }
                {
                    global::ITS_Application.ITS_Container.Heading tmp = this.Field_eventPositionHeading;
                    if (tmp != null) {
                        // A comma is written only when eventSpeed was printed before this.
                        prt.WriteLine(first ? "" : ",");
                        first = false;
                        prt.Write("eventPositionHeading ");
                        prt.PrintContent(tmp);
                    }
                }
                {
                    global::ITS_Application.ITS_Container.Traces tmp = this.Field_traces;
                    // Traces is always printed, even when absent, so the separator logic treats it
                    // as present.
                    prt.WriteLine(first ? "" : ",");
                    prt.Write("traces ");
                    // A missing list prints a visible marker instead of throwing, so invalid
                    // values can still be displayed.
                    if (tmp == null) prt.Write("<<<NULL>>>");
                    else {
                        tmp.PrintAsn1ValueNotation(prt);
                    }
                }
                {
                    global::System.Nullable<global::ITS_Application.ITS_Container.RoadType> tmp = this.Field_roadType;
                    if (tmp != null) {
                        // The comma is unconditional because traces is always printed just before
                        // this.
                        prt.WriteLine(",");
                        prt.Write("roadType ");
                        // Prints the hyphenated ASN.1 identifier for each named value; any other
                        // value falls to the default branch and is printed as its integer.
                        switch(tmp) {
                        case global::ITS_Application.ITS_Container.RoadType.urban_NoStructuralSeparationToOppositeLanes:
                            prt.Write("urban-NoStructuralSeparationToOppositeLanes");
                            break;
                        case global::ITS_Application.ITS_Container.RoadType.urban_WithStructuralSeparationToOppositeLanes:
                            prt.Write("urban-WithStructuralSeparationToOppositeLanes");
                            break;
                        case global::ITS_Application.ITS_Container.RoadType.nonUrban_NoStructuralSeparationToOppositeLanes:
                            prt.Write("nonUrban-NoStructuralSeparationToOppositeLanes");
                            break;
                        case global::ITS_Application.ITS_Container.RoadType.nonUrban_WithStructuralSeparationToOppositeLanes:
                            prt.Write("nonUrban-WithStructuralSeparationToOppositeLanes");
                            break;
                        default:
                            prt.Write((global::System.Int32) tmp);
                            break;
                        }
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                // Restores the printer's indentation before rethrowing, so a later print on the
                // same helper is not left nested.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes an extension bit of false, then a 3-bit presence map, then each present component
        /// in declaration order. Traces has no presence bit because it is required.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                System.Boolean extBit = false;
                System.Byte[] optionalBits = new System.Byte[1];
                enc.Output.WriteBool(extBit);
                // Bits fill from the top of the byte. For example, speed and road type present
                // with heading absent gives 128 | 32 = 160, and the three bits written are 101.
                optionalBits[0] |= (System.Byte)(this.Field_eventSpeed != null ? 128 : 0);
                optionalBits[0] |= (System.Byte)(this.Field_eventPositionHeading != null ? 64 : 0);
                optionalBits[0] |= (System.Byte)(this.Field_roadType != null ? 32 : 0);
                // Only the three leading bits of the byte go to the output, one per optional
                // component.
                enc.Output.WriteBits(optionalBits, 0, 3);
                try {
                    if (this.Field_eventSpeed != null) {
                        enc.EncodeType(this.Field_eventSpeed);
                    }
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventSpeed","ITS_Container.Speed","eventSpeed","Speed");
                    throw;
                }
                try {
                    if (this.Field_eventPositionHeading != null) {
                        enc.EncodeType(this.Field_eventPositionHeading);
                    }
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventPositionHeading","ITS_Container.Heading","eventPositionHeading","Heading");
                    throw;
                }
                try {
                    // Traces is encoded with no null guard, so it must be set; Validate is what
                    // checks that.
                    this.Field_traces.EncodePer(enc);
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"traces","ITS_Container.Traces","traces","Traces");
                    throw;
                }
                try {
                    if (this.Field_roadType != null) {
                        // The enum's integer value is encoded together with the SortedEnum4
                        // metadata from the PER codec tables.
                        enc.EncodeEnum((global::System.Int32) this.Field_roadType.Value, _InternalMetadata.PerCodecMetaData.SortedEnum4);
                    }
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"roadType.Value","ITS_Container.RoadType","roadType","RoadType");
                    throw;
                }
            }
            catch (global::System.Exception _e) {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"","LocationContainer",null,"LocationContainer");
                throw;
            }
        }
        
        /// <summary>
        /// Reads in exactly the order EncodePer writes. Absent optional components are set to null,
        /// so decoding into a reused instance clears values left from earlier.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                System.Boolean extBit = dec.Input.ReadBool();
                System.Byte[] optionalBits = new System.Byte[1];
                // The three presence bits land at the top of optionalBits[0], matching the masks
                // 128, 64 and 32 the encoder used.
                dec.Input.ReadBits(optionalBits, 3);
                if (((System.Byte)(optionalBits[0] & 128)) != 0) {
                    try {
                        // Decoding into a temporary and assigning it afterwards means a failure
                        // part way through leaves the field unchanged.
                        @ITS_Container.Speed t_eventSpeed = new @ITS_Container.Speed();
                        dec.DecodeType(t_eventSpeed);
                        this.Field_eventSpeed = t_eventSpeed;
                    }
                    catch (global::System.Exception _e) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventSpeed","ITS_Container.Speed","eventSpeed","Speed");
                        throw;
                    }
                }
                else {
                    this.Field_eventSpeed = null;
                }
                if (((System.Byte)(optionalBits[0] & 64)) != 0) {
                    try {
                        @ITS_Container.Heading t_eventPositionHeading = new @ITS_Container.Heading();
                        dec.DecodeType(t_eventPositionHeading);
                        this.Field_eventPositionHeading = t_eventPositionHeading;
                    }
                    catch (global::System.Exception _e) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventPositionHeading","ITS_Container.Heading","eventPositionHeading","Heading");
                        throw;
                    }
                }
                else {
                    this.Field_eventPositionHeading = null;
                }
                try {
                    // Traces has no presence bit and is decoded unconditionally.
                    @ITS_Container.Traces t_traces = new @ITS_Container.Traces();
                    t_traces.DecodePer(dec);
                    this.Field_traces = t_traces;
                }
                catch (global::System.Exception _e) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"traces","ITS_Container.Traces","traces","Traces");
                    throw;
                }
                if (((System.Byte)(optionalBits[0] & 32)) != 0) {
                    try {
                        // The context here names roadType, while the other methods use
                        // roadType.Value.
                        this.Field_roadType = (global::ITS_Application.ITS_Container.RoadType) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum4);
                    }
                    catch (global::System.Exception _e) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"roadType","ITS_Container.RoadType","roadType","RoadType");
                        throw;
                    }
                }
                else {
                    this.Field_roadType = null;
                }
                // When a sender set the extension bit, the extension preamble is read and its
                // additions are skipped, since this container decodes no extension components.
                if (extBit) {
                    global::System.Int32 numberOfExtensions;
                    System.Byte[] extensionBits = dec.DecodeExtensionPreamble(out numberOfExtensions);
                    dec.SkipUnknownExtensions(extensionBits, numberOfExtensions, 0);
                }
            }
            catch (global::System.Exception _e) {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"","LocationContainer",null,"LocationContainer");
                throw;
            }
        }
        
        /// <summary>
        /// When encodeContentOnly is true, the outer LocationContainer tag is omitted. A parent
        /// uses this when it writes its own tag, the way this method wraps traces.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, global::System.Boolean encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("LocationContainer");
                }
                {
                    // An absent optional component produces no element at all, which DecodeXer
                    // detects with HasStartTag.
                    if (Field_eventSpeed != null) {
                        try {
                            enc.StartTag("eventSpeed");
                            enc.EncodeType(this.Field_eventSpeed,true);
                            enc.EndTag("eventSpeed");
                        }
                        catch (global::System.Exception _e) {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventSpeed","ITS_Container.Speed","eventSpeed","Speed");
                            throw;
                        }
                    }
                    if (Field_eventPositionHeading != null) {
                        try {
                            enc.StartTag("eventPositionHeading");
                            enc.EncodeType(this.Field_eventPositionHeading,true);
                            enc.EndTag("eventPositionHeading");
                        }
                        catch (global::System.Exception _e) {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventPositionHeading","ITS_Container.Heading","eventPositionHeading","Heading");
                            throw;
                        }
                    }
                    try {
                        enc.StartTag("traces");
                        // Traces is written inside its own traces element, with true suppressing
                        // its type tag. Like EncodePer, this depends on traces being set.
                        this.Field_traces.EncodeXer(enc,true);
                        enc.EndTag("traces");
                    }
                    catch (global::System.Exception _e) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"traces","ITS_Container.Traces","traces","Traces");
                        throw;
                    }
                    if (Field_roadType != null) {
                        try {
                            enc.StartTag("roadType");
                            // Each named value is emitted through EncodeEnumerated with its
                            // hyphenated identifier. Unlike the printer, an unnamed value throws
                            // invalid data here instead of writing a number.
                            switch(Field_roadType) {
                            case global::ITS_Application.ITS_Container.RoadType.urban_NoStructuralSeparationToOppositeLanes:
                                enc.EncodeEnumerated("urban-NoStructuralSeparationToOppositeLanes",false);
                                break;
                            case global::ITS_Application.ITS_Container.RoadType.urban_WithStructuralSeparationToOppositeLanes:
                                enc.EncodeEnumerated("urban-WithStructuralSeparationToOppositeLanes",false);
                                break;
                            case global::ITS_Application.ITS_Container.RoadType.nonUrban_NoStructuralSeparationToOppositeLanes:
                                enc.EncodeEnumerated("nonUrban-NoStructuralSeparationToOppositeLanes",false);
                                break;
                            case global::ITS_Application.ITS_Container.RoadType.nonUrban_WithStructuralSeparationToOppositeLanes:
                                enc.EncodeEnumerated("nonUrban-WithStructuralSeparationToOppositeLanes",false);
                                break;
                            default:
                                throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                            }
                            enc.EndTag("roadType");
                        }
                        catch (global::System.Exception _e) {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"roadType.Value","ITS_Container.RoadType","roadType","RoadType");
                            throw;
                        }
                    }
                }
                // This closes the tag opened at the start, under the same encodeContentOnly
                // condition.
                if (!encodeContentOnly) {
                    enc.EndTag("LocationContainer");
                }
            }
            catch (global::System.Exception _e) {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"","LocationContainer",null,"LocationContainer");
                throw;
            }
        }
        
        /// <summary>
        /// Expects child elements in encoder order. Optional ones are probed with HasStartTag and
        /// set to null when missing; traces is read unconditionally.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, global::System.Boolean decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("LocationContainer");
                }
                {
                    // If the next element is not eventSpeed, the component is treated as absent
                    // and the same element is tested against the later names.
                    if (dec.HasStartTag("eventSpeed",false)) {
                        try {
                            global::ITS_Application.ITS_Container.Speed t_eventSpeed = new global::ITS_Application.ITS_Container.Speed();
                            dec.DecodeType(t_eventSpeed,true);
                            this.Field_eventSpeed = t_eventSpeed;
                        }
                        catch (global::System.Exception _e) {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventSpeed","ITS_Container.Speed","eventSpeed","Speed");
                            throw;
                        }
                        dec.EndTag("eventSpeed");
                    }
                    else {
                        this.Field_eventSpeed = null;
                    }
                    if (dec.HasStartTag("eventPositionHeading",false)) {
                        try {
                            global::ITS_Application.ITS_Container.Heading t_eventPositionHeading = new global::ITS_Application.ITS_Container.Heading();
                            dec.DecodeType(t_eventPositionHeading,true);
                            this.Field_eventPositionHeading = t_eventPositionHeading;
                        }
                        catch (global::System.Exception _e) {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"eventPositionHeading","ITS_Container.Heading","eventPositionHeading","Heading");
                            throw;
                        }
                        dec.EndTag("eventPositionHeading");
                    }
                    else {
                        this.Field_eventPositionHeading = null;
                    }
                    // Traces is mandatory, so its start tag is required with no probe first.
                    dec.StartTag("traces");
                    try {
                        global::ITS_Application.ITS_Container.Traces t_traces = new global::ITS_Application.ITS_Container.Traces();
                        t_traces.DecodeXer(dec,true);
                        this.Field_traces = t_traces;
                    }
                    catch (global::System.Exception _e) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"traces","ITS_Container.Traces","traces","Traces");
                        throw;
                    }
                    dec.EndTag("traces");
                    if (dec.HasStartTag("roadType",false)) {
                        try {
                            // The road type arrives as an empty element. The string read here is
                            // matched against the four hyphenated identifiers the encoder writes.
                            System.String tmp = dec.EmptyTag();
                            switch(tmp) {
                            case "urban-NoStructuralSeparationToOppositeLanes":
                                this.Field_roadType = @ITS_Container.RoadType.urban_NoStructuralSeparationToOppositeLanes;
                                break;
                            case "urban-WithStructuralSeparationToOppositeLanes":
                                this.Field_roadType = @ITS_Container.RoadType.urban_WithStructuralSeparationToOppositeLanes;
                                break;
                            case "nonUrban-NoStructuralSeparationToOppositeLanes":
                                this.Field_roadType = @ITS_Container.RoadType.nonUrban_NoStructuralSeparationToOppositeLanes;
                                break;
                            case "nonUrban-WithStructuralSeparationToOppositeLanes":
                                this.Field_roadType = @ITS_Container.RoadType.nonUrban_WithStructuralSeparationToOppositeLanes;
                                break;
                            default:
                                // An unrecognised name raises an invalid-encoding error with the
                                // offending text quoted in the message.
                                throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + tmp + "'");
                            }
                        }
                        catch (global::System.Exception _e) {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"roadType.Value","ITS_Container.RoadType","roadType","RoadType");
                            throw;
                        }
                        dec.EndTag("roadType");
                    }
                    else {
                        this.Field_roadType = null;
                    }
                    // Any remaining unrecognised child elements are skipped, so input with extra
                    // elements after roadType still decodes.
                    while (dec.HasMoreItems()) {
                        dec.SkipElement(dec.StartTag());
                    }
                }
                if (!decodeContentOnly) {
                    dec.EndTag("LocationContainer");
                }
            }
            catch (global::Lanviria.Asn1.Asn1Exception _e) {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(_e,"","LocationContainer",null,"LocationContainer");
                throw;
            }
        }
    }
}
