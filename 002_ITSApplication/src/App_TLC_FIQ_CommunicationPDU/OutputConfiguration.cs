/*
 * Defines three message types: OutputConfiguration (a required name and an optional controlled
 * flag), OutputState (a required name, an integer value and an optional fault state limited to
 * 0..1), and OutputStateList, a list of OutputState. Each type has value equality and hashing, a
 * field-by-field copy, validation, a readable value-notation print, and paired encoders and
 * decoders for the bit-packed PER form and the XML-based XER form. Each encoder and its decoder
 * must handle the same items in the same order: the extension bit, the presence bits for optional
 * fields, then each field in declaration order. Any failure is rethrown after AppendContext adds
 * the field and then the enclosing type, so an error names the path to the bad value.
 */
using Lanviria.Asn1;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{

    /// <summary>
    /// ASN.1 type defined in ASN.1 module "ITS-Application.App-TLC-FIQ-CommunicationPDU"
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "OutputConfiguration")]
    public class OutputConfiguration : BasePdu
    {
        /// <summary>
        /// Required field. Validate rejects null and checks it as an IA5String against the shared
        /// metadata S0, and EncodePer writes it every time with no presence bit.
        /// </summary>
        [DataMember(Name = "name", IsRequired = true)]
        public string name { get; set; }
        /// <summary>
        /// Optional field, where null means absent. PER records its presence in one preamble bit,
        /// and XER records it by whether a controlled element is written.
        /// </summary>
        [DataMember(Name = "controlled")]
        public bool? controlled { get; set; }
        /// <summary>
        /// Value equality holds only when both objects have the same runtime type, the same name
        /// (two nulls count as equal) and the same controlled, where null matches only null.
        /// Because of the type check, the cast below cannot yield null, and a subclass instance
        /// never equals a base instance.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            OutputConfiguration comparedElement = right as OutputConfiguration;
            if(name != null) {
                if(!name .Equals( comparedElement.name)) return false;
            }
            else if(comparedElement.name != null) return false;
            // A null and a set value are never equal. Two set values are compared with nullable
            // equality, so true matches only true.
            switch(this.controlled) {
            case null:
                if(comparedElement.controlled != null) return false;
                break;

            default:
                if(this.controlled != comparedElement.controlled) return false;
                break;
            }
            return true;
        }
        /// <summary>
        /// XORs the type hash with the hashes of whichever fields are set, so two objects that
        /// Equals accepts always get the same hash.
        /// </summary>
        public override int GetHashCode() {
            int hashCodeValue = this.GetType().GetHashCode();
            if(name != null) hashCodeValue ^= name.GetHashCode();
            if(controlled.HasValue) hashCodeValue ^= controlled.GetHashCode();
            return hashCodeValue;
        }
        public override string GetAsn1TypeName() { return "OutputConfiguration"; }
        /// <summary>
        /// Checks run in field order and stop at the first failure. The inner catch tags the
        /// exception with the field, and the outer catch adds the type, so a null name surfaces as
        /// a null-component error located at OutputConfiguration.name.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if(name == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                try {
                    if(controlled.HasValue) {
                    }
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "controlled.Value", "bool", "controlled", "BOOLEAN", false); throw; }
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputConfiguration", null, "OutputConfiguration", false); throw; }
        }
        /// <summary>
        /// Copies each field value. Strings and bool? cannot be changed in place, so the copy and
        /// the original share no mutable state.
        /// </summary>
        public override object Copy() {
            OutputConfiguration copymyself = new OutputConfiguration();
            copymyself.name = name;
            copymyself.controlled = controlled;
            return (object)copymyself;
        }
        /// <summary>
        /// Writes value notation in the form { name "x", controlled TRUE }. The controlled part is
        /// left out when it is null, and a null name prints a marker instead of throwing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("name ");
                if(name == null) prt.Write("<<<NULL>>>"); else prt.PrintString(name);
                if(controlled.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("controlled ");
                    prt.Write(controlled.Value == true ? "TRUE" : "FALSE");
                }
                prt.EndConstructedValue();
            } catch { prt.ResetIndent(); throw; }
        }
        /// <summary>
        /// PER bit layout: one extension bit, which is false because no extension fields exist,
        /// then one presence bit for controlled, then name, then controlled only when it is
        /// present. DecodePer reads in exactly this order, so the two methods must change together.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                bool hasExtensions = false;
                byte[] preambleBits = new byte[1];
                enc.Output.WriteBool(hasExtensions);
                // 128 is the top bit of the byte, and WriteBits with a count of 1 emits only that
                // bit. When controlled is false the bit is still 1, because the bit records
                // presence, not the value.
                preambleBits[0] |= (byte)(controlled.HasValue ? 128 : 0);
                enc.Output.WriteBits(preambleBits, 0, 1);
                try {
                    enc.EncodeKMCString(name, _InternalMetadata.CommonMetaData.S0);
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                try {
                    if(controlled.HasValue) {
                        enc.EncodeBool(controlled.Value);
                    }
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "controlled.Value", "bool", "controlled", "BOOLEAN", false); throw; }
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputConfiguration", null, "OutputConfiguration", false); throw; }
        }
        /// <summary>
        /// Mirrors EncodePer step by step and overwrites the fields of this object. controlled is
        /// reset to null when its presence bit is clear, so a reused instance keeps no stale value.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                bool hasExtensions = dec.Input.ReadBool();
                byte[] preambleBits = new byte[1];
                dec.Input.ReadBits(preambleBits, 1);
                try {
                    name = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                if((preambleBits[0] & 128) != 0) {
                    try {
                        controlled = dec.DecodeBool();
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "controlled", "bool", "controlled", "BOOLEAN", false); throw; }
                }
                else controlled = null;
                // Input from a sender that sets the extension bit is still accepted. The extension
                // preamble is read and the unknown additions are skipped, which leaves the fields
                // decoded above as they are.
                if (hasExtensions) {
                    int extensionsCount;
                    byte[] extensionBits = dec.DecodeExtensionPreamble(out extensionsCount);
                    dec.SkipUnknownExtensions(extensionBits, extensionsCount, 0);
                }
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputConfiguration", null, "OutputConfiguration", false); throw; }
        }
        /// <summary>
        /// When encodeContentOnly is true, the outer OutputConfiguration tag is left out so the
        /// caller can supply its own wrapper element; OutputStateList does this for its OutputState
        /// elements.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if(encodeContentOnly == false) enc.StartTag("OutputConfiguration");
                try {
                    enc.StartTag("name");
                    enc.EncodeString(name);
                    enc.EndTag("name");
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                // An absent value is expressed by omitting the element, which matches the
                // HasStartTag test in DecodeXer.
                if(controlled.HasValue) {
                    try {
                        enc.StartTag("controlled");
                        enc.EncodeBoolean(controlled.Value, false);
                        enc.EndTag("controlled");
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "controlled.Value", "bool", "controlled", "BOOLEAN", false); throw; }
                }
                if(encodeContentOnly == false) enc.EndTag("OutputConfiguration");
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputConfiguration", null, "OutputConfiguration", false); throw; }
        }
        /// <summary>
        /// Expects the name element first and then an optional controlled element. In the outer
        /// catch, only an Asn1Exception receives the type context; any other exception type passes
        /// up without it.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if(decodeContentOnly == false) dec.StartTag("OutputConfiguration");
                dec.StartTag("name");
                try {
                    name = (string)dec.DecodeString();
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                dec.EndTag("name");
                // When the next element is not controlled, the field is set to null instead of
                // keeping its previous value.
                if(dec.HasStartTag("controlled", false)) {
                    try {
                        bool? noNameVar = dec.DecodeBoolean();
                        this.controlled = noNameVar;
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "controlled.Value", "bool", "controlled", "BOOLEAN", false); throw; }
                    dec.EndTag("controlled");
                }
                else controlled = null;
                // Any elements left before the closing tag are skipped one at a time, so later
                // additions to the type do not make decoding fail.
                while(dec.HasMoreItems()) {
                    string dummyName = dec.StartTag();
                    dec.SkipElement(dummyName);
                }
                if(decodeContentOnly == false) dec.EndTag("OutputConfiguration");
            } catch(Asn1Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputConfiguration", null, "OutputConfiguration", false); throw; }
        }
    } // End of class OutputConfiguration

} // End of namespace

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{

    /// <summary>
    /// ASN.1 type defined in ASN.1 module "ITS-Application.App-TLC-FIQ-CommunicationPDU"
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "OutputState")]
    public class OutputState : BaseType
    {
        /// <summary>
        /// Names for the two allowed outputFaultState numbers, given by enum order: none is 0 and
        /// hardwareError is 1. The field itself stays an int?, and in this file the enum is used
        /// only when printing.
        /// </summary>
        [Serializable]
        [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "outputFaultStateNumbers")]
        public enum outputFaultStateNumbers
        {
            [EnumMember(Value = "none")]
            none,
            [EnumMember(Value = "hardwareError")]
            hardwareError,
        } // End of enum

        /// <summary>
        /// Required field. It is checked and encoded the same way as OutputConfiguration.name,
        /// against the same S0 metadata.
        /// </summary>
        [DataMember(Name = "name", IsRequired = true)]
        public string name { get; set; }
        /// <summary>
        /// Required int with no bounds. Validate does not check it, and PER writes it as an
        /// unconstrained integer.
        /// </summary>
        [DataMember(Name = "value", IsRequired = true)]
        public int value { get; set; }
        /// <summary>
        /// Optional field, where null means absent. When set, both Validate and EncodePer limit it
        /// to 0..1.
        /// </summary>
        [DataMember(Name = "outputFaultState")]
        public int? outputFaultState { get; set; }
        /// <summary>
        /// Same equality rules as OutputConfiguration, with value compared as a plain int between
        /// the name check and the fault-state check.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            OutputState comparedElement = right as OutputState;
            if(name != null) {
                if(!name .Equals( comparedElement.name)) return false;
            }
            else if(comparedElement.name != null) return false;
            if(value != comparedElement.value) return false;
            switch(this.outputFaultState) {
            case null:
                if(comparedElement.outputFaultState != null) return false;
                break;

            default:
                if(this.outputFaultState != comparedElement.outputFaultState) return false;
                break;
            }
            return true;
        }
        /// <summary>
        /// Hashes the same fields that Equals compares, so equal objects hash alike. value is
        /// always included, and outputFaultState only when it is set.
        /// </summary>
        public override int GetHashCode() {
            int hashCodeValue = this.GetType().GetHashCode();
            if(name != null) hashCodeValue ^= name.GetHashCode();
            hashCodeValue ^= value.GetHashCode();
            if(outputFaultState.HasValue) hashCodeValue ^= outputFaultState.GetHashCode();
            return hashCodeValue;
        }
        public override string GetAsn1TypeName() { return "OutputState"; }
        /// <summary>
        /// name must be non-null and pass the string check. outputFaultState, when set, must lie in
        /// 0..1, so -1 or 2 raises a value-range constraint error. value is not checked.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if(name == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                try {
                    if(outputFaultState.HasValue) {
                        if(outputFaultState.Value < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if(outputFaultState.Value > 1) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "outputFaultState.Value", "int", "outputFaultState", "INTEGER", false); throw; }
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputState", null, "OutputState", false); throw; }
        }
        /// <summary>
        /// Copies the three fields. All of them are immutable or value types, so the copy is
        /// independent of the original.
        /// </summary>
        public override object Copy() {
            OutputState copymyself = new OutputState();
            copymyself.name = name;
            copymyself.value = value;
            copymyself.outputFaultState = outputFaultState;
            return (object)copymyself;
        }
        /// <summary>
        /// The fault state prints by name for 0 and 1 and as a bare number otherwise. An
        /// out-of-range value such as 5 therefore prints as 5 instead of failing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("name ");
                if(name == null) prt.Write("<<<NULL>>>"); else prt.PrintString(name);
                prt.WriteLine(",");
                prt.Write("value ");
                prt.Write(value);
                if(outputFaultState.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("outputFaultState ");
                    switch(outputFaultState.Value) {
                    case (int)outputFaultStateNumbers.none: prt.Write("none"); break;
                    case (int)outputFaultStateNumbers.hardwareError: prt.Write("hardwareError"); break;
                    default: prt.Write(outputFaultState.Value); break;
                    }
                }
                prt.EndConstructedValue();
            } catch { prt.ResetIndent(); throw; }
        }
        /// <summary>
        /// PER bit layout: the extension bit, one presence bit for outputFaultState, then name,
        /// then value, then the fault state as a single bit when present. DecodePer must follow the
        /// same order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                bool hasExtensions = false;
                byte[] preambleBits = new byte[1];
                enc.Output.WriteBool(hasExtensions);
                preambleBits[0] |= (byte)(outputFaultState.HasValue ? 128 : 0);
                enc.Output.WriteBits(preambleBits, 0, 1);
                try {
                    enc.EncodeKMCString(name, _InternalMetadata.CommonMetaData.S0);
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                try {
                    // value has no bounds, so it uses the unconstrained integer form, which
                    // carries its own length determinant.
                    enc.EncodeUnconstrainedInteger(value);
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false); throw; }
                try {
                    if(outputFaultState.HasValue) {
                        // The range 0..1 fits in one bit. A value that needs more than one bit,
                        // such as 2, or a negative value throws here before anything is written,
                        // even if Validate was never called.
                        if( enc.BitCount(this.outputFaultState.Value) > 1 || (int) this.outputFaultState.Value < 0 ) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.outputFaultState.Value.ToString());
                        enc.Output.Write1BitInt((int) this.outputFaultState.Value);
                    }
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "outputFaultState.Value", "int", "outputFaultState", "INTEGER", false); throw; }
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputState", null, "OutputState", false); throw; }
        }
        /// <summary>
        /// Mirrors EncodePer. outputFaultState is set to null when its presence bit is clear, so a
        /// reused instance keeps no stale value.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                bool hasExtensions = dec.Input.ReadBool();
                byte[] preambleBits = new byte[1];
                dec.Input.ReadBits(preambleBits, 1);
                try {
                    name = (string)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                try {
                    value = (int)dec.DecodeUnconstrainedInteger();
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false); throw; }
                if((preambleBits[0] & 128) != 0) {
                    try {
                        // Reads back the one-bit field that Write1BitInt writes in EncodePer.
                        outputFaultState = dec.Input.Read1BitInt();
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "outputFaultState", "int", "outputFaultState", "INTEGER", false); throw; }
                }
                else outputFaultState = null;
                if (hasExtensions) {
                    int extensionsCount;
                    byte[] extensionBits = dec.DecodeExtensionPreamble(out extensionsCount);
                    dec.SkipUnknownExtensions(extensionBits, extensionsCount, 0);
                }
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputState", null, "OutputState", false); throw; }
        }
        /// <summary>
        /// Writes each field as its own child element, with the same content-only rule for the
        /// outer tag as OutputConfiguration.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if(encodeContentOnly == false) enc.StartTag("OutputState");
                try {
                    enc.StartTag("name");
                    enc.EncodeString(name);
                    enc.EndTag("name");
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                try {
                    enc.StartTag("value");
                    enc.EncodeInteger(value);
                    enc.EndTag("value");
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false); throw; }
                if(outputFaultState.HasValue) {
                    try {
                        enc.StartTag("outputFaultState");
                        // Written as a number, as in <outputFaultState>1</outputFaultState>, not
                        // as the enum name hardwareError.
                        enc.EncodeInteger((int) outputFaultState.Value);
                        enc.EndTag("outputFaultState");
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "outputFaultState.Value", "int", "outputFaultState", "INTEGER", false); throw; }
                }
                if(encodeContentOnly == false) enc.EndTag("OutputState");
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputState", null, "OutputState", false); throw; }
        }
        /// <summary>
        /// Expects name, then value, then an optional outputFaultState, each as an element. The
        /// decoded fault state is not range-checked here; that is left to Validate. As in
        /// OutputConfiguration, only an Asn1Exception receives the outer type context.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if(decodeContentOnly == false) dec.StartTag("OutputState");
                dec.StartTag("name");
                try {
                    name = (string)dec.DecodeString();
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false); throw; }
                dec.EndTag("name");
                dec.StartTag("value");
                try {
                    value = (int)dec.DecodeInt();
                } catch(Exception ex) { Asn1Exception.AppendContext(ex, "value", "int", "value", "INTEGER", false); throw; }
                dec.EndTag("value");
                if(dec.HasStartTag("outputFaultState", false)) {
                    try {
                        outputFaultState = dec.DecodeInt();
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "outputFaultState.Value", "int", "outputFaultState", "INTEGER", false); throw; }
                    dec.EndTag("outputFaultState");
                }
                else outputFaultState = null;
                // Any trailing elements are skipped one at a time, so later additions to the type
                // do not make decoding fail.
                while(dec.HasMoreItems()) {
                    string dummyName = dec.StartTag();
                    dec.SkipElement(dummyName);
                }
                if(decodeContentOnly == false) dec.EndTag("OutputState");
            } catch(Asn1Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputState", null, "OutputState", false); throw; }
        }
    } // End of class OutputState

    /// <summary>
    /// ASN.1 type defined in ASN.1 module "ITS-Application.App-TLC-FIQ-CommunicationPDU"
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "OutputStateList")]
    public class OutputStateList : List<OutputState>
    {
        public OutputStateList () { }
        public OutputStateList (int capacity) : base(capacity) { }
        /// <summary>
        /// Copies the element references from collection, so both lists share the same OutputState
        /// objects; Copy is the method that copies each element.
        /// </summary>
        public OutputStateList (IEnumerable<OutputState> collection) : base(collection) { }
        /// <summary>
        /// Equality needs the same runtime type, and then CompareSeqOf decides whether the element
        /// sequences match.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            OutputStateList comparedList = right as OutputStateList;
            if(!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<OutputState>(this, comparedList)) return false;
            return true;
        }
        /// <summary>
        /// Combines the type hash with HashSeqOf over the elements, so lists that Equals accepts
        /// share a hash.
        /// </summary>
        public override int GetHashCode() {
            return this.GetType().GetHashCode() ^ (int)Lanviria.Asn1.Internal.Comparer.HashSeqOf<OutputState>(this);
        }
        /// <summary>
        /// Renders the list through PrintAsn1ValueNotation below.
        /// </summary>
        public override string ToString() { return BaseType.ToString(PrintAsn1ValueNotation); }
        /// <summary>
        /// Validates elements in index order and stops at the first failure. The error gains an
        /// index context such as [2] and then the list context.
        /// </summary>
        public void Validate() {
            try {
                for(int j_ = 0; j_ < this.Count; j_++) {
                    try {
                        this[j_].Validate();
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "[" + j_.ToString() + "]", "OutputState", "#" + j_.ToString(), "OutputState", false); throw; }
                } // End of array/list "for" loop
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputStateList", null, "OutputStateList", false); throw; }
        }
        /// <summary>
        /// Builds a new list and passes each element through CopyType instead of adding the same
        /// reference.
        /// </summary>
        public object Copy() {
            OutputStateList copymyself = new OutputStateList();
            for(int j_ = 0; j_ < this.Count; j_++) {
                copymyself.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<OutputState>(this[j_]));
            } // End of array/list "for" loop
            return copymyself;
        }
        /// <summary>
        /// Prints the elements inside one constructed value, separated by commas. A null element
        /// prints a marker instead of throwing.
        /// </summary>
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                for(int j_ = 0; j_ < this.Count; j_++) {
                    if(j_ != 0) prt.Write(",");
                    if(this[j_] == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(this[j_]);
                } // End of array/list "for" loop
                prt.EndConstructedValue();
            } catch { prt.ResetIndent(); throw; }
        }
        /// <summary>
        /// Writes the count as one or more length determinants. EncodeLength returns how many
        /// elements the current fragment covers, and that many elements follow it. For 5 elements,
        /// one determinant with 5 is written and the loop ends. An empty list still writes one
        /// determinant before the loop ends.
        /// </summary>
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                int nRead = 0;
                int segment_ = 0;
                int remainingLength = this.Count;
                do {
                    segment_ = enc.EncodeLength(remainingLength);
                    for(int j_ = nRead; j_ < nRead + segment_; j_++) {
                        try {
                            enc.EncodeType(this[j_]);
                        } catch(Exception ex) { Asn1Exception.AppendContext(ex, "[" + j_.ToString() + "]", "OutputState", "#" + j_.ToString(), "OutputState", false); throw; }
                    } // End of array/list "for" loop
                    nRead += segment_;
                } while( (remainingLength = remainingLength - segment_) > 0 );
                // When the last fragment was a full 16384-element fragment, a zero-length fragment
                // has to close the list. For example, a count of 16384 gives segment 16384 and
                // remainingLength 0, so a zero octet is written; a count of 100 writes nothing
                // extra.
                if(segment_ >= 16384 && remainingLength == 0) {
                    enc.Output.Write8BitInt(0); // NULL segment at end of list.
                }
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputStateList", null, "OutputStateList", false); throw; }
        }
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                int numDecoded = 0;
                int lengthInFragment = 0;
                bool isLastFragment = false;
                do {
                    // Each call reads one length determinant. isLastFragment comes from
                    // DecodeLength and decides whether another fragment follows.
                    lengthInFragment = dec.DecodeLength(out isLastFragment);
                    // Elements are appended without clearing the list first, so decoding into a
                    // non-empty list keeps the elements it already held. j_ keeps counting across
                    // fragments, so error contexts show the overall index.
                    for(int j_ = numDecoded; j_ < numDecoded + lengthInFragment; j_++) {
                        try {
                            OutputState tmpElement = new OutputState();
                            dec.DecodeType(tmpElement);
                            this.Add(tmpElement);
                        } catch(Exception ex) { Asn1Exception.AppendContext(ex, "[" + j_.ToString() + "]", "OutputState", "#" + j_.ToString(), "OutputState", false); throw; }
                    } // End of array/list "for" loop
                } while(!isLastFragment);
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputStateList", null, "OutputStateList", false); throw; }
        }
        /// <summary>
        /// Wraps each element in its own OutputState tag and encodes it content-only, so the
        /// element's own method does not add a second wrapper.
        /// </summary>
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                int count_ = this.Count;
                int j_ = 0;
                if(encodeContentOnly == false) enc.StartTag("OutputStateList");
                while(j_ < count_) {
                    try {
                        enc.StartTag("OutputState");
                        enc.EncodeType(this[j_], true);
                        enc.EndTag("OutputState");
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "[" + j_.ToString() + "]", "OutputState", "#" + j_.ToString(), "OutputState", false); throw; }
                    j_++;
                } // End of array/list "while" loop
                if(encodeContentOnly == false) enc.EndTag("OutputStateList");
            } catch(Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputStateList", null, "OutputStateList", false); throw; }
        }
        /// <summary>
        /// Reads OutputState elements until no more items remain and appends each decoded element
        /// to this list. An empty list element therefore decodes to no entries.
        /// </summary>
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if(decodeContentOnly == false) dec.StartTag("OutputStateList");
                while(dec.HasMoreItems()) {
                    try {
                        OutputState tmpElement = new OutputState();
                        dec.StartTag("OutputState");
                        dec.DecodeType(tmpElement, true);
                        this.Add(tmpElement);
                        dec.EndTag("OutputState");
                    } catch(Exception ex) { Asn1Exception.AppendContext(ex, "[" + this.Count.ToString() + "]", "OutputState", "#" + this.Count.ToString(), "OutputState", false); throw; }
                } // End of array/list "while" loop
                if(decodeContentOnly == false) dec.EndTag("OutputStateList");
            } catch(Asn1Exception ex) { Asn1Exception.AppendContext(ex, "", "OutputStateList", null, "OutputStateList", false); throw; }
        }
    } // End of class OutputStateList

} // End of namespace
