/*
 * Holds one DDD-IO record and converts it between object form, PER bits, XER elements and ASN.1
 * value notation. The required drn and seven optional members are properties, and a null optional
 * member means it is absent. The two optional lists use the nested collection types dpType and
 * drType. Validate checks ranges and nested values, Copy gives fresh lists, and Equals with
 * GetHashCode give value equality. Every codec method walks the members in the same fixed order:
 * drn, dp, dr, rne, stnId, stnText, dcp, ddp. For that reason, a change to one encoder must be
 * matched in its decoder.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.IVI
{
    /// <summary>
    /// The DataContract and DataMember attributes serve .NET data-contract serialization only,
    /// apart from the ASN.1 codecs below. The member names are set to the ASN.1 member names, so
    /// both forms use the same field names.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "IVI", Name = "DDD-IO")]
    public class DDD_IO : BasePdu
    {
        /// <summary>
        /// The only required member. It is a plain int, so it always has a value and takes no
        /// presence flag in PER. Validate and the PER encoder both hold it to 0..7, which fits the
        /// three bits PER gives it.
        /// </summary>
        [DataMember(Name = "drn", IsRequired = true)]
        public int drn
        {
            get;
            set;
        }

        /// <summary>
        /// Optional list of DestinationPlace entries; null means the member is absent. Validate
        /// checks each entry, and the PER encoder takes its short length form only for counts from
        /// 1 to 4.
        /// </summary>
        [DataMember(Name = "dp", IsRequired = false)]
        public dpType dp
        {
            get;
            set;
        }

        /// <summary>
        /// Optional list of DestinationRoad entries. It follows the same rules as dp: null means
        /// absent, and the short PER length form covers counts from 1 to 4.
        /// </summary>
        [DataMember(Name = "dr", IsRequired = false)]
        public drType dr
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable so that absence can be told apart from any number. When set, Validate requires
        /// 1..999, and PER stores it as value minus 1 in ten bits.
        /// </summary>
        [DataMember(Name = "rne", IsRequired = false)]
        public int? rne
        {
            get;
            set;
        }

        /// <summary>
        /// Held to the same rules as rne: nullable for absence, 1..999 when set, and value minus 1
        /// in ten bits under PER.
        /// </summary>
        [DataMember(Name = "stnId", IsRequired = false)]
        public int? stnId
        {
            get;
            set;
        }

        /// <summary>
        /// Null means absent. Validate checks it as a UTF8String, and PER and XER write it through
        /// the library's string routines.
        /// </summary>
        [DataMember(Name = "stnText", IsRequired = false)]
        public string stnText
        {
            get;
            set;
        }

        /// <summary>
        /// A nested DistanceOrDuration value. Its validation and encoding are passed to that type's
        /// own methods.
        /// </summary>
        [DataMember(Name = "dcp", IsRequired = false)]
        public DistanceOrDuration dcp
        {
            get;
            set;
        }

        /// <summary>
        /// Has the same type as dcp and is handled the same way, but it is a separate member with
        /// its own presence flag and its own XER tag.
        /// </summary>
        [DataMember(Name = "ddp", IsRequired = false)]
        public DistanceOrDuration ddp
        {
            get;
            set;
        }

        /// <summary>
        /// Compares the members in declaration order and returns false at the first difference. Two
        /// absent members match, but an absent member against a present one does not. Instances of
        /// different runtime types never match, so a subclass instance is not equal to a DDD_IO
        /// with the same values.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (GetType() != right.GetType()) return false;
            // This cast cannot yield null, because the runtime types were found equal just above.
            DDD_IO rightCast = right as DDD_IO;
            if (this.drn != rightCast.drn) return false;
            if (this.dp != null)
            {
                // The list is compared through the library's sequence comparison, not by list
                // reference. Two separate dpType lists with equal entries therefore count as
                // equal.
                if (!Asn1.Internal.Comparer.CompareSeqOf(this.dp, rightCast.dp))
                    return false;
            }
            else if (rightCast.dp != null)
                return false;
            // Mirrors the dp comparison, applied to the DestinationRoad list.
            if (this.dr != null)
            {
                if (!Asn1.Internal.Comparer.CompareSeqOf(this.dr, rightCast.dr))
                    return false;
            }
            else if (rightCast.dr != null)
                return false;
            // Nullable ints compare with the lifted != operator. Here this.rne has a value, so a
            // null right-hand rne counts as different.
            if (this.rne != null)
            {
                if (this.rne != rightCast.rne)
                    return false;
            }
            else if (rightCast.rne != null)
                return false;
            // Compared the same way as rne: a value on this side against null on the other side is
            // a mismatch.
            if (this.stnId != null)
            {
                if (this.stnId != rightCast.stnId)
                    return false;
            }
            else if (rightCast.stnId != null)
                return false;
            if (this.stnText != null)
            {
                // String.Equals(string) is ordinal and case-sensitive, so "Ab" and "ab" make the
                // records unequal.
                if (!this.stnText.Equals(rightCast.stnText))
                    return false;
            }
            else if (rightCast.stnText != null)
                return false;
            if (this.dcp != null)
            {
                // Uses DistanceOrDuration's own Equals, so nested values are compared by value and
                // not by reference.
                if (!this.dcp.Equals(rightCast.dcp))
                    return false;
            }
            else if (rightCast.dcp != null)
                return false;
            if (this.ddp != null)
            {
                // The same check as dcp, applied to the second DistanceOrDuration member.
                if (!this.ddp.Equals(rightCast.ddp))
                    return false;
            }
            else if (rightCast.ddp != null)
                return false;
            // Reaching this point means every member matched, counting both-absent as a match.
            return true;
        }

        /// <summary>
        /// Gives the dp list its own collection type with a data contract and value-based equality.
        /// A plain List compares only by reference.
        /// </summary>
        [Serializable()]
        [CollectionDataContract(Namespace = "IVI")]
        public class dpType : List<DestinationPlace>
        {
            public dpType()
            {
            }
            /// <summary>
            /// Copies the given sequence into the new list, in the same manner as the matching List
            /// constructor.
            /// </summary>
            public dpType(IEnumerable<DestinationPlace> collection) : base(collection)
            {
            }
            public dpType(int capacity) : base(capacity)
            {
            }
            /// <summary>
            /// Requires exactly the same runtime type, then compares the entries in order through
            /// the library's sequence comparison.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null) return false;
                if (ReferenceEquals(this, right)) return true;
                if (this.GetType() != right.GetType()) return false;
                dpType rightCast = right as dpType;
                return Asn1.Internal.Comparer.CompareSeqOf(this, rightCast);
            }

            /// <summary>
            /// Mixes the type's hash with a hash of the entries. Lists that Equals finds equal
            /// share the type and the entries, so they hash alike.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Asn1.Internal.Comparer.HashSeqOf(this);
            }
        }

        /// <summary>
        /// The DestinationRoad counterpart of dpType, with the same constructors, equality and
        /// hashing.
        /// </summary>
        [Serializable()]
        [CollectionDataContract(Namespace = "IVI")]
        public class drType : List<DestinationRoad>
        {
            public drType()
            {
            }
            public drType(IEnumerable<DestinationRoad> collection) : base(collection)
            {
            }
            public drType(int capacity) : base(capacity)
            {
            }
            /// <summary>
            /// Exact type match first, then an entry-by-entry comparison, as in dpType.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null) return false;
                if (ReferenceEquals(this, right)) return true;
                if (this.GetType() != right.GetType()) return false;
                drType rightCast = right as drType;
                return Asn1.Internal.Comparer.CompareSeqOf(this, rightCast);
            }

            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Asn1.Internal.Comparer.HashSeqOf(this);
            }
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each present member; an absent member adds
        /// nothing. Equals checks the same members and requires the same type, so equal records
        /// hash alike. XOR ignores order, so rne=3, stnId=7 and rne=7, stnId=3 give the same hash.
        /// That is only a collision, and Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            int retval = GetType().GetHashCode();
            // drn is always present, so it always adds to the hash.
            retval ^= this.drn.GetHashCode();
            // Lists add an entry-based hash, which matches the entry-based comparison in Equals.
            if (this.dp != null)
            {
                retval ^= Asn1.Internal.Comparer.HashSeqOf(this.dp);
            }
            if (this.dr != null)
            {
                retval ^= Asn1.Internal.Comparer.HashSeqOf(this.dr);
            }
            if (this.rne != null)
            {
                retval ^= this.rne.GetHashCode();
            }
            if (this.stnId != null)
            {
                retval ^= this.stnId.GetHashCode();
            }
            if (this.stnText != null)
            {
                retval ^= this.stnText.GetHashCode();
            }
            if (this.dcp != null)
            {
                retval ^= this.dcp.GetHashCode();
            }
            if (this.ddp != null)
            {
                retval ^= this.ddp.GetHashCode();
            }
            return retval;
        }

        /// <summary>
        /// Returns the ASN.1 type name, spelled with a hyphen unlike the C# class name. It is the
        /// same string used for the outer XER tag and in the record-level error context.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "DDD-IO";
        }
        /// <summary>
        /// Checks every member in declaration order and stops at the first failure; no member is
        /// changed. Each member has its own try block, so the rethrown exception gains that
        /// member's name and types. The outer block then adds the record level, so the context
        /// reads from the record down to the failing member or list entry. Absent optional members
        /// are skipped.
        /// </summary>
        public override void Validate()
        {
            try
            {
                {
                    try
                    {
                        // Keeps drn in 0..7, the range the three PER bits can hold; 8 or -1 is
                        // rejected here.
                        if (this.drn < (int)0) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        if (this.drn > (int)7) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    catch (Exception e0)
                    {
                        // Adds the property name, C# type, ASN.1 member name and ASN.1 type before
                        // rethrowing. A bare throw keeps the original stack trace.
                        Asn1Exception.AppendContext(e0, "drn", "int", "drn", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        if (this.dp != null)
                        {
                            // Each entry checks itself. If the third entry fails, the context
                            // shows "[2]" and "#2", so the error points to the exact position.
                            for (int i0 = 0; i0 < this.dp.Count; i0++)
                            {
                                try
                                {
                                    this.dp[i0].Validate();
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, string.Format("[{0}]", i0), "DestinationPlace", "#" + i0, "DestinationPlace", false);
                                    throw;
                                }
                            }
                            try
                            {
                                if (this.dp.Count < 1) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                                if (this.dp.Count > 4) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception e2)
                    {
                        Asn1Exception.AppendContext(e2, "dp", "dpType", "dp", "SEQUENCE OF", false);
                        throw;
                    }
                    try
                    {
                        // Handled the same way as dp: each present entry is validated and tagged
                        // with its index.
                        if (this.dr != null)
                        {
                            for (int i1 = 0; i1 < this.dr.Count; i1++)
                            {
                                try
                                {
                                    this.dr[i1].Validate();
                                }
                                catch (Exception e3)
                                {
                                    // The DestinationRoad counterpart of the per-entry context
                                    // above.
                                    Asn1Exception.AppendContext(e3, string.Format("[{0}]", i1), "DestinationRoad", "#" + i1, "DestinationRoad", false);
                                    throw;
                                }
                            }
                            try
                            {
                                if (this.dr.Count < 1) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                                if (this.dr.Count > 4) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception e4)
                    {
                        // Marks the failure as belonging to the dr list, after the entry context
                        // added inside.
                        Asn1Exception.AppendContext(e4, "dr", "drType", "dr", "SEQUENCE OF", false);
                        throw;
                    }
                    try
                    {
                        if (this.rne != null)
                        {
                            // Allows 1..999, so 0 and 1000 both raise a value-range error.
                            if (this.rne.Value < (int)1) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                            if (this.rne.Value > (int)999) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (Exception e5)
                    {
                        // The context names "rne.Value" because the check ran on the unwrapped
                        // int.
                        Asn1Exception.AppendContext(e5, "rne.Value", "int", "rne", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        if (this.stnId != null)
                        {
                            // The same 1..999 range as rne.
                            if (this.stnId.Value < (int)1) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                            if (this.stnId.Value > (int)999) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (Exception e6)
                    {
                        Asn1Exception.AppendContext(e6, "stnId.Value", "int", "stnId", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        if (this.stnText != null)
                        {
                            // The library checks that the text is a valid UTF8String value.
                            Asn1.Internal.Validator.ValidateUtf8String(this.stnText);
                        }
                    }
                    catch (Exception e7)
                    {
                        Asn1Exception.AppendContext(e7, "stnText", "string", "stnText", "UTF8String", false);
                        throw;
                    }
                    try
                    {
                        if (this.dcp != null)
                        {
                            // Passes validation to the nested value, which raises its own
                            // constraint errors.
                            this.dcp.Validate();
                        }
                    }
                    catch (Exception e8)
                    {
                        Asn1Exception.AppendContext(e8, "dcp", "DistanceOrDuration", "dcp", "DistanceOrDuration", false);
                        throw;
                    }
                    try
                    {
                        if (this.ddp != null)
                        {
                            // The same delegation for the second DistanceOrDuration member.
                            this.ddp.Validate();
                        }
                    }
                    catch (Exception e9)
                    {
                        Asn1Exception.AppendContext(e9, "ddp", "DistanceOrDuration", "ddp", "DistanceOrDuration", false);
                        throw;
                    }
                }
            }
            catch (Exception e11)
            {
                // The record-level context leaves the member name empty, because it describes the
                // whole DDD-IO value and not one member.
                Asn1Exception.AppendContext(e11, "", "DDD_IO", null, "DDD-IO", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance. Each list is rebuilt as a new dpType or drType, and each entry is
        /// copied through CopyType, so adding or removing entries in the copy does not change this
        /// record. A null list stays null in the copy.
        /// </summary>
        public override object Copy()
        {
            DDD_IO ret = new DDD_IO();
            ret.drn = this.drn;
            // The do-while(false) only gives src and dst their own scope, so the same names can be
            // used again in the dr block.
            do
            {
                dpType src = this.dp;
                dpType dst = null;
                if (src != null)
                {
                    dst = new dpType();
                    for (Int32 i = 0; i < src.Count; ++i)
                        dst.Add(Asn1.Internal.CopyUtil.CopyType<DestinationPlace>(src[i]));
                }
                ret.dp = dst;
            }
            while (false);
            do
            {
                drType src = this.dr;
                drType dst = null;
                if (src != null)
                {
                    dst = new drType();
                    for (Int32 i = 0; i < src.Count; ++i)
                        dst.Add(Asn1.Internal.CopyUtil.CopyType<DestinationRoad>(src[i]));
                }
                ret.dr = dst;
            }
            while (false);
            // The nullable ints are value types and are copied by value. The string is shared,
            // which is harmless because .NET strings cannot be changed.
            ret.rne = this.rne;
            ret.stnId = this.stnId;
            ret.stnText = this.stnText;
            // Nested values go through the same copy helper as the list entries.
            ret.dcp = Asn1.Internal.CopyUtil.CopyType<DistanceOrDuration>(this.dcp);
            ret.ddp = Asn1.Internal.CopyUtil.CopyType<DistanceOrDuration>(this.ddp);
            return ret;
        }

        /// <summary>
        /// Writes the record in ASN.1 value notation. drn is written first with no leading comma.
        /// Each present optional member starts with a comma and a line break, so absent members
        /// leave nothing behind and no comma is left trailing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                {
                    // Opens the constructed value, which the call at the end of the method closes
                    // again.
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    prt.Write("drn ");
                    prt.Write(this.drn);
                    do
                    {
                        dpType content = this.dp;
                        if (content != null)
                        {
                            prt.WriteLine(",");
                            prt.Write("dp ");
                            prt.BeginConstructedValue();
                            // add places a comma before every entry except the first, so three
                            // entries print as e0,e1,e2.
                            bool add = false;
                            for (Int32 i = 0; i < content.Count; ++i)
                            {
                                if (add) prt.Write(",");
                                // A null entry prints as a marker instead of stopping the output.
                                if (content[i] != null) prt.PrintContent(content[i]);
                                else prt.Write("<<<NULL>>>");
                                add = true;
                            }
                            prt.EndConstructedValue();
                        }
                    }
                    while (false);
                    do
                    {
                        // The same list printing as dp, applied to the DestinationRoad entries.
                        drType content = this.dr;
                        if (content != null)
                        {
                            prt.WriteLine(",");
                            prt.Write("dr ");
                            prt.BeginConstructedValue();
                            bool add = false;
                            for (Int32 i = 0; i < content.Count; ++i)
                            {
                                if (add) prt.Write(",");
                                if (content[i] != null) prt.PrintContent(content[i]);
                                else prt.Write("<<<NULL>>>");
                                add = true;
                            }
                            prt.EndConstructedValue();
                        }
                    }
                    while (false);
                    if (this.rne != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("rne ");
                        // Writes the stored value itself, not the minus-one offset that PER uses.
                        prt.Write(this.rne.Value);
                    }
                    if (this.stnId != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("stnId ");
                        prt.Write(this.stnId.Value);
                    }
                    if (this.stnText != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("stnText ");
                        // Strings go through PrintString, not Write, so they are printed as string
                        // values.
                        prt.PrintString(this.stnText);
                    }
                    if (this.dcp != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("dcp ");
                        prt.PrintContent(this.dcp);
                    }
                    if (this.ddp != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("ddp ");
                        prt.PrintContent(this.ddp);
                    }
                    prt.EndConstructedValue();
                }
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failed nested print does
                // not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes seven presence bits, then drn in three bits, then each present optional member in
        /// declaration order. For example, drn=2 with only rne=10 present gives the flags 0010000,
        /// then 010, then 9 in ten bits as 0000001001, for 20 bits in total. DecodePer reads
        /// exactly this layout, so any change here must be made there too.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            try
            {
                {
                    // Presence flags go from the high bit down: dp=128, dr=64, rne=32, stnId=16,
                    // stnText=8, dcp=4, ddp=2. With only dp and stnText present the byte is 136,
                    // and its top seven bits 1000100 are written.
                    byte[] pres = new byte[1];
                    pres[0] |= (byte)((this.dp != null) ? 128 : 0);
                    pres[0] |= (byte)((this.dr != null) ? 64 : 0);
                    pres[0] |= (byte)((this.rne != null) ? 32 : 0);
                    pres[0] |= (byte)((this.stnId != null) ? 16 : 0);
                    pres[0] |= (byte)((this.stnText != null) ? 8 : 0);
                    pres[0] |= (byte)((this.dcp != null) ? 4 : 0);
                    pres[0] |= (byte)((this.ddp != null) ? 2 : 0);
                    // Only the seven flag bits are written; the lowest bit of the byte is left
                    // out.
                    enc.Output.WriteBits(pres, (int)0, 7);
                    try
                    {
                        // Rejects values that are negative or need more than three bits, so only
                        // 0..7 pass. The bad value is added to the message.
                        if (enc.BitCount(this.drn) > 3 || this.drn < (int)0) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.drn);
                        enc.Output.Write3BitInt(this.drn);
                    }
                    catch (Exception e2)
                    {
                        Asn1Exception.AppendContext(e2, "drn", "int", "drn", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        if (this.dp != null)
                        {
                            do
                            {
                                int streamIndex = 0;
                                int i = 0;
                                int currCount = 0;
                                int remainCount = this.dp.Count;
                                // A count outside 1..4 sets a leading bit and is written with the
                                // general length form. A count from 1 to 4 uses the short bounded
                                // form. An empty list takes the general path, because 0 is below
                                // 1.
                                bool noLimits = (remainCount < 1 || remainCount > (int)4);
                                enc.EncodeBool(noLimits);
                                if (noLimits)
                                {
                                    do
                                    {
                                        // EncodeLength returns how many entries the length it just
                                        // wrote covers. When that is less than the whole list, the
                                        // loop moves i and remainCount forward and writes further
                                        // fragments until nothing remains.
                                        currCount = enc.EncodeLength(remainCount);
                                        for (streamIndex = i; streamIndex < i + currCount; streamIndex++)
                                        {
                                            try
                                            {
                                                enc.EncodeType(this.dp[streamIndex]);
                                            }
                                            catch (Exception e1)
                                            {
                                                // streamIndex is the absolute list position here,
                                                // because each fragment continues from i.
                                                Asn1Exception.AppendContext(e1, string.Format("[{0}]", streamIndex), "DestinationPlace", "#" + streamIndex, "DestinationPlace", false);
                                                throw;
                                            }
                                        }
                                        i += currCount;
                                        remainCount -= currCount;
                                    }
                                    while (remainCount > 0);
                                    // When the last fragment was a full block of 16384 or more and
                                    // nothing is left, a zero length octet ends the list. For
                                    // example, 16384 entries give one full fragment followed by
                                    // this zero, which lets the decoder see that no fragment
                                    // follows.
                                    if (currCount >= 16384 && remainCount == 0)
                                    {
                                        enc.Output.Write8BitInt(0);
                                    }
                                }
                                else
                                {
                                    // Writes the count within the bounds 1..4. That range has four
                                    // values, so it needs only a small fixed field.
                                    enc.EncodeConstrainedLength(this.dp.Count, 1, 4);
                                    for (streamIndex = 0; streamIndex < this.dp.Count; streamIndex++)
                                    {
                                        try
                                        {
                                            enc.EncodeType(this.dp[streamIndex]);
                                        }
                                        catch (Exception e1)
                                        {
                                            Asn1Exception.AppendContext(e1, string.Format("[{0}]", streamIndex), "DestinationPlace", "#" + streamIndex, "DestinationPlace", false);
                                            throw;
                                        }
                                    }
                                }
                            }
                            while (false);
                        }
                    }
                    catch (Exception e3)
                    {
                        Asn1Exception.AppendContext(e3, "dp", "dpType", "dp", "SEQUENCE OF", false);
                        throw;
                    }
                    try
                    {
                        if (this.dr != null)
                        {
                            do
                            {
                                int streamIndex = 0;
                                int i = 0;
                                int currCount = 0;
                                int remainCount = this.dr.Count;
                                // The same count rule as dp: the general path is taken for counts
                                // outside 1..4, including an empty list.
                                bool noLimits = (remainCount < 1 || remainCount > (int)4);
                                enc.EncodeBool(noLimits);
                                if (noLimits)
                                {
                                    do
                                    {
                                        // Fragments the DestinationRoad list exactly as the dp
                                        // loop does.
                                        currCount = enc.EncodeLength(remainCount);
                                        for (streamIndex = i; streamIndex < i + currCount; streamIndex++)
                                        {
                                            try
                                            {
                                                enc.EncodeType(this.dr[streamIndex]);
                                            }
                                            catch (Exception e4)
                                            {
                                                Asn1Exception.AppendContext(e4, string.Format("[{0}]", streamIndex), "DestinationRoad", "#" + streamIndex, "DestinationRoad", false);
                                                throw;
                                            }
                                        }
                                        i += currCount;
                                        remainCount -= currCount;
                                    }
                                    while (remainCount > 0);
                                    // The same zero-length terminator after a full final fragment.
                                    if (currCount >= 16384 && remainCount == 0)
                                    {
                                        enc.Output.Write8BitInt(0);
                                    }
                                }
                                else
                                {
                                    // The bounded 1..4 count for the road list.
                                    enc.EncodeConstrainedLength(this.dr.Count, 1, 4);
                                    for (streamIndex = 0; streamIndex < this.dr.Count; streamIndex++)
                                    {
                                        try
                                        {
                                            enc.EncodeType(this.dr[streamIndex]);
                                        }
                                        catch (Exception e4)
                                        {
                                            Asn1Exception.AppendContext(e4, string.Format("[{0}]", streamIndex), "DestinationRoad", "#" + streamIndex, "DestinationRoad", false);
                                            throw;
                                        }
                                    }
                                }
                            }
                            while (false);
                        }
                    }
                    catch (Exception e5)
                    {
                        Asn1Exception.AppendContext(e5, "dr", "drType", "dr", "SEQUENCE OF", false);
                        throw;
                    }
                    try
                    {
                        if (this.rne != null)
                        {
                            // Writes rne minus 1 in ten bits, so rne=1 becomes 0 and rne=999
                            // becomes 998 (1111100110). Values below 1, or whose offset needs more
                            // than ten bits, raise a range error.
                            if (enc.BitCount(this.rne.Value - (int)1) > 10 || this.rne.Value < (int)1) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.rne.Value);
                            enc.EncodeConstrainedInteger(this.rne.Value - (int)1, 10);
                        }
                    }
                    catch (Exception e6)
                    {
                        Asn1Exception.AppendContext(e6, "rne.Value", "int", "rne", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        if (this.stnId != null)
                        {
                            if (enc.BitCount(this.stnId.Value - (int)1) > 10 || this.stnId.Value < (int)1) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.stnId.Value);
                            // stnId uses the same offset-by-one, ten-bit form as rne.
                            enc.EncodeConstrainedInteger(this.stnId.Value - (int)1, 10);
                        }
                    }
                    catch (Exception e8)
                    {
                        Asn1Exception.AppendContext(e8, "stnId.Value", "int", "stnId", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        if (this.stnText != null)
                        {
                            // Writes the text with the library's UTF8String encoding, length
                            // included.
                            enc.EncodeUtf8String(this.stnText);
                        }
                    }
                    catch (Exception e9)
                    {
                        Asn1Exception.AppendContext(e9, "stnText", "string", "stnText", "UTF8String", false);
                        throw;
                    }
                    try
                    {
                        if (this.dcp != null)
                        {
                            // The nested value writes its own PER bits at this point in the
                            // stream.
                            enc.EncodeType(this.dcp);
                        }
                    }
                    catch (Exception e10)
                    {
                        Asn1Exception.AppendContext(e10, "dcp", "DistanceOrDuration", "dcp", "DistanceOrDuration", false);
                        throw;
                    }
                    try
                    {
                        if (this.ddp != null)
                        {
                            // ddp is written last, which matches the last presence flag.
                            enc.EncodeType(this.ddp);
                        }
                    }
                    catch (Exception e11)
                    {
                        Asn1Exception.AppendContext(e11, "ddp", "DistanceOrDuration", "ddp", "DistanceOrDuration", false);
                        throw;
                    }
                }
            }
            catch (Exception e12)
            {
                // The record-level context is added on top of whatever member context the inner
                // blocks attached.
                Asn1Exception.AppendContext(e12, "", "DDD_IO", null, "DDD-IO", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the layout EncodePer writes, in the same order. Every member is assigned, and
        /// absent optional members are set to null, so an instance reused for decoding keeps no old
        /// values. No Validate call is made here. Range checks beyond what the bit widths already
        /// force are left to the caller.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try
            {
                {
                    byte[] pres = new byte[1];
                    // Reads the seven flags into the top bits of pres[0], so the masks 128 down to
                    // 2 line up with the encoder's flags.
                    dec.Input.ReadBits(pres, (int)7);
                    try
                    {
                        // drn comes right after the flags and before any optional member, as in
                        // the encoder.
                        this.drn = dec.Input.Read3BitInt();
                    }
                    catch (Exception e13)
                    {
                        Asn1Exception.AppendContext(e13, "drn", "int", "drn", "INTEGER", false);
                        throw;
                    }
                    if ((pres[0] & 128) != 0)
                    {
                        try
                        {
                            // The list is built in a local first. dp is assigned only after every
                            // entry has decoded, so it never holds a partial list.
                            dpType decodedList = new dpType();
                            int streamIndex = 0;
                            int currDecodeCount = 0;
                            bool lastPartition = false;
                            // This leading bit is the encoder's noLimits flag and chooses between
                            // the general length form and the bounded 1..4 form.
                            if (dec.DecodeBool())
                            {
                                do
                                {
                                    // DecodeLength gives this fragment's count and reports whether
                                    // it is the last one. Reading continues until the last
                                    // fragment, which takes in the zero-length terminator the
                                    // encoder writes after a full block.
                                    currDecodeCount = dec.DecodeLength(out lastPartition);
                                    for (streamIndex = 0; streamIndex < currDecodeCount; streamIndex++)
                                    {
                                        try
                                        {
                                            DestinationPlace decodedValue = new DestinationPlace();
                                            dec.DecodeType(decodedValue);
                                            decodedList.Add(decodedValue);
                                        }
                                        catch (Exception e14)
                                        {
                                            // streamIndex restarts at 0 for each fragment, so this
                                            // index is the entry's position within its fragment.
                                            Asn1Exception.AppendContext(e14, string.Format("[{0}]", streamIndex), "DestinationPlace", "#" + streamIndex, "DestinationPlace", false);
                                            throw;
                                        }
                                    }
                                }
                                while (!lastPartition);
                            }
                            else
                            {
                                do
                                {
                                    // The bounded form reads a count limited to 1..4, and still
                                    // follows lastPartition as the general form does.
                                    currDecodeCount = dec.DecodeConstrainedLength(1, (int)4, out lastPartition);
                                    for (streamIndex = 0; streamIndex < currDecodeCount; streamIndex++)
                                    {
                                        try
                                        {
                                            DestinationPlace decodedValue = new DestinationPlace();
                                            dec.DecodeType(decodedValue);
                                            decodedList.Add(decodedValue);
                                        }
                                        catch (Exception e14)
                                        {
                                            Asn1Exception.AppendContext(e14, string.Format("[{0}]", streamIndex), "DestinationPlace", "#" + streamIndex, "DestinationPlace", false);
                                            throw;
                                        }
                                    }
                                }
                                while (!lastPartition);
                            }
                            // A successfully decoded list replaces dp.
                            this.dp = decodedList;
                        }
                        catch (Exception e15)
                        {
                            Asn1Exception.AppendContext(e15, "dp", "dpType", "dp", "SEQUENCE OF", false);
                            throw;
                        }
                    }
                    else
                        this.dp = null;
                    // The road list is decoded the same way, under flag 64.
                    if ((pres[0] & 64) != 0)
                    {
                        try
                        {
                            drType decodedList = new drType();
                            int streamIndex = 0;
                            int currDecodeCount = 0;
                            bool lastPartition = false;
                            // Chooses the general or bounded length form for the DestinationRoad
                            // list.
                            if (dec.DecodeBool())
                            {
                                do
                                {
                                    // Fragmented reading, the same as for dp.
                                    currDecodeCount = dec.DecodeLength(out lastPartition);
                                    for (streamIndex = 0; streamIndex < currDecodeCount; streamIndex++)
                                    {
                                        try
                                        {
                                            DestinationRoad decodedValue = new DestinationRoad();
                                            dec.DecodeType(decodedValue);
                                            decodedList.Add(decodedValue);
                                        }
                                        catch (Exception e16)
                                        {
                                            Asn1Exception.AppendContext(e16, string.Format("[{0}]", streamIndex), "DestinationRoad", "#" + streamIndex, "DestinationRoad", false);
                                            throw;
                                        }
                                    }
                                }
                                while (!lastPartition);
                            }
                            else
                            {
                                do
                                {
                                    // Bounded 1..4 count for the road list.
                                    currDecodeCount = dec.DecodeConstrainedLength(1, (int)4, out lastPartition);
                                    for (streamIndex = 0; streamIndex < currDecodeCount; streamIndex++)
                                    {
                                        try
                                        {
                                            DestinationRoad decodedValue = new DestinationRoad();
                                            dec.DecodeType(decodedValue);
                                            decodedList.Add(decodedValue);
                                        }
                                        catch (Exception e16)
                                        {
                                            Asn1Exception.AppendContext(e16, string.Format("[{0}]", streamIndex), "DestinationRoad", "#" + streamIndex, "DestinationRoad", false);
                                            throw;
                                        }
                                    }
                                }
                                while (!lastPartition);
                            }
                            // Assigned only after all entries decoded.
                            this.dr = decodedList;
                        }
                        catch (Exception e17)
                        {
                            Asn1Exception.AppendContext(e17, "dr", "drType", "dr", "SEQUENCE OF", false);
                            throw;
                        }
                    }
                    else
                        this.dr = null;
                    if ((pres[0] & 32) != 0)
                    {
                        try
                        {
                            // Reads ten bits and adds the lower bound 1. The bits 0000001001 give
                            // 9 + 1 = 10, which undoes the encoder's offset.
                            this.rne = dec.DecodeConstrainedInteger(10, (int)1);
                        }
                        catch (Exception e18)
                        {
                            Asn1Exception.AppendContext(e18, "rne", "int", "rne", "INTEGER", false);
                            throw;
                        }
                    }
                    else
                        this.rne = null;
                    if ((pres[0] & 16) != 0)
                    {
                        try
                        {
                            // The same ten-bit, plus-one read for stnId.
                            this.stnId = dec.DecodeConstrainedInteger(10, (int)1);
                        }
                        catch (Exception e20)
                        {
                            Asn1Exception.AppendContext(e20, "stnId", "int", "stnId", "INTEGER", false);
                            throw;
                        }
                    }
                    else
                        this.stnId = null;
                    if ((pres[0] & 8) != 0)
                    {
                        try
                        {
                            // Reads the text written by the UTF8String encoder.
                            this.stnText = dec.DecodeUtf8String();
                        }
                        catch (Exception e22)
                        {
                            Asn1Exception.AppendContext(e22, "stnText", "string", "stnText", "UTF8String", false);
                            throw;
                        }
                    }
                    else
                        this.stnText = null;
                    if ((pres[0] & 4) != 0)
                    {
                        try
                        {
                            // A fresh instance is filled and then assigned, so dcp does not keep
                            // an earlier object's state.
                            DistanceOrDuration decodedValue = new DistanceOrDuration();
                            dec.DecodeType(decodedValue);
                            this.dcp = decodedValue;
                        }
                        catch (Exception e24)
                        {
                            Asn1Exception.AppendContext(e24, "dcp", "DistanceOrDuration", "dcp", "DistanceOrDuration", false);
                            throw;
                        }
                    }
                    else
                        this.dcp = null;
                    if ((pres[0] & 2) != 0)
                    {
                        try
                        {
                            // The same pattern for ddp, read under the last presence flag.
                            DistanceOrDuration decodedValue = new DistanceOrDuration();
                            dec.DecodeType(decodedValue);
                            this.ddp = decodedValue;
                        }
                        catch (Exception e25)
                        {
                            Asn1Exception.AppendContext(e25, "ddp", "DistanceOrDuration", "ddp", "DistanceOrDuration", false);
                            throw;
                        }
                    }
                    else
                        this.ddp = null;
                }
            }
            catch (Exception e26)
            {
                // The record-level context goes on top of the member context.
                Asn1Exception.AppendContext(e26, "", "DDD_IO", null, "DDD-IO", false);
                throw;
            }
        }

        /// <summary>
        /// Writes each present member as a child element named after its ASN.1 member, in
        /// declaration order, and leaves absent optional members out. With encodeContentOnly set,
        /// the caller supplies the DDD-IO element and only the children are written. For example,
        /// drn=2 with only rne present gives a DDD-IO element holding a drn child and then an rne
        /// child.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                {
                    if (!encodeContentOnly)
                    {
                        enc.StartTag("DDD-IO");
                    }
                    try
                    {
                        // drn is always written because it is required; no range check is made
                        // here.
                        enc.StartTag("drn");
                        enc.EncodeInteger(this.drn);
                        enc.EndTag("drn");
                    }
                    catch (Exception e27)
                    {
                        Asn1Exception.AppendContext(e27, "drn", "int", "drn", "INTEGER", false);
                        throw;
                    }
                    if (this.dp != null)
                    {
                        try
                        {
                            // The list reference and its count are taken once, and entries 0 to
                            // count-1 are written.
                            dpType dpLocalRef = this.dp;
                            int dpCount = dpLocalRef.Count;
                            int dpIndex = 0;
                            enc.StartTag("dp");
                            while (dpIndex < dpCount)
                            {
                                try
                                {
                                    // Each entry is wrapped in an element named after its type,
                                    // DestinationPlace. DecodeXer expects exactly this element.
                                    enc.StartTag("DestinationPlace");
                                    // Passing true writes only the entry's content, because the
                                    // wrapping tag was written just above.
                                    enc.EncodeType(dpLocalRef[dpIndex], true);
                                    enc.EndTag("DestinationPlace");
                                    ++dpIndex;
                                }
                                catch (Exception e28)
                                {
                                    Asn1Exception.AppendContext(e28, string.Format("[{0}]", dpIndex), "DestinationPlace", "#" + dpIndex, "DestinationPlace", false);
                                    throw;
                                }
                            }
                            enc.EndTag("dp");
                        }
                        catch (Exception e29)
                        {
                            Asn1Exception.AppendContext(e29, "dp", "dpType", "dp", "SEQUENCE OF", false);
                            throw;
                        }
                    }
                    if (this.dr != null)
                    {
                        try
                        {
                            drType drLocalRef = this.dr;
                            int drCount = drLocalRef.Count;
                            int drIndex = 0;
                            // Road entries are written the same way, each inside a DestinationRoad
                            // element.
                            enc.StartTag("dr");
                            while (drIndex < drCount)
                            {
                                try
                                {
                                    enc.StartTag("DestinationRoad");
                                    enc.EncodeType(drLocalRef[drIndex], true);
                                    enc.EndTag("DestinationRoad");
                                    ++drIndex;
                                }
                                catch (Exception e30)
                                {
                                    Asn1Exception.AppendContext(e30, string.Format("[{0}]", drIndex), "DestinationRoad", "#" + drIndex, "DestinationRoad", false);
                                    throw;
                                }
                            }
                            enc.EndTag("dr");
                        }
                        catch (Exception e31)
                        {
                            Asn1Exception.AppendContext(e31, "dr", "drType", "dr", "SEQUENCE OF", false);
                            throw;
                        }
                    }
                    if (this.rne != null)
                    {
                        try
                        {
                            enc.StartTag("rne");
                            // The stored value is written as is, with no offset as in PER.
                            enc.EncodeInteger(this.rne.Value);
                            enc.EndTag("rne");
                        }
                        catch (Exception e33)
                        {
                            Asn1Exception.AppendContext(e33, "rne.Value", "int", "rne", "INTEGER", false);
                            throw;
                        }
                    }
                    if (this.stnId != null)
                    {
                        try
                        {
                            enc.StartTag("stnId");
                            enc.EncodeInteger(this.stnId.Value);
                            enc.EndTag("stnId");
                        }
                        catch (Exception e35)
                        {
                            Asn1Exception.AppendContext(e35, "stnId.Value", "int", "stnId", "INTEGER", false);
                            throw;
                        }
                    }
                    if (this.stnText != null)
                    {
                        try
                        {
                            enc.StartTag("stnText");
                            enc.EncodeString(this.stnText);
                            enc.EndTag("stnText");
                        }
                        catch (Exception e36)
                        {
                            Asn1Exception.AppendContext(e36, "stnText", "string", "stnText", "UTF8String", false);
                            throw;
                        }
                    }
                    if (this.dcp != null)
                    {
                        try
                        {
                            enc.StartTag("dcp");
                            // Content-only, because the dcp tag is written around it here.
                            enc.EncodeType(this.dcp, true);
                            enc.EndTag("dcp");
                        }
                        catch (Exception e38)
                        {
                            Asn1Exception.AppendContext(e38, "dcp", "DistanceOrDuration", "dcp", "DistanceOrDuration", false);
                            throw;
                        }
                    }
                    if (this.ddp != null)
                    {
                        try
                        {
                            enc.StartTag("ddp");
                            enc.EncodeType(this.ddp, true);
                            enc.EndTag("ddp");
                        }
                        catch (Exception e39)
                        {
                            Asn1Exception.AppendContext(e39, "ddp", "DistanceOrDuration", "ddp", "DistanceOrDuration", false);
                            throw;
                        }
                    }
                    // The closing tag is written only when the opening tag was.
                    if (!encodeContentOnly)
                    {
                        enc.EndTag("DDD-IO");
                    }
                }
            }
            catch (Exception e41)
            {
                Asn1Exception.AppendContext(e41, "", "DDD_IO", null, "DDD-IO", false);
                throw;
            }
        }

        /// <summary>
        /// Reads members in the same fixed order that EncodeXer writes them. drn is read with no
        /// presence check, so it must come first. Each optional member is first checked with
        /// HasStartTag, and a member that is not found is set to null. Decoded values are not
        /// range-checked here; Validate does that.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                {
                    if (!decodeContentOnly)
                    {
                        // The outer DDD-IO tag is consumed only when the caller did not already
                        // read it.
                        dec.StartTag("DDD-IO");
                    }
                    // drn is read with no probe, so a record without a leading drn element fails
                    // here.
                    dec.StartTag("drn");
                    try
                    {
                        this.drn = dec.DecodeInt();
                    }
                    catch (Exception e43)
                    {
                        Asn1Exception.AppendContext(e43, "drn", "int", "drn", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("drn");
                    if (dec.HasStartTag("dp", false))
                    {
                        try
                        {
                            dpType decodedList = new dpType();
                            try
                            {
                                // Entries are read until the list element has no more children.
                                // Each entry must be wrapped in a DestinationPlace element.
                                while (dec.HasMoreItems())
                                {
                                    DestinationPlace newItem = new DestinationPlace();
                                    dec.StartTag("DestinationPlace");
                                    dec.DecodeType(newItem, true);
                                    decodedList.Add(newItem);
                                    dec.EndTag("DestinationPlace");
                                }
                            }
                            catch (Exception e44)
                            {
                                // The index comes from decodedList.Count. A failure in the tag or
                                // body of the third entry reports [2]. A failure at its closing
                                // tag, after the entry was added, reports [3].
                                Asn1Exception.AppendContext(e44, string.Format("[{0}]", decodedList.Count), "DestinationPlace", "#" + decodedList.Count, "DestinationPlace", false);
                                throw;
                            }
                            this.dp = decodedList;
                        }
                        catch (Exception e45)
                        {
                            Asn1Exception.AppendContext(e45, "dp", "dpType", "dp", "SEQUENCE OF", false);
                            throw;
                        }
                        // The closing dp tag is read only after the list has been stored.
                        dec.EndTag("dp");
                    }
                    else
                    {
                        this.dp = null;
                    }
                    if (dec.HasStartTag("dr", false))
                    {
                        try
                        {
                            drType decodedList = new drType();
                            try
                            {
                                // Road entries are read the same way, each inside a
                                // DestinationRoad element.
                                while (dec.HasMoreItems())
                                {
                                    DestinationRoad newItem = new DestinationRoad();
                                    dec.StartTag("DestinationRoad");
                                    dec.DecodeType(newItem, true);
                                    decodedList.Add(newItem);
                                    dec.EndTag("DestinationRoad");
                                }
                            }
                            catch (Exception e46)
                            {
                                // Index from the current count, with the same off-by-one after Add
                                // as the dp list.
                                Asn1Exception.AppendContext(e46, string.Format("[{0}]", decodedList.Count), "DestinationRoad", "#" + decodedList.Count, "DestinationRoad", false);
                                throw;
                            }
                            this.dr = decodedList;
                        }
                        catch (Exception e47)
                        {
                            Asn1Exception.AppendContext(e47, "dr", "drType", "dr", "SEQUENCE OF", false);
                            throw;
                        }
                        dec.EndTag("dr");
                    }
                    else
                    {
                        this.dr = null;
                    }
                    if (dec.HasStartTag("rne", false))
                    {
                        try
                        {
                            // Read as a plain integer, with no offset and no range check.
                            this.rne = (dec.DecodeInt());
                        }
                        catch (Exception e48)
                        {
                            Asn1Exception.AppendContext(e48, "rne.Value", "int", "rne", "INTEGER", false);
                            throw;
                        }
                        dec.EndTag("rne");
                    }
                    else
                    {
                        this.rne = null;
                    }
                    if (dec.HasStartTag("stnId", false))
                    {
                        try
                        {
                            this.stnId = (dec.DecodeInt());
                        }
                        catch (Exception e49)
                        {
                            Asn1Exception.AppendContext(e49, "stnId.Value", "int", "stnId", "INTEGER", false);
                            throw;
                        }
                        dec.EndTag("stnId");
                    }
                    else
                    {
                        this.stnId = null;
                    }
                    if (dec.HasStartTag("stnText", false))
                    {
                        try
                        {
                            this.stnText = dec.DecodeString();
                        }
                        catch (Exception e50)
                        {
                            Asn1Exception.AppendContext(e50, "stnText", "string", "stnText", "UTF8String", false);
                            throw;
                        }
                        dec.EndTag("stnText");
                    }
                    else
                    {
                        this.stnText = null;
                    }
                    if (dec.HasStartTag("dcp", false))
                    {
                        try
                        {
                            DistanceOrDuration decVal = new DistanceOrDuration();
                            // Content-only decoding, because the dcp tag was already consumed by
                            // the probe.
                            dec.DecodeType(decVal, true);
                            this.dcp = decVal;
                        }
                        catch (Exception e51)
                        {
                            Asn1Exception.AppendContext(e51, "dcp", "DistanceOrDuration", "dcp", "DistanceOrDuration", false);
                            throw;
                        }
                        dec.EndTag("dcp");
                    }
                    else
                    {
                        this.dcp = null;
                    }
                    if (dec.HasStartTag("ddp", false))
                    {
                        try
                        {
                            DistanceOrDuration decVal = new DistanceOrDuration();
                            dec.DecodeType(decVal, true);
                            this.ddp = decVal;
                        }
                        catch (Exception e52)
                        {
                            Asn1Exception.AppendContext(e52, "ddp", "DistanceOrDuration", "ddp", "DistanceOrDuration", false);
                            throw;
                        }
                        dec.EndTag("ddp");
                    }
                    else
                    {
                        this.ddp = null;
                    }
                    // After ddp no child element may remain. Any element the probes above did not
                    // take raises an unknown-field error, and the tag read by StartTag() names
                    // that element.
                    if (dec.HasMoreItems())
                    {
                        throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                    }
                    if (!decodeContentOnly)
                    {
                        // The outer closing tag is consumed only when this method opened it.
                        dec.EndTag("DDD-IO");
                    }
                }
            }
            catch (Asn1Exception e53)
            {
                // Only Asn1Exception gets the record-level context here. Other exception types
                // pass up without it, although the member blocks above still add their own
                // context.
                Asn1Exception.AppendContext(e53, "", "DDD_IO", null, "DDD-IO", false);
                throw;
            }
        }
    }
}
