/*
 * Holds a boolean restart flag and an integer command code, both required, and converts them
 * between objects, PER, XER and value notation. Each encoder and decoder handles isRestart first
 * and command second, and the two sides must keep that order. Because neither field is optional,
 * PER needs no presence bitmap. Because neither field can be null and command carries no range
 * limit, Validate has nothing to reject. Failures are tagged with the field's name and then the
 * type's name before being rethrown.
 */
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="TlcCommand")]
    public class TlcCommand : Lanviria.Asn1.BaseType {
        
        [System.Runtime.Serialization.DataMember(Name="isRestart", IsRequired=true)]
        public bool isRestart { get; set; }

        [System.Runtime.Serialization.DataMember(Name="command", IsRequired=true)]
        public int command { get; set; }
        
        /// <summary>
        /// Equal only for the same runtime type with a matching flag and command; the fields are
        /// value types, so no null handling is needed.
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
            TlcCommand _casted = ((TlcCommand)(right));
            if ((this.isRestart != _casted.isRestart)) {
                return false;
            }
            if ((this.command != _casted.command)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// XORs the runtime type's hash with both field hashes, so instances that are equal under
        /// Equals always hash alike.
        /// </summary>
        public override int GetHashCode() {
            int hash = base.GetType().GetHashCode();
            hash = hash ^ this.isRestart.GetHashCode();
            hash = hash ^ this.command.GetHashCode();
            return hash;
        }
        
        public override string GetAsn1TypeName() {
            return "TlcCommand";
        }
        
        /// <summary>
        /// Left empty: every combination of bool and int is a valid value here, because PER encodes
        /// command as an unconstrained integer.
        /// </summary>
        public override void Validate() {
        }
        
        /// <summary>
        /// Both fields are value types, so this copy shares nothing with the source.
        /// </summary>
        public override object Copy() {
            return new TlcCommand() {
                isRestart = this.isRestart,
                command = this.command};
        }
        
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("isRestart ");
                // Booleans print in ASN.1 notation as TRUE or FALSE, not in the lower-case C#
                // form.
                prt.Write(this.isRestart ? "TRUE" : "FALSE");
                prt.WriteLine(",");
                prt.Write("command ");
                prt.Write(this.command);
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER layout: an extension bit (always 0 when encoding), one bit for isRestart, then
        /// command as an unconstrained integer, which carries its own length octet because no range
        /// bounds it; for example, command 5 takes one length octet plus one content octet.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                bool bitOctetsPresent = false;
                enc.Output.WriteBool(bitOctetsPresent);
                try {
                    enc.EncodeBool(this.isRestart);
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "isRestart", "bool", "isRestart", "BOOLEAN", false);
                    throw;
                }
                try {
                    enc.EncodeUnconstrainedInteger(this.command);
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "command", "int", "command", "INTEGER", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TlcCommand", null, "TlcCommand", false);
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // The extension bit is read before the fields so its position matches what
                // EncodePer wrote; it is acted on after command.
                bool bitOctetsPresent = dec.Input.ReadBool();
                try {
                    this.isRestart = dec.DecodeBool();
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "isRestart", "bool", "isRestart", "BOOLEAN", false);
                    throw;
                }
                try {
                    // Must follow the boolean, since PER has no tags and fields are found only by
                    // position.
                    this.command = dec.DecodeUnconstrainedInteger();
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "command", "int", "command", "INTEGER", false);
                    throw;
                }
                // Extension additions unknown to this type are read past and discarded, leaving
                // the input after this value.
                if (bitOctetsPresent) {
                    int _unknownExtsLength;
                    byte[] unknownExt = dec.DecodeExtensionPreamble(out _unknownExtsLength);
                    dec.SkipUnknownExtensions(unknownExt, _unknownExtsLength, 0);
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TlcCommand", null, "TlcCommand", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true the TlcCommand wrapper is omitted and only the isRestart
        /// and command elements are written.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("TlcCommand");
                }
                try {
                    enc.StartTag("isRestart");
                    enc.EncodeBoolean(this.isRestart, false);
                    enc.EndTag("isRestart");
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "isRestart", "bool", "isRestart", "BOOLEAN", false);
                    throw;
                }
                try {
                    enc.StartTag("command");
                    enc.EncodeInteger(this.command);
                    enc.EndTag("command");
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "command", "int", "command", "INTEGER", false);
                    throw;
                }
                if (!encodeContentOnly) {
                    enc.EndTag("TlcCommand");
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TlcCommand", null, "TlcCommand", false);
                throw;
            }
        }
        
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("TlcCommand");
                }
                // Both children are read in a fixed order, isRestart and then command, with no
                // absence check, because both fields are required.
                dec.StartTag("isRestart");
                try {
                    this.isRestart = dec.DecodeBoolean();
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "isRestart", "bool", "isRestart", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("isRestart");
                dec.StartTag("command");
                try {
                    this.command = dec.DecodeInt();
                }
                catch (System.Exception ex) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "command", "int", "command", "INTEGER", false);
                    throw;
                }
                dec.EndTag("command");
                // Unrecognised trailing child elements are skipped, not rejected.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly) {
                    dec.EndTag("TlcCommand");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TlcCommand", null, "TlcCommand", false);
                throw;
            }
        }
    }
}
