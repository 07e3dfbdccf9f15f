/*
 * Holds one lane connection's maneuver assist record: a required connection id from 0 to 255, two
 * optional lengths, two optional flags and an optional list of region extensions. It converts that
 * record between memory, PER bits, XER elements and ASN.1 value notation. Nullable properties and
 * a null list stand for absent components. Each encoder writes a component only when it is
 * present, and each decoder sets an absent one back to null. Validate and both decoders look up
 * each entry's regionId in the object set
 * ITS_Application.REGION.ObjectSets.Reg_ConnectionManeuverAssist. Each step sits in its own
 * try/catch that appends a name and rethrows, so an error deep in the list carries its whole path
 * up to this type.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// ConnectionManeuverAssist
    /// </summary>
    [Serializable]
    [DataContract(Name = "ConnectionManeuverAssist", Namespace = "DSRC")]
    public class ConnectionManeuverAssist : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required component. Validate rejects values outside 0..255, and the PER codec sends it
        /// as a plain 8-bit field with no presence bit.
        /// </summary>
        [DataMember(Name = "connectionID", IsRequired = true)]
        public int connectionID { get; set; }

        /// <summary>
        /// Optional, and null means absent. When present, Validate accepts 0..10000 and PER sends
        /// it as a 14-bit constrained integer.
        /// </summary>
        [DataMember(Name = "queueLength", IsRequired = false)]
        public Nullable<int> queueLength {get; set;}

        /// <summary>
        /// Follows the same rules as queueLength: null for absent, 0..10000 in Validate, and 14
        /// bits in PER.
        /// </summary>
        [DataMember(Name = "availableStorageLength", IsRequired = false)]
        public Nullable<int> availableStorageLength {get; set;}

        /// <summary>
        /// Optional flag with three states: null (absent), true and false. A present false is still
        /// written by every encoder, so false and absent stay distinct after a round trip.
        /// </summary>
        [DataMember(Name = "waitOnStop", IsRequired = false)]
        public Nullable<bool> waitOnStop {get; set;}

        /// <summary>
        /// Optional flag with the same three states as waitOnStop.
        /// </summary>
        [DataMember(Name = "pedBicycleDetect", IsRequired = false)]
        public Nullable<bool> pedBicycleDetect {get; set;}

        /// <summary>
        /// List form of the region extension component. The list type itself accepts any count and
        /// null entries. Validate and EncodePer enforce one to four entries, and Copy and
        /// PrintAsn1ValueNotation keep null entries in place.
        /// </summary>
        [CollectionDataContract(Namespace = "DSRC")]
        [Serializable]
        public class regionalType : System.Collections.Generic.List<regionalType.Element>
        {
            public regionalType() {}
            public regionalType(System.Collections.Generic.IEnumerable<regionalType.Element> collection) : base(collection) {}
            public regionalType(int capacity) : base(capacity) {}

            /// <summary>
            /// Two lists are equal only when their runtime types match exactly and CompareSeqOf
            /// reports the contents equal. A null argument gives false instead of throwing.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null) return false;
                if (ReferenceEquals(this, right)) return true;
                if (GetType() != right.GetType()) return false;
                regionalType rightCasted = right as regionalType;
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightCasted);
            }

            /// <summary>
            /// Combines the type's hash with HashSeqOf over the entries, so the hash depends on the
            /// contents as well as the type.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }

            /// <summary>
            /// One region extension. Its regionId picks a row in the Reg_ConnectionManeuverAssist
            /// object set, and Validate requires a decoded regExtValue to have that row's type.
            /// </summary>
            [DataContract(Namespace = "DSRC")]
            [Serializable]
            public class Element
            {
                [DataMember(Name = "regionId", IsRequired = true)]
                public int regionId { get; set; }

                /// <summary>
                /// Holds encoded bytes, a decoded value, or both. The decoders leave it undecoded
                /// when the regionId has no row in the object set or AutoDecode is off.
                /// </summary>
                [DataMember(Name = "regExtValue", IsRequired = true)]
                public Lanviria.Asn1.OpenType regExtValue {get; set;}

                /// <summary>
                /// Compares regionId first, then regExtValue through its own Equals. The casts to
                /// object make the null tests plain reference checks, and two null values count as
                /// equal.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (right == null) return false;
                    if (ReferenceEquals(this, right)) return true;
                    if (GetType() != right.GetType()) return false;
                    Element rightCasted = right as Element;
                    // Comparing regionId first is cheap and exits before the open type is
                    // compared.
                    if (regionId != rightCasted.regionId) return false;
                    if ((object)regExtValue != null)
                    {
                        if (!regExtValue.Equals(rightCasted.regExtValue))
                            return false;
                    }
                    else if ((object)rightCasted.regExtValue != null)
                    {
                        return false;
                    }
                    return true;
                }

                public override int GetHashCode()
                {
                    // An absent regExtValue adds nothing, so an element whose value is null hashes
                    // as the type hash XOR the regionId hash alone.
                    int result = GetType().GetHashCode();
                    result ^= regionId.GetHashCode();
                    if ((object)regExtValue != null)
                    {
                        result ^= regExtValue.GetHashCode();
                    }
                    return result;
                }
            }

        }

        /// <summary>
        /// Optional, and null means absent. This differs from an empty list: Validate rejects zero
        /// entries with a size error, while null passes.
        /// </summary>
        [DataMember(Name = "regional", IsRequired = false)]
        public regionalType regional {get; set;}

        /// <summary>
        /// Compares field by field in declaration order and returns false at the first difference.
        /// For each optional field, null on one side and a value on the other is unequal, and null
        /// on both sides is equal. The list is compared by content through CompareSeqOf, not by
        /// reference.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (GetType() != right.GetType()) return false;
            ConnectionManeuverAssist rightCasted = right as ConnectionManeuverAssist;
            if (connectionID != rightCasted.connectionID) return false;
            // Nullable Equals compares the wrapped values, so 5 equals 5 even across two separate
            // instances.
            if (queueLength != null)
            {
                if (!queueLength.Equals(rightCasted.queueLength))
                    return false;
            }
            else if (rightCasted.queueLength != null)
            {
                return false;
            }
            if (availableStorageLength != null)
            {
                if (!availableStorageLength.Equals(rightCasted.availableStorageLength))
                    return false;
            }
            else if (rightCasted.availableStorageLength != null)
            {
                return false;
            }
            if (waitOnStop != null)
            {
                if (!waitOnStop.Equals(rightCasted.waitOnStop))
                    return false;
            }
            else if (rightCasted.waitOnStop != null)
            {
                return false;
            }
            if (pedBicycleDetect != null)
            {
                if (!pedBicycleDetect.Equals(rightCasted.pedBicycleDetect))
                    return false;
            }
            else if (rightCasted.pedBicycleDetect != null)
            {
                return false;
            }
            // Two non-null lists with the same entries are equal even when they are different List
            // objects.
            if (regional != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(regional, rightCasted.regional))
                    return false;
            }
            else if (rightCasted.regional != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XORs the type hash with the hash of each present field; absent fields add nothing. XOR
        /// ignores order, so queueLength 5 with availableStorageLength 7 gives the same hash as the
        /// reverse, although Equals tells the two apart.
        /// </summary>
        public override int GetHashCode()
        {
            int result = GetType().GetHashCode();
            result ^= connectionID.GetHashCode();
            if (queueLength != null)
            {
                result ^= queueLength.GetHashCode();
            }
            if (availableStorageLength != null)
            {
                result ^= availableStorageLength.GetHashCode();
            }
            if (waitOnStop != null)
            {
                result ^= waitOnStop.GetHashCode();
            }
            if (pedBicycleDetect != null)
            {
                result ^= pedBicycleDetect.GetHashCode();
            }
            if (regional != null)
            {
                result ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(regional);
            }
            return result;
        }

        /// <summary>
        /// Returns the name also used as the XER wrapper tag and as the outermost context in error
        /// reports.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return @"ConnectionManeuverAssist";
        }
        
        /// <summary>
        /// Checks every constraint in field order and throws on the first breach. Each field's
        /// catch appends that field's context before rethrowing, and the outer catch appends the
        /// type. A bad regionId in the third entry therefore gains regionId, then [2], then
        /// regional, then ConnectionManeuverAssist, in that order.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // connectionID must lie in 0..255, the same range the PER encoder fits into 8
                    // bits.
                    if (this.connectionID < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.connectionID > 255)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "connectionID", "int", "connectionID", "LaneConnectionID");
                    // throw; rethrows the same exception object after context is added, so its
                    // original stack trace is kept.
                    throw;
                }
                try
                {
                    // An absent length is skipped. A present one must lie in 0..10000.
                    if (this.queueLength != null)
                    {
                        if (this.queueLength.Value < 0)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                        if (this.queueLength.Value > 10000)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "queueLength.Value", "int", "queueLength", "ZoneLength");
                    throw;
                }
                try
                {
                    if (this.availableStorageLength != null)
                    {
                        if (this.availableStorageLength.Value < 0)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                        if (this.availableStorageLength.Value > 10000)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "availableStorageLength.Value", "int", "availableStorageLength", "ZoneLength");
                    throw;
                }
                try
                {
                    if (this.waitOnStop != null)
                    {
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "waitOnStop.Value", "bool", "waitOnStop", "WaitOnStopline");
                    throw;
                }
                try
                {
                    if (this.pedBicycleDetect != null)
                    {
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "pedBicycleDetect.Value", "bool", "pedBicycleDetect", "PedestrianBicycleDetect");
                    throw;
                }
                try
                {
                    // Entries are checked one by one before the count. With five entries, all five
                    // are validated first, and the size error comes only after they pass.
                    if (this.regional != null)
                    {
                        for (int i_0 = 0; i_0 < regional.Count; ++i_0)
                        {
                            try
                            {
                                try
                                {
                                    // regionId must be in 0..255 and must also equal the id of
                                    // some row in the object set. An id that is in range but
                                    // missing from the set fails with a table constraint error.
                                    if (this.regional[i_0].regionId < 0)
                                    {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                    }
                                    if (this.regional[i_0].regionId > 255)
                                    {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                    }
                                    bool tableOk = false;
                                    foreach (REG_EXT_ID_AND_TYPE row in ITS_Application.REGION.ObjectSets.Reg_ConnectionManeuverAssist)
                                    {
                                        if (row.id == this.regional[i_0].regionId)
                                        {
                                            tableOk = true;
                                            break;
                                        }
                                    }
                                    if (!tableOk)
                                    {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._tableConstraint);
                                    }
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }
                                try
                                {
                                    // The value must not be null itself, and it must hold encoded
                                    // bytes, a decoded object, or both.
                                    if ((object)this.regional[i_0].regExtValue == null)
                                    {
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                    }
                                    if (this.regional[i_0].regExtValue.Encoded == null && (object)this.regional[i_0].regExtValue.Decoded == null)
                                    {
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                    }
                                    // Only a decoded value is checked further. It is validated as
                                    // a BaseType, then its runtime type must equal the instance
                                    // type of a row with this regionId. Encoded bytes without a
                                    // decoded object get no type check.
                                    if ((object)this.regional[i_0].regExtValue.Decoded != null)
                                    {
                                        ((Lanviria.Asn1.BaseType)this.regional[i_0].regExtValue.Decoded).Validate();
                                        bool tableOk = false;
                                        // The id is matched together with the type, so a decoded
                                        // value whose type belongs to a different regionId's row
                                        // still fails with a component relation error.
                                        foreach (REG_EXT_ID_AND_TYPE row in ITS_Application.REGION.ObjectSets.Reg_ConnectionManeuverAssist)
                                        {
                                            if ((((object)this.regional[i_0].regExtValue.Decoded).GetType() == row.Type.GetInstanceType()) && (row.id == this.regional[i_0].regionId))
                                            {
                                                tableOk = true;
                                                break;
                                            }
                                        }
                                        if (!tableOk)
                                        {
                                            throw new Asn1ConstraintException(ExceptionDescriptor._componentRelation);
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{i_0}]", $"regionalType.Element", $"#{i_0}", "SEQUENCE");
                                throw;
                            }
                        }
                        // The count rule applies only when the list is present: null passes, while
                        // 0 entries or more than 4 entries fail.
                        if (regional.Count < 1)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                        if (regional.Count > 4)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                    throw;
                }
            }
            catch (Exception e)
            {
                // The outermost context uses an empty path and this type's name, so every error
                // leaving Validate ends with ConnectionManeuverAssist as its root.
                Asn1Exception.AppendContext(e, @"", "ConnectionManeuverAssist", null, "ConnectionManeuverAssist");
                throw;
            }
        }

        /// <summary>
        /// Builds a deep copy. Nullable fields copy by value, the list and each element are new
        /// objects, and each open type goes through CopyOpenType.
        /// </summary>
        public override object Copy()
        {
            ConnectionManeuverAssist clone = new ConnectionManeuverAssist();
            clone.connectionID = this.connectionID;
            clone.queueLength = this.queueLength;
            clone.availableStorageLength = this.availableStorageLength;
            clone.waitOnStop = this.waitOnStop;
            clone.pedBicycleDetect = this.pedBicycleDetect;
            ConnectionManeuverAssist.regionalType regionalSeqOfTmp2 = this.regional;
            ConnectionManeuverAssist.regionalType regionalSeqOfTmp3 = null;
            // A null list stays null rather than becoming an empty list, so absent and empty
            // remain distinct in the copy.
            if (regionalSeqOfTmp2 != null)
            {
                regionalSeqOfTmp3 = new ConnectionManeuverAssist.regionalType();
                for (int regionalSeqOfIdx4 = 0; regionalSeqOfIdx4 < regionalSeqOfTmp2.Count; ++regionalSeqOfIdx4)
                {
                    ConnectionManeuverAssist.regionalType.Element regionalType5 = null;
                    // A null entry is added as null, so the copy has the same count and positions
                    // as the source.
                    if (regionalSeqOfTmp2[regionalSeqOfIdx4] != null)
                    {
                        regionalType5 = new ConnectionManeuverAssist.regionalType.Element();
                        regionalType5.regionId = regionalSeqOfTmp2[regionalSeqOfIdx4].regionId;
                        regionalType5.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(regionalSeqOfTmp2[regionalSeqOfIdx4].regExtValue);
                    }
                    regionalSeqOfTmp3.Add(regionalType5);
                }
            }
            clone.regional = regionalSeqOfTmp3;
            return clone;
        }
        
        /// <summary>
        /// Writes the value in ASN.1 value notation, with braces handled by
        /// Begin/EndConstructedValue. connectionID always comes first. Each present optional field
        /// is preceded by a comma and a line break, and absent fields are left out entirely.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write(@"connectionID ");
                prt.Write(this.connectionID);
                if (this.queueLength != null)
                {
                    prt.WriteLine(@",");
                    prt.Write(@"queueLength ");
                    prt.Write(this.queueLength.Value);
                }
                if (this.availableStorageLength != null)
                {
                    prt.WriteLine(@",");
                    prt.Write(@"availableStorageLength ");
                    prt.Write(this.availableStorageLength.Value);
                }
                if (this.waitOnStop != null)
                {
                    prt.WriteLine(@",");
                    prt.Write(@"waitOnStop ");
                    // Booleans print as the ASN.1 keywords TRUE and FALSE, not the .NET forms True
                    // and False.
                    prt.Write(this.waitOnStop.Value ? @"TRUE" : @"FALSE");
                }
                if (this.pedBicycleDetect != null)
                {
                    prt.WriteLine(@",");
                    prt.Write(@"pedBicycleDetect ");
                    prt.Write(this.pedBicycleDetect.Value ? @"TRUE" : @"FALSE");
                }
                ConnectionManeuverAssist.regionalType regionalSeqOfTmp6 = this.regional;
                if (regionalSeqOfTmp6 != null)
                {
                    prt.WriteLine(@",");
                    prt.Write(@"regional ");
                    prt.BeginConstructedValue();
                    for (int regionalSeqOfIdx7 = 0; regionalSeqOfIdx7 < regionalSeqOfTmp6.Count; ++regionalSeqOfIdx7)
                    {
                        // Commas go only between entries, so three entries print two separators.
                        if (regionalSeqOfIdx7 != 0)
                        {
                            prt.Write(@",");
                        }
                        // A null entry prints a marker instead of throwing, so the printer can
                        // show a list that Validate would reject.
                        if (regionalSeqOfTmp6[regionalSeqOfIdx7] == null)
                        {
                            prt.Write(@"<<<NULL>>>");
                        }
                        else
                        {
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                            prt.Write(@"regionId ");
                            prt.Write(@regionalSeqOfTmp6[regionalSeqOfIdx7].regionId);
                            prt.WriteLine(@",");
                            prt.Write(@"regExtValue ");
                            // A null open type inside an existing entry also prints the marker
                            // instead of reaching PrintOpenType.
                            if ((object)regionalSeqOfTmp6[regionalSeqOfIdx7].regExtValue == null)
                            {
                                prt.Write(@"<<<NULL>>>");
                            }
                            else
                            {
                                prt.PrintOpenType(regionalSeqOfTmp6[regionalSeqOfIdx7].regExtValue);
                            }
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // An exception can leave BeginConstructedValue calls without their matching ends,
                // so the indentation is reset before rethrowing.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the aligned or unaligned PER form. The header is one extension bit, always 0
        /// here, followed by five presence bits. The components then follow in declaration order,
        /// each one only if present.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool hasExtensionMarker = false;
                byte[] optBits = new byte[1];
                enc.Output.WriteBool(hasExtensionMarker);
                // The presence flags sit in the top five bits of the byte in field order, from
                // 0x80 for queueLength down to 0x08 for regional. With only queueLength and
                // regional present, the byte is 0x88 and the five bits written are 1 0 0 0 1.
                optBits[0] |= this.queueLength != null ? (byte)0x80 : (byte)0x00;
                optBits[0] |= this.availableStorageLength != null ? (byte)0x40 : (byte)0x00;
                optBits[0] |= this.waitOnStop != null ? (byte)0x20 : (byte)0x00;
                optBits[0] |= this.pedBicycleDetect != null ? (byte)0x10 : (byte)0x00;
                optBits[0] |= this.regional != null ? (byte)0x08 : (byte)0x00;
                enc.Output.WriteBits(optBits, 0, 5);
                try
                {
                    // Rejects negative values and any value needing more than 8 bits, so only
                    // 0..255 reaches Write8BitInt.
                    if ((enc.BitCount(this.connectionID) > 8) || (this.connectionID < 0))
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, @", value = " + this.connectionID);
                    }
                    // In the aligned variant the 8-bit field starts on an octet boundary, so
                    // padding bits come first. DecodePer skips the same padding at the same point.
                    if (enc.IsAligned)
                    {
                        enc.Output.WritePadding();
                    }
                    enc.Output.Write8BitInt(this.connectionID);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "connectionID", "int", "connectionID", "LaneConnectionID");
                    throw;
                }
                try
                {
                    if (this.queueLength != null)
                    {
                        // Rejects negative values and any value needing more than 14 bits.
                        // Fourteen bits span 0..16383, which covers the 0..10000 range.
                        if ((enc.BitCount(this.queueLength.Value) > 14) || (this.queueLength.Value < 0))
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, @", value = " + this.queueLength.Value);
                        }
                        enc.EncodeConstrainedInteger(this.queueLength.Value, 14);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "queueLength.Value", "int", "queueLength", "ZoneLength");
                    throw;
                }
                try
                {
                    if (this.availableStorageLength != null)
                    {
                        if ((enc.BitCount(this.availableStorageLength.Value) > 14) || (this.availableStorageLength.Value < 0))
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, @", value = " + this.availableStorageLength.Value);
                        }
                        enc.EncodeConstrainedInteger(this.availableStorageLength.Value, 14);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "availableStorageLength.Value", "int", "availableStorageLength", "ZoneLength");
                    throw;
                }
                try
                {
                    // A present flag costs one bit. An absent one costs only its 0 in the presence
                    // bits.
                    if (this.waitOnStop != null)
                    {
                        enc.EncodeBool(this.waitOnStop.Value);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "waitOnStop.Value", "bool", "waitOnStop", "WaitOnStopline");
                    throw;
                }
                try
                {
                    if (this.pedBicycleDetect != null)
                    {
                        enc.EncodeBool(this.pedBicycleDetect.Value);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "pedBicycleDetect.Value", "bool", "pedBicycleDetect", "PedestrianBicycleDetect");
                    throw;
                }
                try
                {
                    ConnectionManeuverAssist.regionalType regionalSeqOfTmp24 = this.regional;
                    if (regionalSeqOfTmp24 != null)
                    {
                        int i_1 = 0;
                        // The count is checked before any entry is written, so a list of 0 or 5
                        // entries fails without writing any of its entries.
                        if ((regionalSeqOfTmp24.Count < 1) || (regionalSeqOfTmp24.Count > 4))
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, @", length of value = " + regionalSeqOfTmp24.Count);
                        }
                        // Under PER's constrained length rule, the count is sent as an offset from
                        // the lower bound of 1 within a range of four values. A count of 3 goes
                        // out as offset 2 in two bits.
                        enc.EncodeConstrainedLength(regionalSeqOfTmp24.Count, 1, 4);
                        for (i_1 = 0; i_1 < regionalSeqOfTmp24.Count; ++i_1)
                        {
                            try
                            {
                                try
                                {
                                    // Applies the same 8-bit range check and alignment padding as
                                    // connectionID.
                                    if ((enc.BitCount(regionalSeqOfTmp24[i_1].regionId) > 8) || (regionalSeqOfTmp24[i_1].regionId < 0))
                                    {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, @", value = " + regionalSeqOfTmp24[i_1].regionId);
                                    }
                                    if (enc.IsAligned)
                                    {
                                        enc.Output.WritePadding();
                                    }
                                    enc.Output.Write8BitInt(regionalSeqOfTmp24[i_1].regionId);
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }
                                try
                                {
                                    // The open type is written as given. No object set lookup
                                    // happens here, unlike in Validate and the decoders.
                                    enc.EncodeOpenType(regionalSeqOfTmp24[i_1].regExtValue);
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{i_1}]", $"regionalType.Element", $"#{i_1}", "SEQUENCE");
                                throw;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"", "ConnectionManeuverAssist", null, "ConnectionManeuverAssist");
                throw;
            }
        }

        /// <summary>
        /// Reads fields in the order EncodePer writes them and assigns every property, setting
        /// absent optionals to null, so a reused instance keeps no old values. The extension bit is
        /// read first, and when it is set, extensions after the root fields are skipped rather than
        /// decoded.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool hasExtensionMarker = dec.Input.ReadBool();
                byte[] optBits = new byte[1];
                // The five presence bits land in the top of optBits[0], so the masks below match
                // those in EncodePer.
                dec.Input.ReadBits(optBits, 5);
                try
                {
                    if (dec.IsAligned)
                    {
                        dec.Input.SkipPadding();
                    }
                    // Mirrors the encoder: padding in the aligned variant, then one 8-bit field.
                    this.connectionID = dec.Input.Read8BitInt();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "connectionID", "int", "connectionID", "LaneConnectionID");
                    throw;
                }
                if ((optBits[0] & 0x80) != 0)
                {
                    try
                    {
                        // Reads the same 14-bit width that EncodePer uses for this field.
                        this.queueLength = dec.DecodeConstrainedInteger(14);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "queueLength", "int", "queueLength", "ZoneLength");
                        throw;
                    }
                }
                else
                {
                    this.queueLength = null;
                }
                if ((optBits[0] & 0x40) != 0)
                {
                    try
                    {
                        this.availableStorageLength = dec.DecodeConstrainedInteger(14);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "availableStorageLength", "int", "availableStorageLength", "ZoneLength");
                        throw;
                    }
                }
                else
                {
                    this.availableStorageLength = null;
                }
                if ((optBits[0] & 0x20) != 0)
                {
                    try
                    {
                        this.waitOnStop = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "waitOnStop", "bool", "waitOnStop", "WaitOnStopline");
                        throw;
                    }
                }
                else
                {
                    this.waitOnStop = null;
                }
                if ((optBits[0] & 0x10) != 0)
                {
                    try
                    {
                        this.pedBicycleDetect = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "pedBicycleDetect", "bool", "pedBicycleDetect", "PedestrianBicycleDetect");
                        throw;
                    }
                }
                else
                {
                    this.pedBicycleDetect = null;
                }
                if ((optBits[0] & 0x08) != 0)
                {
                    try
                    {
                        // Entries are collected in a new list that is assigned to regional only
                        // after all of them decode. A failure inside the list therefore leaves
                        // regional as it was, although the earlier fields have already been
                        // overwritten.
                        ConnectionManeuverAssist.regionalType regionalSeqOfTmp16 = new ConnectionManeuverAssist.regionalType();
                        int i_2 =  0;
                        int regionalSeqOfLength17 =  0;
                        bool isLastFragment =  false;
                        // The loop repeats while isLastFragment is false and ends once it
                        // reads true; with a 1..4 count a single pass is expected.
                        do
                        {
                            // The count comes back as the actual number of entries, 1 to 4, and
                            // controls how many elements the inner loop reads.
                            regionalSeqOfLength17 = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (i_2 = 0; i_2 < regionalSeqOfLength17; ++i_2)
                            {
                                try
                                {
                                    ConnectionManeuverAssist.regionalType.Element regionalType19 = new ConnectionManeuverAssist.regionalType.Element();
                                    try
                                    {
                                        if (dec.IsAligned)
                                        {
                                            dec.Input.SkipPadding();
                                        }
                                        regionalType19.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                        throw;
                                    }
                                    try
                                    {
                                        // The open type is read whole as an octet string before
                                        // its contents are interpreted, so an unknown regionId can
                                        // still be stored as bytes.
                                        byte[] regionalType19RegExtValueTemp20 = dec.DecodeOctetString();
                                        // The object set row is looked up by the regionId just
                                        // read. A null row, or AutoDecode turned off, keeps the
                                        // bytes undecoded in the OpenType.
                                        REG_EXT_ID_AND_TYPE regionalType19RegExtValueInfo21 = ITS_Application.REGION.ObjectSets.Reg_ConnectionManeuverAssist[regionalType19.regionId];
                                        if (regionalType19RegExtValueInfo21 == null || !dec.Options.AutoDecode)
                                        {
                                            regionalType19.regExtValue = new Lanviria.Asn1.OpenType(regionalType19RegExtValueTemp20);
                                        }
                                        else
                                        {
                                            // The decoder's input is pointed at a bit reader over
                                            // just these bytes so the nested value decodes from
                                            // its own buffer. The outer input is then restored to
                                            // continue after the octet string.
                                            Lanviria.Asn1.Internal.IBitInput _orgInput = dec.Input;
                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(regionalType19RegExtValueTemp20);
                                            regionalType19.regExtValue = dec.DecodeOpenType(regionalType19RegExtValueInfo21.Type.CreateInstance());
                                            dec.Input = _orgInput;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    // An entry is added only after both of its fields decode, so
                                    // the list never holds a half-read element.
                                    regionalSeqOfTmp16.Add(regionalType19);
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, $"[{i_2}]", $"regionalType.Element", $"#{i_2}", "SEQUENCE");
                                    throw;
                                }
                            }
                        }
                        while (!isLastFragment);
                        this.regional = regionalSeqOfTmp16;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                        throw;
                    }
                }
                else
                {
                    this.regional = null;
                }
                // A set extension bit makes the decoder read the extension preamble and skip those
                // extensions, so only the root fields are kept.
                if (hasExtensionMarker)
                {
                    int extLength22;
                    byte[] extBits = dec.DecodeExtensionPreamble(out extLength22);
                    dec.SkipUnknownExtensions(extBits, extLength22);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"", "ConnectionManeuverAssist", null, "ConnectionManeuverAssist");
                throw;
            }
        }

        /// <summary>
        /// Writes XML elements in declaration order, each optional field only when present, and
        /// each list entry inside a SEQUENCE element. When encodeContentOnly is true, the outer
        /// ConnectionManeuverAssist tag is left off, leaving only the field elements.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("ConnectionManeuverAssist");
                }
                try
                {
                    enc.StartTag("connectionID");
                    enc.EncodeInteger(this.connectionID);
                    enc.EndTag("connectionID");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "connectionID", "int", "connectionID", "LaneConnectionID");
                    throw;
                }
                if (this.queueLength != null)
                {
                    try
                    {
                        enc.StartTag("queueLength");
                        enc.EncodeInteger(this.queueLength.Value);
                        enc.EndTag("queueLength");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "queueLength.Value", "int", "queueLength", "ZoneLength");
                        throw;
                    }
                }
                if (this.availableStorageLength != null)
                {
                    try
                    {
                        enc.StartTag("availableStorageLength");
                        enc.EncodeInteger(this.availableStorageLength.Value);
                        enc.EndTag("availableStorageLength");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "availableStorageLength.Value", "int", "availableStorageLength", "ZoneLength");
                        throw;
                    }
                }
                if (this.waitOnStop != null)
                {
                    try
                    {
                        enc.StartTag("waitOnStop");
                        enc.EncodeBoolean(this.waitOnStop.Value, false);
                        enc.EndTag("waitOnStop");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "waitOnStop.Value", "bool", "waitOnStop", "WaitOnStopline");
                        throw;
                    }
                }
                if (this.pedBicycleDetect != null)
                {
                    try
                    {
                        enc.StartTag("pedBicycleDetect");
                        enc.EncodeBoolean(this.pedBicycleDetect.Value, false);
                        enc.EndTag("pedBicycleDetect");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "pedBicycleDetect.Value", "bool", "pedBicycleDetect", "PedestrianBicycleDetect");
                        throw;
                    }
                }
                // A non-null but empty list still writes an empty regional element, while null
                // writes nothing.
                if (this.regional != null)
                {
                    try
                    {
                        ConnectionManeuverAssist.regionalType regionalSeqOfTmp23 = this.regional;
                        int regionalSeqOfTmp24 = regionalSeqOfTmp23.Count;
                        int i_3 = 0;
                        enc.StartTag("regional");
                        while (i_3 < regionalSeqOfTmp24)
                        {
                            try
                            {
                                // Each entry has its own SEQUENCE wrapper, which DecodeXer expects
                                // by that exact name.
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger(regionalSeqOfTmp23[i_3].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(@regionalSeqOfTmp23[i_3].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                                // The index advances only after the SEQUENCE end tag, so the catch
                                // reports the index of the entry that failed.
                                ++i_3;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{i_3}]", $"regionalType.Element", $"#{i_3}", "SEQUENCE");
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF");
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("ConnectionManeuverAssist");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"", "ConnectionManeuverAssist", null, "ConnectionManeuverAssist");
                throw;
            }
        }

        /// <summary>
        /// Expects the fixed element order that EncodeXer produces. Unknown elements after regional
        /// are skipped, but inside a list entry any extra element is an error. The final catch adds
        /// context only to Asn1Exception; other exception types pass through without it.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ConnectionManeuverAssist");
                }
                dec.StartTag("connectionID");
                try
                {
                    this.connectionID = dec.DecodeInt();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "connectionID", "int", "connectionID", "LaneConnectionID");
                    throw;
                }
                dec.EndTag("connectionID");
                // No StartTag call follows a true HasStartTag, which relies on HasStartTag having
                // taken the tag. A false result leaves the field null, and the next field's test
                // looks at the same element.
                if (dec.HasStartTag("queueLength"))
                {
                    try
                    {
                        this.queueLength = dec.DecodeInt();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "queueLength.Value", "int", "queueLength", "ZoneLength");
                        throw;
                    }
                    dec.EndTag("queueLength");
                }
                else
                {
                    this.queueLength = null;
                }
                if (dec.HasStartTag("availableStorageLength"))
                {
                    try
                    {
                        this.availableStorageLength = dec.DecodeInt();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "availableStorageLength.Value", "int", "availableStorageLength", "ZoneLength");
                        throw;
                    }
                    dec.EndTag("availableStorageLength");
                }
                else
                {
                    this.availableStorageLength = null;
                }
                if (dec.HasStartTag("waitOnStop"))
                {
                    try
                    {
                        this.waitOnStop = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "waitOnStop.Value", "bool", "waitOnStop", "WaitOnStopline");
                        throw;
                    }
                    dec.EndTag("waitOnStop");
                }
                else
                {
                    this.waitOnStop = null;
                }
                if (dec.HasStartTag("pedBicycleDetect"))
                {
                    try
                    {
                        this.pedBicycleDetect = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "pedBicycleDetect.Value", "bool", "pedBicycleDetect", "PedestrianBicycleDetect");
                        throw;
                    }
                    dec.EndTag("pedBicycleDetect");
                }
                else
                {
                    this.pedBicycleDetect = null;
                }
                if (dec.HasStartTag("regional"))
                {
                    try
                    {
                        // Entries are gathered in a new list that is assigned only once all of
                        // them are read. The 1..4 count is not checked here; Validate enforces it.
                        ConnectionManeuverAssist.regionalType regionalTypeTmp25 = new ConnectionManeuverAssist.regionalType();
                        try
                        {
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");
                                ConnectionManeuverAssist.regionalType.Element regionalTypeElementElem26 = new ConnectionManeuverAssist.regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                {
                                    regionalTypeElementElem26.regionId = dec.DecodeInt();
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId");
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // Uses the same rule as DecodePer. With no row for the
                                    // regionId, or AutoDecode off, the value stays undecoded;
                                    // otherwise it is decoded into a fresh instance of the row's
                                    // type.
                                    REG_EXT_ID_AND_TYPE regionalTypeElementRegExtValueInfo27 = ITS_Application.REGION.ObjectSets.Reg_ConnectionManeuverAssist[regionalTypeElementElem26.regionId];
                                    if (regionalTypeElementRegExtValueInfo27 == null || !dec.Options.AutoDecode)
                                    {
                                        regionalTypeElementElem26.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    }
                                    else
                                    {
                                        regionalTypeElementElem26.regExtValue = dec.DecodeOpenType(regionalTypeElementRegExtValueInfo27.Type.CreateInstance());
                                    }
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");
                                // Nothing may follow regExtValue inside an entry. The stray tag's
                                // name is placed in the error message.
                                if (dec.HasMoreItems())
                                {
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, @": '" + dec.StartTag() + @"'");
                                }
                                regionalTypeTmp25.Add(regionalTypeElementElem26);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (Exception e)
                        {
                            // The current count equals the index of the entry being read, because
                            // an entry is added only after it decodes fully. A failure in the
                            // third entry reports [2].
                            Asn1Exception.AppendContext(e, $"[{regionalTypeTmp25.Count}]", $"regionalType.Element", $"#{regionalTypeTmp25.Count}", "SEQUENCE");
                            throw;
                        }
                        this.regional = regionalTypeTmp25;
                    }
                    catch (Exception e)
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
                // Unknown trailing elements are skipped one at a time, so input with extra fields
                // after regional still decodes.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("ConnectionManeuverAssist");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, @"", "ConnectionManeuverAssist", null, "ConnectionManeuverAssist");
                throw;
            }
        }
    }
}
