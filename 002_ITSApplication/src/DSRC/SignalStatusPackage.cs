/*
 * Represents one signal status package as an ASN.1 SEQUENCE value and supplies its value equality,
 * hashing, constraint checking, copying, value-notation printing, and PER and XER encoding and
 * decoding. Every codec method walks the components in the same fixed order: requester, inboundOn,
 * outboundOn, minute, second, duration, status, regional. PER marks the six optional ones in a
 * leading presence bitmap, so adding, removing or reordering a member means changing every codec
 * method as well as Copy, Equals and GetHashCode. The nested regionalType list holds region
 * extension entries whose open-type payloads are resolved by regionId against the
 * Reg_SignalStatusPackage object set. Each validation and codec step rethrows a failure after
 * adding the component's name, so an error carries a path down to the field that failed.
 */
namespace ITS_Application.DSRC
{
    using Lanviria.Asn1;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Absent optional reference components are null, and absent optional integers are nullable
    /// ints with no value. inboundOn and status are the only required components. The data-contract
    /// member names are the same strings the XER methods use as element tags.
    /// </summary>
    [System.Serializable()]
    [ System.Runtime.Serialization.DataContractAttribute(Namespace = "DSRC", Name = "SignalStatusPackage")]
    public class SignalStatusPackage : global::Lanviria.Asn1.BaseType
    {
        
        /// <summary>
        /// Optional. When null it is left out of PER (presence bit 0x80 cleared) and of XER, and
        /// Validate skips it.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "requester", IsRequired=false)]
        public ITS_Application.DSRC.SignalRequesterInfo requester { get; set; }
        
        /// <summary>
        /// Required. Validate throws on null, EncodePer and EncodeXer write it without a presence
        /// test, and both decoders always read it.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "inboundOn", IsRequired=true)]
        public ITS_Application.DSRC.IntersectionAccessPoint inboundOn { get; set; }
        
        /// <summary>
        /// Optional, with PER presence bit 0x40. It has the same type as inboundOn and is validated
        /// and encoded the same way when present.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "outboundOn", IsRequired=false)]
        public ITS_Application.DSRC.IntersectionAccessPoint outboundOn { get; set; }
        
        /// <summary>
        /// Optional. Validate limits it to 0..527040 inclusive, and PER writes it as a 20-bit
        /// constrained integer with presence bit 0x20.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "minute", IsRequired=false)]
        public int? minute { get; set; }
        
        /// <summary>
        /// Optional. It must be 0..65535, so it fills a 16-bit PER field exactly. Its presence bit
        /// is 0x10.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "second", IsRequired=false)]
        public int? second { get; set; }
        
        /// <summary>
        /// Optional, with the same 0..65535 range and 16-bit PER field as second. Its presence bit
        /// is 0x08.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "duration", IsRequired=false)]
        public int? duration { get; set; }
        
        /// <summary>
        /// Required enumerated value with no presence bit. PER and value-notation printing accept
        /// values outside the eight named members: PER through its extension form, printing by
        /// writing the integer. EncodeXer throws on such values.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "status", IsRequired=true)]
        public ITS_Application.DSRC.PrioritizationResponseStatus status { get; set; }
        
        /// <summary>
        /// Optional list of 1 to 4 region extension entries, with presence bit 0x04. Null means
        /// absent. An empty list is not the same as absent: it fails both Validate and EncodePer.
        /// </summary>
        [ System.Runtime.Serialization.DataMemberAttribute(Name = "regional", IsRequired=false)]
        public SignalStatusPackage.regionalType regional { get; set; }
        
