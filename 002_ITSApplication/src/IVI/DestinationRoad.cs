/*
 * Holds a record made of a required derType code and two optional fields, ronId and ronText, and
 * converts it to and from PER bits, XER XML and ASN.1 value notation. A null field means the field
 * is absent. Equals, GetHashCode, the printer and both encoders skip null fields, and both
 * decoders reset a field to null when the input lacks it. In PER, a two-bit presence preamble
 * comes before the fields. derType is extensible there: 0..15 uses a compact 4-bit form, and other
 * values use an unconstrained integer. Field steps are wrapped so that a failure first gains field
 * context, then record-level context, before it is rethrown.
 */
using System;
using Lanviria.Asn1;

#pragma warning disable CS0162
namespace ITS_Application.IVI
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="DestinationRoad")]
    public partial class DestinationRoad : BasePdu
    {
        /// <summary>
        /// A long, so the PER extension path can carry codes outside 0..15. The value-notation
        /// printer has names only for 0..15.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="derType", IsRequired=true)]
        public long derType { get; set; }
        
        /// <summary>
        /// A null value means absent. When present, Validate limits it to 1..999.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ronId")]
        public int? ronId { get; set; }
        
        /// <summary>
        /// A null value means absent. When present, Validate checks it as UTF-8 text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ronText")]
        public string ronText { get; set; }
        
        /// <summary>
        /// Compares the exact runtime type, then each field in turn. Two absent optional fields
        /// count as equal, while one absent and one present count as unequal. Strings compare by
        /// ordinal content through ==.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            DestinationRoad t = (DestinationRoad) right;
            if (this.derType != t.derType) {
                return false;
            }
            if (this.ronId != null && t.ronId != null) {
                if (this.ronId != t.ronId) {
                    return false;
                }
            } else if ((this.ronId != null && t.ronId == null) || (this.ronId == null && t.ronId != null))
            {
                return false;
            }
            if (this.ronText != null && t.ronText != null) {
                if (this.ronText != t.ronText) {
                    return false;
                }
            } else if ((this.ronText != null && t.ronText == null) || (this.ronText == null && t.ronText != null))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in each present field. Absent fields add nothing,
        /// and equal objects always hash the same because they hold the same present fields.
        /// </summary>
        public override int GetHashCode()
        {
            int result = GetType().GetHashCode();
            result ^= this.derType.GetHashCode();
            if (this.ronId != null) {
                result ^= this.ronId.GetHashCode();
            }
            if (this.ronText != null) {
                result ^= this.ronText.GetHashCode();
            }
            return result;
        }
        
        public override string GetAsn1TypeName()
        {
            return "DestinationRoad";
        }
        
        public override void Validate()
        {
            try {
                try {
                    try {
                        if (this.derType < 0) {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if (this.derType > 15) {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (Exception) {
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "derType", "long", "derType", "DDD-DER", false); throw; }
                // Range applies only when ronId is present. A failure here gets ronId context from
                // this catch and DestinationRoad context from the outer catch on the same
                // exception, so the message reports both levels.
                try {
                    if (this.ronId != null) {
                        if (this.ronId < 1) {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if (this.ronId > 999) {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronId.Value", "int", "ronId", "INTEGER", false); throw; }
                // ronText is checked only when present. Its failure context is chained the same
                // way as ronId's.
                try {
                    if (this.ronText != null) {
                        global::Lanviria.Asn1.Internal.Validator.ValidateUtf8String(this.ronText);
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronText", "string", "ronText", "UTF8String", false); throw; }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "DestinationRoad", null, "DestinationRoad", false); throw; }
        }
        
        /// <summary>
        /// Assigns field by field. The int? value is copied, and ronText shares the same string
        /// instance, which .NET cannot change in place. Setting a property on one object therefore
        /// never changes the other.
        /// </summary>
        public override object Copy()
        {
            DestinationRoad copy = new DestinationRoad();
            copy.derType = this.derType;
            copy.ronId = this.ronId;
            copy.ronText = this.ronText;
            return copy;
        }
        
        /// <summary>
        /// Wraps the fields between BeginConstructedValue and EndConstructedValue. derType 0..15
        /// prints as an identifier, and any other code prints as a number. A comma and line break
        /// come before each present optional field, so absent fields leave no stray separator.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("derType ");
                switch (this.derType) {
                    case 0:
                        prt.Write("none");
                        break;
                    case 1:
                        prt.Write("nationalHighway");
                        break;
                    case 2:
                        prt.Write("localHighway");
                        break;
                    case 3:
                        prt.Write("tollExpresswayMotorway");
                        break;
                    case 4:
                        prt.Write("internationalHighway");
                        break;
                    case 5:
                        prt.Write("highway");
                        break;
                    case 6:
                        prt.Write("expressway");
                        break;
                    case 7:
                        prt.Write("nationalRoad");
                        break;
                    case 8:
                        prt.Write("regionalProvincialRoad");
                        break;
                    case 9:
                        prt.Write("localRoad");
                        break;
                    case 10:
                        prt.Write("motorwayJunction");
                        break;
                    case 11:
                        prt.Write("diversion");
                        break;
                    case 12:
                        prt.Write("rfu1");
                        break;
                    case 13:
                        prt.Write("rfu2");
                        break;
                    case 14:
                        prt.Write("rfu3");
                        break;
                    case 15:
                        prt.Write("rfu4");
                        break;
                    default:
                        prt.Write(this.derType);
                        break;
                }
                {
                    int? temp = this.ronId;
                    if (temp != null) {
                        prt.WriteLine(",");
                        prt.Write("ronId ");
                        prt.Write((int) temp);
                    }
                }
                {
                    string temp = this.ronText;
                    if (temp != null) {
                        prt.WriteLine(",");
                        prt.Write("ronText ");
                        prt.PrintString(temp);
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// The bit order is fixed and must match DecodePer exactly: two presence bits, then
        /// derType, then ronId and ronText only if present.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try {
                {
                    // The presence flags sit at the top of one byte, 0x80 for ronId and 0x40 for
                    // ronText. Only the first two bits are written; for example, ronText alone
                    // gives 01.
                    byte[] preamble = {0};
                    preamble[0] |= (byte) (this.ronId != null ? 0x80 : 0);
                    preamble[0] |= (byte) (this.ronText != null ? 0x40 : 0);
                    enc.Output.WriteBits(preamble, 0, 2);
                }
                try {
                    {
                        // The leading bool is the extension bit. It is false for 0..15, followed
                        // by 4 bits (for example, 9 gives 0 then 1001). For any other value it is
                        // true, followed by an unconstrained integer, which is how negative or
                        // larger codes still encode.
                        bool extRootBit = (0 > this.derType || this.derType > 15);
                        enc.EncodeBool(extRootBit);
                        if (extRootBit) {
                            enc.EncodeUnconstrainedLongInteger(this.derType);
                        }
                        else {
                            enc.Output.Write4BitInt((int) this.derType);
                        }
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "derType", "long", "derType", "DDD-DER", false); throw; }
                try {
                    if (this.ronId != null) {
                        // Constrained non-negative integer
                        if ((enc.BitCount((this.ronId.Value - 1)) > 10) || (this.ronId < 1)) {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.ronId.ToString());
                        }
                        enc.EncodeConstrainedInteger((int) this.ronId - 1, 10);
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronId.Value", "int", "ronId", "INTEGER", false); throw; }
                try {
                    if (this.ronText != null) {
                        enc.EncodeUtf8String(this.ronText);
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronText", "string", "ronText", "UTF8String", false); throw; }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "DestinationRoad", null, "DestinationRoad", false); throw; }
        }
        
        /// <summary>
        /// Reads in the encoder's order. The preamble has to come first because its bits decide
        /// whether ronId and ronText follow derType.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try {
                {
                    byte[] preamble = {0};
                    dec.Input.ReadBits(preamble, 2);
                    try {
                        {
                            // The extension bit chooses between two forms. The 4-bit root form can
                            // only yield 0..15; the unconstrained form carries any other code.
                            bool extRootBit = dec.Input.ReadBool();
                            if (extRootBit) {
                                this.derType = dec.DecodeUnconstrainedLongInteger();
                            }
                            else {
                                this.derType = dec.Input.Read4BitInt();
                            }
                        }
                    }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "derType", "long", "derType", "DDD-DER", false); throw; }
                    if ((preamble[0] & 0x80) != 0) {
                        try {
                            // Width 10 and lower bound 1 match the offset form that the encoder
                            // writes.
                            this.ronId = dec.DecodeConstrainedInteger(10, 1);
                        }
                        catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronId", "int", "ronId", "INTEGER", false); throw; }
                    }
                    else {
                        // Reset explicitly, so decoding into an instance that already held a ronId
                        // leaves no old value behind.
                        this.ronId = null;
                    }
                    if ((preamble[0] & 0x40) != 0) {
                        try {
                            this.ronText = dec.DecodeUtf8String();
                        }
                        catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronText", "string", "ronText", "UTF8String", false); throw; }
                    }
                    else {
                        // The same reset for ronText when its presence bit is clear.
                        this.ronText = null;
                    }
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "DestinationRoad", null, "DestinationRoad", false); throw; }
        }
        
        /// <summary>
        /// Elements appear in the fixed order derType, ronId, ronText. An absent optional field
        /// produces no element at all. derType is written as a plain number, with no range check.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (encodeContentOnly == false) {
                    enc.StartTag("DestinationRoad");
                }
                {
                    try {
                        enc.StartTag("derType");
                        // Integer
                        enc.EncodeInteger(this.derType);
                        enc.EndTag("derType");
                    }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "derType", "long", "derType", "DDD-DER", false); throw; }
                    if (this.ronId != null) {
                        try {
                            enc.StartTag("ronId");
                            // Integer
                            enc.EncodeInteger((int) this.ronId);
                            enc.EndTag("ronId");
                        }
                        catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronId.Value", "int", "ronId", "INTEGER", false); throw; }
                    }
                    if (this.ronText != null) {
                        try {
                            enc.StartTag("ronText");
                            // UTF8string
                            enc.EncodeString(this.ronText);
                            enc.EndTag("ronText");
                        }
                        catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronText", "string", "ronText", "UTF8String", false); throw; }
                    }
                }
                if (encodeContentOnly == false) {
                    enc.EndTag("DestinationRoad");
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "DestinationRoad", null, "DestinationRoad", false); throw; }
        }
        
        /// <summary>
        /// Expects elements in the encoder's order. derType is required, and HasStartTag checks for
        /// each optional element by name, setting the field to null when it is not found. Only
        /// Asn1Exception gets record context appended here; other exceptions pass through
        /// unchanged.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (decodeContentOnly == false) {
                    dec.StartTag("DestinationRoad");
                }
                dec.StartTag("derType");
                try {
                    // Integer
                    this.derType = dec.DecodeLong();
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "derType", "long", "derType", "DDD-DER", false); throw; }
                dec.EndTag("derType");
                if (dec.HasStartTag("ronId", false)) {
                    try {
                        // Integer
                        this.ronId = dec.DecodeInt();
                    }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronId.Value", "int", "ronId", "INTEGER", false); throw; }
                    dec.EndTag("ronId");
                }
                else {
                    this.ronId = null;
                }
                if (dec.HasStartTag("ronText", false)) {
                    try {
                        // UTF8string
                        this.ronText = dec.DecodeString();
                    }
                    catch (Exception ex) { Asn1Exception.AppendContext(ex, "ronText", "string", "ronText", "UTF8String", false); throw; }
                    dec.EndTag("ronText");
                }
                else {
                    this.ronText = null;
                }
                // Any element left before the closing tag is rejected as unknown. Its name, read
                // through StartTag, goes into the message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (decodeContentOnly == false) {
                    dec.EndTag("DestinationRoad");
                }
            }
            catch (Asn1Exception ex) { Asn1Exception.AppendContext(ex, "", "DestinationRoad", null, "DestinationRoad", false); throw; }
        }
    }
}
