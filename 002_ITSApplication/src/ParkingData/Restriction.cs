/*
 * Holds one ASN.1 SEQUENCE value: four optional scalars, a required non-empty list of IA5 strings,
 * two optional doubles and two optional nested Time values, all converted to and from PER and XER.
 * Validate checks the constraints; EncodePer and DecodePer use an 8-bit presence preamble followed
 * by the members in declaration order; EncodeXer and DecodeXer write and read one named element
 * per member in the same order. Equals, GetHashCode and Copy give the type value semantics. Every
 * method wraps each member in its own try/catch that appends that member's context and rethrows,
 * with a final Restriction layer outermost.
 */
using System;
using Newtonsoft.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ParkingData
{
    /// <summary>
    /// The BaseType overrides below supply validation, copying, value-notation printing and PER and
    /// XER coding. The DataMember names match the element names EncodeXer writes, so data-contract
    /// serialization and XER use the same member names.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract(Name = "Restriction", Namespace = "ParkingData")]
    public class Restriction : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Optional, with null meaning absent. In PER its presence is bit 128 of the preamble.
        /// maximumDuration, maximumParkingInterruption and parkingProhibited follow with bits 64,
        /// 32 and 16, in declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "durationRestriction", IsRequired = false)]
        public System.Nullable<System.Boolean> durationRestriction
        { get; set; }

        /// <summary>
        /// PER writes it as an unconstrained integer and Validate puts no range on it, so any Int32
        /// value, negative included, passes through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "maximumDuration", IsRequired = false)]
        public System.Nullable<System.Int32> maximumDuration
        { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "maximumParkingInterruption", IsRequired = false)]
        public System.Nullable<System.Int32> maximumParkingInterruption
        { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "parkingProhibited", IsRequired = false)]
        public System.Nullable<System.Boolean> parkingProhibited
        { get; set; }

        /// <summary>
        /// Element type of the required validityDays member. This List&lt;string&gt; subclass adds
        /// value equality through Comparer.CompareSeqOf in place of List's reference equality.
        /// </summary>
        [System.Serializable()]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "ParkingData")]
        public class validityDaysType : System.Collections.Generic.List<System.String>
        {
            /// <summary>
            /// The three constructors forward to List&lt;string&gt;'s empty, copy and capacity
            /// constructors. The copy constructor shares the string references, which is harmless
            /// because strings are immutable.
            /// </summary>
            public validityDaysType() : base()
            {
            }

            public validityDaysType(System.Collections.Generic.IEnumerable<System.String> collection) : base(collection)
            {
            }

            public validityDaysType(System.Int32 capacity) : base(capacity)
            {
            }

            /// <summary>
            /// Only another instance of exactly the same runtime type can be equal, so a subclass
            /// instance never equals a validityDaysType. The element comparison is left to
            /// CompareSeqOf.
            /// </summary>
            public override bool Equals(object right)
            {
                if (object.ReferenceEquals(right, null))
                {
                    return false;
                }
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                if (this.GetType() != right.GetType())
                {
                    return false;
                }
                var that = (validityDaysType)right;
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf((System.Collections.Generic.List<System.String>)this, (System.Collections.Generic.List<System.String>)that))
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Starts from the runtime type's hash, matching Equals' same-type rule. It then XORs
            /// in the sequence hash from the same Comparer that Equals uses.
            /// </summary>
            public override int GetHashCode()
            {
                int hash = this.GetType().GetHashCode();
                hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf((System.Collections.Generic.List<System.String>)this);
                return hash;
            }
        }

        /// <summary>
        /// The only required member. It has no PER presence bit, both encoders and the value
        /// printer always write it, and Validate rejects a null or empty list.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityDays", IsRequired = true)]
        public validityDaysType validityDays
        { get; set; }

        /// <summary>
        /// Held as a double even though error contexts label it DateTime. No unit is fixed here,
        /// and both encoders write the raw double. Its PER presence bit is 8, and
        /// validityEndOfPeriod below takes bit 4.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityStartOfPeriod", IsRequired = false)]
        public System.Nullable<System.Double> validityStartOfPeriod
        { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "validityEndOfPeriod", IsRequired = false)]
        public System.Nullable<System.Double> validityEndOfPeriod
        { get; set; }

        /// <summary>
        /// An optional nested Time whose Validate, copying and encoding are all delegated to the
        /// Time object. Its PER presence bit is 2, and validityUntilTime below takes bit 1.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityFromTime", IsRequired = false)]
        public Time validityFromTime
        { get; set; }


        [System.Runtime.Serialization.DataMember(Name = "validityUntilTime", IsRequired = false)]
        public Time validityUntilTime
        { get; set; }


        /// <summary>
        /// Compares member by member in declaration order and returns false at the first
        /// difference. A present member never equals an absent one, and two absent members match.
        /// </summary>
        public override bool Equals(object right)
        {
            if (object.ReferenceEquals(right, null))
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            var that = (Restriction)right;
            if (this.durationRestriction.HasValue)
            {
                // The lifted != between bool and bool? yields true when that.durationRestriction
                // is null, so "true versus absent" returns false here. The else branch handles
                // "absent versus present".
                if (this.durationRestriction.Value != that.durationRestriction)
                {
                    return false;
                }
            }
            else if (that.durationRestriction.HasValue)
            {
                return false;
            }
            if (this.maximumDuration.HasValue)
            {
                if (this.maximumDuration.Value != that.maximumDuration)
                {
                    return false;
                }
            }
            else if (that.maximumDuration.HasValue)
            {
                return false;
            }
            if (this.maximumParkingInterruption.HasValue)
            {
                if (this.maximumParkingInterruption.Value != that.maximumParkingInterruption)
                {
                    return false;
                }
            }
            else if (that.maximumParkingInterruption.HasValue)
            {
                return false;
            }
            if (this.parkingProhibited.HasValue)
            {
                if (this.parkingProhibited.Value != that.parkingProhibited)
                {
                    return false;
                }
            }
            else if (that.parkingProhibited.HasValue)
            {
                return false;
            }
            // A null list matches only a null list. Otherwise both lists go to CompareSeqOf, the
            // same routine validityDaysType.Equals uses.
            if (!(this.validityDays == null ? that.validityDays == null : Lanviria.Asn1.Internal.Comparer.CompareSeqOf((System.Collections.Generic.List<System.String>)this.validityDays, (System.Collections.Generic.List<System.String>)that.validityDays)))
            {
                return false;
            }
            if (this.validityStartOfPeriod.HasValue)
            {
                // The doubles use Nullable.Equals rather than !=. Under Double.Equals two NaN
                // values compare equal, and 0.0 still equals -0.0.
                if (!this.validityStartOfPeriod.Equals(that.validityStartOfPeriod))
                {
                    return false;
                }
            }
            else if (that.validityStartOfPeriod.HasValue)
            {
                return false;
            }
            if (this.validityEndOfPeriod.HasValue)
            {
                if (!this.validityEndOfPeriod.Equals(that.validityEndOfPeriod))
                {
                    return false;
                }
            }
            else if (that.validityEndOfPeriod.HasValue)
            {
                return false;
            }
            // Time equality is delegated to Time.Equals, and a null member matches only a null
            // member.
            if (this.validityFromTime != null ? !this.validityFromTime.Equals(that.validityFromTime) : that.validityFromTime != null)
            {
                return false;
            }
            if (this.validityUntilTime != null ? !this.validityUntilTime.Equals(that.validityUntilTime) : that.validityUntilTime != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the type hash and XORs in each present member, so absent members add
        /// nothing. XOR ignores order: swapping 30 and 60 between the two integer limits gives the
        /// same hash. A present false bool adds 0, exactly as absence does. Such collisions are
        /// allowed, because equal objects still hash equally.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = this.GetType().GetHashCode();
            if (this.durationRestriction.HasValue)
            {
                hash ^= this.durationRestriction.GetHashCode();
            }
            if (this.maximumDuration.HasValue)
            {
                hash ^= this.maximumDuration.GetHashCode();
            }
            if (this.maximumParkingInterruption.HasValue)
            {
                hash ^= this.maximumParkingInterruption.GetHashCode();
            }
            if (this.parkingProhibited.HasValue)
            {
                hash ^= this.parkingProhibited.GetHashCode();
            }
            if (this.validityDays != null)
            {
                hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf((System.Collections.Generic.List<System.String>)this.validityDays);
            }
            if (this.validityStartOfPeriod.HasValue)
            {
                hash ^= this.validityStartOfPeriod.GetHashCode();
            }
            if (this.validityEndOfPeriod.HasValue)
            {
                hash ^= this.validityEndOfPeriod.GetHashCode();
            }
            if (this.validityFromTime != null)
            {
                hash ^= this.validityFromTime.GetHashCode();
            }
            if (this.validityUntilTime != null)
            {
                hash ^= this.validityUntilTime.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// This name matches the outer XER element and the type name added to every error context
        /// in this class.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "Restriction";
        }

        /// <summary>
        /// Checks constraints in declaration order and stops at the first failure. Context is
        /// appended from the inside out: for a bad third string the exception gains [2], then
        /// validityDays, then Restriction before it leaves.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // The optional scalars carry no constraint, so only HasValue is read. The read
                // sits inside a try that would tag any exception with the member's name and its C#
                // and ASN.1 type names.
                try { var boundTest = this.durationRestriction.HasValue; } catch (Exception _ex) { Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "durationRestriction.Value", "bool", "durationRestriction", "BOOLEAN", false); throw; }
                try { var boundTest = this.maximumDuration.HasValue; } catch (Exception _ex) { Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumDuration.Value", "int", "maximumDuration", "INTEGER", false); throw; }
                try { var boundTest = this.maximumParkingInterruption.HasValue; } catch (Exception _ex) { Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumParkingInterruption.Value", "int", "maximumParkingInterruption", "INTEGER", false); throw; }
                try { var boundTest = this.parkingProhibited.HasValue; } catch (Exception _ex) { Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "parkingProhibited.Value", "bool", "parkingProhibited", "BOOLEAN", false); throw; }
                try
                {
                    {
                        validityDaysType validityDays = this.validityDays;
                        // Both decoders always assign a fresh list, so a null here can only come
                        // from a caller. This check is what reports it, as invalid data.
                        if (validityDays == null)
                        {
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        }
                        for (int i = 0; i < validityDays.Count; ++i)
                        {
                            try
                            {
                                // Each string is checked against the shared S0 metadata, the same
                                // metadata the PER encoder and decoder pass for these strings.
                                Lanviria.Asn1.Internal.Validator.ValidateKMCString(validityDays[i], _InternalMetadata.CommonMetaData.S0);
                            }
                            catch (Exception _ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "string", "#" + i, "IA5String", false);
                                throw;
                            }
                        }
                        // The size check runs after the element loop, which does nothing on an
                        // empty list. A list with a bad element therefore reports that element,
                        // and an empty list reports the at-least-one-item size constraint.
                        if (validityDays.Count < 1)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                    throw;
                }
                // The period bounds, like the scalars above, are only read for presence.
                try { var boundTest = this.validityStartOfPeriod.HasValue; } catch (Exception _ex) { Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false); throw; }
                try { var boundTest = this.validityEndOfPeriod.HasValue; } catch (Exception _ex) { Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false); throw; }
                try
                {
                    // Absent Time members are skipped because they are optional. A present one
                    // validates itself, and any failure gains the member's context here.
                    if (this.validityFromTime != null)
                    {
                        this.validityFromTime.Validate();
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityFromTime", "Time", "validityFromTime", "Time", false);
                    throw;
                }
                try
                {
                    if (this.validityUntilTime != null)
                    {
                        this.validityUntilTime.Validate();
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityUntilTime", "Time", "validityUntilTime", "Time", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                // Outermost layer: every exception leaving Validate carries the Restriction
                // context last.
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "Restriction", null, "Restriction", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new Restriction member by member, copying the nullable scalars by value. The
        /// list is rebuilt, so adding or removing items on the copy leaves the source list
        /// unchanged. A null list stays null.
        /// </summary>
        public override object Copy()
        {
            var copy = new Restriction();
            copy.durationRestriction = this.durationRestriction;
            copy.maximumDuration = this.maximumDuration;
            copy.maximumParkingInterruption = this.maximumParkingInterruption;
            copy.parkingProhibited = this.parkingProhibited;
            {
                validityDaysType src = this.validityDays;
                validityDaysType dst = null;
                if (src != null)
                {
                    dst = new validityDaysType();
                    for (int i = 0; i < src.Count; i++)
                    {
                        dst.Add(src[i]);
                    }
                }
                copy.validityDays = dst;
            }
            copy.validityStartOfPeriod = this.validityStartOfPeriod;
            copy.validityEndOfPeriod = this.validityEndOfPeriod;
            // Unlike the scalar members, the Time members are handed to CopyUtil.CopyType rather
            // than assigned directly.
            copy.validityFromTime = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.validityFromTime);
            copy.validityUntilTime = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.validityUntilTime);
            return copy;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation as one constructed value. Only present optional
        /// members are listed, and validityDays is always listed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // first stays true until a member has been written, so the first member follows a
                // bare line break and each later one follows a comma. With only maximumDuration
                // and validityDays present, maximumDuration gets the bare break and validityDays
                // the comma.
                bool first = true;
                prt.BeginConstructedValue();
                System.Nullable<System.Boolean> field1 = this.durationRestriction;
                if (field1.HasValue)
                {
                    prt.WriteLine();
                    first = false;
                    prt.Write("durationRestriction ");
                    prt.Write(field1.Value ? "TRUE" : "FALSE");
                }
                System.Nullable<System.Int32> field2 = this.maximumDuration;
                if (field2.HasValue)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("maximumDuration ");
                    prt.Write(field2.Value);
                }
                System.Nullable<System.Int32> field3 = this.maximumParkingInterruption;
                if (field3.HasValue)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("maximumParkingInterruption ");
                    prt.Write(field3.Value);
                }
                System.Nullable<System.Boolean> field4 = this.parkingProhibited;
                if (field4.HasValue)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("parkingProhibited ");
                    prt.Write(field4.Value ? "TRUE" : "FALSE");
                }
                validityDaysType field5 = this.validityDays;
                // validityDays is always printed, so every member after it writes its comma
                // unconditionally, without consulting first.
                prt.WriteLine(first ? "" : ",");
                prt.Write("validityDays ");
                if (field5 == null)
                {
                    // A null list, or a null element below, prints as <<<NULL>>> instead of
                    // throwing, so a value that fails Validate can still be printed.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.BeginConstructedValue();
                    for (int i = 0; i < field5.Count; ++i)
                    {
                        // Items are comma-separated, each on its own line. An empty list prints an
                        // empty constructed value.
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        if (field5[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintString(field5[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                System.Nullable<System.Double> field6 = this.validityStartOfPeriod;
                if (field6.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write("validityStartOfPeriod ");
                    prt.PrintDouble(field6.Value);
                }
                System.Nullable<System.Double> field7 = this.validityEndOfPeriod;
                if (field7.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write("validityEndOfPeriod ");
                    prt.PrintDouble(field7.Value);
                }
                Time field8 = this.validityFromTime;
                if (field8 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("validityFromTime ");
                    prt.PrintContent(field8);
                }
                Time field9 = this.validityUntilTime;
                if (field9 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("validityUntilTime ");
                    prt.PrintContent(field9);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // The exception can skip the matching EndConstructedValue calls, so the helper's
                // indent is reset before the exception continues.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the presence preamble, then each present member in declaration order, with
        /// validityDays always written between parkingProhibited and validityStartOfPeriod.
        /// DecodePer reads members back by position, so the bit layout and member order here must
        /// match it exactly.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // One bit per optional member, most significant first, in declaration order;
                // validityDays has no bit. With only durationRestriction and validityFromTime set,
                // the byte is 128 | 2 = 130.
                byte[] fieldPresent = new byte[1];
                fieldPresent[0] |= (durationRestriction != null) ? ((byte)128) : ((byte)0);
                fieldPresent[0] |= (maximumDuration != null) ? ((byte)64) : ((byte)0);
                fieldPresent[0] |= (maximumParkingInterruption != null) ? ((byte)32) : ((byte)0);
                fieldPresent[0] |= (parkingProhibited != null) ? ((byte)16) : ((byte)0);
                fieldPresent[0] |= (validityStartOfPeriod != null) ? ((byte)8) : ((byte)0);
                fieldPresent[0] |= (validityEndOfPeriod != null) ? ((byte)4) : ((byte)0);
                fieldPresent[0] |= (validityFromTime != null) ? ((byte)2) : ((byte)0);
                fieldPresent[0] |= (validityUntilTime != null) ? ((byte)1) : ((byte)0);
                // Exactly 8 bits go out, taken from the start of the one-byte array.
                enc.Output.WriteBits(fieldPresent, 0, 8);
                try
                {
                    if (this.durationRestriction.HasValue)
                    {
                        enc.EncodeBool(this.durationRestriction.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "durationRestriction.Value", "bool", "durationRestriction", "BOOLEAN", false);
                    throw;
                }
                try
                {
                    if (this.maximumDuration.HasValue)
                    {
                        enc.EncodeUnconstrainedInteger(this.maximumDuration.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumDuration.Value", "int", "maximumDuration", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.maximumParkingInterruption.HasValue)
                    {
                        enc.EncodeUnconstrainedInteger(this.maximumParkingInterruption.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumParkingInterruption.Value", "int", "maximumParkingInterruption", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.parkingProhibited.HasValue)
                    {
                        enc.EncodeBool(this.parkingProhibited.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "parkingProhibited.Value", "bool", "parkingProhibited", "BOOLEAN", false);
                    throw;
                }
                try
                {
                    {
                        validityDaysType validityDays = this.validityDays;
                        // The list goes out in one or more chunks. EncodeLength receives the
                        // remaining count, writes a length, and returns how many items that chunk
                        // covers; that many items follow before the next length. If it returns the
                        // full count, say 3, the loop runs once, writing items 0 to 2 and leaving
                        // length at 0.
                        int i = 0;
                        int offset = 0;
                        int len = 0;
                        // validityDays must be non-null here because Count is read directly.
                        // Validate is the method that reports a null list.
                        int length = validityDays.Count;
                        // Being a do-while, the loop writes one length even for an empty list, so
                        // DecodePer always finds a length for this member.
                        do
                        {
                            len = enc.EncodeLength(length);
                            for (i = offset; i < offset + len; ++i)
                            {
                                try
                                {
                                    enc.EncodeKMCString(validityDays[i], _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception _ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "string", "#" + i, "IA5String", false);
                                    throw;
                                }
                            }
                            offset += len;
                            length -= len;
                        } while (length > 0);
                        // When the last chunk covered 16384 or more items and none remain, a
                        // trailing zero length byte is written after it.
                        if (len >= 16384 && length == 0)
                        {
                            enc.Output.Write8BitInt(0);
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                    throw;
                }
                // The remaining members are written only when their preamble bits 8, 4, 2 and 1
                // were set, in that order.
                try
                {
                    if (this.validityStartOfPeriod.HasValue)
                    {
                        enc.EncodeDouble(this.validityStartOfPeriod.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                try
                {
                    if (this.validityEndOfPeriod.HasValue)
                    {
                        enc.EncodeDouble(this.validityEndOfPeriod.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
                try
                {
                    if (this.validityFromTime != null)
                    {
                        // The nested Time value is written through enc.EncodeType, and any failure
                        // gains the validityFromTime context.
                        enc.EncodeType(this.validityFromTime);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityFromTime", "Time", "validityFromTime", "Time", false);
                    throw;
                }
                try
                {
                    if (this.validityUntilTime != null)
                    {
                        enc.EncodeType(this.validityUntilTime);
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityUntilTime", "Time", "validityUntilTime", "Time", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                // Outermost layer, as in Validate, so every PER encoding error ends with the
                // Restriction context.
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "Restriction", null, "Restriction", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the preamble, then fills each member in the order EncodePer wrote it. Every
        /// optional member whose bit is clear is set to null, so a reused instance keeps no values
        /// from an earlier decode.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] fieldPresent = new byte[1];
                dec.Input.ReadBits(fieldPresent, 8);
                // Bit 128 is durationRestriction. A preamble of 130 sets bits 128 and 2, so only
                // durationRestriction and validityFromTime are read, with validityDays between
                // them as always.
                if ((fieldPresent[0] & 128) != 0)
                {
                    try
                    {
                        this.durationRestriction = dec.DecodeBool();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "durationRestriction", "bool", "durationRestriction", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    this.durationRestriction = null;
                }
                if ((fieldPresent[0] & 64) != 0)
                {
                    try
                    {
                        this.maximumDuration = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumDuration", "int", "maximumDuration", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    this.maximumDuration = null;
                }
                if ((fieldPresent[0] & 32) != 0)
                {
                    try
                    {
                        this.maximumParkingInterruption = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumParkingInterruption", "int", "maximumParkingInterruption", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    this.maximumParkingInterruption = null;
                }
                if ((fieldPresent[0] & 16) != 0)
                {
                    try
                    {
                        this.parkingProhibited = dec.DecodeBool();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "parkingProhibited", "bool", "parkingProhibited", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    this.parkingProhibited = null;
                }
                // validityDays has no bit and is always read. The new list is assigned only after
                // every chunk decodes. On failure this member keeps its previous list, while
                // members decoded before it already hold their new values.
                try
                {
                    validityDaysType var_validityDays = new validityDaysType();
                    int fLim = 0;
                    int len = 0;
                    bool done = false;
                    do
                    {
                        // DecodeLength returns the item count of one chunk and sets done on the
                        // last chunk. The loop keeps reading chunks until then, mirroring the
                        // encoder's chunked lengths.
                        len = dec.DecodeLength(out done);
                        for (int i = fLim; i < fLim + len; ++i)
                        {
                            try
                            {
                                var_validityDays.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                            }
                            catch (Exception _ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "string", "#" + i, "IA5String", false);
                                throw;
                            }
                        }
                    } while (!done);
                    this.validityDays = var_validityDays;
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                    throw;
                }
                if ((fieldPresent[0] & 8) != 0)
                {
                    try
                    {
                        this.validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                else
                {
                    this.validityStartOfPeriod = null;
                }
                if ((fieldPresent[0] & 4) != 0)
                {
                    try
                    {
                        this.validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                else
                {
                    this.validityEndOfPeriod = null;
                }
                // Each Time is built fresh and filled by DecodeType before assignment, so a failed
                // decode leaves the member's old value in place.
                if ((fieldPresent[0] & 2) != 0)
                {
                    try
                    {
                        var var_validityFromTime = new Time();
                        dec.DecodeType(var_validityFromTime);
                        this.validityFromTime = var_validityFromTime;
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityFromTime", "Time", "validityFromTime", "Time", false);
                        throw;
                    }
                }
                else
                {
                    this.validityFromTime = null;
                }
                if ((fieldPresent[0] & 1) != 0)
                {
                    try
                    {
                        var var_validityUntilTime = new Time();
                        dec.DecodeType(var_validityUntilTime);
                        this.validityUntilTime = var_validityUntilTime;
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityUntilTime", "Time", "validityUntilTime", "Time", false);
                        throw;
                    }
                }
                else
                {
                    this.validityUntilTime = null;
                }
            }
            catch (Exception _ex)
            {
                // Outermost layer, so every PER decoding error ends with the Restriction context.
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "Restriction", null, "Restriction", false);
                throw;
            }
        }

        /// <summary>
        /// Writes each present member as an element named after it, in declaration order.
        /// encodeContentOnly drops the outer Restriction element so an enclosing type can supply
        /// its own tag; this method relies on that for its two Time members by passing true.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("Restriction");
                }
                if (this.durationRestriction.HasValue)
                {
                    try
                    {
                        enc.StartTag("durationRestriction");
                        enc.EncodeBoolean(this.durationRestriction.Value, false);
                        enc.EndTag("durationRestriction");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "durationRestriction.Value", "bool", "durationRestriction", "BOOLEAN", false);
                        throw;
                    }
                }
                if (this.maximumDuration.HasValue)
                {
                    try
                    {
                        enc.StartTag("maximumDuration");
                        enc.EncodeInteger(this.maximumDuration.Value);
                        enc.EndTag("maximumDuration");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumDuration.Value", "int", "maximumDuration", "INTEGER", false);
                        throw;
                    }
                }
                if (this.maximumParkingInterruption.HasValue)
                {
                    try
                    {
                        enc.StartTag("maximumParkingInterruption");
                        enc.EncodeInteger(this.maximumParkingInterruption.Value);
                        enc.EndTag("maximumParkingInterruption");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumParkingInterruption.Value", "int", "maximumParkingInterruption", "INTEGER", false);
                        throw;
                    }
                }
                if (this.parkingProhibited.HasValue)
                {
                    try
                    {
                        enc.StartTag("parkingProhibited");
                        enc.EncodeBoolean(this.parkingProhibited.Value, false);
                        enc.EndTag("parkingProhibited");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "parkingProhibited.Value", "bool", "parkingProhibited", "BOOLEAN", false);
                        throw;
                    }
                }
                try
                {
                    {
                        // validityDays is always written, even when empty: one validityDays
                        // element holding one IA5String element per string. As in EncodePer, Count
                        // is read directly, so the list must be non-null.
                        validityDaysType validityDays = this.validityDays;
                        int i = 0;
                        int length = validityDays.Count;
                        enc.StartTag("validityDays");
                        while (i < length)
                        {
                            try
                            {
                                enc.StartTag("IA5String");
                                enc.EncodeString(validityDays[i]);
                                enc.EndTag("IA5String");
                                // i advances only after the item's end tag is written, so the
                                // index in an error context names the item that failed.
                                ++i;
                            }
                            catch (Exception _ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "string", "#" + i, "IA5String", false);
                                throw;
                            }
                        }
                        enc.EndTag("validityDays");
                    }
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                    throw;
                }
                if (this.validityStartOfPeriod.HasValue)
                {
                    try
                    {
                        enc.StartTag("validityStartOfPeriod");
                        enc.EncodeDouble(this.validityStartOfPeriod.Value);
                        enc.EndTag("validityStartOfPeriod");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                if (this.validityEndOfPeriod.HasValue)
                {
                    try
                    {
                        enc.StartTag("validityEndOfPeriod");
                        enc.EncodeDouble(this.validityEndOfPeriod.Value);
                        enc.EndTag("validityEndOfPeriod");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                if (this.validityFromTime != null)
                {
                    try
                    {
                        enc.StartTag("validityFromTime");
                        // true asks Time for its content only, because the validityFromTime
                        // element written around it already provides the tag.
                        enc.EncodeType(this.validityFromTime, true);
                        enc.EndTag("validityFromTime");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityFromTime", "Time", "validityFromTime", "Time", false);
                        throw;
                    }
                }
                if (this.validityUntilTime != null)
                {
                    try
                    {
                        enc.StartTag("validityUntilTime");
                        enc.EncodeType(this.validityUntilTime, true);
                        enc.EndTag("validityUntilTime");
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityUntilTime", "Time", "validityUntilTime", "Time", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("Restriction");
                }
            }
            catch (Exception _ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "Restriction", null, "Restriction", false);
                throw;
            }
        }

        /// <summary>
        /// Reads elements in the order EncodeXer writes them. Each optional member is probed by
        /// name and set to null when its start tag is absent. validityDays must be present, and any
        /// element left before the closing tag is rejected.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Restriction");
                }
                // HasStartTag with false probes for the element. When it is found, the value is
                // read and the end tag is consumed outside the inner try, so an end-tag error gets
                // only the Restriction context.
                if (dec.HasStartTag("durationRestriction", false))
                {
                    try
                    {
                        this.durationRestriction = dec.DecodeBoolean();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "durationRestriction.Value", "bool", "durationRestriction", "BOOLEAN", false);
                        throw;
                    }
                    dec.EndTag("durationRestriction");
                }
                else
                {
                    this.durationRestriction = null;
                }
                if (dec.HasStartTag("maximumDuration", false))
                {
                    try
                    {
                        this.maximumDuration = dec.DecodeInt();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumDuration.Value", "int", "maximumDuration", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("maximumDuration");
                }
                else
                {
                    this.maximumDuration = null;
                }
                if (dec.HasStartTag("maximumParkingInterruption", false))
                {
                    try
                    {
                        this.maximumParkingInterruption = dec.DecodeInt();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "maximumParkingInterruption.Value", "int", "maximumParkingInterruption", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("maximumParkingInterruption");
                }
                else
                {
                    this.maximumParkingInterruption = null;
                }
                if (dec.HasStartTag("parkingProhibited", false))
                {
                    try
                    {
                        this.parkingProhibited = dec.DecodeBoolean();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "parkingProhibited.Value", "bool", "parkingProhibited", "BOOLEAN", false);
                        throw;
                    }
                    dec.EndTag("parkingProhibited");
                }
                else
                {
                    this.parkingProhibited = null;
                }
                // validityDays is required, so StartTag is called unconditionally instead of
                // probed with HasStartTag.
                dec.StartTag("validityDays");
                try
                {
                    validityDaysType var_validityDays = new validityDaysType();
                    try
                    {
                        // Items are read until the decoder reports none left inside validityDays.
                        // An empty validityDays element yields an empty list, which Validate then
                        // rejects.
                        while (dec.HasMoreItems())
                        {
                            dec.StartTag("IA5String");
                            var_validityDays.Add(dec.DecodeString());
                            dec.EndTag("IA5String");
                        }
                    }
                    catch (Exception _ex)
                    {
                        // The number of items already added is the index of the one that failed: a
                        // failure after two good items is reported as [2].
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", var_validityDays.Count), "string", "#" + var_validityDays.Count, "IA5String", false);
                        throw;
                    }
                    this.validityDays = var_validityDays;
                }
                catch (Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityDays", "validityDaysType", "validityDays", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("validityDays");
                if (dec.HasStartTag("validityStartOfPeriod", false))
                {
                    try
                    {
                        this.validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                    dec.EndTag("validityStartOfPeriod");
                }
                else
                {
                    this.validityStartOfPeriod = null;
                }
                if (dec.HasStartTag("validityEndOfPeriod", false))
                {
                    try
                    {
                        this.validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                    dec.EndTag("validityEndOfPeriod");
                }
                else
                {
                    this.validityEndOfPeriod = null;
                }
                if (dec.HasStartTag("validityFromTime", false))
                {
                    try
                    {
                        var var_validityFromTime = new Time();
                        // true makes Time read only its content inside the validityFromTime
                        // element, matching the true passed by EncodeXer. The end tag is consumed
                        // afterwards.
                        dec.DecodeType(var_validityFromTime, true);
                        this.validityFromTime = var_validityFromTime;
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityFromTime", "Time", "validityFromTime", "Time", false);
                        throw;
                    }
                    dec.EndTag("validityFromTime");
                }
                else
                {
                    this.validityFromTime = null;
                }
                if (dec.HasStartTag("validityUntilTime", false))
                {
                    try
                    {
                        var var_validityUntilTime = new Time();
                        dec.DecodeType(var_validityUntilTime, true);
                        this.validityUntilTime = var_validityUntilTime;
                    }
                    catch (Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "validityUntilTime", "Time", "validityUntilTime", "Time", false);
                        throw;
                    }
                    dec.EndTag("validityUntilTime");
                }
                else
                {
                    this.validityUntilTime = null;
                }
                // Any element still present after the last known member is rejected as an unknown
                // field, with its tag name added to the message.
                if (dec.HasMoreItems())
                {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("Restriction");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception _ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "", "Restriction", null, "Restriction", false);
                throw;
            }
        }

    }

} // ITS_Application.ParkingData
