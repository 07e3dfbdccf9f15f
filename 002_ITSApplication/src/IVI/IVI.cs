/*
 * Defines three ASN.1 value classes on BasePdu: a lane segment with three required integers and
 * two optional offsets, an eight-bit day-of-week bit string, and a wrapper around a Distance
 * value. Each class supplies the same overrides: equality and hashing, copying, validation,
 * value-notation printing, and PER and XER encoding and decoding. In every encoder and decoder the
 * fields are written and read in one fixed order, so an encoder change needs the same change in
 * its decoder. Field failures get that field's names passed to Asn1Exception.AppendContext and are
 * rethrown, and an outer catch adds the enclosing type's name.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    /// <summary>
    /// Lane segment record whose optional members are null when absent; the PER and XER code relies
    /// on that null to decide presence.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ComputedSegment", Namespace = "IVI")]  // Sequence 
    public class ComputedSegment : BasePdu
    {
        /// <summary>
        /// Validate and the PER encoder both treat 1..32 as the normal range; PER writes other
        /// values in a longer unconstrained form.
        /// </summary>
        [DataMember(Name = "zoneId", IsRequired = true)]  // ASN.1 type: INTEGER, Text tag: "Zid"
        public long zoneId { get; set; }

        /// <summary>
        /// Valid range is -1..14, so it fits PER's 4-bit field once shifted by one; -1 through 2
        /// also have printable names.
        /// </summary>
        [DataMember(Name = "laneNumber", IsRequired = true)]  // ASN.1 type: INTEGER, Text tag: "LanePosition"
        public long laneNumber { get; set; }

        /// <summary>
        /// Valid range is 0..1023, written as a 10-bit PER field.
        /// </summary>
        [DataMember(Name = "laneWidth", IsRequired = true)]  // ASN.1 type: INTEGER, Text tag: "IVILaneWidth"
        public int laneWidth { get; set; }

        /// <summary>
        /// Null means absent; when present it must lie in -32768..32767 so it fits 16 PER bits
        /// after shifting.
        /// </summary>
        [DataMember(Name = "offsetDistance")]  // ASN.1 type: INTEGER, Text tag: "INTEGER", Optional
        public long? offsetDistance { get; set; }
        
        /// <summary>
        /// Null means absent; when present its own Validate and encoders are called.
        /// </summary>
        [DataMember(Name = "offsetPosition")]  // ASN.1 type: ITS_Container.DeltaReferencePosition, Text tag: "DeltaReferencePosition", Optional
        public ITS_Container.DeltaReferencePosition offsetPosition { get; set; }
        

        /// <summary>
        /// Two segments are equal only if they have the same runtime type, equal required integers,
        /// and matching presence and values for both optional members.
        /// </summary>
        public override bool Equals(object right)
        {
            if(right == null)
                 return false;
            if(this == right)
                return true;
            if(this.GetType() != right.GetType())
                return false;
            ComputedSegment type = right as ComputedSegment;

            if(this.zoneId != type.zoneId) return false;
            if(this.laneNumber != type.laneNumber) return false;
            if(this.laneWidth != type.laneWidth) return false;
            // Both-present is compared by value, both-null counts as equal, and any other mix of
            // presence is unequal.
            if((null != this.offsetDistance) && (null != type.offsetDistance))
            {
                if(!(this.offsetDistance == type.offsetDistance)) return false;
            }
            else if((null == this.offsetDistance) && (null == type.offsetDistance))
            {
                // both are null and hence, considered equal.
            }
            else
            {
                return false;
            }

            // The nested offset delegates to its own Equals; a null here matches only a null on
            // the other side.
            if(null != this.offsetPosition)
            {
                if(!this.offsetPosition.Equals(type.offsetPosition)) return false;
            }
            else if(null != type.offsetPosition) return false;

            return true;
        }

        /// <summary>
        /// XORs the type hash with each field's hash, so two equal segments hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = this.GetType().GetHashCode();
            hash ^= this.zoneId.GetHashCode();
            hash ^= this.laneNumber.GetHashCode();
            hash ^= this.laneWidth.GetHashCode();
            // Absent optional members add nothing, which keeps the hash consistent with Equals
            // treating null and null as equal.
            if(this.offsetDistance != null) hash ^= this.offsetDistance.GetHashCode();
            if(this.offsetPosition != null) hash ^= this.offsetPosition.GetHashCode();
            return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "ComputedSegment";
        }

        /// <summary>
        /// Range checks run in field order, and the first failure ends validation after the field's
        /// and then the type's context has been added.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    try
                    {
                        if(this.zoneId < 1L)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }

                        if(this.zoneId > 32L)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }

                // Rejects laneNumber outside -1..14, the range the 4-bit PER field can carry.
                try
                {
                    if(this.laneNumber < -1L)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                    if(this.laneNumber > 14L)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition");
                    throw;
                }

                // Rejects laneWidth outside 0..1023, the range the 10-bit PER field can carry.
                try
                {
                    if(this.laneWidth < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }

                    if(this.laneWidth > 1023)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneWidth", "int", "laneWidth", "IVILaneWidth");
                    throw;
                }

                // Only checked when present; an absent offsetDistance passes.
                try
                {
                    if(null != this.offsetDistance)
                    {
                        if(this.offsetDistance.Value < -32768L)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }

                        if(this.offsetDistance.Value > 32767L)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "offsetDistance.Value", "long", "offsetDistance", "INTEGER");
                    throw;
                }

                // The nested position validates itself, and any error it raises gets the
                // offsetPosition context on the way out.
                try
                {
                    if(offsetPosition != null)
                    {
                        offsetPosition.Validate();
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "offsetPosition", "ITS_Container.DeltaReferencePosition", "offsetPosition", "DeltaReferencePosition");
                    throw;
                }
            }
            catch (Exception ex)
            {
                // An empty field name with the type name marks this level of the error's context.
                Asn1Exception.AppendContext(ex, "", "ComputedSegment", null, "ComputedSegment");
                throw;
            }
        }

        /// <summary>
        /// Value-typed fields are assigned directly; the nested position goes through
        /// CopyUtil.CopyType so the copy gets its own object for it.
        /// </summary>
        public override object Copy()
        {
            return new ComputedSegment
            {
        
                zoneId = this.zoneId,
        
                laneNumber = this.laneNumber,
        
                laneWidth = this.laneWidth,
        
                offsetDistance = this.offsetDistance,
        
                offsetPosition = CopyUtil.CopyType<ITS_Application.ITS_Container.DeltaReferencePosition>(this.offsetPosition),
        
            };
        }

        /// <summary>
        /// Writes fields as name-value pairs, putting each comma before the next field so no
        /// trailing comma appears after the last one printed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("zoneId ");
                prt.Write(this.zoneId);
                prt.WriteLine(",");
                prt.Write("laneNumber ");
                // Only -1 to 2 have identifiers; for example 3 falls to the default and prints as
                // the number 3.
                switch(this.laneNumber) {
                    // Identifiers 
                    case -1L:
                        prt.Write("offTheRoad");
                        break;
                    case 0L:
                        prt.Write("hardShoulder");
                        break;
                    case 1L:
                        prt.Write("outermostDrivingLane");
                        break;
                    case 2L:
                        prt.Write("secondLaneFromOutside");
                        break;
                    default:
                        prt.Write(this.laneNumber);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("laneWidth ");
                prt.Write(this.laneWidth);
                // Optional members are printed only when present, each led by the comma that
                // closes the previous entry.
                if (null != this.offsetDistance) {
                    prt.WriteLine(",");
                    prt.Write("offsetDistance ");
                    prt.Write(this.offsetDistance.Value);
                }
                if(null != this.offsetPosition) {
                    prt.WriteLine(",");
                    prt.Write("offsetPosition ");
                    prt.PrintContent(this.offsetPosition);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Restores the printer's indentation before rethrowing so a failed nested print
                // does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes a 2-bit presence preamble, then the three required fields, then whichever
        /// optional fields the preamble marks present, in that order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Encode preamble
                byte[] preamble = new byte[1];
                // Bit 0x80 (first preamble bit) flags offsetDistance and 0x40 (second bit) flags
                // offsetPosition; DecodePer tests the same masks.
                preamble[0] |= (null != this.offsetDistance) ? (byte)0x80 : (byte)0x0;  // offsetDistance is present
                preamble[0] |= (null != this.offsetPosition) ? (byte)0x40 : (byte)0x0;  // offsetPosition is present
                // Only the top two bits of the preamble byte go out, one per optional member.
                enc.Output.WriteBits(preamble, 0, 2);

                try
                {
                    // A flag bit picks the form: false means a 5-bit value, true means the
                    // unconstrained encoding used when zoneId is outside 1..32.
                    bool semiConstrained = (this.zoneId < 1L || this.zoneId > 32L);
                    enc.EncodeBool(semiConstrained);
                    if(semiConstrained)
                    {
                        enc.EncodeUnconstrainedLongInteger(this.zoneId);
                    }
                    else // constrained
                    {
                        // Stores zoneId minus 1, so 1..32 becomes 0..31; for example zoneId 32 is
                        // written as 31, all five bits set.
                        enc.Output.Write5BitInt((int)(this.zoneId - 1L));
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                
                try
                {
                    // Subtracting -1 shifts the range up by one; laneNumber 14 becomes 15, the
                    // largest value 4 bits hold, and anything needing more bits or below -1 is
                    // refused.
                    if(enc.BitCount(this.laneNumber - -1L) > 4 || this.laneNumber < -1L)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.laneNumber);
                    }
                    // Written shifted by one; DecodePer adds -1 back to recover the value.
                    enc.Output.Write4BitInt((int)(this.laneNumber - -1L));
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition");
                    throw;
                }
                
                try
                {
                    // Accepts 0..1023 only, the range 10 bits hold.
                    if(enc.BitCount(this.laneWidth) > 10 || this.laneWidth < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.laneWidth);
                    }
                    // Written without shifting because the lower bound is already 0.
                    enc.EncodeConstrainedInteger(this.laneWidth, 10);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneWidth", "int", "laneWidth", "IVILaneWidth");
                    throw;
                }
                
                try
                {
                    if(null != this.offsetDistance)
                    {
                        // Subtracting -32768 maps -32768..32767 onto 0..65535; for example -1
                        // becomes 32767.
                        if(enc.BitCount(this.offsetDistance.Value - -32768L) > 16 || this.offsetDistance.Value < -32768L)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.offsetDistance.Value);
                        }
                        // The shifted value goes out in 16 bits, and DecodePer passes -32768 as
                        // the lower bound to undo the shift.
                        enc.EncodeConstrainedLongInteger(this.offsetDistance.Value - -32768L, 16);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "offsetDistance.Value", "long", "offsetDistance", "INTEGER");
                    throw;
                }
                
                try
                {
                    if(offsetPosition != null)
                    {
                        // The nested type writes its own PER content at this point, after all
                        // scalar fields.
                        enc.EncodeType(offsetPosition);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "offsetPosition", "ITS_Container.DeltaReferencePosition", "offsetPosition", "DeltaReferencePosition");
                    throw;
                }
                
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ComputedSegment", null, "ComputedSegment");
                throw;
            }
        }

        /// <summary>
        /// Reads the fields in exactly the order EncodePer wrote them, using the preamble to decide
        /// whether each optional member follows.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // Decoding preamble 
                byte[] preamble = new byte[1];
                // Fills the top two bits of preamble[0], which the presence tests below check with
                // 0x80 and 0x40.
                dec.Input.ReadBits(preamble, 2);
                
                try
                {
                    // The leading bit chooses between the unconstrained form and a 5-bit value
                    // that is shifted back up by 1, so 0 reads as zoneId 1.
                    this.zoneId = dec.Input.ReadBool() ? dec.DecodeUnconstrainedLongInteger() : (1L + dec.Input.Read5BitInt());
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                
                try
                {
                    // Reverses the encoder's shift; a raw 0 becomes -1 and a raw 15 becomes 14.
                    this.laneNumber = (-1 + dec.Input.Read4BitInt());
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition");
                    throw;
                }
                
                try
                {
                    // Reads 10 bits with lower bound 0, giving a value in 0..1023.
                    this.laneWidth = dec.DecodeConstrainedInteger(10, 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneWidth", "int", "laneWidth", "IVILaneWidth");
                    throw;
                }
                
                // Clears the member when its preamble bit is unset so a reused instance does not
                // keep an old value.
                if(0 != (preamble[0] & 0x80))
                {
                    try
                    {
                        // Reads 16 bits and adds the -32768 lower bound; raw 32767 comes back as
                        // -1.
                        this.offsetDistance = dec.DecodeConstrainedLongInteger(16, -32768L);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "offsetDistance", "long", "offsetDistance", "INTEGER");
                        throw;
                    }
                }
                else
                {
                    this.offsetDistance = null;
                }
                
                // Same presence rule for the nested position, using the second preamble bit.
                if(0 != (preamble[0] & 0x40))
                {
                    try
                    {
                        // A fresh instance is filled by the decoder and assigned only after
                        // decoding succeeds.
                        ITS_Application.ITS_Container.DeltaReferencePosition type = new ITS_Application.ITS_Container.DeltaReferencePosition();dec.DecodeType(type);
                        this.offsetPosition = type;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "offsetPosition", "ITS_Container.DeltaReferencePosition", "offsetPosition", "DeltaReferencePosition");
                        throw;
                    }
                }
                else
                {
                    this.offsetPosition = null;
                }
                
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ComputedSegment", null, "ComputedSegment");
                throw;
            }
        }

        /// <summary>
        /// With encodeContentOnly set, the outer ComputedSegment element is left out so an
        /// enclosing element can supply its own tag.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try 
            {
                // The opening and closing wrapper tags are both guarded by the same flag so they
                // stay paired.
                if (!encodeContentOnly)
                {
                    enc.StartTag("ComputedSegment");
                }
                try
                {
                    enc.StartTag("zoneId");
                    enc.EncodeInteger(zoneId);
                    enc.EndTag("zoneId");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                
                try
                {
                    enc.StartTag("laneNumber");
                    enc.EncodeInteger(laneNumber);
                    enc.EndTag("laneNumber");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition");
                    throw;
                }
                
                try
                {
                    enc.StartTag("laneWidth");
                    enc.EncodeInteger((long)laneWidth);
                    enc.EndTag("laneWidth");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneWidth", "int", "laneWidth", "IVILaneWidth");
                    throw;
                }
                
                // Absent optional members produce no element at all, which DecodeXer reads as
                // null.
                if(null != this.offsetDistance)
                {
                    try
                    {
                        enc.StartTag("offsetDistance");
                        enc.EncodeInteger(offsetDistance.Value);
                        enc.EndTag("offsetDistance");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "offsetDistance.Value", "long", "offsetDistance", "INTEGER");
                        throw;
                    }
                }
                
                if(offsetPosition != null)
                {
                    try
                    {
                        // Passes true so the nested type writes only its content inside the
                        // offsetPosition element rather than adding its own wrapper.
                        enc.StartTag("offsetPosition");enc.EncodeType(offsetPosition, true);enc.EndTag("offsetPosition");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "offsetPosition", "ITS_Container.DeltaReferencePosition", "offsetPosition", "DeltaReferencePosition");
                        throw;
                    }
                }
                
                if (!encodeContentOnly)
                {
                    enc.EndTag("ComputedSegment");
                }
            }
            catch (Exception ex) 
            {
                Asn1Exception.AppendContext(ex, "", "ComputedSegment", null, "ComputedSegment");
                throw;
            }
        }

        /// <summary>
        /// Expects the elements in declaration order; the three required ones must be present, and
        /// the optional ones are detected by peeking for their start tags.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ComputedSegment");
                }
                
                // Required element: a missing or misplaced zoneId tag fails here; no range check
                // is made while decoding.
                dec.StartTag("zoneId");
                try
                {
                    this.zoneId = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                dec.EndTag("zoneId");
                
                dec.StartTag("laneNumber");
                try
                {
                    this.laneNumber = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition");
                    throw;
                }
                dec.EndTag("laneNumber");
                
                dec.StartTag("laneWidth");
                try
                {
                    this.laneWidth = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneWidth", "int", "laneWidth", "IVILaneWidth");
                    throw;
                }
                dec.EndTag("laneWidth");
                
                // Checks whether the next element is offsetDistance; if not, the member is set to
                // null and reading moves on.
                if(dec.HasStartTag("offsetDistance", false))
                {
                    try
                    {
                        this.offsetDistance = dec.DecodeLong();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "offsetDistance.Value", "long", "offsetDistance", "INTEGER");
                        throw;
                    }
                    dec.EndTag("offsetDistance");
                }
                else
                {
                    this.offsetDistance = null;
                }
                
                // The nested position is decoded as content only, inside the offsetPosition
                // element read here.
                if(dec.HasStartTag("offsetPosition", false))
                {
                    try
                    {
                        ITS_Application.ITS_Container.DeltaReferencePosition type = new ITS_Application.ITS_Container.DeltaReferencePosition();dec.DecodeType(type, true);
                        this.offsetPosition = type;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "offsetPosition", "ITS_Container.DeltaReferencePosition", "offsetPosition", "DeltaReferencePosition");
                        throw;
                    }
                    dec.EndTag("offsetPosition");
                }
                else
                {
                    this.offsetPosition = null;
                }
                
                // Anything left after the known fields is rejected, naming the first unexpected
                // tag in the message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("ComputedSegment");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "ComputedSegment", null, "ComputedSegment");
                throw;
            }
        }
    }

    /// <summary>
    /// Day-of-week flags held as a bit string whose positions are named by the Values enum.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DayOfWeek", Namespace = "IVI")]  // Bitstring
    public class DayOfWeek : BasePdu
    {
        /// <summary>
        /// Each member's number is its bit position in the string: bit 0 is unused, and bits 1 to 7
        /// are Monday to Sunday.
        /// </summary>
        [Serializable]
        [DataContract(Name = "Values", Namespace = "IVI")]
        public enum Values  // Named Bits
        {
            [EnumMember(Value = "unused")]
            unused = 0,
    
            [EnumMember(Value = "monday")]
            monday = 1,
    
            [EnumMember(Value = "tuesday")]
            tuesday = 2,
    
            [EnumMember(Value = "wednesday")]
            wednesday = 3,
    
            [EnumMember(Value = "thursday")]
            thursday = 4,
    
            [EnumMember(Value = "friday")]
            friday = 5,
    
            [EnumMember(Value = "saturday")]
            saturday = 6,
    
            [EnumMember(Value = "sunday")]
            sunday = 7,
    
        }

        /// <summary>
        /// Validate requires it to be non-null with exactly 8 bits.
        /// </summary>
        [DataMember(IsRequired = true)]
        public BitStringWithNamedBits Value { get; set; }

        /// <summary>
        /// Equality and hashing both defer to the bit string itself after checking the runtime
        /// type.
        /// </summary>
        public override bool Equals(object right)
        {
            if(right == null)
                 return false;
            if(this == right)
                return true;
            if(this.GetType() != right.GetType())
                return false;
            DayOfWeek type = right as DayOfWeek;
            return this.Value.Equals(type.Value);
        }

        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ this.Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "DayOfWeek";
        }

        /// <summary>
        /// Rejects a null bit string, then any length other than 8 bits.
        /// </summary>
        public override void Validate()
        {
            try
            {
                if(null == this.Value)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }

                if(this.Value.Count!=8)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DayOfWeek", null, "DayOfWeek");
                throw;
            }
        }

        /// <summary>
        /// CopyUtil.CopyBitString is used so the copy is built from its own bit-string value.
        /// </summary>
        public override object Copy()
        {
            return new DayOfWeek
            {
                Value = CopyUtil.CopyBitString(this.Value)
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                if(null == this.Value)
                {
                    prt.Write("<<<NULL>>>");
                    return;
                }
                // Maps each bit index to its name for printing; indexes past 7 get null.
                prt.PrintBitString(this.Value, delegate(int index) {
                    switch (index) {
                        case 0: return "unused";
                        case 1: return "monday";
                        case 2: return "tuesday";
                        case 3: return "wednesday";
                        case 4: return "thursday";
                        case 5: return "friday";
                        case 6: return "saturday";
                        case 7: return "sunday";
                        default: return null;
                    }
                });
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The 8 passed in is the fixed bit-string length, matching the size Validate
                // checks.
                enc.EncodeBitStringWithNamedBits(this.Value, 8);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DayOfWeek", null, "DayOfWeek");
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // Reads a bit string of the same fixed 8-bit length that EncodePer writes.
                this.Value = dec.DecodeBitStringWithNamedBits(8);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DayOfWeek", null, "DayOfWeek");
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) 
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("DayOfWeek");
                }
                enc.EncodeBitString(this.Value);
                if (!encodeContentOnly)
                {
                    enc.EndTag("DayOfWeek");
                }
            }
            catch (Exception ex) 
            {
                Asn1Exception.AppendContext(ex, "Value", "DayOfWeek", null, "DayOfWeek");
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("DayOfWeek");
                }
                // XER decoding takes the bit string as read, with no length passed; the 8-bit size
                // is checked only in Validate.
                this.Value = dec.DecodeBitStringWithNamedBits();
                if (!decodeContentOnly)
                {
                    dec.EndTag("DayOfWeek");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DayOfWeek", null, "DayOfWeek");
                throw;
            }
        }
    }

    /// <summary>
    /// Wrapper whose single value is a Distance; all encoding and validation work is handed to that
    /// value.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DBV", Namespace = "IVI")]  // Type Reference
    public class DBV : BasePdu
    {
        /// <summary>
        /// Must be non-null for Validate to pass.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Distance Value { get; set; }
    
        public override bool Equals(object right)
        {
            if(right == null)
                 return false;
            if(this == right)
                return true;
            if(this.GetType() != right.GetType())
                return false;
            DBV type = right as DBV;
            return this.Value.Equals(type.Value);
        }

        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ this.Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "DBV";
        }

        /// <summary>
        /// A null Value is rejected before Distance.Validate is called, and either failure gets the
        /// DBV context.
        /// </summary>
        public override void Validate()
        {
            try
            {
                if(null == this.Value)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }

                this.Value.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DBV", null, "DBV");
                throw;
            }
        }

        public override object Copy()
        {
            // CopyUtil.CopyType copies the contained Distance so the copy gets its own Distance
            // object.
            return new DBV
            {
                Value = CopyUtil.CopyType<Distance>(this.Value)
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                if(null == this.Value)
                {
                    prt.Write("<<<NULL>>>");
                    return;
                }
                prt.PrintContent(this.Value);
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Adds no PER bits of its own; the output is exactly the Distance encoding.
                enc.EncodeType(this.Value);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DBV", null, "DBV");
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                Distance type = new Distance();
                dec.DecodeType(type);
                this.Value = type;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DBV", null, "DBV");
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) 
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("DBV");
                }
                // The Distance writes only its content, so the optional DBV tag is the only
                // wrapper around it.
                enc.EncodeType(this.Value, true);
                if (!encodeContentOnly)
                {
                    enc.EndTag("DBV");
                }
            }
            catch (Exception ex) 
            {
                Asn1Exception.AppendContext(ex, "Value", "DBV", null, "DBV");
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // A new Distance is created up front and assigned to Value once the element has
                // been read.
                Distance type = new Distance();
                if (!decodeContentOnly)
                {
                    dec.StartTag("DBV");
                }
                // Reads the Distance as content only, mirroring EncodeXer's content-only call.
                dec.DecodeType(type, true);
                this.Value = type;
                if (!decodeContentOnly)
                {
                    dec.EndTag("DBV");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "DBV", null, "DBV");
                throw;
            }
        }
    }
}
