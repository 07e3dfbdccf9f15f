/*
 * Holds one ASN.1 SEQUENCE value and converts it to and from PER bits and XER markup. The value
 * has three required components (a provider, an identification number and a status), three
 * optional 42-bit timestamps and an optional list of one to eight identification numbers.
 * Validate, EncodePer and DecodePer all take the components in the same declaration order, and
 * DecodePer relies on the 4-bit presence bitmap that EncodePer writes after the extension bit to
 * know which optional components follow. Small static helpers treat the three timestamps alike in
 * the checker, the PER coders and the XER coders. Every component step annotates exceptions
 * through Asn1Exception.AppendContext with the component's names, and an outer catch adds the
 * container's own context before rethrowing.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI
{
    /// <summary>
    /// IVIManagementContainer ::= SEQUENCE {
    ///     serviceProviderId Provider,
    ///     iviIdentificationNumber IviIdentificationNumber,
    ///     timeStamp TimestampIts OPTIONAL,
    ///     validFrom TimestampIts OPTIONAL,
    ///     validTo TimestampIts OPTIONAL,
    ///     connectedIviStructures SEQUENCE (SIZE(1..8)) OF IviIdentificationNumber OPTIONAL,
    ///     iviStatus IviStatus,
    ///     ...
    /// }
    /// </summary>
    [Serializable]
    [DataContract(Namespace = @"IVI", Name = @"IVIManagementContainer")]
    public class IVIManagementContainer : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// A list with value equality over its elements, so the container's Equals compares two
        /// lists by content rather than by reference. It enforces no size bound itself; the
        /// SIZE(1..8) rule is checked only in Validate and EncodePer.
        /// </summary>
        [CollectionDataContract(Namespace = @"IVI")]
        [Serializable]
        public class connectedIviStructuresType : List<IviIdentificationNumber>
        {
            /// <summary>
            /// Used by XER decoding, where the number of items is not known until the closing tag
            /// is reached.
            /// </summary>
            public connectedIviStructuresType() { }
            /// <summary>
            /// Used by Copy and PER decoding, where the final count is known before any item is
            /// added.
            /// </summary>
            public connectedIviStructuresType(int capacity) : base(capacity) { }

            /// <summary>
            /// Null gives false and the same instance gives true. A different runtime type also
            /// gives false, so a subclass instance never equals a plain list; otherwise the
            /// elements are compared by Comparer.CompareSeqOf.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (ReferenceEquals(this, right))
                    return true;
                if (GetType() != right.GetType())
                    return false;
                // The cast cannot produce null here, because the runtime types were just found to
                // match.
                return Comparer.CompareSeqOf<IviIdentificationNumber>(this, right as connectedIviStructuresType);
            }

            public override int GetHashCode()
            {
                // XORs the runtime type's hash with the element hash from Comparer.HashSeqOf,
                // mirroring the two parts Equals looks at.
                return GetType().GetHashCode() ^ Comparer.HashSeqOf<IviIdentificationNumber>(this);
            }
        }

        /// <summary>
        /// Required, but null is allowed in memory. Validate rejects a null here, while EncodePer
        /// passes the value to enc.EncodeType without a null check of its own.
        /// </summary>
        [DataMember(Name = @"serviceProviderId", IsRequired = true)]
        public ITS_Application.EfcDsrcApplication.Provider serviceProviderId { get; set; }

        /// <summary>
        /// Required, with the same null handling as serviceProviderId.
        /// </summary>
        [DataMember(Name = @"iviIdentificationNumber", IsRequired = true)]
        public IviIdentificationNumber iviIdentificationNumber { get; set; }

        /// <summary>
        /// TimestampIts: milliseconds since 2004-01-01, 0 to 4398046511103 (42 bits). Null means
        /// absent, as for validFrom and validTo.
        /// </summary>
        [DataMember(Name = @"timeStamp", IsRequired = false)]
        public long? timeStamp { get; set; }

        /// <summary>
        /// Same 42-bit range as timeStamp. No code here compares validFrom with validTo or with
        /// timeStamp.
        /// </summary>
        [DataMember(Name = @"validFrom", IsRequired = false)]
        public long? validFrom { get; set; }

        [DataMember(Name = @"validTo", IsRequired = false)]
        public long? validTo { get; set; }

        /// <summary>
        /// Null means absent. A non-null empty list counts as present, and Validate and EncodePer
        /// then reject it for breaking SIZE(1..8).
        /// </summary>
        [DataMember(Name = @"connectedIviStructures", IsRequired = false)]
        public connectedIviStructuresType connectedIviStructures { get; set; }

        /// <summary>
        /// Required, with the same null handling as serviceProviderId.
        /// </summary>
        [DataMember(Name = @"iviStatus", IsRequired = true)]
        public IviStatus iviStatus { get; set; }

        /// <summary>
        /// Two containers are equal only when all seven components match, using the same null rules
        /// as the components' own comparisons.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            // Exact runtime type match is required, so an instance of a derived class never equals
            // a base instance.
            if (GetType() != right.GetType())
                return false;
            IVIManagementContainer rightValue = (IVIManagementContainer)right;
            // Static object.Equals counts two nulls as equal and otherwise calls the left value's
            // Equals, so the lists are compared element by element through
            // connectedIviStructuresType. The nullable longs use lifted ==, where two absent
            // values are equal and absent never equals present.
            return Equals(serviceProviderId, rightValue.serviceProviderId)
                && Equals(iviIdentificationNumber, rightValue.iviIdentificationNumber)
                && timeStamp == rightValue.timeStamp
                && validFrom == rightValue.validFrom
                && validTo == rightValue.validTo
                && Equals(connectedIviStructures, rightValue.connectedIviStructures)
                && Equals(iviStatus, rightValue.iviStatus);
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in each non-null reference component, which
        /// keeps the same components that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            int __hash_code__ = GetType().GetHashCode();
            if (serviceProviderId != null)
                __hash_code__ ^= serviceProviderId.GetHashCode();
            if (iviIdentificationNumber != null)
                __hash_code__ ^= iviIdentificationNumber.GetHashCode();
            // Nullable<long>.GetHashCode returns 0 when there is no value, so absent timestamps
            // need no check. Because the three are XORed together, equal values cancel: timeStamp
            // = validFrom = 5 with validTo absent gives 5 ^ 5 ^ 0 = 0, the same as all three
            // absent.
            __hash_code__ ^= timeStamp.GetHashCode() ^ validFrom.GetHashCode() ^ validTo.GetHashCode();
            if (connectedIviStructures != null)
                __hash_code__ ^= connectedIviStructures.GetHashCode();
            if (iviStatus != null)
                __hash_code__ ^= iviStatus.GetHashCode();
            return __hash_code__;
        }

        /// <summary>
        /// Reports the ASN.1 type name that the base class uses when it names this value.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return @"IVIManagementContainer";
        }

        /// <summary>
        /// An absent value always passes. A present value must lie in 0..4398046511103, which is
        /// 2^42 − 1, the largest value the 42-bit PER field can hold; for example -1 and
        /// 4398046511104 both throw. The catch labels the error with the given component name and
        /// rethrows it unchanged.
        /// </summary>
        private static void ValidateTimestamp(long? value, string name)
        {
            try
            {
                if (value.HasValue && (value < 0 || value > 4398046511103L))
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + value.Value.ToString());
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name + ".Value", "long", name, "TimestampIts", false);
                throw;
            }
        }

        /// <summary>
        /// Stops at the first failing component, in declaration order. Required components must be
        /// non-null and are then validated recursively, while optional ones are checked only when
        /// present.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (serviceProviderId == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    serviceProviderId.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "serviceProviderId", "Provider", "serviceProviderId", "Provider", false);
                    throw;
                }
                try
                {
                    if (iviIdentificationNumber == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    iviIdentificationNumber.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviIdentificationNumber", "IviIdentificationNumber", "iviIdentificationNumber", "IviIdentificationNumber", false);
                    throw;
                }
                // These calls sit outside the component try blocks because each helper adds its
                // own component context; the outer catch then adds the container's context.
                ValidateTimestamp(timeStamp, "timeStamp");
                ValidateTimestamp(validFrom, "validFrom");
                ValidateTimestamp(validTo, "validTo");
                try
                {
                    // Each element is checked before the size rule, so a list of nine items with a
                    // null at index 2 fails on the null element at [2], not on the size.
                    if (connectedIviStructures != null)
                    {
                        for (int i = 0; i < connectedIviStructures.Count; i++)
                        {
                            try
                            {
                                if (connectedIviStructures[i] == null)
                                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                connectedIviStructures[i].Validate();
                            }
                            catch (Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "IviIdentificationNumber", "#" + i, "IviIdentificationNumber", false);
                                throw;
                            }
                        }
                        // A non-null empty list fails here with Count 0, just as a list of nine or
                        // more does.
                        if (connectedIviStructures.Count < 1 || connectedIviStructures.Count > 8)
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "connectedIviStructures", "connectedIviStructuresType", "connectedIviStructures", "SEQUENCE OF", false);
                    throw;
                }
                try
                {
                    if (iviStatus == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    iviStatus.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviStatus", "IviStatus", "iviStatus", "IviStatus", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // This catch also receives exceptions already annotated by the inner catches, so
                // each error carries both the component's context and the container's.
                Asn1Exception.AppendContext(ex, "", "IVIManagementContainer", null, "IVIManagementContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new container and passes each reference component through CopyUtil.CopyType;
        /// the timestamps are value types, so plain assignment copies them.
        /// </summary>
        public override object Copy()
        {
            IVIManagementContainer copy = new IVIManagementContainer
            {
                serviceProviderId = CopyUtil.CopyType(serviceProviderId),
                iviIdentificationNumber = CopyUtil.CopyType(iviIdentificationNumber),
                timeStamp = timeStamp,
                validFrom = validFrom,
                validTo = validTo,
                iviStatus = CopyUtil.CopyType(iviStatus),
            };
            // A null list stays null in the copy. A present list, even an empty one, becomes a new
            // list object, so adding to or removing from the copy's list does not change the
            // original's list.
            if (connectedIviStructures != null)
            {
                copy.connectedIviStructures = new connectedIviStructuresType(connectedIviStructures.Count);
                foreach (IviIdentificationNumber item in connectedIviStructures)
                    copy.connectedIviStructures.Add(CopyUtil.CopyType(item));
            }
            return copy;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation without validating it first. A null required
        /// component or list item prints a &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of throwing,
        /// and an absent optional is left out together with its separator, because each optional
        /// writes its own leading ",".
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write(@"serviceProviderId ");
                if (serviceProviderId == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(serviceProviderId);
                prt.WriteLine(",");
                prt.Write(@"iviIdentificationNumber ");
                if (iviIdentificationNumber == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(iviIdentificationNumber);
                if (timeStamp.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write(@"timeStamp ");
                    prt.Write(timeStamp.Value);
                }
                if (validFrom.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write(@"validFrom ");
                    prt.Write(validFrom.Value);
                }
                if (validTo.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write(@"validTo ");
                    prt.Write(validTo.Value);
                }
                if (connectedIviStructures != null)
                {
                    prt.WriteLine(",");
                    prt.Write(@"connectedIviStructures ");
                    prt.BeginConstructedValue();
                    for (int i = 0; i < connectedIviStructures.Count; i++)
                    {
                        // The first item starts on a fresh line with no comma, and each later item
                        // is preceded by ",".
                        prt.WriteLine(i == 0 ? "" : ",");
                        if (connectedIviStructures[i] == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(connectedIviStructures[i]);
                    }
                    prt.EndConstructedValue();
                }
                prt.WriteLine(",");
                prt.Write(@"iviStatus ");
                if (iviStatus == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(iviStatus);
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the printer's indentation before rethrowing, so a failed partial print
                // does not leave later output nested inside an unfinished brace.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Nothing is written for an absent value, because its absence is already recorded in the
        /// presence bitmap. A present value is range-checked again, so encoding does not depend on
        /// Validate having run, and is then written as a 42-bit constrained integer.
        /// </summary>
        private static void EncodeTimestamp(PerEncoder enc, long? value, string name)
        {
            try
            {
                if (value.HasValue)
                {
                    if ((value < 0) || (value > 4398046511103L))
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + value.Value.ToString());
                    enc.EncodeConstrainedLongInteger(value.Value, 42);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name + ".Value", "long", name, "TimestampIts", false);
                throw;
            }
        }

        /// <summary>
        /// Writes a fixed preamble first, then the components in declaration order. Required
        /// components are not null-checked here; only Validate does that.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // This type never writes extension additions, so the leading extension bit is
                // always 0. Presence bitmap in declaration order: timeStamp 0x80, validFrom 0x40,
                // validTo 0x20, connectedIviStructures 0x10.
                byte[] extensibilityBits = new byte[1];
                enc.Output.WriteBool(false);
                // The flags occupy the top four bits of the byte, and WriteBits copies 4 bits from
                // offset 0. For example, only validTo and the list present gives 0x30, written as
                // the bits 0011, which DecodePer tests with the same masks.
                extensibilityBits[0] |= (timeStamp != null) ? (byte)0x80 : (byte)0;
                extensibilityBits[0] |= (validFrom != null) ? (byte)0x40 : (byte)0;
                extensibilityBits[0] |= (validTo != null) ? (byte)0x20 : (byte)0;
                extensibilityBits[0] |= (connectedIviStructures != null) ? (byte)0x10 : (byte)0;
                enc.Output.WriteBits(extensibilityBits, 0, 4);
                try
                {
                    enc.EncodeType(serviceProviderId);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "serviceProviderId", "Provider", "serviceProviderId", "Provider", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(iviIdentificationNumber);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviIdentificationNumber", "IviIdentificationNumber", "iviIdentificationNumber", "IviIdentificationNumber", false);
                    throw;
                }
                EncodeTimestamp(enc, timeStamp, "timeStamp");
                EncodeTimestamp(enc, validFrom, "validFrom");
                EncodeTimestamp(enc, validTo, "validTo");
                try
                {
                    if (connectedIviStructures != null)
                    {
                        // SIZE(1..8) is not extensible: the count minus 1 in 3 bits.
                        if (connectedIviStructures.Count < 1 || connectedIviStructures.Count > 8)
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        // The size check just above guarantees that only counts from 1 to 8 reach
                        // this call.
                        enc.EncodeConstrainedLength(connectedIviStructures.Count, 1, 8);
                        // The items follow the length back to back, each encoded as its own type
                        // with no separate length.
                        for (int i = 0; i < connectedIviStructures.Count; i++)
                        {
                            try
                            {
                                enc.EncodeType(connectedIviStructures[i]);
                            }
                            catch (Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "IviIdentificationNumber", "#" + i, "IviIdentificationNumber", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "connectedIviStructures", "connectedIviStructuresType", "connectedIviStructures", "SEQUENCE OF", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(iviStatus);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviStatus", "IviStatus", "iviStatus", "IviStatus", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "IVIManagementContainer", null, "IVIManagementContainer", false);
                throw;
            }
        }

        /// <summary>
        /// An absent value returns null without consuming any bits. A present value reads 42 bits
        /// with a lower bound of 0, so the decoded result cannot exceed 4398046511103 and needs no
        /// further range check.
        /// </summary>
        private static long? DecodeTimestamp(PerDecoder dec, bool present, string name)
        {
            if (!present)
                return null;
            try
            {
                return dec.DecodeConstrainedLongInteger(42, 0);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name + ".Value", "long", name, "TimestampIts", false);
                throw;
            }
        }

        /// <summary>
        /// Fields are read in exactly the order EncodePer writes them. Extension additions from a
        /// newer sender are skipped, not stored.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // Reads the same fixed-width preamble that EncodePer writes: one extension bit,
                // then four presence bits into the top of the byte.
                bool hasExtensions = dec.Input.ReadBool();
                byte[] extensibilityBits = new byte[1];
                dec.Input.ReadBits(extensibilityBits, 4);
                try
                {
                    // Each required component is decoded into a fresh object and assigned only on
                    // success. If a later component fails, the components already decoded have
                    // still been overwritten, so the container is left partly updated.
                    ITS_Application.EfcDsrcApplication.Provider tempServiceProviderId = new ITS_Application.EfcDsrcApplication.Provider();
                    dec.DecodeType(tempServiceProviderId);
                    serviceProviderId = tempServiceProviderId;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "serviceProviderId", "Provider", "serviceProviderId", "Provider", false);
                    throw;
                }
                try
                {
                    IviIdentificationNumber tempIviIdentificationNumber = new IviIdentificationNumber();
                    dec.DecodeType(tempIviIdentificationNumber);
                    iviIdentificationNumber = tempIviIdentificationNumber;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviIdentificationNumber", "IviIdentificationNumber", "iviIdentificationNumber", "IviIdentificationNumber", false);
                    throw;
                }
                // The masks match the bit values EncodePer sets, and the calls run in the same
                // order as the timestamps are written.
                timeStamp = DecodeTimestamp(dec, (extensibilityBits[0] & 0x80) != 0, "timeStamp");
                validFrom = DecodeTimestamp(dec, (extensibilityBits[0] & 0x40) != 0, "validFrom");
                validTo = DecodeTimestamp(dec, (extensibilityBits[0] & 0x20) != 0, "validTo");
                // When the presence flag is clear the list is set to null, so reusing a container
                // for decoding never keeps a list left over from an earlier value.
                if ((extensibilityBits[0] & 0x10) != 0)
                {
                    try
                    {
                        bool isLastFragment;
                        // The count is decoded against the 1..8 constraint, and the new list is
                        // presized to it before the items are read.
                        int count = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                        connectedIviStructuresType tempConnected = new connectedIviStructuresType(count);
                        for (int i = 0; i < count; i++)
                        {
                            try
                            {
                                IviIdentificationNumber item = new IviIdentificationNumber();
                                dec.DecodeType(item);
                                tempConnected.Add(item);
                            }
                            catch (Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "IviIdentificationNumber", "#" + i, "IviIdentificationNumber", false);
                                throw;
                            }
                        }
                        connectedIviStructures = tempConnected;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "connectedIviStructures", "connectedIviStructuresType", "connectedIviStructures", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                    connectedIviStructures = null;
                try
                {
                    IviStatus tempIviStatus = new IviStatus();
                    dec.DecodeType(tempIviStatus);
                    iviStatus = tempIviStatus;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviStatus", "IviStatus", "iviStatus", "IviStatus", false);
                    throw;
                }
                // The extension bit is only set by a sender that appends extension additions, and
                // EncodePer here never sets it. The bitmap and bit position from
                // DecodeExtensionPreamble are passed to SkipUnknownExtensions, so the input moves
                // past the additions that follow the root components.
                if (hasExtensions)
                {
                    int bitPos = 0;
                    byte[] extBits = dec.DecodeExtensionPreamble(out bitPos);
                    dec.SkipUnknownExtensions(extBits, bitPos, 0);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "IVIManagementContainer", null, "IVIManagementContainer", false);
                throw;
            }
        }

        /// <summary>
        /// An absent timestamp writes no element at all. A present one is written as an element
        /// named after the component, holding the integer.
        /// </summary>
        private static void EncodeXerTimestamp(XerEncoder enc, long? value, string name)
        {
            try
            {
                if (value.HasValue)
                {
                    enc.StartTag(name);
                    enc.EncodeInteger(value.Value);
                    enc.EndTag(name);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name + ".Value", "long", name, "TimestampIts", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the caller writes the enclosing element and only the
        /// component elements are written here. Required components get their own named wrapper and
        /// are encoded with content-only true, whereas list items use false so each item writes its
        /// own element, since the list adds no per-item wrapper.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag(@"IVIManagementContainer");
                try
                {
                    enc.StartTag(@"serviceProviderId");
                    enc.EncodeType(serviceProviderId, true);
                    enc.EndTag(@"serviceProviderId");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "serviceProviderId", "Provider", "serviceProviderId", "Provider", false);
                    throw;
                }
                try
                {
                    enc.StartTag(@"iviIdentificationNumber");
                    enc.EncodeType(iviIdentificationNumber, true);
                    enc.EndTag(@"iviIdentificationNumber");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviIdentificationNumber", "IviIdentificationNumber", "iviIdentificationNumber", "IviIdentificationNumber", false);
                    throw;
                }
                EncodeXerTimestamp(enc, timeStamp, @"timeStamp");
                EncodeXerTimestamp(enc, validFrom, @"validFrom");
                EncodeXerTimestamp(enc, validTo, @"validTo");
                if (connectedIviStructures != null)
                {
                    try
                    {
                        enc.StartTag(@"connectedIviStructures");
                        for (int i = 0; i < connectedIviStructures.Count; i++)
                        {
                            try
                            {
                                enc.EncodeType(connectedIviStructures[i], false);
                            }
                            catch (Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "IviIdentificationNumber", "#" + i, "IviIdentificationNumber", false);
                                throw;
                            }
                        }
                        enc.EndTag(@"connectedIviStructures");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "connectedIviStructures", "connectedIviStructuresType", "connectedIviStructures", "SEQUENCE OF", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag(@"iviStatus");
                    enc.EncodeType(iviStatus, true);
                    enc.EndTag(@"iviStatus");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviStatus", "IviStatus", "iviStatus", "IviStatus", false);
                    throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag(@"IVIManagementContainer");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "IVIManagementContainer", null, "IVIManagementContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Returns null when the named element is not the next start tag, which is how absent
        /// optional components are recognised. A present element is read as a long and then its
        /// closing tag is consumed.
        /// </summary>
        private static long? DecodeXerTimestamp(XerDecoder dec, string name)
        {
            if (!dec.HasStartTag(name, false))
                return null;
            try
            {
                long value = dec.DecodeLong();
                dec.EndTag(name);
                return value;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name + ".Value", "long", name, "TimestampIts", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodeXer: components are looked for one after another in declaration order, so
        /// each must appear in the input in that order.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"IVIManagementContainer");
                try
                {
                    dec.StartTag(@"serviceProviderId");
                    ITS_Application.EfcDsrcApplication.Provider tempServiceProviderId = new ITS_Application.EfcDsrcApplication.Provider();
                    dec.DecodeType(tempServiceProviderId, true);
                    serviceProviderId = tempServiceProviderId;
                    dec.EndTag(@"serviceProviderId");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "serviceProviderId", "Provider", "serviceProviderId", "Provider", false);
                    throw;
                }
                try
                {
                    dec.StartTag(@"iviIdentificationNumber");
                    IviIdentificationNumber tempIviIdentificationNumber = new IviIdentificationNumber();
                    dec.DecodeType(tempIviIdentificationNumber, true);
                    iviIdentificationNumber = tempIviIdentificationNumber;
                    dec.EndTag(@"iviIdentificationNumber");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviIdentificationNumber", "IviIdentificationNumber", "iviIdentificationNumber", "IviIdentificationNumber", false);
                    throw;
                }
                timeStamp = DecodeXerTimestamp(dec, @"timeStamp");
                validFrom = DecodeXerTimestamp(dec, @"validFrom");
                validTo = DecodeXerTimestamp(dec, @"validTo");
                if (dec.HasStartTag(@"connectedIviStructures", false))
                {
                    try
                    {
                        // The item count is not known in advance, so items are read until
                        // HasMoreItems reports none remain. SIZE(1..8) is not enforced here, and
                        // an empty element yields an empty list that only Validate would reject.
                        connectedIviStructuresType tempConnected = new connectedIviStructuresType();
                        while (dec.HasMoreItems())
                        {
                            IviIdentificationNumber item = new IviIdentificationNumber();
                            dec.DecodeType(item, false);
                            tempConnected.Add(item);
                        }
                        dec.EndTag(@"connectedIviStructures");
                        connectedIviStructures = tempConnected;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "connectedIviStructures", "connectedIviStructuresType", "connectedIviStructures", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                    connectedIviStructures = null;
                try
                {
                    dec.StartTag(@"iviStatus");
                    IviStatus tempIviStatus = new IviStatus();
                    dec.DecodeType(tempIviStatus, true);
                    iviStatus = tempIviStatus;
                    dec.EndTag(@"iviStatus");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "iviStatus", "IviStatus", "iviStatus", "IviStatus", false);
                    throw;
                }
                // Closes the outer element only when this method opened it, matching the
                // encodeContentOnly handling in EncodeXer.
                if (!decodeContentOnly)
                    dec.EndTag(@"IVIManagementContainer");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "IVIManagementContainer", null, "IVIManagementContainer", false);
                throw;
            }
        }
    }
}