        /// <summary>
        /// Two packages are equal when they have the same runtime type and every component matches.
        /// Two nulls count as equal, and null against non-null as unequal. Reference components
        /// defer to their own Equals, nullable ints compare presence and then value, and regional
        /// entries go through CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true; 
            // Comparing exact runtime types rather than using an is-check keeps a subclass
            // instance from equalling a base instance one way but not the other.
            if (this.GetType() != right.GetType()) return false;
            SignalStatusPackage other = (SignalStatusPackage)right;
            // Calling Equals on this side only when it is non-null avoids a
            // NullReferenceException. The else branch then makes null equal only to null.
            if (requester != null)
            {
                if (!requester.Equals(other.requester)) return false;
            }
            else if (other.requester != null)
                return false;
            if (inboundOn != null)
            {
                if (!inboundOn.Equals(other.inboundOn)) return false;
            }
            else if (other.inboundOn != null)
                return false;
            if (outboundOn != null)
            {
                if (!outboundOn.Equals(other.outboundOn)) return false;
            }
            else if (other.outboundOn != null)
                return false;
            // A set value never equals an unset one, and when both are set the values must match.
            // Example: minute 5 against an unset minute fails on the HasValue test before any
            // value is compared.
            if (minute.HasValue != other.minute.HasValue) return false;
            if(minute.HasValue && minute != other.minute) return false;
            if (second.HasValue != other.second.HasValue) return false;
            if(second.HasValue && second != other.second) return false;
            if (duration.HasValue != other.duration.HasValue) return false;
            if(duration.HasValue && duration != other.duration) return false;
            // status is a value-type enum and always present, so it is compared directly with no
            // null handling.
            if (status != other.status) return false;
            if (regional != null)
            {
                // The same CompareSeqOf helper is used by regionalType.Equals, so comparing
                // packages and comparing their lists directly give the same answer.
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SignalStatusPackage.regionalType.Element>(regional, other.regional)) return false;
            }
            else if (other.regional != null)
                return false;
            return true;
        }
        
        /// <summary>
        /// Starts from the runtime type's hash and XORs in the hash of each present component,
        /// skipping absent ones. Values that Equals treats as equal therefore hash the same. XOR
        /// ignores order, so the same number in minute or in second contributes identically; this
        /// only affects how often unequal values collide.
        /// </summary>
        public override int GetHashCode() 
        {
            int result = this.GetType().GetHashCode();
            if (requester != null)
                result ^= requester.GetHashCode();
            if (inboundOn != null)
                result ^= inboundOn.GetHashCode();
            if (outboundOn != null)
                result ^= outboundOn.GetHashCode();
            if (minute.HasValue)
                result ^= minute.GetHashCode();
            if (second.HasValue)
                result ^= second.GetHashCode();
            if (duration.HasValue)
                result ^= duration.GetHashCode();
            // status is always mixed in because it is required and has no absent state.
            result ^= status.GetHashCode();
            if (regional != null)
            {
                // HashSeqOf is the hashing counterpart of CompareSeqOf used in Equals, which keeps
                // the two consistent for the list.
                result ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<SignalStatusPackage.regionalType.Element>(regional);
            }
            return result;
        }
               
        public override string GetAsn1TypeName()
        {
            return "SignalStatusPackage";
        }
        
        /// <summary>
        /// Checks every constraint of the type without encoding anything. It requires inboundOn to
        /// be non-null, runs nested Validate on present components, range-checks the integers, and
        /// checks each regional entry against the region object set. It stops at the first failure.
        /// Each component's catch adds that component's name and types, and the outer catch adds
        /// this type, so the error names the path to the bad field. status is not checked here.
        /// </summary>
        public override void Validate()
        {
            try
            {                
                try
                {
                    // An absent optional component is valid as it is; only a present requester is
                    // checked further.
                    if (requester != null)
                    {
                        requester.Validate();
                    }
                }

                catch (System.Exception e)
                {
                    // The context names both the C# member and its ASN.1 component name and type.
                    // throw; rethrows the same exception object with its original stack trace, so
                    // the added context travels outward with it.
                    Asn1Exception.AppendContext(e, "requester", "SignalRequesterInfo", "requester", "SignalRequesterInfo");
                    throw;
                }
                
                try
                {
                    // A null required component is reported as invalid data, not as a constraint
                    // violation, before inboundOn's own Validate could be reached.
                    if (inboundOn == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    inboundOn.Validate();
                }

                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "inboundOn", "IntersectionAccessPoint", "inboundOn", "IntersectionAccessPoint");
                    throw;
                }
                
                try
                {
                    if (outboundOn != null)
                    {
                        outboundOn.Validate();
                    }
                }

                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "outboundOn", "IntersectionAccessPoint", "outboundOn", "IntersectionAccessPoint");
                    throw;
                }
                
                try
                {
                    // The lower and upper limits are tested separately but raise the same
                    // value-range error. Example: -1 and 527041 both fail, while 0 and 527040
                    // pass.
                    if (minute.HasValue)
                    {
                        if (minute.Value < 0)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        
                        if (minute.Value > 527040)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }

                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "minute.Value", "int", "minute", "MinuteOfTheYear");
                    throw;
                }

                try
                {
                    // Range 0..65535, the full span of the 16-bit field EncodePer writes. Example:
                    // 65536 fails here and would also fail the 16-bit width check in EncodePer.
                    if (second.HasValue)
                    {
                        if (second.Value < 0)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        
                        if (second.Value > 65535)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }

                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "second.Value", "int", "second", "DSecond");
                    throw;
                }

                try
                {
                    if (duration.HasValue)
                    {
                        if (duration.Value < 0)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        
                        if (duration.Value > 65535)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }

                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "duration.Value", "int", "duration", "DSecond");
                    throw;
                }
                
                try
                {
                    if (regional != null )
                    {
                        // The entries are checked before the list size. A list of five entries is
                        // therefore checked item by item first, and any bad entry is reported
                        // ahead of the size error.
                        for (int i = 0; i < regional.Count; i++)
                        {
                            try
                            {
                                try
                                {
                                    // regionId has to pass two tests: the range 0..255, and
                                    // presence as an id in Reg_SignalStatusPackage. A value in
                                    // range but missing from that set fails with a
                                    // table-constraint error rather than a value-range error.
                                    if (regional[i].regionId < 0)
                                    {
                                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    
                                    if (regional[i].regionId > 255)
                                    {
                                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    
                                    bool found = false;
                                    foreach (REG_EXT_ID_AND_TYPE rec in ITS_Application.REGION.ObjectSets.Reg_SignalStatusPackage)
                                    {
                                        if (rec.id == regional[i].regionId)
                                        {
                                            found = true;
                                            break;
                                        }
                                    }
                                    if(!found)
                                    {
                                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                                    }
                                }

                                catch (System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }
                                
                                try
                                {
                                    // The payload must exist and must hold encoded bytes, a
                                    // decoded value, or both. An OpenType with neither is rejected
                                    // as bad data.
                                    if (regional[i].regExtValue == null)
                                    {
                                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    
                                    if (regional[i].regExtValue.Encoded == null 
                                        && regional[i].regExtValue.Decoded == null)
                                    {
                                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                    }
                                    
                                    // Only a decoded payload can be checked further. It is
                                    // validated itself, and its runtime type must equal the
                                    // instance type registered in the object set for the same
                                    // regionId. Example: if id 1 is registered with type X and
                                    // Decoded is of type Y, a component-relation error is thrown.
                                    // A payload carrying only encoded bytes skips both checks.
                                    if (regional[i].regExtValue.Decoded != null)
                                    {
                                        regional[i].regExtValue.Decoded.Validate();    

                                        bool rel = false;
                                        foreach (REG_EXT_ID_AND_TYPE rec in ITS_Application.REGION.ObjectSets.Reg_SignalStatusPackage)
                                        {
                                            if (regional[i].regExtValue.Decoded.GetType() == rec.Type.GetInstanceType()
                                                && rec.id == regional[i].regionId)
                                            {
                                                rel = true;
                                                break;
                                            }
                                        }
                                        
                                        if (!rel)
                                        {
                                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                        }
                                    }
                                }

                                catch (System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }

                            catch (System.Exception e)
                            {
                                // The per-entry layer adds the index in two forms, for example
                                // "[2]" for the C# path and "#2" for the ASN.1 path. A failure
                                // deep in entry 2 is then reported under that index inside
                                // regional.
                                Asn1Exception.AppendContext(e, $"[{i}]", "regionalType.Element", $"#{i}", "SEQUENCE");
                                throw;
                            }
                        }

                        // The size 1..4 is checked after the loop. An empty list passes through
                        // the loop without iterating and fails here.
                        if (regional.Count < 1)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        
                        if (regional.Count > 4)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }

                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                    throw;
                }
            }

            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SignalStatusPackage", null, "SignalStatusPackage");
                throw;
            }
        }

        /// <summary>
        /// Builds a new package. requester, inboundOn and outboundOn go through CopyUtil.CopyType,
        /// while the nullable ints and the enum are value types copied by assignment. The regional
        /// list and every non-null entry are new objects, with each payload copied through
        /// CopyOpenType, so adding to or removing from the copy's list leaves the original's list
        /// untouched.
        /// </summary>
        public override object Copy()
        {
            ITS_Application.DSRC.SignalStatusPackage cp = new ITS_Application.DSRC.SignalStatusPackage();
            cp.requester = (ITS_Application.DSRC.SignalRequesterInfo)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.requester);
            cp.inboundOn = (ITS_Application.DSRC.IntersectionAccessPoint)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.inboundOn);
            cp.outboundOn = (ITS_Application.DSRC.IntersectionAccessPoint)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.outboundOn);
            cp.minute = this.minute;
            cp.second = this.second;
            cp.duration = this.duration;
            cp.status = this.status;
            if (this.regional != null)
            {
                cp.regional = new SignalStatusPackage.regionalType();
                for (int i = 0; i < this.regional.Count; i++)
                {
                    SignalStatusPackage.regionalType.Element code = null;
                    // A null entry stays null in the copy. This keeps the count and the index of
                    // every entry the same as in the original.
                    if (this.regional[i] != null)
                    {
                        code = new SignalStatusPackage.regionalType.Element();
                        code.regionId = this.regional[i].regionId;
                        code.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(this.regional[i].regExtValue);
                    }
                    
                    cp.regional.Add(code);
                }
            }
            else
            {
                cp.regional = null;
            }
            return cp;
        }
        
        /// <summary>
        /// Writes the value in ASN.1 value notation, listing the present components in declaration
        /// order. Absent optional components are omitted, and a null required component or regional
        /// entry prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of failing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // comma stays true only while nothing has been written yet. When requester is
                // absent, WriteLine("") starts inboundOn on a new line without a comma. When
                // requester is present, its line is followed by "," before inboundOn.
                bool comma = true;
                prt.BeginConstructedValue();
                ITS_Application.DSRC.SignalRequesterInfo le_requester = this.requester; 
                if (le_requester != null)
                {
                    prt.WriteLine();
                    comma = false;
                    prt.Write("requester ");
                    prt.PrintContent(le_requester);
                }

                prt.WriteLine(comma ? "" : ",");
                prt.Write("inboundOn ");
                if (this.inboundOn == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.inboundOn);
                }

                // inboundOn is always written, so every later component can begin with a comma
                // unconditionally.
                ITS_Application.DSRC.IntersectionAccessPoint le_outboundOn = this.outboundOn; 
                if (le_outboundOn != null)
                {
                    prt.WriteLine(",");
                    prt.Write("outboundOn ");
                    prt.PrintContent(le_outboundOn);
                }

                int? le_minute = this.minute; 
                if(le_minute != null)
                {
                    prt.WriteLine(",");
                    prt.Write("minute ");
                    prt.Write(le_minute.Value);
                }

                int? le_second = this.second; 
                if(le_second != null)
                {
                    prt.WriteLine(",");
                    prt.Write("second ");
                    prt.Write(le_second.Value);
                }

                int? le_duration = this.duration; 
                if(le_duration != null)
                {
                    prt.WriteLine(",");
                    prt.Write("duration ");
                    prt.Write(le_duration.Value);
                }

                prt.WriteLine(",");
                prt.Write("status ");
                switch(this.status)
                {
                    case ITS_Application.DSRC.PrioritizationResponseStatus.unknown:
                        prt.Write("unknown");
                        break;
                    case ITS_Application.DSRC.PrioritizationResponseStatus.requested:
                        prt.Write("requested");
                        break;
                    case ITS_Application.DSRC.PrioritizationResponseStatus.processing:
                        prt.Write("processing");
                        break;
                    case ITS_Application.DSRC.PrioritizationResponseStatus.watchOtherTraffic:
                        prt.Write("watchOtherTraffic");
                        break;
                    case ITS_Application.DSRC.PrioritizationResponseStatus.granted:
                        prt.Write("granted");
                        break;
                    case ITS_Application.DSRC.PrioritizationResponseStatus.rejected:
                        prt.Write("rejected");
                        break;
                    case ITS_Application.DSRC.PrioritizationResponseStatus.maxPresence:
                        prt.Write("maxPresence");
                        break;
                    case ITS_Application.DSRC.PrioritizationResponseStatus.reserviceLocked:
                        prt.Write("reserviceLocked");
                        break;
                    // A value outside the named members prints as its integer. This lets a status
                    // decoded from a PER extension value still be printed, where EncodeXer would
                    // throw on it.
                    default:
                        prt.Write((int)this.status);
                        break;
                }

                SignalStatusPackage.regionalType le_regional = this.regional; 
                if (le_regional != null)
                {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    prt.BeginConstructedValue();
                    for (int i = 0; i < le_regional.Count; i++)
                    {
                        // A comma goes between entries and none before the first. Each non-null
                        // entry becomes a nested constructed value holding regionId and
                        // regExtValue.
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        if (le_regional[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.BeginConstructedValue();
                            prt.WriteLine();  
                            prt.Write("regionId ");
                            prt.Write(le_regional[i].regionId);
                            prt.WriteLine(",");
                            prt.Write("regExtValue ");
                            if (le_regional[i].regExtValue == null)
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                                prt.PrintOpenType(le_regional[i].regExtValue);
                            }
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }

                prt.EndConstructedValue();
            }

            catch(System.Exception)
            {
                // On any failure the helper's indentation is reset before rethrowing. Without
                // this, indent levels left open by the nested BeginConstructedValue calls would
                // remain.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER encoding: one extension bit, then a six-bit presence map for the optional
        /// components, then each present component in declaration order. The integers and the list
        /// size are range-checked here because they go into fixed-width fields that cannot hold
        /// other values. Validate is not called, so the object-set checks on regional entries are
        /// not applied during encoding.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // This type encodes no extension additions, so the extension bit is always written
                // as false and no extension block follows.
                const bool hasAnyAddedComponent = false;
                byte[] presenceBits = new byte[1];
                
                enc.Output.WriteBool(hasAnyAddedComponent);
                
                // The presence bits are packed from the top of the byte in component order:
                // requester 0x80, outboundOn 0x40, minute 0x20, second 0x10, duration 0x08,
                // regional 0x04. Example: with only requester and minute present the byte is 0xA0,
                // so the six bits written are 101000.
                presenceBits[0] |= (byte)((this.requester != null) ? 0x80 : 0);
                presenceBits[0] |= (byte)((this.outboundOn != null) ? 0x40 : 0);
                presenceBits[0] |= (byte)((this.minute!=null) ? 0x20 : 0);
                presenceBits[0] |= (byte)((this.second!=null) ? 0x10 : 0);
                presenceBits[0] |= (byte)((this.duration!=null) ? 0x08 : 0);
                presenceBits[0] |= (byte)((this.regional!=null) ? 0x04 : 0);
                
                // Only the first six bits of the byte are written. DecodePer reads exactly six
                // bits and tests the same masks, so the bit order here must match it.
                enc.Output.WriteBits(presenceBits, 0, 6);
                try
                {
                    if (this.requester != null)
                    {
                        enc.EncodeType(this.requester);
                    }
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "requester", "SignalRequesterInfo", "requester", "SignalRequesterInfo");
                    throw;
                }

                try
                {
                    // inboundOn has no presence bit and is always encoded at this position, right
                    // after the optional requester.
                    enc.EncodeType(this.inboundOn);
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "inboundOn", "IntersectionAccessPoint", "inboundOn", "IntersectionAccessPoint");
                    throw;
                }

                try
                {
                    if (this.outboundOn != null)
                    {
                        enc.EncodeType(this.outboundOn);
                    }
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "outboundOn", "IntersectionAccessPoint", "outboundOn", "IntersectionAccessPoint");
                    throw;
                }

                try
                {
                    if (this.minute!=null)
                    {
                        // The check rejects negatives and anything needing more than 20 bits, so
                        // it accepts up to 1048575. The tighter upper bound of 527040 is checked
                        // only in Validate.
                        if (enc.BitCount((int)this.minute.Value) > 20 || this.minute < 0) 
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.minute.Value);
                        }
                        enc.EncodeConstrainedInteger(this.minute.Value, 20);
                    }
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "minute.Value", "int", "minute", "MinuteOfTheYear");
                    throw;
                }
                
                try
                {
                    if (this.second!=null)
                    {
                        // A 16-bit width allows up to 65535, which matches the range Validate
                        // enforces for second.
                        if (enc.BitCount((int)this.second.Value) > 16 || this.second < 0) 
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.second.Value);
                        }
                        enc.EncodeConstrainedInteger(this.second.Value, 16);
                    }
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "second.Value", "int", "second", "DSecond");
                    throw;
                }
                
                try
                {
                    if (this.duration!=null)
                    {
                        if (enc.BitCount((int)this.duration.Value) > 16 || this.duration < 0) 
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.duration.Value);
                        }
                        enc.EncodeConstrainedInteger(this.duration.Value, 16);
                    }
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "duration.Value", "int", "duration", "DSecond");
                    throw;
                }
                
                try
                {
                    // The enum is written with the extensible-enumerated routine, using the root
                    // and extension value tables from the codec metadata. DecodePer reads it with
                    // the same tables.
                    enc.EncodeEnumWithExtension((int)this.status, _InternalMetadata.PerCodecMetaData.SortedEnum42, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum42);
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "status", "PrioritizationResponseStatus", "status", "PrioritizationResponseStatus");
                    throw;
                }
                
                try
                {
                    if (this.regional != null)
                    {
                        int i = 0;
                        // The size is checked before the length is written. Count 0 or 5 throws
                        // with the actual length in the message, and nothing from the list reaches
                        // the output.
                        if (this.regional.Count < 1 || this.regional.Count > 4)
                        {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.regional.Count);
                        }
                        
                        // The length is written as constrained to 1..4. DecodePer reads it back
                        // with DecodeConstrainedLength using the same bounds.
                        enc.EncodeConstrainedLength(this.regional.Count, 1, 4);
                        for (i = 0; i < this.regional.Count; i++)
                        {
                            try
                            {
                                try
                                {
                                    // regionId must be non-negative and fit in eight bits, the
                                    // same 0..255 range Validate uses. In aligned PER the output
                                    // is padded to an octet boundary before the byte is written,
                                    // and DecodePer skips the same padding before reading.
                                    if (enc.BitCount(this.regional[i].regionId) > 8 || this.regional[i].regionId < 0) 
                                    {
                                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.regional[i].regionId);
                                    }
                                    if (enc.IsAligned)
                                    {
                                        enc.Output.WritePadding();
                                    }
                                    enc.Output.Write8BitInt(this.regional[i].regionId);
                                }

                                catch(System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }

                                try
                                {
                                    // The payload is written as an open type. DecodePer reads it
                                    // back with DecodeOctetString and only then decides whether to
                                    // decode the bytes.
                                    enc.EncodeOpenType(this.regional[i].regExtValue);
                                }

                                catch(System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }

                            catch(System.Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{i}]", "regionalType.Element", $"#{i}", "SEQUENCE");
                                throw;
                            }
                        }
                    }
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                    throw;
                }
            }

            catch(System.Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SignalStatusPackage", null, "SignalStatusPackage");
                throw;
            }
        }

        /// <summary>
        /// Reads the layout written by EncodePer into this instance, overwriting every component.
        /// Absent optional components are set to null explicitly, so a reused object keeps no
        /// values from an earlier decode. If the extension bit is set, extension additions are read
        /// past and discarded.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool readHasAnyAddedComponent = dec.Input.ReadBool();
                byte[] presenceBits = new byte[1];
                // The six presence bits are read into one byte and tested with the same masks the
                // encoder used to set them.
                dec.Input.ReadBits(presenceBits, 6);
                if ((presenceBits[0] & 0x80) != 0)
                {
                    try
                    {
                        ITS_Application.DSRC.SignalRequesterInfo le_requester = new ITS_Application.DSRC.SignalRequesterInfo();
                        dec.DecodeType(le_requester);
                        this.requester = le_requester;
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "requester", "SignalRequesterInfo", "requester", "SignalRequesterInfo");
                        throw;
                    }
                }
                else
                {
                    this.requester = null;
                }

                try
                {
                    // Each component is decoded into a fresh object and assigned only after
                    // decoding succeeds, so a failure leaves the field's earlier value in place
                    // while the exception propagates.
                    ITS_Application.DSRC.IntersectionAccessPoint le_inboundOn = new ITS_Application.DSRC.IntersectionAccessPoint();
                    dec.DecodeType(le_inboundOn);
                    this.inboundOn = le_inboundOn;
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "inboundOn", "IntersectionAccessPoint", "inboundOn", "IntersectionAccessPoint");
                    throw;
                }

                if ((presenceBits[0] & 0x40) != 0)
                {
                    try
                    {
                        ITS_Application.DSRC.IntersectionAccessPoint le_outboundOn = new ITS_Application.DSRC.IntersectionAccessPoint();
                        dec.DecodeType(le_outboundOn);
                        this.outboundOn = le_outboundOn;
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "outboundOn", "IntersectionAccessPoint", "outboundOn", "IntersectionAccessPoint");
                        throw;
                    }
                }
                else
                {
                    this.outboundOn = null;
                }
                if ((presenceBits[0] & 0x20) != 0)
                {
                    try
                    {
                        // The 20-bit field is read back with lower bound 0. No range check against
                        // 527040 is done here; Validate does that.
                        this.minute = (int)dec.DecodeConstrainedInteger(20, 0);
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "minute", "int", "minute", "MinuteOfTheYear");
                        throw;
                    }
                }
                else
                {
                    this.minute = null;
                }
                if ((presenceBits[0] & 0x10) != 0)
                {
                    try
                    {
                        this.second = (int)dec.DecodeConstrainedInteger(16, 0);
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "second", "int", "second", "DSecond");
                        throw;
                    }
                }
                else
                {
                    this.second = null;
                }
                if ((presenceBits[0] & 0x08) != 0)
                {
                    try
                    {
                        this.duration = (int)dec.DecodeConstrainedInteger(16, 0);
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "duration", "int", "duration", "DSecond");
                        throw;
                    }
                }
                else
                {
                    this.duration = null;
                }

                try
                {
                    // The decoder gets the same root and extension tables EncodePer uses, plus the
                    // metadata's unknown-extension value. The result is cast straight to the enum.
                    long enumValue = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum42, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum42, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum42);
                    this.status = (ITS_Application.DSRC.PrioritizationResponseStatus)enumValue;
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "status", "PrioritizationResponseStatus", "status", "PrioritizationResponseStatus");
                    throw;
                }

                if ((presenceBits[0] & 0x04) != 0)
                {
                    try
                    {
                        SignalStatusPackage.regionalType le_regional = new SignalStatusPackage.regionalType();
                        int elementIndex = 0;
                        int elementCount = 0;
                        bool lastChunk = false;
                        // Lengths may arrive in chunks. Each DecodeConstrainedLength call returns
                        // a count and a lastChunk flag, and the loop keeps appending entries to
                        // the same list until the last chunk has been read.
                        do
                        {
                            elementCount = dec.DecodeConstrainedLength(1, 4, out lastChunk);
                            for (elementIndex = 0; elementIndex < elementCount; elementIndex++)
                            {
                                try
                                {
                                    SignalStatusPackage.regionalType.Element le_new_elem = new SignalStatusPackage.regionalType.Element();
                                    try
                                    {
                                        if (dec.IsAligned)
                                        {
                                            dec.Input.SkipPadding();
                                        }

                                        le_new_elem.regionId = dec.Input.Read8BitInt();
                                    }

                                    catch(System.Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                        throw;
                                    }

                                    try
                                    {
                                        // The payload is first read as raw bytes. If the object
                                        // set has no entry for the regionId, or AutoDecode is off,
                                        // the bytes are kept undecoded in the OpenType. Otherwise
                                        // the decoder's input is switched to a bit reader over
                                        // those bytes, the registered type is decoded from them,
                                        // and the saved input is put back so reading continues
                                        // after the payload.
                                        byte[] encodedValue = dec.DecodeOctetString();
                                        REG_EXT_ID_AND_TYPE objectSetEntry = ITS_Application.REGION.ObjectSets.Reg_SignalStatusPackage[
                                        le_new_elem.regionId];
                                        if (objectSetEntry == null || !dec.Options.AutoDecode)
                                        {
                                            le_new_elem.regExtValue = new Lanviria.Asn1.OpenType(encodedValue);
                                        }
                                        else
                                        {
                                            global::Lanviria.Asn1.Internal.IBitInput savedInput = dec.Input;
                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(encodedValue);
                                            le_new_elem.regExtValue = dec.DecodeOpenType(objectSetEntry.Type.CreateInstance());
                                            dec.Input = savedInput;
                                        }
                                    }

                                    catch(System.Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }

                                    // An entry is added only after both regionId and the payload
                                    // decode. A failing entry never reaches the list.
                                    le_regional.Add(le_new_elem);
                                }

                                catch(System.Exception e)
                                {
                                    // elementIndex restarts at 0 in each chunk, so the index in
                                    // the context counts within the current chunk.
                                    Asn1Exception.AppendContext(e, $"[{elementIndex}]", "regionalType.Element", $"#{elementIndex}", "SEQUENCE");
                                    throw;
                                }
                            }
                        }
                        while (! lastChunk);
                        // The list is assigned only after every chunk has been read, so regional
                        // is never left partly filled.
                        this.regional = le_regional;
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                        throw;
                    }
                }
                else
                {
                    this.regional = null;
                }
                // If the extension bit was set, the extension preamble is read and every addition
                // it announces is skipped. This type defines none of its own, so encodings that
                // carry additions still decode.
                if (readHasAnyAddedComponent)
                {                
                    int decodedHasAnyAddedComponentLength = 0;
                    byte[] decodedHasAnyAddedComponent = dec.DecodeExtensionPreamble(out decodedHasAnyAddedComponentLength);
                    dec.SkipUnknownExtensions(decodedHasAnyAddedComponent, decodedHasAnyAddedComponentLength, 0);
                }
            }

            catch(System.Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SignalStatusPackage", null, "SignalStatusPackage");
                throw;
            }
        }

        /// <summary>
        /// Writes XML with one element per present component, each named after that component.
        /// Absent optional components produce no element. With encodeContentOnly set, the outer
        /// SignalStatusPackage tag is left to the caller so the content can sit under a tag the
        /// caller chooses.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if(!encodeContentOnly)
                {
                    enc.StartTag("SignalStatusPackage");
                }

                if (this.requester != null)
                {
                    try
                    {
                        ITS_Application.DSRC.SignalRequesterInfo le_requester = this.requester;
                        enc.StartTag("requester");
                        enc.EncodeType(le_requester, true);
                        enc.EndTag("requester");
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "requester", "SignalRequesterInfo", "requester", "SignalRequesterInfo");
                        throw;
                    }
                }

                try
                {
                    enc.StartTag("inboundOn");
                    // The tag is opened here, so the nested type is asked for its content only,
                    // through the true argument.
                    enc.EncodeType(this.inboundOn, true);
                    enc.EndTag("inboundOn");
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "inboundOn", "IntersectionAccessPoint", "inboundOn", "IntersectionAccessPoint");
                    throw;
                }

                if (this.outboundOn != null)
                {
                    try
                    {
                        ITS_Application.DSRC.IntersectionAccessPoint le_outboundOn = this.outboundOn;
                        enc.StartTag("outboundOn");
                        enc.EncodeType(le_outboundOn, true);
                        enc.EndTag("outboundOn");
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "outboundOn", "IntersectionAccessPoint", "outboundOn", "IntersectionAccessPoint");
                        throw;
                    }
                }

                if (this.minute != null)
                {
                    try
                    {
                        enc.StartTag("minute");
                        enc.EncodeInteger((long)this.minute.Value);
                        enc.EndTag("minute");
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "minute.Value", "int", "minute", "MinuteOfTheYear");
                        throw;
                    }
                }

                if (this.second != null)
                {
                    try
                    {
                        enc.StartTag("second");
                        enc.EncodeInteger((long)this.second.Value);
                        enc.EndTag("second");
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "second.Value", "int", "second", "DSecond");
                        throw;
                    }
                }

                if (this.duration != null)
                {
                    try
                    {
                        enc.StartTag("duration");
                        enc.EncodeInteger((long)this.duration.Value);
                        enc.EndTag("duration");
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "duration.Value", "int", "duration", "DSecond");
                        throw;
                    }
                }

                try
                {
                    enc.StartTag("status");
                    // status is written by name as an empty enumerated element. Any value outside
                    // the eight names throws here as invalid data.
                    switch(this.status)
                    {
                        case ITS_Application.DSRC.PrioritizationResponseStatus.unknown:
                            enc.EncodeEnumerated("unknown", false);
                            break;
                        case ITS_Application.DSRC.PrioritizationResponseStatus.requested:
                            enc.EncodeEnumerated("requested", false);
                            break;
                        case ITS_Application.DSRC.PrioritizationResponseStatus.processing:
                            enc.EncodeEnumerated("processing", false);
                            break;
                        case ITS_Application.DSRC.PrioritizationResponseStatus.watchOtherTraffic:
                            enc.EncodeEnumerated("watchOtherTraffic", false);
                            break;
                        case ITS_Application.DSRC.PrioritizationResponseStatus.granted:
                            enc.EncodeEnumerated("granted", false);
                            break;
                        case ITS_Application.DSRC.PrioritizationResponseStatus.rejected:
                            enc.EncodeEnumerated("rejected", false);
                            break;
                        case ITS_Application.DSRC.PrioritizationResponseStatus.maxPresence:
                            enc.EncodeEnumerated("maxPresence", false);
                            break;
                        case ITS_Application.DSRC.PrioritizationResponseStatus.reserviceLocked:
                            enc.EncodeEnumerated("reserviceLocked", false);
                            break;
                        default:
                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("status");
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "status", "PrioritizationResponseStatus", "status", "PrioritizationResponseStatus");
                    throw;
                }

                if (this.regional != null)
                {
                    try
                    {
                        SignalStatusPackage.regionalType regionalList = this.regional;
                        int regionalCount = regionalList.Count;
                        int regionalIndex = 0;
                        enc.StartTag("regional");
                        // Each entry becomes a SEQUENCE element holding regionId and regExtValue.
                        // The index advances only after the entry's element closes, so the context
                        // index names the entry that failed.
                        while(regionalIndex < regionalCount)
                        {
                            try
                            {
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger((long)regionalList[regionalIndex].regionId);
                                    enc.EndTag("regionId");
                                }

                                catch(System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }

                                try
                                {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(regionalList[regionalIndex].regExtValue);
                                    enc.EndTag("regExtValue");
                                }

                                catch(System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }

                                enc.EndTag("SEQUENCE");                            
                                ++ regionalIndex;
                            }

                            catch(System.Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{regionalIndex}]", "regionalType.Element", $"#{regionalIndex}", "SEQUENCE");
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                        throw;
                    }
                }

                if(!encodeContentOnly)
                {
                    enc.EndTag("SignalStatusPackage");
                }
            }

            catch(System.Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SignalStatusPackage", null, "SignalStatusPackage");
                throw;
            }
        }

        /// <summary>
        /// Reads the XML produced by EncodeXer into this instance. Optional components are detected
        /// with HasStartTag and set to null when missing, while required ones are demanded with
        /// StartTag, which fails if the element is not next. Only an Asn1Exception gets this type's
        /// name added at the outer level; other exceptions leave with just the inner component
        /// context.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if(!decodeContentOnly)
                {
                    dec.StartTag("SignalStatusPackage");
                }

                if( dec.HasStartTag("requester", false))
                {
                    try
                    {
                        ITS_Application.DSRC.SignalRequesterInfo le_requester = new ITS_Application.DSRC.SignalRequesterInfo();
                        dec.DecodeType(le_requester, true);
                        this.requester = le_requester;
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "requester", "SignalRequesterInfo", "requester", "SignalRequesterInfo");
                        throw;
                    }
                    dec.EndTag("requester");
                }
                else
                {
                    this.requester = null;
                }
                // inboundOn is required, so its start tag is demanded rather than tested for. It
                // must follow requester, or come first when requester is absent.
                dec.StartTag("inboundOn");
                try
                {
                    ITS_Application.DSRC.IntersectionAccessPoint le_inboundOn = new ITS_Application.DSRC.IntersectionAccessPoint();
                    dec.DecodeType(le_inboundOn, true);
                    this.inboundOn = le_inboundOn;
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "inboundOn", "IntersectionAccessPoint", "inboundOn", "IntersectionAccessPoint");
                    throw;
                }
                dec.EndTag("inboundOn");

                if( dec.HasStartTag("outboundOn", false))
                {
                    try
                    {
                        ITS_Application.DSRC.IntersectionAccessPoint le_outboundOn = new ITS_Application.DSRC.IntersectionAccessPoint();
                        dec.DecodeType(le_outboundOn, true);
                        this.outboundOn = le_outboundOn;
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "outboundOn", "IntersectionAccessPoint", "outboundOn", "IntersectionAccessPoint");
                        throw;
                    }
                    dec.EndTag("outboundOn");
                }
                else
                {
                    this.outboundOn = null;
                }
                if( dec.HasStartTag("minute", false))
                {
                    try
                    {
                        // The integer is read and cast to int with no range check, so an
                        // out-of-range value shows up only when Validate runs.
                        this.minute = (int)dec.DecodeInt();
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "minute.Value", "int", "minute", "MinuteOfTheYear");
                        throw;
                    }
                    dec.EndTag("minute");
                }
                else
                {
                    this.minute = null;
                }
                if( dec.HasStartTag("second", false))
                {
                    try
                    {
                        this.second = (int)dec.DecodeInt();
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "second.Value", "int", "second", "DSecond");
                        throw;
                    }
                    dec.EndTag("second");
                }
                else
                {
                    this.second = null;
                }
                if( dec.HasStartTag("duration", false))
                {
                    try
                    {
                        this.duration = (int)dec.DecodeInt();
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "duration.Value", "int", "duration", "DSecond");
                        throw;
                    }
                    dec.EndTag("duration");
                }
                else
                {
                    this.duration = null;
                }
                dec.StartTag("status");

                try
                {
                    // The enumerated value is the name of an empty element. An unrecognized name
                    // becomes the metadata's unknown-extension value instead of an error,
                    // mirroring how PER decoding handles unknown values.
                    string enumName = dec.EmptyTag();
                    switch(enumName)
                    {
                        case "unknown":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.unknown;
                            break;
                        case "requested":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.requested;
                            break;
                        case "processing":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.processing;
                            break;
                        case "watchOtherTraffic":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.watchOtherTraffic;
                            break;
                        case "granted":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.granted;
                            break;
                        case "rejected":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.rejected;
                            break;
                        case "maxPresence":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.maxPresence;
                            break;
                        case "reserviceLocked":
                            this.status = ITS_Application.DSRC.PrioritizationResponseStatus.reserviceLocked;
                            break;
                        default:
                            this.status = (ITS_Application.DSRC.PrioritizationResponseStatus)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum42;
                            break;
                    }
                }

                catch(System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "status", "PrioritizationResponseStatus", "status", "PrioritizationResponseStatus");
                    throw;
                }
                dec.EndTag("status");

                if( dec.HasStartTag("regional", false))
                {
                    try
                    {
                        SignalStatusPackage.regionalType regionalList = new SignalStatusPackage.regionalType();
                        try
                        {
                            // Reads SEQUENCE entries until no child elements remain inside
                            // regional. An empty regional element therefore yields an empty list,
                            // which Validate then rejects.
                            while(dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");
                                SignalStatusPackage.regionalType.Element new_comp = new SignalStatusPackage.regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                {
                                    new_comp.regionId = dec.DecodeInt();
                                }

                                catch(System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // This is the same object-set lookup DecodePer uses. Without
                                    // an entry for the regionId, or with AutoDecode off, the
                                    // payload content is kept undecoded in an OpenType; otherwise
                                    // it is decoded into a new instance of the registered type.
                                    REG_EXT_ID_AND_TYPE objectSetEntry = ITS_Application.REGION.ObjectSets.Reg_SignalStatusPackage[
                                    new_comp.regionId];
                                    if (objectSetEntry == null || !dec.Options.AutoDecode)
                                    {
                                        new_comp.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    }
                                    else
                                    {
                                        new_comp.regExtValue = dec.DecodeOpenType(objectSetEntry.Type.CreateInstance());
                                    }
                                }

                                catch(System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");

                                // An entry holds exactly regionId and then regExtValue. Any
                                // further child element is reported by its tag name as an unknown
                                // field.
                                if(dec.HasMoreItems())
                                {
                                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                }
                                regionalList.Add(new_comp);
                                dec.EndTag("SEQUENCE");
                            }
                        }

                        catch(System.Exception e)
                        {
                            // Entries are added only after they parse fully, so regionalList.Count
                            // at the moment of failure equals the index of the entry being read.
                            Asn1Exception.AppendContext(e, $"[{regionalList.Count}]", "regionalType.Element", $"#{regionalList.Count}", "SEQUENCE");
                            throw;
                        }
                        this.regional = regionalList;
                    }

                    catch(System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else
                {
                    this.regional = null;
                }
                // Elements left after the known components are skipped one at a time. XML with
                // unknown trailing fields therefore still decodes, while the fields this type
                // knows must appear in order.
                while(dec.HasMoreItems())
                {                
                    dec.SkipElement(dec.StartTag());
                }

                if(!decodeContentOnly)
                {
                    dec.EndTag("SignalStatusPackage");
                }
            }

            catch(Lanviria.Asn1.Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "SignalStatusPackage", null, "SignalStatusPackage");
                throw;
            }
        }
        
        /// <summary>
        /// List of region extension entries with value equality. Two lists are equal when their
        /// runtime types match and CompareSeqOf reports their entries equal. The hash combines the
        /// type hash with HashSeqOf, so it agrees with that equality.
        /// </summary>
        [System.SerializableAttribute()]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace = "DSRC")]
        public class regionalType : System.Collections.Generic.List<SignalStatusPackage.regionalType.Element>
        {
            
            public regionalType()
            {}
            
            /// <summary>
            /// Fills the list from the given entries. The capacity constructor only presizes an
            /// empty list.
            /// </summary>
            public regionalType(System.Collections.Generic.IEnumerable<SignalStatusPackage.regionalType.Element> collection) : base(collection)
            {}
            
            public regionalType(int capacity) : base(capacity)        
            {}

            public override bool Equals(object right)
            {
                if (right == null) return false;
                if (object.ReferenceEquals(this, right)) return true; 
                if (this.GetType() != right.GetType()) return false;
                regionalType other = (regionalType)right;
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SignalStatusPackage.regionalType.Element>(this, other);
            }
            
            public override int GetHashCode() 
            {
                return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<SignalStatusPackage.regionalType.Element>(this);
            }
                        
            /// <summary>
            /// One region extension entry: a region id that must be 0..255 and present in the
            /// Reg_SignalStatusPackage object set, and an open-type payload whose decoded value,
            /// when there is one, must have the type registered for that id.
            /// </summary>
            [System.Serializable()]
            [ System.Runtime.Serialization.DataContractAttribute(Namespace = "DSRC")]
            public class Element
            {
                
                [ System.Runtime.Serialization.DataMemberAttribute(Name = "regionId", IsRequired=true)]
                public int regionId { get; set; }
                
                /// <summary>
                /// Required. The OpenType may carry encoded bytes, a decoded value, or both, and
                /// Validate rejects one that has neither.
                /// </summary>
                [ System.Runtime.Serialization.DataMemberAttribute(Name = "regExtValue", IsRequired=true)]
                public Lanviria.Asn1.OpenType regExtValue { get; set; }

                /// <summary>
                /// Entries are equal when they have the same runtime type and regionId and their
                /// payloads match through OpenType.Equals. A null payload equals only another null
                /// payload.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (right == null) return false;
                    if (object.ReferenceEquals(this, right)) return true; 
                    if (GetType() != right.GetType()) return false;
                    regionalType.Element other = (regionalType.Element)right;
                    if (this.regionId != other.regionId)
                    {
                        return false;
                    }
                    if (regExtValue != null)
                    {
                        if (!regExtValue.Equals(other.regExtValue)) return false;
                    }
                    else if (other.regExtValue != null)
                        return false;
                    return true;
                }
                
                public override int GetHashCode()
                {
                    // Combines the type hash, the regionId and the payload's hash, skipping a null
                    // payload the same way Equals matches null only to null.
                    int result = GetType().GetHashCode();
                    result ^= regionId.GetHashCode();
                    if (regExtValue != null)
                        result ^= regExtValue.GetHashCode();
                    return result;
                } 
            } 
        } 
    } 
}
