/*
 * Holds one entry of an application list from the App-TLC-FIQ-CommunicationPDU ASN.1 module and
 * converts it between objects, PER bits, XER elements and ASN.1 value notation. Seven properties
 * carry the data. Validate checks the constraints: program number 1 to 127, a non-null
 * applicationId, and defined enum values. The PER and XER encoders and decoders walk the fields in
 * one fixed order that both directions must share. The two optional fields are marked present or
 * absent by a two-bit PER bitmap or by whether their XML element appears, and absent means null
 * everywhere. Each codec step appends field and type context to a failure before rethrowing it.
 */
using System;
using System.Text;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// Marked for both binary serialization and data-contract serialization under the module
    /// namespace. The DataMember names are the same strings as the component names used for the XER
    /// tags below.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU",Name="ApplicationListItem")]
    public class ApplicationListItem : BaseType
    {
        /// <summary>
        /// A 7-bit unique ID assigned to an application instance internally by the signal controller. 
        /// The controller shall assign an application instance an ID starting at 1. Each 
        /// assigned ID should be unique for an instance of a TLC application during the lifetime of 
        /// that instance. A newly assigned ID should not be the same as the last ID issued. An 
        /// application instance may be assigned a different ID each time it is run, though the same 
        /// ID may be reissued to an application when it is initiated, so an application should not 
        /// assume it will be issued unique IDs. 
        /// 
        /// This information is not available to an application user in the controller. This field is 
        /// utilized to report what instance of an ITS application corresponds to an application 
        /// instance on the controller.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="iveraProgramNumber", IsRequired = true)]
        public int iveraProgramNumber { get; set; }
        /// <summary>
        /// This field provides a human readable name of an application instance. The standard 
        /// provides a rule for dynamically generating application IDs. Please note that for all PVI 
        /// messages the definition of name is the same as "Field 20: ID, Bytes 3-14" as defined in 
        /// NEMA TS 2-2003.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="applicationId", IsRequired = true)]
        public string applicationId { get; set; }
        /// <summary>
        /// This field indicates an application type.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="applicationType", EmitDefaultValue = true, IsRequired = true)]
        public ApplicationType applicationType { get; set; }
        /// <summary>
        /// This field provides information on the current state of an application instance.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="currentState", EmitDefaultValue = true, IsRequired = true)]
        public ApplicationCurrentState currentState { get; set; }
        /// <summary>
        /// This field provides information on the requested state of an application instance. The 
        /// controller will attempt to change the status to this state.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="requestedState", EmitDefaultValue = true, IsRequired = true)]
        public ApplicationRequestedState requestedState { get; set; }
        /// <summary>
        /// This field uses bit-wise input to provide specialized information about the status of the 
        /// message consumer functionality of each application instance
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="actuationDeviationFault")]
        public bool? actuationDeviationFault { get; set; }
        /// <summary>
        /// This field defines whether an application can or cannot handover a signal control to 
        /// another application under the assumption that it is requesting to become the active 
        /// control application. The reported status of the application is based on the requested 
        /// control state being a value other than idle.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="requestedHandover")]
        public HandoverCapability? requestedHandover { get; set; }
        
        /// <summary>
        /// Value equality over all seven fields. Two items are equal only if they have the same
        /// runtime type and every field matches, with a null or absent field equal only to another
        /// null or absent one.
        /// </summary>
        public override Boolean Equals(object right)
        {
            if (right == null)
                return false;
            // Since right is typed as object, == compares references here, so this is a shortcut
            // for the same instance.
            if (this == right)
                return true;
            // This is an exact type check rather than `is`, so a subclass instance never equals a
            // base instance even with identical fields, which keeps Equals symmetric.
            if (GetType() != right.GetType())
                return false;
            // The cast cannot fail, because the type check above proved the runtime types match.
            ApplicationListItem other = (ApplicationListItem)right;
            if (iveraProgramNumber != other.iveraProgramNumber) return false;
            // This uses the string overload of Equals, an ordinal comparison. A null applicationId
            // matches only another null, so null compared with an empty string is unequal.
            if (applicationId != null) {
                if (!applicationId.Equals(other.applicationId)) return false;
            } else if (other.applicationId != null) return false;
            if (applicationType != other.applicationType) return false;
            if (currentState != other.currentState) return false;
            if (requestedState != other.requestedState) return false;
            // Nullable == is true when both sides are null or both hold the same value. The
            // HasValue split makes the absent case explicit: absent equals only absent.
            if (actuationDeviationFault.HasValue) {
                if (!(actuationDeviationFault == other.actuationDeviationFault)) return false;
            } else if (other.actuationDeviationFault.HasValue) return false;
            if (requestedHandover.HasValue) {
                if (!(requestedHandover == other.requestedHandover)) return false;
            } else if (other.requestedHandover.HasValue) return false;
            
            return true;
        }
        
        /// <summary>
        /// XORs the type hash with each field hash, skipping null or absent fields, so two items
        /// that Equals calls equal always produce the same result.
        /// </summary>
        public override Int32 GetHashCode()
        {
            // Starting from the type hash mirrors the exact type check in Equals.
            Int32 result = GetType().GetHashCode();
            unchecked {
                result = result ^ iveraProgramNumber.GetHashCode();
                // A null applicationId contributes nothing, which matches Equals, where null
                // equals only null.
                if (applicationId != null) {
                    result = result ^ applicationId.GetHashCode();
                }
                result = result ^ applicationType.GetHashCode();
                result = result ^ currentState.GetHashCode();
                result = result ^ requestedState.GetHashCode();
                // Absent optional fields leave the result unchanged, just as Equals treats absent
                // as matching only absent.
                if (actuationDeviationFault.HasValue) result = result ^ actuationDeviationFault.GetHashCode();
                if (requestedHandover.HasValue) result = result ^ requestedHandover.GetHashCode();
            }
            return result;
        }
        
        /// <summary>
        /// Returns the ASN.1 type name, the same string the codecs pass as type context and use as
        /// the XER wrapper tag.
        /// </summary>
        public override String GetAsn1TypeName()
        {
            return "ApplicationListItem";
        }
        
        // Validation
        public override void Validate()
        {
            // Checks the constraints without encoding. Each field has its own try, so its
            // exception gets that field's names appended, and the outer catch then adds the type
            // name. A failure therefore carries both field and containing-type context. Checking
            // stops at the first failing field.
            try {
                try {
                    // The range is 1 to 127 inclusive, matching the 7-bit PER field that is
                    // written as value minus 1: 1 goes out as 0 and 127 as 126. Zero or a negative
                    // value fails this first test, and 128 or more fails the second.
                    if (!(1 <= iveraProgramNumber)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (!(iveraProgramNumber <= 127)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "iveraProgramNumber", "int", "iveraProgramNumber", "INTEGER", false);
                    throw;
                }
                try {
                    // applicationId is mandatory, so null is rejected here before the string
                    // content is checked against the S0 metadata.
                    if (applicationId == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(applicationId, _InternalMetadata.CommonMetaData.S0);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "string", "applicationId", "IA5String", false);
                    throw;
                }
                try {
                    // Enum.IsDefined rejects integers cast into the enum that name no member, such
                    // as (ApplicationType)99. The XER encoder would otherwise throw on such a
                    // value later, and the printer would show it as a bare number.
                    if (!Enum.IsDefined(typeof(ApplicationType), applicationType)) throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationType", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
                    throw;
                }
                try {
                    if (!Enum.IsDefined(typeof(ApplicationCurrentState), currentState)) throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "currentState", "ApplicationCurrentState", "currentState", "ApplicationCurrentState", false);
                    throw;
                }
                try {
                    if (!Enum.IsDefined(typeof(ApplicationRequestedState), requestedState)) throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestedState", "ApplicationRequestedState", "requestedState", "ApplicationRequestedState", false);
                    throw;
                }
                try {
                    bool temp = actuationDeviationFault.HasValue;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "actuationDeviationFault.Value", "bool", "actuationDeviationFault", "BOOLEAN", false);
                    throw;
                }
                try {
                    // requestedHandover is optional, so only a present value is checked; null
                    // passes.
                    if (requestedHandover.HasValue) {
                        if (!Enum.IsDefined(typeof(HandoverCapability), requestedHandover.Value)) throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestedHandover.Value", "HandoverCapability", "requestedHandover", "HandoverCapability", false);
                    throw;
                }
            } catch (Exception ex) {
                // The outer context names the containing type with an empty field path, so a
                // nested failure reads as ApplicationListItem plus the field added by the inner
                // catch.
                Asn1Exception.AppendContext(ex, "", "ApplicationListItem", null, "ApplicationListItem", false);
                throw;
            }
        }
        
        /// <summary>
        /// Field-by-field copy. The only reference field is the string, which is immutable in .NET,
        /// so the copy shares no mutable state with the original. The nullable fields copy their
        /// presence along with their value.
        /// </summary>
        public override object Copy()
        {
            ApplicationListItem result = new ApplicationListItem();
            result.iveraProgramNumber = iveraProgramNumber;
            result.applicationId = applicationId;
            result.applicationType = applicationType;
            result.currentState = currentState;
            result.requestedState = requestedState;
            result.actuationDeviationFault = actuationDeviationFault;
            result.requestedHandover = requestedHandover;
            return result;
        }
        
        /// <summary>
        /// Writes the item in ASN.1 value notation, one component per line, inside the helper's
        /// constructed-value brackets.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write<string>("iveraProgramNumber ");
                prt.Write<int>(iveraProgramNumber);
                // Each mandatory component is followed by a comma. The optional components below
                // write their comma first, and only when present, so the list never ends in a
                // dangling comma whichever fields are absent.
                prt.WriteLine<string>(",");
                prt.Write<string>("applicationId ");
                // A null applicationId, which Validate would reject, still prints as a marker, so
                // an invalid item can be shown for diagnosis.
                if (applicationId != null) prt.PrintString(applicationId);
                else prt.Write<string>("<<<NULL>>>");
                prt.WriteLine<string>(",");
                prt.Write<string>("applicationType ");
                switch (applicationType) {
                    case ApplicationType.consumer:
                        prt.Write<string>("consumer");
                        break;
                    case ApplicationType.provider:
                        prt.Write<string>("provider");
                        break;
                    case ApplicationType.control:
                        prt.Write<string>("control");
                        break;
                    // A value outside the enum falls back to its integer, so printing does not
                    // fail on an undefined enum value, unlike the XER encoder, which throws.
                    default:
                        prt.Write<int>((int)applicationType);
                        break;
                }
                prt.WriteLine<string>(",");
                prt.Write<string>("currentState ");
                switch (currentState) {
                    case ApplicationCurrentState.notConnected:
                        prt.Write<string>("notConnected");
                        break;
                    case ApplicationCurrentState.connected:
                        prt.Write<string>("connected");
                        break;
                    case ApplicationCurrentState.readyForControl:
                        prt.Write<string>("readyForControl");
                        break;
                    case ApplicationCurrentState.inControl:
                        prt.Write<string>("inControl");
                        break;
                    case ApplicationCurrentState.startControl:
                        prt.Write<string>("startControl");
                        break;
                    default:
                        prt.Write<int>((int)currentState);
                        break;
                }
                prt.WriteLine<string>(",");
                prt.Write<string>("requestedState ");
                switch (requestedState) {
                    case ApplicationRequestedState.idle:
                        prt.Write<string>("idle");
                        break;
                    case ApplicationRequestedState.control:
                        prt.Write<string>("control");
                        break;
                    case ApplicationRequestedState.stopNormal:
                        prt.Write<string>("stopNormal");
                        break;
                    case ApplicationRequestedState.stopImmediately:
                        prt.Write<string>("stopImmediately");
                        break;
                    case ApplicationRequestedState.selectedToControl:
                        prt.Write<string>("selectedToControl");
                        break;
                    default:
                        prt.Write<int>((int)requestedState);
                        break;
                }
                // With both optionals absent, the output ends right after the requestedState
                // value, with no trailing comma.
                if (actuationDeviationFault.HasValue) {
                    prt.WriteLine<string>(",");
                    prt.Write<string>("actuationDeviationFault ");
                    prt.Write<string>(actuationDeviationFault.Value? "TRUE" : "FALSE");
                }
                if (requestedHandover.HasValue) {
                    prt.WriteLine<string>(",");
                    prt.Write<string>("requestedHandover ");
                    switch (requestedHandover.Value) {
                        case HandoverCapability.cleared:
                            prt.Write<string>("cleared");
                            break;
                        case HandoverCapability.preDefined:
                            prt.Write<string>("preDefined");
                            break;
                        case HandoverCapability.direct:
                            prt.Write<string>("direct");
                            break;
                        default:
                            prt.Write<int>((int)requestedHandover.Value);
                            break;
                    }
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        // Encoding and Decoding
        protected override void EncodePer(PerEncoder enc)
        {
            // The PER layout, in order, is one extension bit, a two-bit presence bitmap for the
            // optionals, the five mandatory fields in declaration order, and then each present
            // optional. DecodePer reads in exactly this order, so any reordering here must be
            // mirrored there.
            try {
                // The extension bit is always written as false, because this encoder writes no
                // extension additions.
                bool extbit = false;
                // One byte holds both presence bits, and only two bits of it are written.
                byte[] optionals = new byte[1];
                enc.Output.WriteBool(extbit);
                // The first optional takes the high bit 0x80 and the second takes 0x40, the same
                // masks DecodePer tests. For example, if only requestedHandover is present,
                // optionals[0] is 0x40 and its top two bits are 01.
                optionals[0] |= (byte)(actuationDeviationFault.HasValue? 0x80 : 0x0);
                optionals[0] |= (byte)(requestedHandover.HasValue? 0x40 : 0x0);
                enc.Output.WriteBits(optionals, 0, 2);
                try {
                    // The range is checked before writing, because Write7BitInt holds only the
                    // offset from the lower bound. A value below 1, or one whose offset needs more
                    // than 7 bits, fails with the offending value in the message.
                    if ((enc.BitCount(iveraProgramNumber - (1))> 7) || (iveraProgramNumber < 1)) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + iveraProgramNumber.ToString());
                    // Offset by the lower bound of 1, so 1 to 127 becomes 0 to 126 on the wire.
                    enc.Output.Write7BitInt(iveraProgramNumber - (1));
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "iveraProgramNumber", "int", "iveraProgramNumber", "INTEGER", false);
                    throw;
                }
                try {
                    // Mandatory string, encoded with the same S0 metadata that Validate and
                    // DecodePer use.
                    enc.EncodeKMCString(applicationId, _InternalMetadata.CommonMetaData.S0);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "string", "applicationId", "IA5String", false);
                    throw;
                }
                try {
                    // Enumerations are encoded through sorted metadata tables. Each field's table
                    // must be the same one DecodePer passes for that field, or values map to the
                    // wrong members.
                    enc.EncodeEnum((int)(applicationType), _InternalMetadata.PerCodecMetaData.SortedEnum83);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationType", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
                    throw;
                }
                try {
                    enc.EncodeEnum((int)(currentState), _InternalMetadata.PerCodecMetaData.SortedEnum84);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "currentState", "ApplicationCurrentState", "currentState", "ApplicationCurrentState", false);
                    throw;
                }
                try {
                    enc.EncodeEnum((int)(requestedState), _InternalMetadata.PerCodecMetaData.SortedEnum85);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestedState", "ApplicationRequestedState", "requestedState", "ApplicationRequestedState", false);
                    throw;
                }
                try {
                    // The field is written only when present, in step with the 0x80 bit set above.
                    // Writing it while the bit is clear would shift every later field for the
                    // decoder.
                    if (actuationDeviationFault.HasValue) {
                        enc.EncodeBool(actuationDeviationFault.Value);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "actuationDeviationFault.Value", "bool", "actuationDeviationFault", "BOOLEAN", false);
                    throw;
                }
                try {
                    if (requestedHandover.HasValue) {
                        enc.EncodeEnum((int)(requestedHandover.Value), _InternalMetadata.PerCodecMetaData.SortedEnum86);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestedHandover.Value", "HandoverCapability", "requestedHandover", "HandoverCapability", false);
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "ApplicationListItem", null, "ApplicationListItem", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the layout EncodePer writes and overwrites every field, including setting absent
        /// optionals to null, so decoding into a reused instance leaves no stale values.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                // The extension bit is read now but acted on only after the root fields, since any
                // extension additions follow them.
                bool extbit = dec.Input.ReadBool();
                byte[] optionals = new byte[1];
                // Reads the two presence bits into optionals[0], where they are tested below with
                // 0x80 and 0x40.
                dec.Input.ReadBits(optionals, 2);
                try {
                    // Adds back the lower bound, so a wire value of 0 decodes to 1 and 126 decodes
                    // to 127. No further range check is made here.
                    iveraProgramNumber = 1 + dec.Input.Read7BitInt();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "iveraProgramNumber", "int", "iveraProgramNumber", "INTEGER", false);
                    throw;
                }
                try {
                    // Read with the same S0 metadata that the encoder used.
                    applicationId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "string", "applicationId", "IA5String", false);
                    throw;
                }
                try {
                    // The decoded integer is cast without an IsDefined check. The table passed
                    // must be the one EncodePer used for this field.
                    applicationType = (ApplicationType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum83);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationType", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
                    throw;
                }
                try {
                    currentState = (ApplicationCurrentState)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum84);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "currentState", "ApplicationCurrentState", "currentState", "ApplicationCurrentState", false);
                    throw;
                }
                try {
                    requestedState = (ApplicationRequestedState)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum85);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestedState", "ApplicationRequestedState", "requestedState", "ApplicationRequestedState", false);
                    throw;
                }
                // EncodePer sets bit 0x80 for actuationDeviationFault, so a set bit means a
                // BOOLEAN follows the mandatory fields.
                if ((optionals[0] & 0x80) != 0) {
                    try {
                        actuationDeviationFault = dec.DecodeBool();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "actuationDeviationFault", "bool", "actuationDeviationFault", "BOOLEAN", false);
                        throw;
                    }
                }
                else {
                    // An absent field is set to null explicitly, so presence always follows the
                    // bitmap and not whatever the instance held before.
                    actuationDeviationFault = null;
                }
                if ((optionals[0] & 0x40) != 0) {
                    try {
                        requestedHandover = (HandoverCapability)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum86);
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "requestedHandover", "HandoverCapability", "requestedHandover", "HandoverCapability", false);
                        throw;
                    }
                }
                else {
                    requestedHandover = null;
                }
                // When the sender set the extension bit, the extension map is read and every
                // addition is skipped. Encodings that carry extension additions still decode to
                // the root fields.
                if (extbit) {
                    int mapLength;
                    byte[] mapBytes = dec.DecodeExtensionPreamble(out mapLength);
                    dec.SkipUnknownExtensions(mapBytes, mapLength);
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "ApplicationListItem", null, "ApplicationListItem", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes one XML element per component, named after the component, in declaration order.
        /// When encodeContentOnly is true, the ApplicationListItem wrapper is omitted so the caller
        /// can supply its own enclosing tag.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly) enc.StartTag("ApplicationListItem");
                try {
                    enc.StartTag("iveraProgramNumber");
                    // Unlike PER, no range check is made here, so an out-of-range number is
                    // written as is unless Validate ran first.
                    enc.EncodeInteger(iveraProgramNumber);
                    enc.EndTag("iveraProgramNumber");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "iveraProgramNumber", "int", "iveraProgramNumber", "INTEGER", false);
                    throw;
                }
                try {
                    enc.StartTag("applicationId");
                    enc.EncodeString(applicationId);
                    enc.EndTag("applicationId");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "string", "applicationId", "IA5String", false);
                    throw;
                }
                try {
                    enc.StartTag("applicationType");
                    // Enumerations are written by member name. A value that names no member throws
                    // not_enumerated instead of writing a number, so XER output only ever holds
                    // names that DecodeXer can read back.
                    switch (applicationType) {
                        case ApplicationType.consumer:
                            enc.EncodeEnumerated("consumer");
                            break;
                        case ApplicationType.provider:
                            enc.EncodeEnumerated("provider");
                            break;
                        case ApplicationType.control:
                            enc.EncodeEnumerated("control");
                            break;
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("applicationType");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationType", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
                    throw;
                }
                try {
                    enc.StartTag("currentState");
                    switch (currentState) {
                        case ApplicationCurrentState.notConnected:
                            enc.EncodeEnumerated("notConnected");
                            break;
                        case ApplicationCurrentState.connected:
                            enc.EncodeEnumerated("connected");
                            break;
                        case ApplicationCurrentState.readyForControl:
                            enc.EncodeEnumerated("readyForControl");
                            break;
                        case ApplicationCurrentState.inControl:
                            enc.EncodeEnumerated("inControl");
                            break;
                        case ApplicationCurrentState.startControl:
                            enc.EncodeEnumerated("startControl");
                            break;
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("currentState");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "currentState", "ApplicationCurrentState", "currentState", "ApplicationCurrentState", false);
                    throw;
                }
                try {
                    enc.StartTag("requestedState");
                    switch (requestedState) {
                        case ApplicationRequestedState.idle:
                            enc.EncodeEnumerated("idle");
                            break;
                        case ApplicationRequestedState.control:
                            enc.EncodeEnumerated("control");
                            break;
                        case ApplicationRequestedState.stopNormal:
                            enc.EncodeEnumerated("stopNormal");
                            break;
                        case ApplicationRequestedState.stopImmediately:
                            enc.EncodeEnumerated("stopImmediately");
                            break;
                        case ApplicationRequestedState.selectedToControl:
                            enc.EncodeEnumerated("selectedToControl");
                            break;
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("requestedState");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestedState", "ApplicationRequestedState", "requestedState", "ApplicationRequestedState", false);
                    throw;
                }
                // Optional elements are written only when present. Absence is shown by leaving the
                // element out, which DecodeXer detects with HasStartTag.
                if (actuationDeviationFault.HasValue) {
                    try {
                        enc.StartTag("actuationDeviationFault");
                        enc.EncodeBoolean(actuationDeviationFault.Value);
                        enc.EndTag("actuationDeviationFault");
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "actuationDeviationFault.Value", "bool", "actuationDeviationFault", "BOOLEAN", false);
                        throw;
                    }
                }
                if (requestedHandover.HasValue) {
                    try {
                        enc.StartTag("requestedHandover");
                        switch (requestedHandover.Value) {
                            case HandoverCapability.cleared:
                                enc.EncodeEnumerated("cleared");
                                break;
                            case HandoverCapability.preDefined:
                                enc.EncodeEnumerated("preDefined");
                                break;
                            case HandoverCapability.direct:
                                enc.EncodeEnumerated("direct");
                                break;
                            default:
                                throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("requestedHandover");
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "requestedHandover.Value", "HandoverCapability", "requestedHandover", "HandoverCapability", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("ApplicationListItem");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "ApplicationListItem", null, "ApplicationListItem", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects the elements in the same fixed order EncodeXer writes them. The StartTag and
        /// EndTag calls sit outside each field's try, so a tag mismatch gets only the type context
        /// from the outer catch.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly) dec.StartTag("ApplicationListItem");
                dec.StartTag("iveraProgramNumber");
                try {
                    // No 1 to 127 check is made on decode, so a parsed value outside that range
                    // stays until Validate is called.
                    iveraProgramNumber = dec.DecodeInt();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "iveraProgramNumber", "int", "iveraProgramNumber", "INTEGER", false);
                    throw;
                }
                dec.EndTag("iveraProgramNumber");
                dec.StartTag("applicationId");
                try {
                    applicationId = dec.DecodeString();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationId", "string", "applicationId", "IA5String", false);
                    throw;
                }
                dec.EndTag("applicationId");
                dec.StartTag("applicationType");
                try {
                    // An enum value arrives as an empty element named after the member, for
                    // example consumer. EmptyTag returns that name, and an unknown name throws
                    // with the name quoted in the message.
                    string elemname = dec.EmptyTag();
                    switch (elemname) {
                        case "consumer":
                            applicationType = ApplicationType.consumer;
                            break;
                        case "provider":
                            applicationType = ApplicationType.provider;
                            break;
                        case "control":
                            applicationType = ApplicationType.control;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + elemname + "'");
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "applicationType", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
                    throw;
                }
                dec.EndTag("applicationType");
                dec.StartTag("currentState");
                try {
                    string elemname = dec.EmptyTag();
                    switch (elemname) {
                        case "notConnected":
                            currentState = ApplicationCurrentState.notConnected;
                            break;
                        case "connected":
                            currentState = ApplicationCurrentState.connected;
                            break;
                        case "readyForControl":
                            currentState = ApplicationCurrentState.readyForControl;
                            break;
                        case "inControl":
                            currentState = ApplicationCurrentState.inControl;
                            break;
                        case "startControl":
                            currentState = ApplicationCurrentState.startControl;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + elemname + "'");
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "currentState", "ApplicationCurrentState", "currentState", "ApplicationCurrentState", false);
                    throw;
                }
                dec.EndTag("currentState");
                dec.StartTag("requestedState");
                try {
                    string elemname = dec.EmptyTag();
                    switch (elemname) {
                        case "idle":
                            requestedState = ApplicationRequestedState.idle;
                            break;
                        case "control":
                            requestedState = ApplicationRequestedState.control;
                            break;
                        case "stopNormal":
                            requestedState = ApplicationRequestedState.stopNormal;
                            break;
                        case "stopImmediately":
                            requestedState = ApplicationRequestedState.stopImmediately;
                            break;
                        case "selectedToControl":
                            requestedState = ApplicationRequestedState.selectedToControl;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + elemname + "'");
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "requestedState", "ApplicationRequestedState", "requestedState", "ApplicationRequestedState", false);
                    throw;
                }
                dec.EndTag("requestedState");
                // An optional element is read only if its start tag comes next, and only EndTag
                // follows, so a true result has already consumed the start tag. Otherwise the
                // field is set to null, so a decoded instance never keeps an earlier value.
                if (dec.HasStartTag("actuationDeviationFault")) {
                    try {
                        actuationDeviationFault = dec.DecodeBoolean();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "actuationDeviationFault.Value", "bool", "actuationDeviationFault", "BOOLEAN", false);
                        throw;
                    }
                    dec.EndTag("actuationDeviationFault");
                }
                else {
                    actuationDeviationFault = null;
                }
                if (dec.HasStartTag("requestedHandover")) {
                    try {
                        string elemname = dec.EmptyTag();
                        switch (elemname) {
                            case "cleared":
                                requestedHandover = HandoverCapability.cleared;
                                break;
                            case "preDefined":
                                requestedHandover = HandoverCapability.preDefined;
                                break;
                            case "direct":
                                requestedHandover = HandoverCapability.direct;
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + elemname + "'");
                        }
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "requestedHandover.Value", "HandoverCapability", "requestedHandover", "HandoverCapability", false);
                        throw;
                    }
                    dec.EndTag("requestedHandover");
                }
                else {
                    requestedHandover = null;
                }
                // Any further child elements after the known components are skipped, so the
                // closing wrapper tag can then be matched.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());
                if (!decodeContentOnly) dec.EndTag("ApplicationListItem");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "ApplicationListItem", null, "ApplicationListItem", false);
                throw;
            }
        }
    }
}
