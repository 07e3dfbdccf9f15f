/*
 * Holds one detection record as an ASN.1 SEQUENCE value and converts it between its in-memory
 * form, PER bits, XER markup and printed value notation. Seven properties hold all the state, and
 * every codec method walks them in one fixed order: detectorId, vehicleSpeed, vehicleLength,
 * optional vehicleHeight, optional vehicleWidth, vehicleClassification, vehicleDirection. Because
 * of this, the encoder and decoder of a format must be changed together. The nested enums only
 * name certain integer values for comparisons and printing, while the properties stay plain ints.
 * Every failure path tags the exception with the field, then with the type, before rethrowing.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="DetectionEvent")]
    public class DetectionEvent : BaseType
    {
        /// <summary>
        /// Names for vehicleClassification values. The property is an int, so any other number is
        /// also stored and encoded, and the printer shows such numbers as digits. NoValue (0) has
        /// no EnumMember and no printer case, so 0 prints as the number 0.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="vehicleClassificationNumbers")]
        public enum vehicleClassificationNumbers
        {
            NoValue = 0,
            [System.Runtime.Serialization.EnumMember(Value="car")]
            car = 1,
            [System.Runtime.Serialization.EnumMember(Value="lorry")]
            lorry = 2,
            [System.Runtime.Serialization.EnumMember(Value="busWithOrWithoutTrailer")]
            busWithOrWithoutTrailer = 3,
            [System.Runtime.Serialization.EnumMember(Value="carWithTrailer")]
            carWithTrailer = 4,
            [System.Runtime.Serialization.EnumMember(Value="lorryWithTrailer")]
            lorryWithTrailer = 5,
            [System.Runtime.Serialization.EnumMember(Value="van")]
            van = 9,
            [System.Runtime.Serialization.EnumMember(Value="motorbike")]
            motorbike = 17,
            [System.Runtime.Serialization.EnumMember(Value="truck")]
            truck = 21,
            [System.Runtime.Serialization.EnumMember(Value="heavyTruck")]
            heavyTruck = 29
        };

        /// <summary>
        /// Names for vehicleDirection values. The printer shows 0 as normal, 1 as opposite and any
        /// other value as its number.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="vehicleDirectionNumbers")]
        public enum vehicleDirectionNumbers
        {
            [System.Runtime.Serialization.EnumMember(Value="normal")]
            normal = 0,
            [System.Runtime.Serialization.EnumMember(Value="opposite")]
            opposite = 1
        };

        /// <summary>
        /// Names two special vehicleLength values for printing: 0 shows as unknown and 255 as long.
        /// The identifier is longId because long is a C# keyword, while EnumMember keeps the
        /// serialized name "long".
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="vehicleLengthNumbers")]
        public enum vehicleLengthNumbers
        {
            [System.Runtime.Serialization.EnumMember(Value="unknown")]
            unknown = 0,
            [System.Runtime.Serialization.EnumMember(Value="long")]
            longId = 255
        };

        /// <summary>
        /// Its one value, 0, is both the lower bound Validate enforces on vehicleSpeed and the
        /// value the printer shows as unknown.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="vehicleSpeedNumbers")]
        public enum vehicleSpeedNumbers
        {
            [System.Runtime.Serialization.EnumMember(Value="unknown")]
            unknown = 0
        };

        /// <summary>
        /// Required text field. Validate rejects null and checks the text with ValidateKMCString,
        /// and the PER encoder and decoder pass the same S0 metadata.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="detectorId", IsRequired=true)]
        public string detectorId { get; set; }

        /// <summary>
        /// Validate accepts only 0 to 254. EncodePer rejects negative values and values for which
        /// enc.BitCount exceeds 8, because the PER form is a fixed 8-bit field.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="vehicleSpeed", IsRequired=true)]
        public int vehicleSpeed { get; set; }

        /// <summary>
        /// Written in PER as an unconstrained integer. Validate puts no range on it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="vehicleLength", IsRequired=true)]
        public int vehicleLength { get; set; }

        /// <summary>
        /// Optional, with null meaning absent. PER records its presence in preamble bit 0x80, XER
        /// leaves out its element, and the printer leaves out its line. IsRequired=false matches
        /// this.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="vehicleHeight", IsRequired=false)]
        public int? vehicleHeight { get; set; }

        /// <summary>
        /// Optional in the same way as vehicleHeight, but its PER presence flag is preamble bit
        /// 0x40.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="vehicleWidth", IsRequired=false)]
        public int? vehicleWidth { get; set; }

        /// <summary>
        /// Kept as a raw int rather than the enum, so numbers outside vehicleClassificationNumbers
        /// round-trip unchanged through PER and XER.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="vehicleClassification", IsRequired=true)]
        public int vehicleClassification { get; set; }

        /// <summary>
        /// Raw int like vehicleClassification; only 0 and 1 have names.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="vehicleDirection", IsRequired=true)]
        public int vehicleDirection { get; set; }

        /// <summary>
        /// Value equality over all seven properties, returning false at the first field that
        /// differs. The GetType comparison makes an instance unequal to a derived-type instance
        /// even when every field matches.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null) { return false; }
            if (System.Object.ReferenceEquals(this, right)) { return true; }
            if (this.GetType() != right.GetType()) { return false; }
            // The type check above guarantees the cast succeeds, so rightCasted is not null here.
            DetectionEvent rightCasted = right as DetectionEvent;
            // A null detectorId equals only another null. string.Equals compares ordinally and
            // case-sensitively.
            if (this.detectorId != null)
            {
                if (!this.detectorId.Equals(rightCasted.detectorId)) { return false; }
            }
            else if (rightCasted.detectorId != null)
            {
                return false;
            }
            if (!this.vehicleSpeed.Equals(rightCasted.vehicleSpeed)) { return false; }
            if (!this.vehicleLength.Equals(rightCasted.vehicleLength)) { return false; }
            // The optional sizes compare as Nullable<int>: null matches only null, and a set value
            // never equals null.
            if (this.vehicleHeight != null)
            {
                if (!this.vehicleHeight.Equals(rightCasted.vehicleHeight)) { return false; }
            }
            else if (rightCasted.vehicleHeight != null)
            {
                return false;
            }
            if (this.vehicleWidth != null)
            {
                if (!this.vehicleWidth.Equals(rightCasted.vehicleWidth)) { return false; }
            }
            else if (rightCasted.vehicleWidth != null)
            {
                return false;
            }
            if (!this.vehicleClassification.Equals(rightCasted.vehicleClassification)) { return false; }
            if (!this.vehicleDirection.Equals(rightCasted.vehicleDirection)) { return false; }
            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in each field's hash, skipping null fields,
        /// so instances Equals treats as equal always get the same code. Equal values can cancel:
        /// vehicleSpeed 3 and vehicleLength 3 give 3^3 = 0, the same result as both being 0. Add
        /// any new field here and in Equals together.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = this.GetType().GetHashCode();
            if (this.detectorId != null)
            {
                hashCode ^= this.detectorId.GetHashCode();
            }
            hashCode ^= this.vehicleSpeed.GetHashCode();
            hashCode ^= this.vehicleLength.GetHashCode();
            if (this.vehicleHeight != null)
            {
                hashCode ^= this.vehicleHeight.GetHashCode();
            }
            if (this.vehicleWidth != null)
            {
                hashCode ^= this.vehicleWidth.GetHashCode();
            }
            hashCode ^= this.vehicleClassification.GetHashCode();
            hashCode ^= this.vehicleDirection.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Returns the same name used as the outer XER element and as the type-level exception
        /// context.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "DetectionEvent";
        }

        /// <summary>
        /// Checks only that detectorId is present and well formed and that vehicleSpeed is within 0
        /// to 254; the other int fields accept any value here. Each field's try adds that field's
        /// context, and the outer catch then adds the DetectionEvent context, so a caught exception
        /// names both the type and the field.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // Null is reported as Asn1InvalidDataException before the format check, so
                    // ValidateKMCString is never called with null.
                    if (this.detectorId == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    Validator.ValidateKMCString(this.detectorId, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    // Tags the exception with the C# member, its C# type, the ASN.1 component name
                    // and its ASN.1 type, then rethrows the same exception.
                    Asn1Exception.AppendContext(_ex, "detectorId", "string", "detectorId", "IA5String", false);
                    throw;
                }
                try
                {
                    // The bounds are vehicleSpeedNumbers.unknown (0) and 254, so 0 and 254 pass
                    // while -1 and 255 raise Asn1ConstraintException.
                    if (this.vehicleSpeed < (int)vehicleSpeedNumbers.unknown)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.vehicleSpeed > 254)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleSpeed", "int", "vehicleSpeed", "INTEGER", false);
                    throw;
                }
                try
                {
                    // Null is allowed for the optional sizes, and a present value passes without a
                    // range check.
                    if (this.vehicleHeight != null)
                    {
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleHeight.Value", "int", "vehicleHeight", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.vehicleWidth != null)
                    {
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleWidth.Value", "int", "vehicleWidth", "INTEGER", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                // Type-level context added after any field-level context from the inner handlers.
                Asn1Exception.AppendContext(_ex, "", "DetectionEvent", (string)null, "DetectionEvent", false);
                throw;
            }
        }

        /// <summary>
        /// Copies field by field. The string is immutable and the rest are value types, so the copy
        /// shares no mutable state with the source and Equals reports it equal.
        /// </summary>
        public override System.Object Copy()
        {
            DetectionEvent dst = new DetectionEvent();
            dst.detectorId = this.detectorId;
            dst.vehicleSpeed = this.vehicleSpeed;
            dst.vehicleLength = this.vehicleLength;
            dst.vehicleHeight = this.vehicleHeight;
            dst.vehicleWidth = this.vehicleWidth;
            dst.vehicleClassification = this.vehicleClassification;
            dst.vehicleDirection = this.vehicleDirection;
            return dst;
        }

        /// <summary>
        /// Writes name-value pairs in the fixed field order. Each comma and its line break come
        /// before the next field, so an absent optional field disappears without leaving a stray
        /// comma. For example, with height 5 and no width, the text after vehicleLength reads ",",
        /// a new line, "vehicleHeight 5,", a new line, then vehicleClassification.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("detectorId ");
                if (this.detectorId == null)
                {
                    // A marker is printed instead of throwing, so a value that would fail Validate
                    // can still be shown.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.detectorId);
                }
                prt.WriteLine(",");
                prt.Write("vehicleSpeed ");
                // A speed of 0 prints as unknown, while a speed of 50 prints as 50.
                if (this.vehicleSpeed == (int)vehicleSpeedNumbers.unknown)
                {
                    prt.Write("unknown");
                }
                else {
                    prt.Write(this.vehicleSpeed);
                }
                prt.WriteLine(",");
                prt.Write("vehicleLength ");
                // A length of 0 prints unknown, 255 prints long, and 120 prints 120.
                switch (this.vehicleLength)
                {
                    case (int)vehicleLengthNumbers.unknown:
                        prt.Write("unknown");
                        break;
                    case (int)vehicleLengthNumbers.longId:
                        prt.Write("long");
                        break;
                    default:
                        prt.Write(this.vehicleLength);
                        break;
                }
                // The comma is printed inside the check, so it appears only when the height is
                // present.
                if (this.vehicleHeight != null)
                {
                    prt.WriteLine(",");
                    prt.Write("vehicleHeight ");
                    prt.Write(this.vehicleHeight.Value);
                }
                if (this.vehicleWidth != null)
                {
                    prt.WriteLine(",");
                    prt.Write("vehicleWidth ");
                    prt.Write(this.vehicleWidth.Value);
                }
                prt.WriteLine(",");
                prt.Write("vehicleClassification ");
                // Values without a case, including 0 (NoValue), fall through to default and print
                // as digits.
                switch (this.vehicleClassification)
                {
                    case (int)vehicleClassificationNumbers.car:
                        prt.Write("car");
                        break;
                    case (int)vehicleClassificationNumbers.lorry:
                        prt.Write("lorry");
                        break;
                    case (int)vehicleClassificationNumbers.busWithOrWithoutTrailer:
                        prt.Write("busWithOrWithoutTrailer");
                        break;
                    case (int)vehicleClassificationNumbers.carWithTrailer:
                        prt.Write("carWithTrailer");
                        break;
                    case (int)vehicleClassificationNumbers.lorryWithTrailer:
                        prt.Write("lorryWithTrailer");
                        break;
                    case (int)vehicleClassificationNumbers.van:
                        prt.Write("van");
                        break;
                    case (int)vehicleClassificationNumbers.motorbike:
                        prt.Write("motorbike");
                        break;
                    case (int)vehicleClassificationNumbers.truck:
                        prt.Write("truck");
                        break;
                    case (int)vehicleClassificationNumbers.heavyTruck:
                        prt.Write("heavyTruck");
                        break;
                    default:
                        prt.Write(this.vehicleClassification);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("vehicleDirection ");
                // Direction 0 prints normal, 1 prints opposite, and 7 prints 7.
                switch (this.vehicleDirection)
                {
                    case (int)vehicleDirectionNumbers.normal:
                        prt.Write("normal");
                        break;
                    case (int)vehicleDirectionNumbers.opposite:
                        prt.Write("opposite");
                        break;
                    default:
                        prt.Write(this.vehicleDirection);
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failure inside the
                // constructed value does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER carries no field names, so this order must match DecodePer exactly: a 2-bit presence
        /// preamble, detectorId, speed in 8 bits, then unconstrained integers for length, height if
        /// set, width if set, classification and direction.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                {
                    // Builds the presence bitmap in the top bits of one byte: a set height adds
                    // 0x80 and a set width adds 0x40. WriteBits sends the two leading bits, so
                    // height only gives 0x80 and bits 10, while both sizes give 0xC0 and bits 11.
                    Byte[] _preamble = new Byte[1];
                    _preamble[0] |= this.vehicleHeight != null ? (Byte)0x80 : (Byte)0x00;
                    _preamble[0] |= this.vehicleWidth != null ? (Byte)0x40 : (Byte)0x00;
                    enc.Output.WriteBits(_preamble, 0, 2);
                }
                try
                {
                    enc.EncodeKMCString(this.detectorId, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "detectorId", "string", "detectorId", "IA5String", false);
                    throw;
                }
                try
                {
                    // The value is checked before writing, so a negative or too-wide speed raises
                    // Asn1ConstraintException with the offending value added to the message.
                    if (enc.BitCount(this.vehicleSpeed) > 8 || this.vehicleSpeed < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = " + ((this.vehicleSpeed))));
                    }
                    enc.Output.Write8BitInt(this.vehicleSpeed);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleSpeed", "int", "vehicleSpeed", "INTEGER", false);
                    throw;
                }
                try
                {
                    // Unconstrained under PER, so no range is checked here.
                    enc.EncodeUnconstrainedInteger((this.vehicleLength));
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleLength", "int", "vehicleLength", "INTEGER", false);
                    throw;
                }
                try
                {
                    // Written only when its preamble bit was set, which is how DecodePer knows to
                    // read it.
                    if (this.vehicleHeight != null)
                    {
                        enc.EncodeUnconstrainedInteger((this.vehicleHeight.Value));
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleHeight.Value", "int", "vehicleHeight", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.vehicleWidth != null)
                    {
                        enc.EncodeUnconstrainedInteger((this.vehicleWidth.Value));
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleWidth.Value", "int", "vehicleWidth", "INTEGER", false);
                    throw;
                }
                try
                {
                    enc.EncodeUnconstrainedInteger((this.vehicleClassification));
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleClassification", "int", "vehicleClassification", "INTEGER", false);
                    throw;
                }
                try
                {
                    enc.EncodeUnconstrainedInteger((this.vehicleDirection));
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleDirection", "int", "vehicleDirection", "INTEGER", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "DetectionEvent", (string)null, "DetectionEvent", false);
                throw;
            }
        }

        /// <summary>
        /// Reads fields in the order EncodePer writes them. The preamble must be read first,
        /// because only its bits tell whether height and width follow vehicleLength.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                Byte[] _preamble = new Byte[1];
                // The two bits land at the top of _preamble[0], where masks 0x80 and 0x40 recover
                // the height and width flags written by EncodePer.
                dec.Input.ReadBits(_preamble, 2);
                try
                {
                    this.detectorId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "detectorId", "string", "detectorId", "IA5String", false);
                    throw;
                }
                try
                {
                    // Read as a fixed 8-bit field with no range check here. Validate is what
                    // enforces the 254 upper bound.
                    this.vehicleSpeed = dec.Input.Read8BitInt();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleSpeed", "int", "vehicleSpeed", "INTEGER", false);
                    throw;
                }
                try
                {
                    this.vehicleLength = dec.DecodeUnconstrainedInteger();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleLength", "int", "vehicleLength", "INTEGER", false);
                    throw;
                }
                // The bit is tested only at this point, after vehicleLength, matching where the
                // encoder placed the value.
                if ((_preamble[0] & 0x80) != 0)
                {
                    try
                    {
                        this.vehicleHeight = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vehicleHeight", "int", "vehicleHeight", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    // Set to null explicitly, so decoding into a reused instance does not keep an
                    // earlier height.
                    this.vehicleHeight = null;
                }
                if ((_preamble[0] & 0x40) != 0)
                {
                    try
                    {
                        this.vehicleWidth = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vehicleWidth", "int", "vehicleWidth", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    // Cleared for the same reason as vehicleHeight above.
                    this.vehicleWidth = null;
                }
                try
                {
                    this.vehicleClassification = dec.DecodeUnconstrainedInteger();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleClassification", "int", "vehicleClassification", "INTEGER", false);
                    throw;
                }
                try
                {
                    this.vehicleDirection = dec.DecodeUnconstrainedInteger();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleDirection", "int", "vehicleDirection", "INTEGER", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "DetectionEvent", (string)null, "DetectionEvent", false);
                throw;
            }
        }

        /// <summary>
        /// encodeContentOnly skips only the outer DetectionEvent start and end tags and leaves the
        /// content unchanged. Each field becomes its own element in the fixed order, with ints
        /// widened to long for EncodeInteger. Absent optional sizes produce no element.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("DetectionEvent");
                }
                try
                {
                    enc.StartTag("detectorId");
                    enc.EncodeString(this.detectorId);
                    enc.EndTag("detectorId");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "detectorId", "string", "detectorId", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("vehicleSpeed");
                    enc.EncodeInteger((long)this.vehicleSpeed);
                    enc.EndTag("vehicleSpeed");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleSpeed", "int", "vehicleSpeed", "INTEGER", false);
                    throw;
                }
                try
                {
                    enc.StartTag("vehicleLength");
                    enc.EncodeInteger((long)this.vehicleLength);
                    enc.EndTag("vehicleLength");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleLength", "int", "vehicleLength", "INTEGER", false);
                    throw;
                }
                // Leaving out the element is how absence is signalled. DecodeXer detects it with
                // HasStartTag.
                if (this.vehicleHeight != null)
                {
                    try
                    {
                        enc.StartTag("vehicleHeight");
                        enc.EncodeInteger((long)this.vehicleHeight.Value);
                        enc.EndTag("vehicleHeight");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vehicleHeight.Value", "int", "vehicleHeight", "INTEGER", false);
                        throw;
                    }
                }
                if (this.vehicleWidth != null)
                {
                    try
                    {
                        enc.StartTag("vehicleWidth");
                        enc.EncodeInteger((long)this.vehicleWidth.Value);
                        enc.EndTag("vehicleWidth");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vehicleWidth.Value", "int", "vehicleWidth", "INTEGER", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("vehicleClassification");
                    enc.EncodeInteger((long)this.vehicleClassification);
                    enc.EndTag("vehicleClassification");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleClassification", "int", "vehicleClassification", "INTEGER", false);
                    throw;
                }
                try
                {
                    enc.StartTag("vehicleDirection");
                    enc.EncodeInteger((long)this.vehicleDirection);
                    enc.EndTag("vehicleDirection");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleDirection", "int", "vehicleDirection", "INTEGER", false);
                    throw;
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("DetectionEvent");
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "DetectionEvent", (string)null, "DetectionEvent", false);
                throw;
            }
        }

        /// <summary>
        /// Expects elements in the order EncodeXer writes them. Required ones are opened with
        /// StartTag, while optional ones are probed with HasStartTag and set to null when the probe
        /// is false. The outer catch handles only Asn1Exception, so other exception types pass
        /// through without the DetectionEvent context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("DetectionEvent");
                }
                dec.StartTag("detectorId");
                try
                {
                    this.detectorId = dec.DecodeString();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "detectorId", "string", "detectorId", "IA5String", false);
                    throw;
                }
                dec.EndTag("detectorId");
                dec.StartTag("vehicleSpeed");
                try
                {
                    this.vehicleSpeed = dec.DecodeInt();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleSpeed", "int", "vehicleSpeed", "INTEGER", false);
                    throw;
                }
                dec.EndTag("vehicleSpeed");
                dec.StartTag("vehicleLength");
                try
                {
                    this.vehicleLength = dec.DecodeInt();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleLength", "int", "vehicleLength", "INTEGER", false);
                    throw;
                }
                dec.EndTag("vehicleLength");
                // When the probe is true, DecodeInt reads the element's content and EndTag closes
                // it. No StartTag call appears in this branch.
                if (dec.HasStartTag("vehicleHeight", false))
                {
                    try
                    {
                        this.vehicleHeight = dec.DecodeInt();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vehicleHeight.Value", "int", "vehicleHeight", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("vehicleHeight");
                }
                else
                {
                    this.vehicleHeight = null;
                }
                if (dec.HasStartTag("vehicleWidth", false))
                {
                    try
                    {
                        this.vehicleWidth = dec.DecodeInt();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vehicleWidth.Value", "int", "vehicleWidth", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("vehicleWidth");
                }
                else
                {
                    this.vehicleWidth = null;
                }
                dec.StartTag("vehicleClassification");
                try
                {
                    this.vehicleClassification = dec.DecodeInt();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleClassification", "int", "vehicleClassification", "INTEGER", false);
                    throw;
                }
                dec.EndTag("vehicleClassification");
                dec.StartTag("vehicleDirection");
                try
                {
                    this.vehicleDirection = dec.DecodeInt();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vehicleDirection", "int", "vehicleDirection", "INTEGER", false);
                    throw;
                }
                dec.EndTag("vehicleDirection");
                // Any element left after vehicleDirection is treated as unknown and rejected with
                // Asn1InvalidEncodingException naming its tag, rather than being skipped.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // The closing tag is checked only after the content check, so extra elements are
                // reported before a missing end tag.
                if (!decodeContentOnly)
                {
                    dec.EndTag("DetectionEvent");
                }
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext((Exception)_ex, "", "DetectionEvent", (string)null, "DetectionEvent", false);
                throw;
            }
        }
   }
}
