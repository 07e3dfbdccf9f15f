/*
 * Holds one signal group's setting: a required name and an optional desired switch state chosen
 * from four named values. It converts that setting between objects, the ASN.1 PER and XER
 * encodings and a readable value notation. Each encoder and its matching decoder visit the name
 * first and the switch state second, and PER records whether the state is present in a single bit
 * written before either field, so both sides must keep that order. Validate rejects a null name
 * and any state outside 0–3. Each failing step adds field and type context to the exception and
 * rethrows it with `throw;`, so errors show the path down to the bad value.
 */
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="SignalGroupConfiguration")]
    public class SignalGroupConfiguration : Lanviria.Asn1.BaseType {
        
        [System.Serializable()]
        [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="desiredSwitchStateType")]
        public enum desiredSwitchStateType {
            
            [System.Runtime.Serialization.EnumMember(Value="dontCare")]
            dontCare = 0,
            
            [System.Runtime.Serialization.EnumMember(Value="green")]
            green = 1,
            
            [System.Runtime.Serialization.EnumMember(Value="red")]
            red = 2,
            
            [System.Runtime.Serialization.EnumMember(Value="notControlled")]
            notControlled = 3,
        }
        
        /// <summary>
        /// Required field: Validate throws when it is null, and both the PER and XER encoders write
        /// it unconditionally.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="name", IsRequired=true)]
        public string name { get; set; }
        
        /// <summary>
        /// Optional field where null means absent, which PER records as a cleared presence bit and
        /// XER as a missing element; both decoders set it back to null when it is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="desiredSwitchState")]
        public System.Nullable<desiredSwitchStateType> desiredSwitchState { get; set; }
        
        /// <summary>
        /// Value equality needs the same runtime type, names equal by string equality (ordinal and
        /// case-sensitive, with two nulls counting as equal) and identical switch states, where a
        /// null state matches only another null.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if ((object.ReferenceEquals(this, right) == true)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            SignalGroupConfiguration _casted = ((SignalGroupConfiguration)(right));
            if ((this.name != null)) {
                if ((this.name.Equals(_casted.name) == false)) {
                    return false;
                }
            }
            else {
                if ((_casted.name != null)) {
                    return false;
                }
            }
            if ((this.desiredSwitchState != _casted.desiredSwitchState)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Starts from the runtime type's hash and XORs in each non-null field, so objects that
        /// Equals treats as equal hash alike; an absent field adds nothing.
        /// </summary>
        public override int GetHashCode() {
            int hash = base.GetType().GetHashCode();
            if ((this.name != null)) {
                hash = (hash ^ this.name.GetHashCode());
            }
            if ((this.desiredSwitchState != null)) {
                hash = (hash ^ this.desiredSwitchState.GetHashCode());
            }
            return hash;
        }
        
        public override string GetAsn1TypeName() {
            return "SignalGroupConfiguration";
        }
        
        /// <summary>
        /// The try blocks are nested: the inner catch tags the exception with the failing field and
        /// the outer catch with this type, so a null name reports both the field and the enclosing
        /// type.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if ((this.name == null)) {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Checks the string's content against the same shared metadata entry that the
                    // PER string codec receives below.
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try {
                    if ((this.desiredSwitchState != null)) {
                        desiredSwitchStateType _tmp = ((desiredSwitchStateType)(this.desiredSwitchState));
                        // Casting to uint turns negatives into large values, so one comparison
                        // rejects everything outside 0–3; for example (desiredSwitchStateType)(-1)
                        // becomes 4294967295 and 4 stays 4, and both throw.
                        if ((((uint)((int)(_tmp))) > 3u)) {
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "desiredSwitchState.Value", "desiredSwitchStateType", "desiredSwitchState", "ENUMERATED", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalGroupConfiguration", null, "SignalGroupConfiguration", false);
                throw;
            }
        }
        
        /// <summary>
        /// A field-by-field copy gives an independent object because the string is immutable and
        /// the nullable enum is a value type.
        /// </summary>
        public override object Copy() {
            return new SignalGroupConfiguration() {
                name = this.name,
                desiredSwitchState = this.desiredSwitchState};
        }
        
        /// <summary>
        /// Writes the name, then a comma and the state only when the state is present. A null name
        /// prints a placeholder and an out-of-range state prints its number, so printing does not
        /// stop on invalid data.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("name ");
                if ((this.name == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintString(this.name);
                }
                if ((this.desiredSwitchState != null)) {
                    prt.WriteLine(",");
                    prt.Write("desiredSwitchState ");
                    desiredSwitchStateType _tmp = ((desiredSwitchStateType)(this.desiredSwitchState));
                    switch (_tmp) {
                        case SignalGroupConfiguration.desiredSwitchStateType.dontCare:
                            prt.Write("dontCare");
                            break;
                        case SignalGroupConfiguration.desiredSwitchStateType.green:
                            prt.Write("green");
                            break;
                        case SignalGroupConfiguration.desiredSwitchStateType.red:
                            prt.Write("red");
                            break;
                        case SignalGroupConfiguration.desiredSwitchStateType.notControlled:
                            prt.Write("notControlled");
                            break;
                        default:
                            prt.Write(((int)(_tmp)));
                            break;
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                // Resets the helper's indent before rethrowing, undoing the nesting that
                // BeginConstructedValue started.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER layout: one extension bit (always written as 0 here), one presence bit for
        /// desiredSwitchState, the name, then the state when present. DecodePer reads back exactly
        /// this sequence.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                bool bitOctetsPresent = false;
                byte[] optionals = new byte[1];
                enc.Output.WriteBool(bitOctetsPresent);
                // The presence flag sits in the byte's top bit, which is the bit DecodePer tests
                // with 0x80 after reading one bit: 0x80 when the state is set, 0 when it is null.
                optionals[0] |= ((byte)(this.desiredSwitchState == null ? 0 : 0x80)); // desiredSwitchState
                enc.Output.WriteBits(optionals, 0, 1);
                try {
                    enc.EncodeKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try {
                    if (this.desiredSwitchState != null) {
                        // The state goes out as its numeric value, passed through a sorted
                        // metadata table; decoding casts the returned number straight back to the
                        // enum.
                        enc.EncodeEnum(((int)(this.desiredSwitchState)), _InternalMetadata.PerCodecMetaData.SortedEnum87);
                    }
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "desiredSwitchState.Value", "desiredSwitchStateType", "desiredSwitchState", "ENUMERATED", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalGroupConfiguration", null, "SignalGroupConfiguration", false);
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // The extension bit is read first, but it is acted on only after the known fields,
                // where any unknown additions are skipped.
                bool bitOctetsPresent = dec.Input.ReadBool();
                byte[] optionals = new byte[1];
                dec.Input.ReadBits(optionals, 1);
                try {
                    this.name = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                if ((optionals[0] & 0x80) != 0) {
                    try {
                        this.desiredSwitchState = ((desiredSwitchStateType)(dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum87)));
                    }
                    catch (System.Exception ex) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "desiredSwitchState", "desiredSwitchStateType", "desiredSwitchState", "ENUMERATED", false);
                        throw;
                    }
                } else {
                    // Clearing the field explicitly matters when an instance is decoded into
                    // twice, because otherwise a state from the earlier decode would survive.
                    this.desiredSwitchState =  default(System.Nullable<desiredSwitchStateType>);
                }
                // Any extension additions are read past and discarded, so the input is left
                // positioned after this value.
                if (bitOctetsPresent) {
                    int _unknownExtsLength;
                    byte[] unknownExt = dec.DecodeExtensionPreamble(out _unknownExtsLength);
                    dec.SkipUnknownExtensions(unknownExt, _unknownExtsLength, 0);
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalGroupConfiguration", null, "SignalGroupConfiguration", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true the outer SignalGroupConfiguration element is left out
        /// and only the child elements are written, for callers that have already opened an
        /// enclosing tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("SignalGroupConfiguration");
                }
                try {
                    enc.StartTag("name");
                    enc.EncodeString(this.name);
                    enc.EndTag("name");
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                if ((this.desiredSwitchState != null)) {
                    try {
                        enc.StartTag("desiredSwitchState");
                        desiredSwitchStateType _tmp = ((desiredSwitchStateType)(this.desiredSwitchState));
                        switch (_tmp) {
                            case SignalGroupConfiguration.desiredSwitchStateType.dontCare:
                                // The state is written as its named value, not as a number, which
                                // is what DecodeXer's name switch expects.
                                enc.EncodeEnumerated("dontCare", false);
                                break;
                            case SignalGroupConfiguration.desiredSwitchStateType.green:
                                enc.EncodeEnumerated("green", false);
                                break;
                            case SignalGroupConfiguration.desiredSwitchStateType.red:
                                enc.EncodeEnumerated("red", false);
                                break;
                            case SignalGroupConfiguration.desiredSwitchStateType.notControlled:
                                enc.EncodeEnumerated("notControlled", false);
                                break;
                            default:
                                // Unlike value notation, which prints the number, an out-of-range
                                // state stops XER encoding with an exception.
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("desiredSwitchState");
                    }
                    catch (System.Exception ex) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "desiredSwitchState.Value", "desiredSwitchStateType", "desiredSwitchState", "ENUMERATED", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) {
                    enc.EndTag("SignalGroupConfiguration");
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalGroupConfiguration", null, "SignalGroupConfiguration", false);
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("SignalGroupConfiguration");
                }
                dec.StartTag("name");
                try {
                    this.name = dec.DecodeString();
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                dec.EndTag("name");
                // The state element is optional; when it is missing, the else branch resets the
                // field to null.
                if (dec.HasStartTag("desiredSwitchState", false)) {
                    try {
                        // The named value is read from the empty child element inside
                        // desiredSwitchState. Any name other than the four members is rejected as
                        // an invalid encoding, with that name quoted in the message.
                        string _tag12 = dec.EmptyTag();
                        switch (_tag12) {
                            case "dontCare":
                                this.desiredSwitchState = desiredSwitchStateType.dontCare;
                                break;
                            case "green":
                                this.desiredSwitchState = desiredSwitchStateType.green;
                                break;
                            case "red":
                                this.desiredSwitchState = desiredSwitchStateType.red;
                                break;
                            case "notControlled":
                                this.desiredSwitchState = desiredSwitchStateType.notControlled;
                                break;
                            default:
                                throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": \'" + _tag12 + "\'");
                        }
                    }
                    catch (System.Exception ex) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "desiredSwitchState.Value", "desiredSwitchStateType", "desiredSwitchState", "ENUMERATED", false);
                        throw;
                    }
                    dec.EndTag("desiredSwitchState");
                } else {
                    this.desiredSwitchState =  default(System.Nullable<desiredSwitchStateType>);
                }
                // Any further child elements are skipped, so extra content inside the wrapper is
                // ignored instead of failing the decode.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly) {
                    dec.EndTag("SignalGroupConfiguration");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalGroupConfiguration", null, "SignalGroupConfiguration", false);
                throw;
            }
        }
    }
}
