/*
 * Holds one opening-time record for parking data and converts it to and from ASN.1 encodings. The
 * record has an optional start and end of a period, two optional yes/no flags, an optional name,
 * and optional lists of exit and entry times, and null always means a member is absent. Every
 * method handles the members in the same fixed order. Validate checks the name and each list item.
 * EncodePer writes a 7-bit presence map and then the present members, and DecodePer reads that map
 * back to decide which members follow. EncodeXer and DecodeXer write and read one XML element per
 * present member, and PrintAsn1ValueNotation prints a readable form. Errors at any level are
 * rethrown after Asn1Exception.AppendContext adds member and type names, so a failure deep inside
 * a list item reports its whole path from the record down.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;


namespace ITS_Application.ParkingData
{
    /// <summary>
    /// Data contract for the OpeningTime record. All seven members are optional, and null means
    /// absent in every encoding below, so any new member must follow the same null-for-absent rule
    /// in each method.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="ParkingData", Name="OpeningTime")]
    public class OpeningTime : BaseType
    {
        
        /// <summary>
        /// Start of the period, held as a double although the error context names its schema type
        /// DateTime. Null leaves bit 0x80 clear in the PER presence map and omits the XML element.
        /// </summary>
        [DataMember(Name="startOfPeriod")]
        public double? startOfPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// End of the period, handled like startOfPeriod in every method but tied to presence bit
        /// 0x40.
        /// </summary>
        [DataMember(Name="endOfPeriod")]
        public double? endOfPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// Optional flag tied to presence bit 0x20. Null, false and true are three distinct states,
        /// and only null omits the flag from the encodings.
        /// </summary>
        [DataMember(Name="exitPossibleAllDay")]
        public bool? exitPossibleAllDay
        {
            get;
            set;
        }
        /// <summary>
        /// Optional flag tied to presence bit 0x10, printed as TRUE or FALSE in value notation.
        /// </summary>
        [DataMember(Name="openAllYear")]
        public bool? openAllYear
        {
            get;
            set;
        }
        /// <summary>
        /// Optional name tied to presence bit 0x08. Validate and the PER codec handle it with the
        /// metadata _InternalMetadata.CommonMetaData.S0, while XER writes it as a plain string.
        /// </summary>
        [DataMember(Name="periodName")]
        public string periodName
        {
            get;
            set;
        }

        /// <summary>
        /// List of ExitTime items that compares by content. Two lists are equal when they have the
        /// same runtime type and Comparer.CompareSeqOf accepts them, instead of the reference
        /// equality a plain List&lt;T&gt; would give.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="ParkingData")]
        public class exitTimesType : List<ExitTime>
        {
            
            public exitTimesType ()
            {
            }
                                    
            /// <summary>
            /// Fills the new list with the items of collection, in their order.
            /// </summary>
            public exitTimesType (IEnumerable<ExitTime> collection) : base(collection)
            {
            }
            
            public exitTimesType (int capacity) : base(capacity)
            {
            }
            
            /// <summary>
            /// Rejects null and any other runtime type before comparing, so a subclass instance
            /// never equals an exitTimesType. Because of that check, the as cast below cannot yield
            /// null.
            /// </summary>
            public override bool Equals (object right)
            {
                if (right == null) return false;
                if (object.ReferenceEquals(this, right)) return true;
                if (GetType() != right.GetType())
                    return false;
                exitTimesType rightTyped = right as exitTimesType;
                return Comparer.CompareSeqOf(this, rightTyped);
            }
            
            public override int GetHashCode ()
            {
                // XORs the type hash with the sequence hash, so lists that Equals accepts get the
                // same hash as long as HashSeqOf agrees with CompareSeqOf.
                return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
            }
        }
        /// <summary>
        /// Optional list tied to presence bit 0x04. Null means absent, while an empty list is
        /// present with zero items: it still goes through the PER length loop and writes an empty
        /// exitTimes element in XER.
        /// </summary>
        [DataMember(Name="exitTimes")]
        public exitTimesType exitTimes
        {
            get;
            set;
        }

        /// <summary>
        /// List of EntryTime items with the same content-based equality and hashing as
        /// exitTimesType.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="ParkingData")]
        public class entryTimesType : List<EntryTime>
        {
            
            public entryTimesType ()
            {
            }
                                    
            public entryTimesType (IEnumerable<EntryTime> collection) : base(collection)
            {
            }
            
            public entryTimesType (int capacity) : base(capacity)
            {
            }
            
            public override bool Equals (object right)
            {
                if (right == null) return false;
                if (object.ReferenceEquals(this, right)) return true;
                if (GetType() != right.GetType())
                    return false;
                entryTimesType rightTyped = right as entryTimesType;
                return Comparer.CompareSeqOf(this, rightTyped);
            }
            
            public override int GetHashCode ()
            {
                return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
            }
        }
        /// <summary>
        /// Optional list tied to presence bit 0x02, the last member in every encoding order.
        /// </summary>
        [DataMember(Name="entryTimes")]
        public entryTimesType entryTimes
        {
            get;
            set;
        }
        
        
        /// <summary>
        /// Check for equality of this instance to another instance
        /// </summary>
        /// <param name="right">The object instance to compare with</param>
        /// <returns>True, if equal, false otherwise</returns>
        public override bool Equals (object right)
        {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (GetType() != right.GetType())
                return false;
            // The GetType check above guarantees this cast succeeds. Each member below follows one
            // pattern: a null member matches only a null member, otherwise the two values are
            // compared.
            var rightTyped = (OpeningTime)right;
            if (startOfPeriod != null)
            {
                // Nullable<double>.Equals defers to double.Equals, so two NaN values count as
                // equal here, unlike with the == operator.
                if (!startOfPeriod.Equals(rightTyped.startOfPeriod))
                    return false;
            }
            else
            {
                if (rightTyped.startOfPeriod != null)
                    return false;
            }
            
            if (endOfPeriod != null)
            {
                if (!endOfPeriod.Equals(rightTyped.endOfPeriod))
                    return false;
            }
            else
            {
                if (rightTyped.endOfPeriod != null)
                    return false;
            }
            
            if (exitPossibleAllDay != null)
            {
                // Lifted != on bool? is true when the other side is null, so a set flag never
                // matches an absent one.
                if (exitPossibleAllDay != rightTyped.exitPossibleAllDay)
                    return false;
            }
            else
            {
                if (rightTyped.exitPossibleAllDay != null)
                    return false;
            }
            
            if (openAllYear != null)
            {
                if (openAllYear != rightTyped.openAllYear)
                    return false;
            }
            else
            {
                if (rightTyped.openAllYear != null)
                    return false;
            }
            
            if (periodName != null)
            {
                // string.Equals compares ordinally and is case sensitive, so "Summer" and "summer"
                // are different names.
                if (!periodName.Equals(rightTyped.periodName))
                    return false;
            }
            else
            {
                if (rightTyped.periodName != null)
                    return false;
            }
            
            if (exitTimes != null)
            {
                // The element type is given explicitly, so the lists are compared through
                // Comparer.CompareSeqOf rather than through the list's own Equals override.
                if (!Comparer.CompareSeqOf<ExitTime>(exitTimes, rightTyped.exitTimes))
                    return false;
            }
            else
            {
                if (rightTyped.exitTimes != null)
                    return false;
            }
            
            if (entryTimes != null)
            {
                if (!Comparer.CompareSeqOf<EntryTime>(entryTimes, rightTyped.entryTimes))
                    return false;
            }
            else
            {
                if (rightTyped.entryTimes != null)
                    return false;
            }
            // Reached only when all seven members matched.
            return true;
        }
        
        /// <summary>
        /// Get hash code for this instance
        /// </summary>
        /// <returns>A hash code</returns>
        public override int GetHashCode ()
        {
            // Starts from the type hash and XORs in each present member, while absent members add
            // nothing. This matches Equals, which treats an absent member as equal only to another
            // absent one.
            int hash = GetType().GetHashCode();
            if (startOfPeriod != null)
                hash = hash ^ startOfPeriod.GetHashCode();
            if (endOfPeriod != null)
                hash = hash ^ endOfPeriod.GetHashCode();
            if (exitPossibleAllDay != null)
                hash = hash ^ exitPossibleAllDay.GetHashCode();
            if (openAllYear != null)
                hash = hash ^ openAllYear.GetHashCode();
            if (periodName != null)
                hash = hash ^ periodName.GetHashCode();
            if (exitTimes != null)
                hash = hash ^ Comparer.HashSeqOf<ExitTime>(exitTimes);
            if (entryTimes != null)
                hash = hash ^ Comparer.HashSeqOf<EntryTime>(entryTimes);
            return hash;
        }
        
        /// <summary>
        /// Reports the ASN.1 type name as a fixed string, the same name the outermost error context
        /// uses.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "OpeningTime";
        }
        
        /// <summary>
        /// Checks constraints without changing the object. periodName is checked against its
        /// metadata and each list item runs its own Validate. Any exception is rethrown after
        /// context is added at the item, member and record levels.
        /// </summary>
        public override void Validate ()
        {
            // The outer try adds the OpeningTime level after the member-level handlers have
            // appended theirs, so the final context reads from the record down to the failing
            // item.
            try {
            try {
            if (startOfPeriod != null)
            {
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
            throw;
            }
            try {
            if (endOfPeriod != null)
            {
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
            throw;
            }
            try {
            if (exitPossibleAllDay != null)
            {
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "exitPossibleAllDay.Value", "bool", "exitPossibleAllDay", "BOOLEAN", false);
            throw;
            }
            try {
            if (openAllYear != null)
            {
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "openAllYear.Value", "bool", "openAllYear", "BOOLEAN", false);
            throw;
            }
            try {
            if (periodName != null)
            {
            // Receives the same metadata object that EncodeKMCString uses in EncodePer and
            // DecodeKMCString uses in DecodePer.
            Validator.ValidateKMCString(periodName, _InternalMetadata.CommonMetaData.S0);
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "periodName", "string", "periodName", "IA5String", false);
            throw;
            }
            try {
            if (exitTimes != null)
            {
            // Each item validates itself. A null item throws when Validate is called on it, and
            // the catch below tags the exception with that item's index.
            for (var __i=0; __i < exitTimes.Count; __i++)
            {
                try {
                exitTimes[__i].Validate();
                } catch (System.Exception __ex) {
                // Adds the index twice, as [i] for the C# path and #i for the schema path. For the
                // third item both read 2.
                Asn1Exception.AppendContext(__ex, $"[{__i}]", "ExitTime", "#" + __i.ToString(), "ExitTime", false);
                throw;
                }
            }
            if (exitTimes.Count < 0)
            {
                throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            }
            } catch (System.Exception __ex) {
            // Names the list member after any item-level context has been added, so the message
            // shows member then index.
            Asn1Exception.AppendContext(__ex, "exitTimes", "exitTimesType", "exitTimes", "SEQUENCE OF", false);
            throw;
            }
            try {
            if (entryTimes != null)
            {
            // Same per-item validation and context tagging as for exitTimes.
            for (var __i=0; __i < entryTimes.Count; __i++)
            {
                try {
                entryTimes[__i].Validate();
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, $"[{__i}]", "EntryTime", "#" + __i.ToString(), "EntryTime", false);
                throw;
                }
            }
            if (entryTimes.Count < 0)
            {
                throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "entryTimes", "entryTimesType", "entryTimes", "SEQUENCE OF", false);
            throw;
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "", "OpeningTime", null, "OpeningTime", false);
            throw;
            }
        }
        
        public override object Copy ()
        {
            // Builds a new record. The nullable values are copied by assignment, and periodName
            // shares the same string instance, which cannot be changed in place.
            var copy = new OpeningTime();
            copy.startOfPeriod = startOfPeriod;
            copy.endOfPeriod = endOfPeriod;
            copy.exitPossibleAllDay = exitPossibleAllDay;
            copy.openAllYear = openAllYear;
            copy.periodName = periodName;
            {
                // A null list stays null in the copy, preserving the absent state. Otherwise a new
                // list is filled, so the copy never shares the list object with the source.
                exitTimesType tmp0 = exitTimes;
                exitTimesType copy0 = null;
                if (tmp0 != null)
                {
                    copy0 = new exitTimesType();
                    for (var __i=0; __i < tmp0.Count; __i++)
                    {
                        // Each item goes through CopyUtil.CopyType instead of being added by
                        // reference.
                        copy0.Add(CopyUtil.CopyType(tmp0[__i]));
                    }
                }
                copy.exitTimes = copy0;
            }
            {
                // Same list copy as for exitTimes, applied to entryTimes.
                entryTimesType tmp1 = entryTimes;
                entryTimesType copy1 = null;
                if (tmp1 != null)
                {
                    copy1 = new entryTimesType();
                    for (var __i=0; __i < tmp1.Count; __i++)
                    {
                        copy1.Add(CopyUtil.CopyType(tmp1[__i]));
                    }
                }
                copy.entryTimes = copy1;
            }
            return copy;
        }
        
        /// <summary>
        /// Prints the record in ASN.1 value notation, listing only present members in schema order
        /// inside one constructed value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            // On any exception the printer's indentation is reset before rethrowing, so a failed
            // print does not leave later output indented by the unbalanced BeginConstructedValue
            // calls.
            try
            {
            // comma stays true until the first member is printed. While it is true, WriteLine gets
            // an empty string; afterwards each member's line is preceded by a comma. For example,
            // with only endOfPeriod and periodName set, endOfPeriod starts a fresh line and ","
            // ends it before periodName.
            bool comma = true;
            prt.BeginConstructedValue();
            if (startOfPeriod != null)
            {
            // startOfPeriod is always first when present, so it never needs a separator and calls
            // WriteLine without the comma test.
            prt.WriteLine();
            comma = false;
            prt.Write("startOfPeriod ");
            {
                prt.PrintDouble(startOfPeriod.Value);
            }
            }
            if (endOfPeriod != null)
            {
            prt.WriteLine(comma ? "" : ",");
            comma = false;
            prt.Write("endOfPeriod ");
            {
                prt.PrintDouble(endOfPeriod.Value);
            }
            }
            if (exitPossibleAllDay != null)
            {
            prt.WriteLine(comma ? "" : ",");
            comma = false;
            prt.Write("exitPossibleAllDay ");
            {
                prt.Write(exitPossibleAllDay.Value ? "TRUE" : "FALSE");
            }
            }
            if (openAllYear != null)
            {
            prt.WriteLine(comma ? "" : ",");
            comma = false;
            prt.Write("openAllYear ");
            {
                prt.Write(openAllYear.Value ? "TRUE" : "FALSE");
            }
            }
            if (periodName != null)
            {
            prt.WriteLine(comma ? "" : ",");
            comma = false;
            prt.Write("periodName ");
            {
                prt.PrintString(periodName);
            }
            }
            {
                exitTimesType tmp0 = exitTimes;
                if (tmp0 != null)
                {
                prt.WriteLine(comma ? "" : ",");
                comma = false;
                prt.Write("exitTimes ");
                {
                    prt.BeginConstructedValue();
                    for (var __i=0; __i < tmp0.Count; __i++)
                    {
                        // Separates list items with commas. A null item prints as <<<NULL>>>
                        // instead of failing inside PrintContent.
                        if (__i != 0) prt.Write(",");
                        if (tmp0[__i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tmp0[__i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                }
            }
            {
                entryTimesType tmp1 = entryTimes;
                if (tmp1 != null)
                {
                prt.WriteLine(comma ? "" : ",");
                comma = false;
                prt.Write("entryTimes ");
                {
                    prt.BeginConstructedValue();
                    for (var __i=0; __i < tmp1.Count; __i++)
                    {
                        if (__i != 0) prt.Write(",");
                        if (tmp1[__i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tmp1[__i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                }
            }
            prt.EndConstructedValue();
            }
            catch (System.Exception) { prt.ResetIndent(); throw; }
        }
        
        /// <summary>
        /// Writes the PER encoding: first a 7-bit presence map, then each present member in the
        /// same order as its bit.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
            {
                // Builds the presence map in the high bits of one byte. For example, startOfPeriod
                // and periodName set give 0x80 | 0x08 = 0x88, and writing 7 bits from it yields
                // 1000100. DecodePer tests the same masks in the same order.
                byte[] tmp0 = new byte[1];
                tmp0[0] |= (byte)(startOfPeriod != null ? 0x80 : 0);
                tmp0[0] |= (byte)(endOfPeriod != null ? 0x40 : 0);
                tmp0[0] |= (byte)(exitPossibleAllDay != null ? 0x20 : 0);
                tmp0[0] |= (byte)(openAllYear != null ? 0x10 : 0);
                tmp0[0] |= (byte)(periodName != null ? 0x8 : 0);
                tmp0[0] |= (byte)(exitTimes != null ? 0x4 : 0);
                tmp0[0] |= (byte)(entryTimes != null ? 0x2 : 0);
                enc.Output.WriteBits(tmp0, 0, 7);
            }
            try {
            if (startOfPeriod != null)
            {
                // A member's encoding follows only when its presence bit was set, so DecodePer can
                // decide from the map alone which values to read.
                enc.EncodeDouble(startOfPeriod.Value);
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
            throw;
            }
            try {
            if (endOfPeriod != null)
            {
                enc.EncodeDouble(endOfPeriod.Value);
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
            throw;
            }
            try {
            if (exitPossibleAllDay != null)
            {
                enc.EncodeBool(exitPossibleAllDay.Value);
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "exitPossibleAllDay.Value", "bool", "exitPossibleAllDay", "BOOLEAN", false);
            throw;
            }
            try {
            if (openAllYear != null)
            {
                enc.EncodeBool(openAllYear.Value);
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "openAllYear.Value", "bool", "openAllYear", "BOOLEAN", false);
            throw;
            }
            try {
            if (periodName != null)
            {
                // Encodes periodName, an IA5String in the error context, with the metadata S0.
                // DecodePer passes the same metadata to read it back.
                enc.EncodeKMCString(periodName, _InternalMetadata.CommonMetaData.S0);
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "periodName", "string", "periodName", "IA5String", false);
            throw;
            }
            try {
            {
                exitTimesType tmp0 = exitTimes;
                if (tmp0 != null)
                {

                    // Writes the list as length-prefixed fragments. EncodeLength writes a length
                    // for the remaining count and returns in __k how many items this fragment
                    // carries, those items are encoded, and the loop repeats while items remain.
                    // An empty list passes through the loop once with a count of zero.
                    int __j=0, __i=0, __k=0, __cnt = tmp0.Count;
                    do {
                        __k = enc.EncodeLength(__cnt);
                        for (__j=__i; __j < __i+__k; __j++)
                        {
                            try {
                            enc.EncodeType(tmp0[__j]);
                            } catch (System.Exception __ex) {
                            Asn1Exception.AppendContext(__ex, $"[{__j}]", "ExitTime", "#" + __j.ToString(), "ExitTime", false);
                            throw;
                            }
                        }
                        __i += __k;
                    } while ((__cnt = __cnt - __k) > 0);
                    // When the last fragment carried 16384 or more items and nothing is left, a
                    // single zero byte is written as an empty final length so the decoder knows
                    // the fragments have ended. For instance, if the final fragment held exactly
                    // 16384 items, __cnt ends at 0 and the 0x00 follows.
                    if (__k >= 16384 && __cnt == 0)
                    {
                        enc.Output.Write8BitInt(0x00);
                    }
                }
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "exitTimes", "exitTimesType", "exitTimes", "SEQUENCE OF", false);
            throw;
            }
            try {
            {
                entryTimesType tmp1 = entryTimes;
                if (tmp1 != null)
                {

                    // Same fragmented length scheme as for exitTimes, applied to entryTimes.
                    int __j=0, __i=0, __k=0, __cnt = tmp1.Count;
                    do {
                        __k = enc.EncodeLength(__cnt);
                        for (__j=__i; __j < __i+__k; __j++)
                        {
                            try {
                            enc.EncodeType(tmp1[__j]);
                            } catch (System.Exception __ex) {
                            Asn1Exception.AppendContext(__ex, $"[{__j}]", "EntryTime", "#" + __j.ToString(), "EntryTime", false);
                            throw;
                            }
                        }
                        __i += __k;
                    } while ((__cnt = __cnt - __k) > 0);
                    if (__k >= 16384 && __cnt == 0)
                    {
                        enc.Output.Write8BitInt(0x00);
                    }
                }
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "entryTimes", "entryTimesType", "entryTimes", "SEQUENCE OF", false);
            throw;
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "", "OpeningTime", null, "OpeningTime", false);
            throw;
            }
        }
        
        /// <summary>
        /// Reads the PER encoding in the order EncodePer wrote it. Every member is assigned, so
        /// absent ones are reset to null even when this instance held earlier values.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
            {
                byte[] tmp0 = new byte[1];
                // Reads the 7 presence bits into the high end of the byte, matching the masks 0x80
                // down to 0x02 tested below.
                dec.Input.ReadBits(tmp0, 7);
                if ((tmp0[0] & 0x80) != 0)
                {
                    try {
                    startOfPeriod = dec.DecodeDouble();
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "startOfPeriod", "double", "startOfPeriod", "DateTime", false);
                    throw;
                    }
                }
                else { startOfPeriod = default(double?); }
                if ((tmp0[0] & 0x40) != 0)
                {
                    try {
                    endOfPeriod = dec.DecodeDouble();
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "endOfPeriod", "double", "endOfPeriod", "DateTime", false);
                    throw;
                    }
                }
                else { endOfPeriod = default(double?); }
                if ((tmp0[0] & 0x20) != 0)
                {
                    try {
                    exitPossibleAllDay = dec.DecodeBool();
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "exitPossibleAllDay", "bool", "exitPossibleAllDay", "BOOLEAN", false);
                    throw;
                    }
                }
                else { exitPossibleAllDay = default(bool?); }
                if ((tmp0[0] & 0x10) != 0)
                {
                    try {
                    openAllYear = dec.DecodeBool();
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "openAllYear", "bool", "openAllYear", "BOOLEAN", false);
                    throw;
                    }
                }
                else { openAllYear = default(bool?); }
                if ((tmp0[0] & 0x8) != 0)
                {
                    try {
                    // Must use the same metadata S0 as EncodePer, or the name's characters are
                    // read differently from how they were written.
                    periodName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "periodName", "string", "periodName", "IA5String", false);
                    throw;
                    }
                }
                else { periodName = null; }
                if ((tmp0[0] & 0x4) != 0)
                {
                    try {
                    {
                        // Items are collected in a new list and assigned to exitTimes only after
                        // the last fragment, so a decoding failure leaves exitTimes at its
                        // previous value.
                        exitTimesType tmp1 = new exitTimesType();
                        
                        int __j=0, __i=0;
                        bool isLastFragment = false;
                        do {
                            // Each fragment supplies its item count and whether it is the last
                            // one. Reading continues until isLastFragment is set, mirroring the
                            // fragment loop in EncodePer.
                            __i = dec.DecodeLength(out isLastFragment);
                            for (__j=0; __j < __i; __j++)
                            {
                                try {
                                ExitTime item = new ExitTime();
                                dec.DecodeType(item);
                                tmp1.Add(item);
                                } catch (System.Exception __ex) {
                                Asn1Exception.AppendContext(__ex, $"[{__j}]", "ExitTime", "#" + __j.ToString(), "ExitTime", false);
                                throw;
                                }
                            }
                        } while (!isLastFragment);
                        exitTimes = tmp1;
                    }
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "exitTimes", "exitTimesType", "exitTimes", "SEQUENCE OF", false);
                    throw;
                    }
                }
                else { exitTimes = default(exitTimesType); }
                if ((tmp0[0] & 0x2) != 0)
                {
                    try {
                    {
                        // Same fragment-by-fragment collection as for exitTimes, with entryTimes
                        // assigned only after the last fragment.
                        entryTimesType tmp2 = new entryTimesType();
                        
                        int __j=0, __i=0;
                        bool isLastFragment = false;
                        do {
                            __i = dec.DecodeLength(out isLastFragment);
                            for (__j=0; __j < __i; __j++)
                            {
                                try {
                                EntryTime item = new EntryTime();
                                dec.DecodeType(item);
                                tmp2.Add(item);
                                } catch (System.Exception __ex) {
                                Asn1Exception.AppendContext(__ex, $"[{__j}]", "EntryTime", "#" + __j.ToString(), "EntryTime", false);
                                throw;
                                }
                            }
                        } while (!isLastFragment);
                        entryTimes = tmp2;
                    }
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "entryTimes", "entryTimesType", "entryTimes", "SEQUENCE OF", false);
                    throw;
                    }
                }
                else { entryTimes = default(entryTimesType); }
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "", "OpeningTime", null, "OpeningTime", false);
            throw;
            }
        }
        
        /// <summary>
        /// Writes XER: an optional OpeningTime wrapper, then one element per present member in
        /// schema order. encodeContentOnly skips the wrapper when the caller has already written
        /// the enclosing tag.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
            if (!encodeContentOnly)
            {
                enc.StartTag("OpeningTime");
            }
            if (startOfPeriod != null)
            {
                try {
                enc.StartTag("startOfPeriod");
                enc.EncodeDouble(startOfPeriod.Value);
                enc.EndTag("startOfPeriod");
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
                throw;
                }
            }
            if (endOfPeriod != null)
            {
                try {
                enc.StartTag("endOfPeriod");
                enc.EncodeDouble(endOfPeriod.Value);
                enc.EndTag("endOfPeriod");
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
                throw;
                }
            }
            if (exitPossibleAllDay != null)
            {
                try {
                enc.StartTag("exitPossibleAllDay");
                enc.EncodeBoolean(exitPossibleAllDay.Value, false);
                enc.EndTag("exitPossibleAllDay");
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "exitPossibleAllDay.Value", "bool", "exitPossibleAllDay", "BOOLEAN", false);
                throw;
                }
            }
            if (openAllYear != null)
            {
                try {
                enc.StartTag("openAllYear");
                enc.EncodeBoolean(openAllYear.Value, false);
                enc.EndTag("openAllYear");
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "openAllYear.Value", "bool", "openAllYear", "BOOLEAN", false);
                throw;
                }
            }
            if (periodName != null)
            {
                try {
                enc.StartTag("periodName");
                enc.EncodeString(periodName);
                enc.EndTag("periodName");
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "periodName", "string", "periodName", "IA5String", false);
                throw;
                }
            }
            if (exitTimes != null)
            {
                try {
                {
                    exitTimesType tmp0 = exitTimes;
                    int _cnt = tmp0.Count;
                    // Each item is wrapped here in an ExitTime element, so EncodeType is told to
                    // write only the content. An empty list yields an exitTimes element with no
                    // children.
                    enc.StartTag("exitTimes");
                    for (var __i = 0; __i < _cnt; ++__i)
                    {
                        try {
                        enc.StartTag("ExitTime");
                        enc.EncodeType(tmp0[__i], true);
                        enc.EndTag("ExitTime");
                        } catch (System.Exception __ex) {
                        Asn1Exception.AppendContext(__ex, $"[{__i}]", "ExitTime", "#" + __i.ToString(), "ExitTime", false);
                        throw;
                        }
                    }
                    enc.EndTag("exitTimes");
                }
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "exitTimes", "exitTimesType", "exitTimes", "SEQUENCE OF", false);
                throw;
                }
            }
            if (entryTimes != null)
            {
                try {
                {
                    entryTimesType tmp1 = entryTimes;
                    int _cnt = tmp1.Count;
                    // Wraps each item in an EntryTime element the same way as for exitTimes.
                    enc.StartTag("entryTimes");
                    for (var __i = 0; __i < _cnt; ++__i)
                    {
                        try {
                        enc.StartTag("EntryTime");
                        enc.EncodeType(tmp1[__i], true);
                        enc.EndTag("EntryTime");
                        } catch (System.Exception __ex) {
                        Asn1Exception.AppendContext(__ex, $"[{__i}]", "EntryTime", "#" + __i.ToString(), "EntryTime", false);
                        throw;
                        }
                    }
                    enc.EndTag("entryTimes");
                }
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "entryTimes", "entryTimesType", "entryTimes", "SEQUENCE OF", false);
                throw;
                }
            }
            if (!encodeContentOnly)
            {
                enc.EndTag("OpeningTime");
            }
            } catch (System.Exception __ex) {
            Asn1Exception.AppendContext(__ex, "", "OpeningTime", null, "OpeningTime", false);
            throw;
            }
        }
        
        /// <summary>
        /// Reads XER in the order EncodeXer writes it. Each optional member is read only when
        /// HasStartTag reports its element; otherwise the member is reset to null.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            // This outer handler catches only Asn1Exception, so other exception types leave
            // without the OpeningTime context, unlike the other methods here that catch
            // System.Exception.
            try {
            if (!decodeContentOnly)
            {
                dec.StartTag("OpeningTime");
            }

            if (dec.HasStartTag("startOfPeriod", false))
            {
                try {
                startOfPeriod = dec.DecodeDouble();
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
                throw;
                }
                dec.EndTag("startOfPeriod");
            }
            else { startOfPeriod = default(double?); }

            if (dec.HasStartTag("endOfPeriod", false))
            {
                try {
                endOfPeriod = dec.DecodeDouble();
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
                throw;
                }
                dec.EndTag("endOfPeriod");
            }
            else { endOfPeriod = default(double?); }

            if (dec.HasStartTag("exitPossibleAllDay", false))
            {
                try {
                exitPossibleAllDay = dec.DecodeBoolean();
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "exitPossibleAllDay.Value", "bool", "exitPossibleAllDay", "BOOLEAN", false);
                throw;
                }
                dec.EndTag("exitPossibleAllDay");
            }
            else { exitPossibleAllDay = default(bool?); }

            if (dec.HasStartTag("openAllYear", false))
            {
                try {
                openAllYear = dec.DecodeBoolean();
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "openAllYear.Value", "bool", "openAllYear", "BOOLEAN", false);
                throw;
                }
                dec.EndTag("openAllYear");
            }
            else { openAllYear = default(bool?); }

            if (dec.HasStartTag("periodName", false))
            {
                try {
                periodName = dec.DecodeString();
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "periodName", "string", "periodName", "IA5String", false);
                throw;
                }
                dec.EndTag("periodName");
            }
            else { periodName = null; }

            if (dec.HasStartTag("exitTimes", false))
            {
                try {
                {
                    // The list is assigned to exitTimes only after all items decode, and its
                    // closing tag is consumed afterwards.
                    exitTimesType tmp0 = new exitTimesType();
                    try {
                    // Reads ExitTime items until the decoder reports no more items inside
                    // exitTimes. Each item must be wrapped in an ExitTime element.
                    while (dec.HasMoreItems())
                    {
                        var tmp1 = new ExitTime();
                        dec.StartTag("ExitTime");
                        dec.DecodeType(tmp1, true);
                        tmp0.Add(tmp1);
                        dec.EndTag("ExitTime");
                    }
                    } catch (System.Exception __ex) {
                    // tmp0.Count is the number of items already added, which is the index of the
                    // item that failed. With two good items before it, the context reads [2] and
                    // #2.
                    Asn1Exception.AppendContext(__ex, $"[{tmp0.Count}]", "ExitTime", "#" + tmp0.Count.ToString(), "ExitTime", false);
                    throw;
                    }
                    exitTimes = tmp0;
                }
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "exitTimes", "exitTimesType", "exitTimes", "SEQUENCE OF", false);
                throw;
                }
                dec.EndTag("exitTimes");
            }
            else { exitTimes = default(exitTimesType); }

            if (dec.HasStartTag("entryTimes", false))
            {
                try {
                {
                    entryTimesType tmp2 = new entryTimesType();
                    try {
                    // Same item loop as for exitTimes, expecting EntryTime elements.
                    while (dec.HasMoreItems())
                    {
                        var tmp3 = new EntryTime();
                        dec.StartTag("EntryTime");
                        dec.DecodeType(tmp3, true);
                        tmp2.Add(tmp3);
                        dec.EndTag("EntryTime");
                    }
                    } catch (System.Exception __ex) {
                    Asn1Exception.AppendContext(__ex, $"[{tmp2.Count}]", "EntryTime", "#" + tmp2.Count.ToString(), "EntryTime", false);
                    throw;
                    }
                    entryTimes = tmp2;
                }
                } catch (System.Exception __ex) {
                Asn1Exception.AppendContext(__ex, "entryTimes", "entryTimesType", "entryTimes", "SEQUENCE OF", false);
                throw;
                }
                dec.EndTag("entryTimes");
            }
            else { entryTimes = default(entryTimesType); }

            // Any item still left after the seven known members is rejected, and the message names
            // its tag.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }
            if (!decodeContentOnly)
            {
                dec.EndTag("OpeningTime");
            }
            } catch (Asn1Exception __ex) {
            Asn1Exception.AppendContext(__ex, "", "OpeningTime", null, "OpeningTime", false);
            throw;
            }
        }
    }
}
