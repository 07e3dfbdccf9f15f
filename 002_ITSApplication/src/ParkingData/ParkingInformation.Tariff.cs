/*
 * Represents a parking tariff as an ASN.1 SEQUENCE of nine optional members and moves it between
 * objects, a PER bit stream, XML via XER and printed value notation. A null member always means
 * absent: EncodePer clears its presence bit, EncodeXer and the printer skip it, and both decoders
 * write null back when it is missing. Validate checks string contents and the at-least-one-item
 * rule on both lists, recursing into IntervalRate and Time. Validate, the encoders and the
 * decoders append each member's name and types to any exception before rethrowing, so a nested
 * error arrives with its path.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;



namespace ITS_Application.ParkingData
{
    /// <summary>
    /// DataContract and DataMember expose the members to .NET data-contract serialization under
    /// their own names, separately from the ASN.1 encoders below. Serializable lets the runtime
    /// serializer handle the object graph, and the nested list types carry the same attributes so
    /// they serialize too.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace="ParkingData", Name="Tariff")]
    [Serializable]
    public class Tariff : global::Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Optional, like every member: null is the absent state in every encoding. The period
        /// bounds and maximumDayCharge all go through the same EncodeDouble and DecodeDouble calls;
        /// only the ASN.1 type named in their error context differs (DateTime here, REAL for the
        /// charge). Its PER presence flag is bit 0x80 of the first mask byte.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "endOfPeriod")]
        public System.Nullable<Double> endOfPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// PER presence flag is bit 0x40 of the first mask byte, so it is read second, right after
        /// endOfPeriod.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "maximumDayCharge")]
        public System.Nullable<Double> maximumDayCharge
        {
            get;
            set;
        }
        /// <summary>
        /// IA5 string that Validate checks and EncodePer encodes against the shared S0 metadata;
        /// EncodeXer and DecodeXer use plain EncodeString and DecodeString without it. PER presence
        /// flag 0x20.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "periodName")]
        public string periodName
        {
            get;
            set;
        }
        /// <summary>
        /// Read fourth (PER flag 0x10), after periodName, even though it is the other end of the
        /// period bounded by endOfPeriod; the encoders follow member order, not meaning.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "startOfPeriod")]
        public System.Nullable<Double> startOfPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// Second IA5 string, handled exactly like periodName with the same S0 metadata; PER
        /// presence flag 0x08.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "tariffDescription")]
        public string tariffDescription
        {
            get;
            set;
        }
        /// <summary>
        /// List of IA5 strings, PER flag 0x04. Null and empty differ: null is simply absent, but an
        /// empty list is present and Validate rejects it with a size-constraint error.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityDays")]
        public validityDaysType validityDays
        {
            get;
            set;
        }
        /// <summary>
        /// List of IntervalRate items, PER flag 0x02. As with validityDays, when present it must
        /// hold at least one item, and each item is validated, copied and encoded through its own
        /// methods.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "intervalRates")]
        public intervalRatesType intervalRates
        {
            get;
            set;
        }
        /// <summary>
        /// List of strings that overrides Equals and GetHashCode to compare through
        /// Comparer.CompareSeqOf and Comparer.HashSeqOf instead of by reference, as plain
        /// List&lt;T&gt; would.
        /// </summary>
        [System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
        [Serializable]
        public class validityDaysType : System.Collections.Generic.List<System.String>
        {
            /// <summary>
            /// Constructors mirror List&lt;T&gt;: empty, filled from an enumerable, or pre-sized.
            /// Capacity only reserves space and adds no items, so Count stays 0.
            /// </summary>
            public validityDaysType()
            { }
            public validityDaysType(System.Collections.Generic.IEnumerable<System.String> collection) : base(collection)
            { }
            public validityDaysType(int capacity) : base(capacity)
            { }
            /// <summary>
            /// Null gives false and the same instance true before any element work. The exact-type
            /// check means an instance of a derived class never equals this one, which also keeps
            /// the cast below from yielding null.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                {
                    return false;
                }
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                if (GetType() != right.GetType())
                {
                    return false;
                }
                validityDaysType rightDerived = right as validityDaysType;
                return Comparer.CompareSeqOf<System.String>(this, rightDerived);
            }

            /// <summary>
            /// XORs the runtime type's hash into the sequence hash, so it agrees with Equals, which
            /// also requires the same type. The list is mutable, so the hash changes when items are
            /// added or removed; an instance held as a key in a hashed collection must not be
            /// changed.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Comparer.HashSeqOf<System.String>(this);
            }
        }
        /// <summary>
        /// Same constructors, equality and hashing as validityDaysType, for IntervalRate items
        /// instead of strings.
        /// </summary>
        [System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
        [Serializable]
        public class intervalRatesType : System.Collections.Generic.List<global::ITS_Application.ParkingData.IntervalRate>
        {
            public intervalRatesType()
            { }
            public intervalRatesType(System.Collections.Generic.IEnumerable<global::ITS_Application.ParkingData.IntervalRate> collection) : base(collection)
            { }
            public intervalRatesType(int capacity) : base(capacity)
            { }
            public override bool Equals(object right)
            {
                if (right == null)
                {
                    return false;
                }
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                if (GetType() != right.GetType())
                {
                    return false;
                }
                intervalRatesType rightDerived = right as intervalRatesType;
                return Comparer.CompareSeqOf<global::ITS_Application.ParkingData.IntervalRate>(this, rightDerived);
            }

            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Comparer.HashSeqOf<global::ITS_Application.ParkingData.IntervalRate>(this);
            }
        }
        /// <summary>
        /// Start of the validity window as a Time object, with the last presence flag of the first
        /// mask byte (0x01). Validated, copied and encoded by handing it to Time's own methods.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityStartOfPeriod")]
        public global::ITS_Application.ParkingData.Time validityStartOfPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// Ninth optional member and the only one whose PER presence flag sits in the second mask
        /// byte (0x80), which is why the preamble is 9 bits rather than 8.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityEndOfPeriod")]
        public global::ITS_Application.ParkingData.Time validityEndOfPeriod
        {
            get;
            set;
        }
        
        /// <summary>
        /// Member-by-member equality over all nine members. For each member, both sides null counts
        /// as equal and exactly one null as unequal; otherwise the member's own Equals decides,
        /// except that the two lists go through Comparer.CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }
            // The exact-type check above guarantees right is a Tariff, so this cast never yields
            // null.
            Tariff rightDerived = right as Tariff;
            // Nullable<double>.Equals unwraps to double.Equals, which treats NaN as equal to NaN,
            // unlike ==; two tariffs whose endOfPeriod is NaN therefore compare equal here.
            if (endOfPeriod != null)
            {
                if (!endOfPeriod.Equals(rightDerived.endOfPeriod))
                {
                    return false;
                }
            }
            else if (rightDerived.endOfPeriod != null)
            {
                return false;
            }
            if (maximumDayCharge != null)
            {
                if (!maximumDayCharge.Equals(rightDerived.maximumDayCharge))
                {
                    return false;
                }
            }
            else if (rightDerived.maximumDayCharge != null)
            {
                return false;
            }
            // string.Equals is ordinal and case-sensitive, so "Day" and "day" make two tariffs
            // unequal.
            if (periodName != null)
            {
                if (!periodName.Equals(rightDerived.periodName))
                {
                    return false;
                }
            }
            else if (rightDerived.periodName != null)
            {
                return false;
            }
            if (startOfPeriod != null)
            {
                if (!startOfPeriod.Equals(rightDerived.startOfPeriod))
                {
                    return false;
                }
            }
            else if (rightDerived.startOfPeriod != null)
            {
                return false;
            }
            if (tariffDescription != null)
            {
                if (!tariffDescription.Equals(rightDerived.tariffDescription))
                {
                    return false;
                }
            }
            else if (rightDerived.tariffDescription != null)
            {
                return false;
            }
            // Lists compare through Comparer.CompareSeqOf rather than List.Equals, which List<T>
            // leaves as reference equality, so two separately decoded tariffs with the same days
            // can compare equal.
            if (validityDays != null)
            {
                if (!Comparer.CompareSeqOf<System.String>(validityDays, rightDerived.validityDays))
                {
                    return false;
                }
            }
            else if (rightDerived.validityDays != null)
            {
                return false;
            }
            if (intervalRates != null)
            {
                if (!Comparer.CompareSeqOf<global::ITS_Application.ParkingData.IntervalRate>(intervalRates, rightDerived.intervalRates))
                {
                    return false;
                }
            }
            else if (rightDerived.intervalRates != null)
            {
                return false;
            }
            if (validityStartOfPeriod != null)
            {
                if (!validityStartOfPeriod.Equals(rightDerived.validityStartOfPeriod))
                {
                    return false;
                }
            }
            else if (rightDerived.validityStartOfPeriod != null)
            {
                return false;
            }
            if (validityEndOfPeriod != null)
            {
                if (!validityEndOfPeriod.Equals(rightDerived.validityEndOfPeriod))
                {
                    return false;
                }
            }
            else if (rightDerived.validityEndOfPeriod != null)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Starts from the type hash and XORs in each non-null member, skipping nulls, so it agrees
        /// with Equals: equal tariffs have the same non-null members and produce the same value.
        /// </summary>
        public override int GetHashCode()
        {
            int hash_value = GetType().GetHashCode();
            // XOR is order-free and self-cancelling: with startOfPeriod = 8.0 and endOfPeriod =
            // 18.0, swapping the two values yields the same hash, and equal values in both fields
            // contribute nothing overall. Equals still tells such tariffs apart.
            if (endOfPeriod != null)
            {
                hash_value = hash_value ^ endOfPeriod.GetHashCode();
            }
            if (maximumDayCharge != null)
            {
                hash_value = hash_value ^ maximumDayCharge.GetHashCode();
            }
            if (periodName != null)
            {
                hash_value = hash_value ^ periodName.GetHashCode();
            }
            if (startOfPeriod != null)
            {
                hash_value = hash_value ^ startOfPeriod.GetHashCode();
            }
            if (tariffDescription != null)
            {
                hash_value = hash_value ^ tariffDescription.GetHashCode();
            }
            if (validityDays != null)
            {
                hash_value = hash_value ^ Comparer.HashSeqOf<System.String>(validityDays);
            }
            if (intervalRates != null)
            {
                hash_value = hash_value ^ Comparer.HashSeqOf<global::ITS_Application.ParkingData.IntervalRate>(intervalRates);
            }
            if (validityStartOfPeriod != null)
            {
                hash_value = hash_value ^ validityStartOfPeriod.GetHashCode();
            }
            if (validityEndOfPeriod != null)
            {
                hash_value = hash_value ^ validityEndOfPeriod.GetHashCode();
            }
            return hash_value;
        }
        
        /// <summary>
        /// Name reported for this type; the error contexts below use the same literal "Tariff" for
        /// the outer level.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "Tariff";
        }
        
        /// <summary>
        /// Checks constraints member by member in member order and stops at the first failure,
        /// since every catch rethrows. Absent members are never checked. Context is added from the
        /// inside out: a bad string in validityDays[1] gets "[1]" first, then "validityDays", then
        /// the outer "Tariff" entry. The bare throw keeps the original stack trace.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (endOfPeriod.HasValue)
                    {
                    }
                }
                catch (Exception ex_1)
                {
                    Asn1Exception.AppendContext(ex_1, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
                    throw ;
                }
                try
                {
                    if (maximumDayCharge.HasValue)
                    {
                    }
                }
                catch (Exception ex_2)
                {
                    Asn1Exception.AppendContext(ex_2, "maximumDayCharge.Value", "double", "maximumDayCharge", "REAL", false);
                    throw ;
                }
                try
                {
                    // Only a present string is checked, against the S0 metadata that EncodePer
                    // also passes to EncodeKMCString.
                    if (periodName != null)
                    {
                        Validator.ValidateKMCString(periodName, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception ex_3)
                {
                    Asn1Exception.AppendContext(ex_3, "periodName", "string", "periodName", "IA5String", false);
                    throw ;
                }
                try
                {
                    if (startOfPeriod.HasValue)
                    {
                    }
                }
                catch (Exception ex_4)
                {
                    Asn1Exception.AppendContext(ex_4, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
                    throw ;
                }
                try
                {
                    if (tariffDescription != null)
                    {
                        Validator.ValidateKMCString(tariffDescription, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception ex_5)
                {
                    Asn1Exception.AppendContext(ex_5, "tariffDescription", "string", "tariffDescription", "IA5String", false);
                    throw ;
                }
                try
                {
                    if (validityDays != null)
                    {
                        // Elements are checked before the size rule, so a list with a bad string
                        // reports that string's index rather than a size error.
                        for (int i = 0; i < validityDays.Count; i++)
                        {
                            try
                            {
                                Validator.ValidateKMCString(validityDays[i], _InternalMetadata.CommonMetaData.S0);
                            }
                            catch (Exception ex_7)
                            {
                                Asn1Exception.AppendContext(ex_7, string.Format("[{0}]", i), "string", "#" + i.ToString(), "IA5String", false);
                                throw ;
                            }
                        }
                        // Size lower bound of one: a present but empty list throws here, and the
                        // error then picks up the validityDays and Tariff context from the catches
                        // around it.
                        if (validityDays.Count < 1)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception ex_8)
                {
                    Asn1Exception.AppendContext(ex_8, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                    throw ;
                }
                try
                {
                    if (intervalRates != null)
                    {
                        for (int i_1 = 0; i_1 < intervalRates.Count; i_1++)
                        {
                            try
                            {
                                // Each IntervalRate validates itself; a null element throws a
                                // NullReferenceException at this call, which still gets its index
                                // appended.
                                intervalRates[i_1].Validate();
                            }
                            catch (Exception ex_10)
                            {
                                Asn1Exception.AppendContext(ex_10, string.Format("[{0}]", i_1), "IntervalRate", "#" + i_1.ToString(), "IntervalRate", false);
                                throw ;
                            }
                        }
                        // Same at-least-one rule as validityDays, checked after every item passed.
                        if (intervalRates.Count < 1)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception ex_11)
                {
                    Asn1Exception.AppendContext(ex_11, "intervalRates", "intervalRatesType", "intervalRates", "SEQUENCE OF", false);
                    throw ;
                }
                try
                {
                    if (validityStartOfPeriod != null)
                    {
                        validityStartOfPeriod.Validate();
                    }
                }
                catch (Exception ex_12)
                {
                    Asn1Exception.AppendContext(ex_12, "validityStartOfPeriod", "Time", "validityStartOfPeriod", "Time", false);
                    throw ;
                }
                try
                {
                    if (validityEndOfPeriod != null)
                    {
                        validityEndOfPeriod.Validate();
                    }
                }
                catch (Exception ex_13)
                {
                    Asn1Exception.AppendContext(ex_13, "validityEndOfPeriod", "Time", "validityEndOfPeriod", "Time", false);
                    throw ;
                }
            }
            catch (Exception ex_14)
            {
                // Outermost catch adds the Tariff level with an empty field name, the last entry
                // in the context chain before the exception leaves Validate.
                Asn1Exception.AppendContext(ex_14, "", "Tariff", null, "Tariff", false);
                throw ;
            }
        }
        
        /// <summary>
        /// Builds a new Tariff with fresh lists: nullable doubles are values and strings are
        /// immutable, so plain assignment suffices for them, while both lists are rebuilt so adding
        /// or removing items on the copy leaves the original's lists unchanged.
        /// </summary>
        public override object Copy()
        {
            Tariff ret_val = new Tariff();
            ret_val.endOfPeriod = endOfPeriod;
            ret_val.maximumDayCharge = maximumDayCharge;
            ret_val.periodName = periodName;
            ret_val.startOfPeriod = startOfPeriod;
            ret_val.tariffDescription = tariffDescription;
            // A null list stays null in the copy; a present one, even empty, becomes a new list.
            // The strings themselves are shared, as strings are immutable.
            validityDaysType var_item_5 = validityDays;
            validityDaysType var_item_copy_5 = null;
            if (var_item_5 != null)
            {
                var_item_copy_5 = new validityDaysType();
                for (int i = 0; i < var_item_5.Count; i++)
                {
                    var_item_copy_5.Add(var_item_5[i]);
                }
            }
            ret_val.validityDays = var_item_copy_5;
            intervalRatesType var_item_6 = intervalRates;
            intervalRatesType var_item_copy_6 = null;
            if (var_item_6 != null)
            {
                var_item_copy_6 = new intervalRatesType();
                for (int i_1 = 0; i_1 < var_item_6.Count; i_1++)
                {
                    // IntervalRate and Time items go through CopyUtil.CopyType, so how far their
                    // copy reaches is decided by that helper and those types.
                    var_item_copy_6.Add(CopyUtil.CopyType<ITS_Application.ParkingData.IntervalRate>(var_item_6[i_1]));
                }
            }
            ret_val.intervalRates = var_item_copy_6;
            ret_val.validityStartOfPeriod = CopyUtil.CopyType<ITS_Application.ParkingData.Time>(validityStartOfPeriod);
            ret_val.validityEndOfPeriod = CopyUtil.CopyType<ITS_Application.ParkingData.Time>(validityEndOfPeriod);
            return ret_val;
        }
        
        /// <summary>
        /// Writes the present members inside one constructed value, each as its name followed by
        /// its value on its own line, with absent members left out entirely.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // first controls separators: the first printed member gets a bare line break
                // before it and every later one a comma and line break. With only
                // tariffDescription and validityEndOfPeriod set, tariffDescription gets no comma
                // and validityEndOfPeriod gets "," before its line.
                bool first = true;
                prt.BeginConstructedValue();
                System.Nullable<Double> var_item_0 = endOfPeriod;
                if (var_item_0 != null)
                {
                    // endOfPeriod can only ever be the first printed member, so it needs no comma
                    // check.
                    prt.WriteLine();
                    first = false;
                    prt.Write("endOfPeriod ");
                    prt.PrintDouble((Double)var_item_0);
                }
                System.Nullable<Double> var_item_1 = maximumDayCharge;
                if (var_item_1 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("maximumDayCharge ");
                    prt.PrintDouble((Double)var_item_1);
                }
                string var_item_2 = periodName;
                if (var_item_2 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("periodName ");
                    prt.PrintString((string)var_item_2);
                }
                System.Nullable<Double> var_item_3 = startOfPeriod;
                if (var_item_3 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("startOfPeriod ");
                    prt.PrintDouble((Double)var_item_3);
                }
                string var_item_4 = tariffDescription;
                if (var_item_4 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("tariffDescription ");
                    prt.PrintString((string)var_item_4);
                }
                validityDaysType var_item_5 = validityDays;
                if (var_item_5 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("validityDays ");
                    // Each list is its own nested constructed value; validityDays items are
                    // comma-separated and each starts on a new line.
                    prt.BeginConstructedValue();
                    for (int i = 0; i < var_item_5.Count; i++)
                    {
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        // A null element prints a visible marker instead of throwing, so a list
                        // holding nulls can still be printed and inspected.
                        if (var_item_5[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintString((string)var_item_5[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                intervalRatesType var_item_6 = intervalRates;
                if (var_item_6 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("intervalRates ");
                    prt.BeginConstructedValue();
                    // Unlike validityDays, no line break is written between IntervalRate items
                    // here; each item's own printing decides its layout.
                    for (int i_1 = 0; i_1 < var_item_6.Count; i_1++)
                    {
                        if (i_1 != 0)
                        {
                            prt.Write(",");
                        }
                        if (var_item_6[i_1] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(var_item_6[i_1]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                ITS_Application.ParkingData.Time var_item_7 = validityStartOfPeriod;
                if (var_item_7 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("validityStartOfPeriod ");
                    prt.PrintContent(var_item_7);
                }
                ITS_Application.ParkingData.Time var_item_8 = validityEndOfPeriod;
                if (var_item_8 != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("validityEndOfPeriod ");
                    prt.PrintContent(var_item_8);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // On any failure ResetIndent is called before rethrowing, so the helper's
                // indentation is not left at the depth where printing stopped.
                prt.ResetIndent();
                throw ;
            }
        }
        
        /// <summary>
        /// Writes a 9-bit presence preamble, then each present member in member order, with nothing
        /// at all for absent ones. DecodePer reads the same bits in the same order, so adding,
        /// removing or reordering members means changing both methods together, or existing
        /// encodings stop decoding.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Each optional member owns one bit, from 0x80 downward: for a tariff with only
                // periodName and validityEndOfPeriod set, masks becomes {0x20, 0x80}, and the 9
                // bits written are 001000001.
                byte[] masks = new byte[]{(byte)0x00, (byte)0x00};
                masks[0] |= (byte)(this.endOfPeriod != null ? 0x80 : 0);
                masks[0] |= (byte)(this.maximumDayCharge != null ? 0x40 : 0);
                masks[0] |= (byte)(this.periodName != null ? 0x20 : 0);
                masks[0] |= (byte)(this.startOfPeriod != null ? 0x10 : 0);
                masks[0] |= (byte)(this.tariffDescription != null ? 0x8 : 0);
                masks[0] |= (byte)(this.validityDays != null ? 0x4 : 0);
                masks[0] |= (byte)(this.intervalRates != null ? 0x2 : 0);
                masks[0] |= (byte)(this.validityStartOfPeriod != null ? 0x1 : 0);
                masks[1] |= (byte)(this.validityEndOfPeriod != null ? 0x80 : 0);
                // Only 9 bits are written; the lower seven bits of masks[1] are always zero and
                // never leave the buffer.
                enc.Output.WriteBits(masks, 0, 9);
                try
                {
                    if (endOfPeriod.HasValue)
                    {
                        enc.EncodeDouble(endOfPeriod.Value);
                    }
                }
                catch (Exception ex_1)
                {
                    Asn1Exception.AppendContext(ex_1, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
                    throw ;
                }
                try
                {
                    if (maximumDayCharge.HasValue)
                    {
                        enc.EncodeDouble(maximumDayCharge.Value);
                    }
                }
                catch (Exception ex_2)
                {
                    Asn1Exception.AppendContext(ex_2, "maximumDayCharge.Value", "double", "maximumDayCharge", "REAL", false);
                    throw ;
                }
                try
                {
                    if (periodName != null)
                    {
                        // IA5 strings go through EncodeKMCString with the same S0 metadata that
                        // Validate checks them against.
                        enc.EncodeKMCString(periodName, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception ex_3)
                {
                    Asn1Exception.AppendContext(ex_3, "periodName", "string", "periodName", "IA5String", false);
                    throw ;
                }
                try
                {
                    if (startOfPeriod.HasValue)
                    {
                        enc.EncodeDouble(startOfPeriod.Value);
                    }
                }
                catch (Exception ex_4)
                {
                    Asn1Exception.AppendContext(ex_4, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
                    throw ;
                }
                try
                {
                    if (tariffDescription != null)
                    {
                        enc.EncodeKMCString(tariffDescription, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception ex_5)
                {
                    Asn1Exception.AppendContext(ex_5, "tariffDescription", "string", "tariffDescription", "IA5String", false);
                    throw ;
                }
                try
                {
                    validityDaysType var_item_5 = validityDays;
                    if (var_item_5 != null)
                    {
                        // Writes the list as one or more length-prefixed blocks. EncodeLength
                        // writes a length for the remaining count and returns how many items that
                        // length covers; the loop sends that many items, then subtracts them. A
                        // short list goes out in one pass: with 3 days the block size is 3, the
                        // count drops to 0 and the loop ends.
                        var enc_ValidityDaysTypeCount = var_item_5.Count;
                        int idx = 0;
                        int prevItemsCount = 0, currentBlockSize = 0;
                        do
                        {
                            currentBlockSize = enc.EncodeLength(enc_ValidityDaysTypeCount);
                            for (idx = prevItemsCount; idx < prevItemsCount + currentBlockSize; idx++)
                            {
                                try
                                {
                                    enc.EncodeKMCString(var_item_5[idx], _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception ex_7)
                                {
                                    // idx here counts from the start of the whole list, because
                                    // each block resumes at prevItemsCount.
                                    Asn1Exception.AppendContext(ex_7, string.Format("[{0}]", idx), "string", "#" + idx.ToString(), "IA5String", false);
                                    throw ;
                                }
                            }
                            // prevItemsCount advances so the next block starts where this one
                            // ended.
                            prevItemsCount += currentBlockSize;
                        }
                        while (0 < (enc_ValidityDaysTypeCount -= currentBlockSize));
                        // PER sends large counts in fragments of 16384 items or multiples of it;
                        // when the last fragment was such a full one and nothing remains, a zero
                        // length octet must follow to mark the end. For exactly 16384 strings the
                        // loop runs once, the remaining count drops to 0, and this writes the
                        // 0x00.
                        if (currentBlockSize >= 16384 && enc_ValidityDaysTypeCount == 0)
                        {
                            enc.Output.Write8BitInt(0x00);
                        }
                    }
                }
                catch (Exception ex_8)
                {
                    Asn1Exception.AppendContext(ex_8, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                    throw ;
                }
                try
                {
                    intervalRatesType var_item_6 = intervalRates;
                    if (var_item_6 != null)
                    {
                        var enc_IntervalRatesTypeCount = var_item_6.Count;
                        int idx_1 = 0;
                        int prevItemsCount_1 = 0, currentBlockSize_1 = 0;
                        do
                        {
                            currentBlockSize_1 = enc.EncodeLength(enc_IntervalRatesTypeCount);
                            for (idx_1 = prevItemsCount_1; idx_1 < prevItemsCount_1 + currentBlockSize_1; idx_1++)
                            {
                                try
                                {
                                    // Each IntervalRate encodes its own content through
                                    // EncodeType; a null element fails here and gets its index
                                    // appended.
                                    enc.EncodeType(var_item_6[idx_1]);
                                }
                                catch (Exception ex_10)
                                {
                                    Asn1Exception.AppendContext(ex_10, string.Format("[{0}]", idx_1), "IntervalRate", "#" + idx_1.ToString(), "IntervalRate", false);
                                    throw ;
                                }
                            }
                            prevItemsCount_1 += currentBlockSize_1;
                        }
                        while (0 < (enc_IntervalRatesTypeCount -= currentBlockSize_1));
                        if (currentBlockSize_1 >= 16384 && enc_IntervalRatesTypeCount == 0)
                        {
                            enc.Output.Write8BitInt(0x00);
                        }
                    }
                }
                catch (Exception ex_11)
                {
                    Asn1Exception.AppendContext(ex_11, "intervalRates", "intervalRatesType", "intervalRates", "SEQUENCE OF", false);
                    throw ;
                }
                try
                {
                    if (validityStartOfPeriod != null)
                    {
                        // The preamble bit already tells the decoder whether a Time value follows,
                        // so only its content is written here.
                        enc.EncodeType(validityStartOfPeriod);
                    }
                }
                catch (Exception ex_12)
                {
                    Asn1Exception.AppendContext(ex_12, "validityStartOfPeriod", "Time", "validityStartOfPeriod", "Time", false);
                    throw ;
                }
                try
                {
                    if (validityEndOfPeriod != null)
                    {
                        enc.EncodeType(validityEndOfPeriod);
                    }
                }
                catch (Exception ex_13)
                {
                    Asn1Exception.AppendContext(ex_13, "validityEndOfPeriod", "Time", "validityEndOfPeriod", "Time", false);
                    throw ;
                }
            }
            catch (Exception ex_14)
            {
                Asn1Exception.AppendContext(ex_14, "", "Tariff", null, "Tariff", false);
                throw ;
            }
        }
        
        /// <summary>
        /// Reads the 9-bit preamble, then each member whose bit is set, in the order EncodePer
        /// wrote them. Every absent member is set to null explicitly, so decoding into an object
        /// that already held values leaves no old values behind.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                byte[] masks = new byte[2];
                // Fills masks[0] completely and the top bit of masks[1]; the bit tests below
                // mirror the OR values in EncodePer exactly.
                dec.Input.ReadBits(masks, 9);
                if ((masks[0] & 0x80) != 0)
                {
                    try
                    {
                        endOfPeriod = new System.Nullable<Double>(dec.DecodeDouble());
                    }
                    catch (Exception ex_1)
                    {
                        Asn1Exception.AppendContext(ex_1, "endOfPeriod", "double", "endOfPeriod", "DateTime", false);
                        throw ;
                    }
                }
                else
                {
                    endOfPeriod = null;
                }
                if ((masks[0] & 0x40) != 0)
                {
                    try
                    {
                        maximumDayCharge = new System.Nullable<Double>(dec.DecodeDouble());
                    }
                    catch (Exception ex_2)
                    {
                        Asn1Exception.AppendContext(ex_2, "maximumDayCharge", "double", "maximumDayCharge", "REAL", false);
                        throw ;
                    }
                }
                else
                {
                    maximumDayCharge = null;
                }
                if ((masks[0] & 0x20) != 0)
                {
                    try
                    {
                        periodName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception ex_3)
                    {
                        Asn1Exception.AppendContext(ex_3, "periodName", "string", "periodName", "IA5String", false);
                        throw ;
                    }
                }
                else
                {
                    periodName = null;
                }
                if ((masks[0] & 0x10) != 0)
                {
                    try
                    {
                        startOfPeriod = new System.Nullable<Double>(dec.DecodeDouble());
                    }
                    catch (Exception ex_4)
                    {
                        Asn1Exception.AppendContext(ex_4, "startOfPeriod", "double", "startOfPeriod", "DateTime", false);
                        throw ;
                    }
                }
                else
                {
                    startOfPeriod = null;
                }
                if ((masks[0] & 0x8) != 0)
                {
                    try
                    {
                        tariffDescription = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception ex_5)
                    {
                        Asn1Exception.AppendContext(ex_5, "tariffDescription", "string", "tariffDescription", "IA5String", false);
                        throw ;
                    }
                }
                else
                {
                    tariffDescription = null;
                }
                if ((masks[0] & 0x4) != 0)
                {
                    try
                    {
                        // The list is built in a local and stored only after every fragment
                        // decoded, so a failure partway leaves validityDays itself unchanged,
                        // though members decoded before it have already been overwritten.
                        validityDaysType var_item_5 = new validityDaysType();
                        int idx = 0;
                        int enc_ValidityDaysTypeCount = 0;
                        bool isLastFragment = false;
                        do
                        {
                            // Each pass reads one length and that many strings; isLastFragment
                            // ends the loop, and a final zero-length fragment adds no items. No
                            // minimum size is checked while decoding; only Validate enforces it.
                            enc_ValidityDaysTypeCount = dec.DecodeLength(out isLastFragment);
                            // idx restarts at 0 for every fragment, so in a list longer than one
                            // fragment the index in the error context counts from the start of the
                            // current fragment.
                            for (idx = 0; idx < enc_ValidityDaysTypeCount; idx++)
                            {
                                try
                                {
                                    System.String item = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                                    var_item_5.Add(item);
                                }
                                catch (Exception ex_7)
                                {
                                    Asn1Exception.AppendContext(ex_7, string.Format("[{0}]", idx), "string", "#" + idx.ToString(), "IA5String", false);
                                    throw ;
                                }
                            }
                        }
                        while (!isLastFragment);
                        validityDays = var_item_5;
                    }
                    catch (Exception ex_8)
                    {
                        Asn1Exception.AppendContext(ex_8, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                        throw ;
                    }
                }
                else
                {
                    validityDays = null;
                }
                if ((masks[0] & 0x2) != 0)
                {
                    try
                    {
                        intervalRatesType var_item_6 = new intervalRatesType();
                        int idx_1 = 0;
                        int enc_IntervalRatesTypeCount = 0;
                        bool isLastFragment = false;
                        do
                        {
                            // Same fragment loop as validityDays, with each item decoded into its
                            // own IntervalRate.
                            enc_IntervalRatesTypeCount = dec.DecodeLength(out isLastFragment);
                            for (idx_1 = 0; idx_1 < enc_IntervalRatesTypeCount; idx_1++)
                            {
                                try
                                {
                                    // A fresh IntervalRate is created per item and filled by
                                    // DecodeType before being added, so an item whose decode fails
                                    // is never added.
                                    ITS_Application.ParkingData.IntervalRate item_1 = new ITS_Application.ParkingData.IntervalRate();
                                    dec.DecodeType(item_1);
                                    var_item_6.Add(item_1);
                                }
                                catch (Exception ex_10)
                                {
                                    Asn1Exception.AppendContext(ex_10, string.Format("[{0}]", idx_1), "IntervalRate", "#" + idx_1.ToString(), "IntervalRate", false);
                                    throw ;
                                }
                            }
                        }
                        while (!isLastFragment);
                        intervalRates = var_item_6;
                    }
                    catch (Exception ex_11)
                    {
                        Asn1Exception.AppendContext(ex_11, "intervalRates", "intervalRatesType", "intervalRates", "SEQUENCE OF", false);
                        throw ;
                    }
                }
                else
                {
                    intervalRates = null;
                }
                if ((masks[0] & 0x1) != 0)
                {
                    try
                    {
                        ITS_Application.ParkingData.Time var_item_7 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(var_item_7);
                        validityStartOfPeriod = var_item_7;
                    }
                    catch (Exception ex_12)
                    {
                        Asn1Exception.AppendContext(ex_12, "validityStartOfPeriod", "Time", "validityStartOfPeriod", "Time", false);
                        throw ;
                    }
                }
                else
                {
                    validityStartOfPeriod = null;
                }
                // The ninth flag is the top bit of the second mask byte, matching the 0x80 set in
                // EncodePer.
                if ((masks[1] & 0x80) != 0)
                {
                    try
                    {
                        ITS_Application.ParkingData.Time var_item_8 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(var_item_8);
                        validityEndOfPeriod = var_item_8;
                    }
                    catch (Exception ex_13)
                    {
                        Asn1Exception.AppendContext(ex_13, "validityEndOfPeriod", "Time", "validityEndOfPeriod", "Time", false);
                        throw ;
                    }
                }
                else
                {
                    validityEndOfPeriod = null;
                }
            }
            catch (Exception ex_14)
            {
                Asn1Exception.AppendContext(ex_14, "", "Tariff", null, "Tariff", false);
                throw ;
            }
        }
        
        /// <summary>
        /// Writes each present member as a child element named after it, in member order, inside a
        /// Tariff element. Absent members produce no element at all, which is how DecodeXer tells
        /// them apart.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // encodeContentOnly lets a caller that already opened an enclosing element
                // suppress the Tariff tag pair, as this method does itself by passing true for
                // list items and Time members.
                if (!encodeContentOnly)
                {
                    enc.StartTag("Tariff");
                }
                if (endOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("endOfPeriod");
                        enc.EncodeDouble(endOfPeriod.Value);
                        enc.EndTag("endOfPeriod");
                    }
                    catch (Exception ex_1)
                    {
                        Asn1Exception.AppendContext(ex_1, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
                        throw ;
                    }
                }
                if (maximumDayCharge != null)
                {
                    try
                    {
                        enc.StartTag("maximumDayCharge");
                        enc.EncodeDouble(maximumDayCharge.Value);
                        enc.EndTag("maximumDayCharge");
                    }
                    catch (Exception ex_2)
                    {
                        Asn1Exception.AppendContext(ex_2, "maximumDayCharge.Value", "double", "maximumDayCharge", "REAL", false);
                        throw ;
                    }
                }
                if (periodName != null)
                {
                    try
                    {
                        enc.StartTag("periodName");
                        // XER writes the text with EncodeString and no S0 metadata, unlike the PER
                        // path.
                        enc.EncodeString((string)periodName);
                        enc.EndTag("periodName");
                    }
                    catch (Exception ex_3)
                    {
                        Asn1Exception.AppendContext(ex_3, "periodName", "string", "periodName", "IA5String", false);
                        throw ;
                    }
                }
                if (startOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("startOfPeriod");
                        enc.EncodeDouble(startOfPeriod.Value);
                        enc.EndTag("startOfPeriod");
                    }
                    catch (Exception ex_4)
                    {
                        Asn1Exception.AppendContext(ex_4, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
                        throw ;
                    }
                }
                if (tariffDescription != null)
                {
                    try
                    {
                        enc.StartTag("tariffDescription");
                        enc.EncodeString((string)tariffDescription);
                        enc.EndTag("tariffDescription");
                    }
                    catch (Exception ex_5)
                    {
                        Asn1Exception.AppendContext(ex_5, "tariffDescription", "string", "tariffDescription", "IA5String", false);
                        throw ;
                    }
                }
                if (validityDays != null)
                {
                    try
                    {
                        validityDaysType var_item_5 = validityDays;
                        int count_1 = var_item_5.Count;
                        int i = 0;
                        // Each list element gets its own IA5String element inside validityDays; an
                        // empty list still yields an opening and closing validityDays pair, which
                        // DecodeXer reads back as an empty list rather than null.
                        enc.StartTag("validityDays");
                        while (i < count_1)
                        {
                            try
                            {
                                enc.StartTag("IA5String");
                                enc.EncodeString((string)var_item_5[i]);
                                enc.EndTag("IA5String");
                                ++i;
                            }
                            catch (Exception ex_7)
                            {
                                Asn1Exception.AppendContext(ex_7, string.Format("[{0}]", i), "string", "#" + i.ToString(), "IA5String", false);
                                throw ;
                            }
                        }
                        enc.EndTag("validityDays");
                    }
                    catch (Exception ex_8)
                    {
                        Asn1Exception.AppendContext(ex_8, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                        throw ;
                    }
                }
                if (intervalRates != null)
                {
                    try
                    {
                        intervalRatesType var_item_6 = intervalRates;
                        int count_2 = var_item_6.Count;
                        int i_1 = 0;
                        enc.StartTag("intervalRates");
                        while (i_1 < count_2)
                        {
                            try
                            {
                                enc.StartTag("IntervalRate");
                                // Passes true, in the same way encodeContentOnly works for Tariff,
                                // because the IntervalRate element is opened and closed around the
                                // call here.
                                enc.EncodeType(var_item_6[i_1], true);
                                enc.EndTag("IntervalRate");
                                ++i_1;
                            }
                            catch (Exception ex_10)
                            {
                                Asn1Exception.AppendContext(ex_10, string.Format("[{0}]", i_1), "IntervalRate", "#" + i_1.ToString(), "IntervalRate", false);
                                throw ;
                            }
                        }
                        enc.EndTag("intervalRates");
                    }
                    catch (Exception ex_11)
                    {
                        Asn1Exception.AppendContext(ex_11, "intervalRates", "intervalRatesType", "intervalRates", "SEQUENCE OF", false);
                        throw ;
                    }
                }
                if (validityStartOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("validityStartOfPeriod");
                        enc.EncodeType(validityStartOfPeriod, true);
                        enc.EndTag("validityStartOfPeriod");
                    }
                    catch (Exception ex_12)
                    {
                        Asn1Exception.AppendContext(ex_12, "validityStartOfPeriod", "Time", "validityStartOfPeriod", "Time", false);
                        throw ;
                    }
                }
                if (validityEndOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("validityEndOfPeriod");
                        enc.EncodeType(validityEndOfPeriod, true);
                        enc.EndTag("validityEndOfPeriod");
                    }
                    catch (Exception ex_13)
                    {
                        Asn1Exception.AppendContext(ex_13, "validityEndOfPeriod", "Time", "validityEndOfPeriod", "Time", false);
                        throw ;
                    }
                }
                // Closes the Tariff element only when this call opened it.
                if (!encodeContentOnly)
                {
                    enc.EndTag("Tariff");
                }
            }
            catch (Exception ex_14)
            {
                Asn1Exception.AppendContext(ex_14, "", "Tariff", null, "Tariff", false);
                throw ;
            }
        }
        
        /// <summary>
        /// Reads the elements back in the fixed order EncodeXer writes them, probing each optional
        /// one with HasStartTag and setting it to null when the probe fails. Once all nine are
        /// handled, any element still left is rejected as an unknown field naming its tag.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // decodeContentOnly must match how the data was written: when an enclosing element
                // already consumed the Tariff tag, the caller passes true.
                if (!decodeContentOnly)
                {
                    dec.StartTag("Tariff");
                }
                if (dec.HasStartTag("endOfPeriod", false))
                {
                    try
                    {
                        endOfPeriod = new System.Nullable<Double>(dec.DecodeDouble());
                    }
                    catch (Exception ex_1)
                    {
                        Asn1Exception.AppendContext(ex_1, "endOfPeriod.Value", "double", "endOfPeriod", "DateTime", false);
                        throw ;
                    }
                    // The closing tag is read outside the member's try, so an error here carries
                    // only the outer Tariff context.
                    dec.EndTag("endOfPeriod");
                }
                else
                {
                    endOfPeriod = null;
                }
                if (dec.HasStartTag("maximumDayCharge", false))
                {
                    try
                    {
                        maximumDayCharge = new System.Nullable<Double>(dec.DecodeDouble());
                    }
                    catch (Exception ex_2)
                    {
                        Asn1Exception.AppendContext(ex_2, "maximumDayCharge.Value", "double", "maximumDayCharge", "REAL", false);
                        throw ;
                    }
                    dec.EndTag("maximumDayCharge");
                }
                else
                {
                    maximumDayCharge = null;
                }
                if (dec.HasStartTag("periodName", false))
                {
                    try
                    {
                        periodName = dec.DecodeString();
                    }
                    catch (Exception ex_3)
                    {
                        Asn1Exception.AppendContext(ex_3, "periodName", "string", "periodName", "IA5String", false);
                        throw ;
                    }
                    dec.EndTag("periodName");
                }
                else
                {
                    periodName = null;
                }
                if (dec.HasStartTag("startOfPeriod", false))
                {
                    try
                    {
                        startOfPeriod = new System.Nullable<Double>(dec.DecodeDouble());
                    }
                    catch (Exception ex_4)
                    {
                        Asn1Exception.AppendContext(ex_4, "startOfPeriod.Value", "double", "startOfPeriod", "DateTime", false);
                        throw ;
                    }
                    dec.EndTag("startOfPeriod");
                }
                else
                {
                    startOfPeriod = null;
                }
                if (dec.HasStartTag("tariffDescription", false))
                {
                    try
                    {
                        tariffDescription = dec.DecodeString();
                    }
                    catch (Exception ex_5)
                    {
                        Asn1Exception.AppendContext(ex_5, "tariffDescription", "string", "tariffDescription", "IA5String", false);
                        throw ;
                    }
                    dec.EndTag("tariffDescription");
                }
                else
                {
                    tariffDescription = null;
                }
                if (dec.HasStartTag("validityDays", false))
                {
                    try
                    {
                        validityDaysType var_item_5 = new validityDaysType();
                        try
                        {
                            // HasMoreItems governs the loop, so any number of IA5String children,
                            // including none, is accepted; the at-least-one rule is enforced only
                            // by Validate.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("IA5String");
                                var_item_5.Add(dec.DecodeString());
                                dec.EndTag("IA5String");
                            }
                        }
                        catch (Exception ex_7)
                        {
                            // The failing item has not been added yet, so Count equals its index:
                            // if the third string fails, Count is 2 and the context reads [2].
                            Asn1Exception.AppendContext(ex_7, string.Format("[{0}]", var_item_5.Count), "string", "#" + var_item_5.Count.ToString(), "IA5String", false);
                            throw ;
                        }
                        // Assigned only after the loop finished, so a failed list leaves the
                        // previous validityDays value in place.
                        validityDays = var_item_5;
                    }
                    catch (Exception ex_8)
                    {
                        Asn1Exception.AppendContext(ex_8, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                        throw ;
                    }
                    dec.EndTag("validityDays");
                }
                else
                {
                    validityDays = null;
                }
                if (dec.HasStartTag("intervalRates", false))
                {
                    try
                    {
                        intervalRatesType var_item_6 = new intervalRatesType();
                        try
                        {
                            while (dec.HasMoreItems())
                            {
                                ITS_Application.ParkingData.IntervalRate item_1 = new ITS_Application.ParkingData.IntervalRate();
                                dec.StartTag("IntervalRate");
                                dec.DecodeType(item_1, true);
                                var_item_6.Add(item_1);
                                dec.EndTag("IntervalRate");
                            }
                        }
                        catch (Exception ex_10)
                        {
                            // Same Count-as-index rule as for validityDays: the failing
                            // IntervalRate is added only after DecodeType and EndTag would have
                            // succeeded.
                            Asn1Exception.AppendContext(ex_10, string.Format("[{0}]", var_item_6.Count), "IntervalRate", "#" + var_item_6.Count.ToString(), "IntervalRate", false);
                            throw ;
                        }
                        intervalRates = var_item_6;
                    }
                    catch (Exception ex_11)
                    {
                        Asn1Exception.AppendContext(ex_11, "intervalRates", "intervalRatesType", "intervalRates", "SEQUENCE OF", false);
                        throw ;
                    }
                    dec.EndTag("intervalRates");
                }
                else
                {
                    intervalRates = null;
                }
                if (dec.HasStartTag("validityStartOfPeriod", false))
                {
                    try
                    {
                        ITS_Application.ParkingData.Time var_item_7 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(var_item_7, true);
                        validityStartOfPeriod = var_item_7;
                    }
                    catch (Exception ex_12)
                    {
                        Asn1Exception.AppendContext(ex_12, "validityStartOfPeriod", "Time", "validityStartOfPeriod", "Time", false);
                        throw ;
                    }
                    dec.EndTag("validityStartOfPeriod");
                }
                else
                {
                    validityStartOfPeriod = null;
                }
                if (dec.HasStartTag("validityEndOfPeriod", false))
                {
                    try
                    {
                        ITS_Application.ParkingData.Time var_item_8 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(var_item_8, true);
                        validityEndOfPeriod = var_item_8;
                    }
                    catch (Exception ex_13)
                    {
                        Asn1Exception.AppendContext(ex_13, "validityEndOfPeriod", "Time", "validityEndOfPeriod", "Time", false);
                        throw ;
                    }
                    dec.EndTag("validityEndOfPeriod");
                }
                else
                {
                    validityEndOfPeriod = null;
                }
                // Anything still inside Tariff after the nine probes is rejected, with the
                // leftover tag name added to the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("Tariff");
                }
            }
            catch (Asn1Exception ex_14)
            {
                // Only Asn1Exception gets the Tariff context here; other exception types leave
                // DecodeXer without it, whereas the PER methods and EncodeXer catch every
                // Exception.
                Asn1Exception.AppendContext(ex_14, "", "Tariff", null, "Tariff", false);
                throw ;
            }
        }
    }
}
