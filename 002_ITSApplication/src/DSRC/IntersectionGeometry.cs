/*
 * Holds one intersection's geometry record (an optional name, an identifier, a 0..127 revision
 * counter, a reference position, an optional lane width, optional speed limits, a required lane
 * list, optional preemption data and up to four regional extensions) and converts it to and from
 * PER bits and XER XML. Validate checks each member's size and range limits, and EncodePer repeats
 * several of those checks as it writes. EncodePer, DecodePer, EncodeXer and DecodeXer all walk the
 * members in one fixed order, so a change to the order or to the presence bits in one method must
 * be made in all of them. Every stage wraps each member in a try/catch that appends that member's
 * context and rethrows, so a failure deep inside a regional entry reports its full path outward to
 * IntersectionGeometry. The nested regionalType list pairs a region number with an open-type
 * payload, which is checked and decoded against the Reg_IntersectionGeometry object set.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// The DataContract and DataMember attributes map the members for the .NET data contract
    /// serializer by the names given. That mapping is separate from the PER and XER methods below,
    /// which use their own bit layouts and tag names.
    /// </summary>
    [Serializable, DataContract(Namespace = "DSRC", Name="IntersectionGeometry")]
    public  class IntersectionGeometry : BaseType
    {
        /// <summary>
        /// Optional descriptive name, where null means absent. A null name clears the 0x80 presence
        /// bit in PER and leaves out the name element in XML. When present, Validate checks it with
        /// ValidateKMCString against S0 and requires 1 to 63 characters. The PER codec uses the
        /// same 1..63 bounds.
        /// </summary>
        [DataMember(Name="name", IsRequired=false)]
        public string name {get; set;}

        /// <summary>
        /// Required identifier. Validate throws if it is null and otherwise calls the identifier's
        /// own Validate. It has no PER presence bit, so the decoder always reads it right after the
        /// optional name.
        /// </summary>
        [DataMember(Name="id", IsRequired=true)]
        public IntersectionReferenceID id {get; set;}

        /// <summary>
        /// Required revision counter, kept in 0..127. PER writes it as a 7-bit field, so 127 fits,
        /// and 128 is rejected both by Validate and during encoding.
        /// </summary>
        [DataMember(Name="revision", IsRequired=true)]
        public int revision {get; set;}

        /// <summary>
        /// Required reference position. A null value fails Validate. PER, XML and the value printer
        /// all treat this member as always present.
        /// </summary>
        [DataMember(Name="refPoint", IsRequired=true)]
        public Position3D refPoint {get; set;}

        /// <summary>
        /// Optional lane width. The nullable int keeps an absent width (null) apart from a real
        /// width of 0. When set, it must lie in 0..32767, which is the range of the 15-bit field
        /// PER uses for it.
        /// </summary>
        [DataMember(Name="laneWidth", IsRequired=false)]
        public int? laneWidth {get; set;}

        /// <summary>
        /// Optional speed limit list. When present it must hold 1 to 9 entries, so an empty list is
        /// a size error rather than a way of leaving the member out; use null for that.
        /// </summary>
        [DataMember(Name="speedLimits", IsRequired=false)]
        public SpeedLimitList speedLimits {get; set;}

        /// <summary>
        /// Required lane list of 1 to 255 entries. A null list fails Validate, and the list is
        /// encoded without a presence bit.
        /// </summary>
        [DataMember(Name="laneSet", IsRequired=true)]
        public LaneList laneSet {get; set;}

        /// <summary>
        /// Optional preemption and priority list of 1 to 32 entries when present. A null list means
        /// absent and clears the 0x10 presence bit.
        /// </summary>
        [DataMember(Name="preemptPriorityData", IsRequired=false)]
        public PreemptPriorityList preemptPriorityData {get; set;}

        /// <summary>
        /// List of regional extension entries with value equality, meaning Equals and GetHashCode
        /// look at the contents instead of at instance identity. As a member of the record,
        /// Validate and EncodePer require it to hold 1 to 4 entries.
        /// </summary>
        [CollectionDataContract(Namespace="DSRC")]
        [Serializable]
        public class regionalType : List<regionalType.Element>
        {
            //
            // "Inherited" constructors
            //
            public regionalType()                                           : base()           {}
            /// <summary>
            /// Both overloads forward to List&lt;T&gt;. The collection overload copies element
            /// references, so the new list shares its Element instances with the source collection.
            /// </summary>
            public regionalType(IEnumerable<Element> collection)            : base(collection) {}
            public regionalType(int capacity)                               : base(capacity)   {}

            /// <summary>
            /// Equal only to another list of exactly the same runtime type whose contents
            /// CompareSeqOf accepts. An instance of a type derived from regionalType never equals a
            /// plain regionalType, whatever the two lists hold.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)        return false;
                if (this == right)        return true;
                if (this.GetType() != right.GetType())
                    return false;

                // The GetType check above guarantees that this cast succeeds, so list cannot be
                // null here.
                regionalType list = right as regionalType;

                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Element>(this, list))
                    return false;

                return true;
            }

            /// <summary>
            /// Mixes the runtime type's hash with HashSeqOf over the elements. The final XOR with 0
            /// does not change the result.
            /// </summary>
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() ^
                       Lanviria.Asn1.Internal.Comparer.HashSeqOf<Element>(this) ^
                       0;
            }

            /// <summary>
            /// One regional extension entry. regionId selects an entry in the
            /// Reg_IntersectionGeometry object set. regExtValue carries the payload either as
            /// encoded bytes or as a decoded value of that entry's type.
            /// </summary>
            [DataContract(Namespace="DSRC")]
            [Serializable]
            public class Element
            {
                /// <summary>
                /// Region number. Validate keeps it in 0..255 and requires it to match an id in the
                /// object set. PER writes it as a single 8-bit field.
                /// </summary>
                [DataMember(Name="regionId", IsRequired=true)]
                public int regionId {get; set;}

                /// <summary>
                /// Open-type payload. To pass Validate it must not be null and must have its
                /// Encoded form, its Decoded form or both set.
                /// </summary>
                [DataMember(Name="regExtValue", IsRequired=true)]
                public OpenType regExtValue {get; set;}

                /// <summary>
                /// Compares regionId by value and regExtValue through the payload's own Equals. Two
                /// null payloads count as equal; a null payload against a non-null one counts as
                /// different.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (right == null)        return false;
                    if (this == right)        return true;
                    if (this.GetType() != right.GetType())
                        return false;

                    // The GetType check above ensures src is an Element, so its fields can be read
                    // without a null check.
                    Element src = right as Element;
                    if (regionId != src.regionId)
                        return false;
                    if (regExtValue != null)
                    {
                        if (!regExtValue.Equals(src.regExtValue))
                            return false;
                    }
                    else if (src.regExtValue != null)
                        return false;

                    return true;
                }

                /// <summary>
                /// XORs the type hash with regionId and, when a payload is present, with the
                /// payload hash. For example, an Element with regionId 5 and no payload hashes to
                /// the type hash XOR 5.
                /// </summary>
                public override int GetHashCode()
                {
                    int accumulate = this.GetType().GetHashCode();
                    accumulate ^= ((int)regionId);
                    if (regExtValue != null)
                        accumulate ^= regExtValue.GetHashCode();
                    return accumulate;
                }

            }
        }

        [DataMember(Name="regional", IsRequired=false)]
        public regionalType regional {get; set;}

        //
        // "Inherited" methods
        //
        #region LANVIRIA Generated
        public override bool Equals(object right)
        {
            // Only an object of the same runtime type can be equal, and the same reference is
            // equal at once. After that, members are compared in declaration order and the first
            // difference returns false.
            if (right == null)        return false;
            if (this == right)        return true;
            if (this.GetType() != right.GetType())
                return false;

            IntersectionGeometry src = right as IntersectionGeometry;
            // Reference members all follow the same three-way rule: both null is equal, exactly
            // one null is unequal, and otherwise the member's own Equals decides.
            if (name != null)
            {
                if (!name.Equals(src.name))
                    return false;
            }
            else if (src.name != null)
                return false;

            if (id != null)
            {
                if (!id.Equals(src.id))
                    return false;
            }
            else if (src.id != null)
                return false;

            if (revision != src.revision)
                return false;

            if (refPoint != null)
            {
                if (!refPoint.Equals(src.refPoint))
                    return false;
            }
            else if (src.refPoint != null)
                return false;

            // The nullable comparison is written out by hand. The values are unequal when exactly
            // one side is null, or when both hold values that differ. Both null, or equal values,
            // fall through to the next member.
            if (laneWidth != null  && src.laneWidth != null  &&  laneWidth.Value != src.laneWidth.Value)
                return false;
            else if (laneWidth != null && src.laneWidth == null)
                return false;
            else if (laneWidth == null && src.laneWidth != null)
                return false;

            // The list members are compared through CompareSeqOf with their element types, not
            // through the lists' own Equals.
            if (speedLimits != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<RegulatorySpeedLimit>(speedLimits, src.speedLimits))
                    return false;
            }
            else if (src.speedLimits != null)
                return false;

            if (laneSet != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<GenericLane>(laneSet, src.laneSet))
                    return false;
            }
            else if (src.laneSet != null)
                return false;

            if (preemptPriorityData != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SignalControlZone>(preemptPriorityData, src.preemptPriorityData))
                    return false;
            }
            else if (src.preemptPriorityData != null)
                return false;

            if (regional != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<regionalType.Element>(regional, src.regional))
                    return false;
            }
            else if (src.regional != null)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // Starts from the runtime type's hash and XORs in each member that is present. Absent
            // members add nothing, so a missing laneWidth and a laneWidth of 0 give the same hash.
            // That is allowed, because Equals still tells the two apart.
            int accumulate = this.GetType().GetHashCode();
            if (name != null)
                accumulate ^= name.GetHashCode();

            if (id != null)
                accumulate ^= id.GetHashCode();

            accumulate ^= ((int)revision);

            if (refPoint != null)
                accumulate ^= refPoint.GetHashCode();

            if (laneWidth != null)
                accumulate ^= ((int)this.laneWidth.Value);

            // List members are hashed through HashSeqOf with their element types, just as Equals
            // compares them through CompareSeqOf.
            if (speedLimits != null)
                accumulate ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<RegulatorySpeedLimit>(speedLimits);

            if (laneSet != null)
                accumulate ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<GenericLane>(laneSet);

            if (preemptPriorityData != null)
                accumulate ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<SignalControlZone>(preemptPriorityData);

            if (regional != null)
                accumulate ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<regionalType.Element>(regional);

            return accumulate;
        }
        public override string GetAsn1TypeName() 
        { 
            // Constant type name. It matches the outer tag that EncodeXer writes and DecodeXer
            // expects.
            return "IntersectionGeometry";
        }

        public override void Validate()
        {
            // Checks the members in declaration order and stops at the first violation. Each
            // member has its own try/catch that appends its context before rethrowing, and the
            // outermost catch adds the IntersectionGeometry frame last. As a result, the context
            // grows from the innermost member outward.
            try
            {
                try
                {
                    // An absent name passes. A present name is checked by ValidateKMCString first,
                    // and then its length must be 1..63. An empty string therefore fails the size
                    // check, so use null to leave the name out.
                    if (name != null)
                    {
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
                        if (name.Length < 1)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (name.Length > 63)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __ex_ls36)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls36, "name", "string", "name", "DescriptiveName", false);
                    // A throw with no operand rethrows the same exception object, so the context
                    // appended just above travels with the original stack trace.
                    throw;
                }
                try
                {
                    // A null required member raises an invalid-data error before its own Validate
                    // could be called on a null reference.
                    if (id == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    id.Validate();
                }
                catch (Exception __ex_ls36)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls36, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    // Two separate bound tests give the range 0..127: both -1 and 128 raise a
                    // value-range error.
                    if (revision < 0)
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    if (revision > 127)
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                catch (Exception __ex_ls36)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls36, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    if (refPoint == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    refPoint.Validate();
                }
                catch (Exception __ex_ls37)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls37, "refPoint", "Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                try
                {
                    // Only a present laneWidth is range-checked: 32767 passes and 32768 fails.
                    if (laneWidth != null)
    {
                        if (laneWidth.Value < 0)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if (laneWidth.Value > 32767)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception __ex_ls38)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls38, "laneWidth.Value", "int", "laneWidth", "LaneWidth", false);
                    throw;
                }
                try
                {
                    // The list validates its own contents before its count is checked, so a bad
                    // element is reported ahead of a size problem. After that, any count outside
                    // 1..9 fails.
                    if (speedLimits != null)
                    {
                        speedLimits.Validate();
                        if (speedLimits.Count < 1)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (speedLimits.Count > 9)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __ex_ls39)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls39, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
                    throw;
                }
                try
                {
                    // laneSet is required. A null list is rejected, and a present list must hold
                    // between 1 and 255 lanes, checked after the list's own Validate.
                    if (laneSet == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    laneSet.Validate();
                    if (laneSet.Count < 1)
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    if (laneSet.Count > 255)
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception __ex_ls40)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls40, "laneSet", "LaneList", "laneSet", "LaneList", false);
                    throw;
                }
                try
                {
                    // Same order as the other lists: contents first, then a count that must be
                    // 1..32.
                    if (preemptPriorityData != null)
                    {
                        preemptPriorityData.Validate();
                        if (preemptPriorityData.Count < 1)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (preemptPriorityData.Count > 32)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __ex_ls41)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls41, "preemptPriorityData", "PreemptPriorityList", "preemptPriorityData", "PreemptPriorityList", false);
                    throw;
                }
                try
                {
                    // Each regional entry is checked in index order before the list size is
                    // checked. A list of five valid entries therefore passes every element test
                    // and then fails the upper bound of 4.
                    if (regional != null)
                    {
                        for (int __i_ls42 = 0; __i_ls42 < regional.Count; __i_ls42++)
                        {
                            try
                            {
                                try
                                {
                                    // regionId must fall in 0..255 and must also appear as an id
                                    // in Reg_IntersectionGeometry. A value that is in range but
                                    // missing from the set raises a table-constraint error.
                                    if (regional[__i_ls42].regionId < 0)
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    if (regional[__i_ls42].regionId > 255)
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    bool __found_ls42 = false;
                                    // Linear scan of the object set, which stops at the first
                                    // matching id.
                                    foreach (REG_EXT_ID_AND_TYPE _o_i27 in ITS_Application.REGION.ObjectSets.Reg_IntersectionGeometry)
                                        if (_o_i27.id == regional[__i_ls42].regionId)
                                        {
                                            __found_ls42 = true;
                                            break;
                                        }
                                    if (!(__found_ls42))
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                                }
                                catch (Exception __ex_ls42)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls42, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    // The payload must exist and must carry at least one of its
                                    // two forms. A payload with neither form is reported as a bad
                                    // pointer, with extra detail from InvalidOpenTypeFields.
                                    if (regional[__i_ls42].regExtValue == null)
                                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    if (regional[__i_ls42].regExtValue.Encoded == null && regional[__i_ls42].regExtValue.Decoded == null)
                                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                    // Only a decoded payload is type-checked. It validates itself,
                                    // and then some object-set entry must have both this regionId
                                    // and an instance type equal to the payload's runtime type. A
                                    // payload of the right type under the wrong regionId fails
                                    // with a component-relation error. A payload held only in
                                    // encoded form skips this step.
                                    if (regional[__i_ls42].regExtValue.Decoded != null)
                                    {
                                        regional[__i_ls42].regExtValue.Decoded.Validate();
                                        bool __found_ls42 = false;
                                        foreach (REG_EXT_ID_AND_TYPE _o_i28 in ITS_Application.REGION.ObjectSets.Reg_IntersectionGeometry)
                                            if ((regional[__i_ls42].regExtValue.Decoded.GetType() == _o_i28.Type.GetInstanceType() && _o_i28.id == regional[__i_ls42].regionId))
                                            {
                                                __found_ls42 = true;
                                                break;
                                            }
                                        if (!(__found_ls42))
                                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                    }
                                }
                                catch (Exception __ex_ls42)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls42, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception __ex_ls42)
                            {
                                // Tags the failing entry with its index, so an error in the third
                                // entry carries [2] and #2 outside the member-level context.
                                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls42, $"[{ __i_ls42, 1 }]", "regionalType.Element", "#" + __i_ls42, "SEQUENCE", false);
                                throw;
                            }
                        }
                        // The size check comes after the element loop. An empty list skips the
                        // loop entirely and fails here on the lower bound.
                        if (regional.Count < 1)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (regional.Count > 4)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __ex_ls42)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls42, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception __ex_ls42)
            {
                // Outermost frame: every failure that leaves Validate gets IntersectionGeometry as
                // the last context entry added.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls42, "", "IntersectionGeometry", null, "IntersectionGeometry", false);
                throw;
            }
        }
        public override object Copy()
        {
            // Builds a new record. Value members and the string are assigned directly (.NET
            // strings are immutable). id and refPoint go through CopyType, and each present list
            // is replaced by the result of its own Copy, cast back to the list type.
            IntersectionGeometry dst = new IntersectionGeometry();
            dst.name = name;
            dst.id = Lanviria.Asn1.Internal.CopyUtil.CopyType(id);
            dst.revision = revision;
            dst.refPoint = Lanviria.Asn1.Internal.CopyUtil.CopyType(refPoint);
            dst.laneWidth = laneWidth;
            dst.speedLimits = (speedLimits == null) ? null : (SpeedLimitList)speedLimits.Copy();
            dst.laneSet = (laneSet == null) ? null : (LaneList)laneSet.Copy();
            dst.preemptPriorityData = (preemptPriorityData == null) ? null : (PreemptPriorityList)preemptPriorityData.Copy();
            // regional is rebuilt by hand. A null list stays null, and each entry gets a fresh
            // Element whose regionId is copied and whose payload passes through CopyOpenType.
            regionalType __tmp_ls48 = regional;
            regionalType __val_ls43 = null;
            if (__tmp_ls48 != null)
            {
                __val_ls43 = new regionalType();
                for (int __i_ls48 = 0; __i_ls48 < __tmp_ls48.Count; __i_ls48++)
                {
                    regionalType.Element __el_ls43 = null;
                    // A null entry stays null at the same index, so the copy has the same Count
                    // and order as the source.
                    if (__tmp_ls48[__i_ls48] != null)
                    {
                        __el_ls43 = new regionalType.Element();
                        __el_ls43.regionId = __tmp_ls48[__i_ls48].regionId;
                        __el_ls43.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(__tmp_ls48[__i_ls48].regExtValue);
                    }
                    __val_ls43.Add(__el_ls43);
                }
            }
            dst.regional = __val_ls43;
            return dst;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // isFirst records whether anything has been printed inside the braces yet, because
                // name is the only member that can come before id. With no name, the separator
                // before id is an empty line instead of a comma.
                bool isFirst = true;
                prt.BeginConstructedValue();
                string tmp = name;
                if (tmp != null)
                {
                    prt.WriteLine();
                    isFirst = false;
                    prt.Write("name ") ;
                    prt.PrintString(tmp);
                }
                prt.WriteLine(isFirst ? "" : ",");
                prt.Write("id ") ;
                // A required member that is null prints as the <<<NULL>>> marker instead of
                // throwing, so a record that has not been validated can still be printed.
                if (this.id == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.id);
                prt.WriteLine(",");
                prt.Write("revision ") ;
                prt.Write(revision);
                prt.WriteLine(",");
                prt.Write("refPoint ") ;
                if (this.refPoint == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.refPoint);
                // Each optional member is read into a local once and printed only when present. It
                // always gets a leading comma, because id and refPoint are always printed before
                // it.
                int? __tmp_ls49 = laneWidth;
                if (__tmp_ls49 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("laneWidth ") ;
                    prt.Write(((int)__tmp_ls49));
                }
                SpeedLimitList __tmp_ls50 = speedLimits;
                if (__tmp_ls50 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("speedLimits ") ;
                    __tmp_ls50.PrintAsn1ValueNotation(prt);
                }
                // laneSet is printed whether or not it is null, between the optional members, and
                // shows the null marker when missing.
                LaneList __tmp_ls51 = laneSet;
                prt.WriteLine(",");
                prt.Write("laneSet ") ;
                if (__tmp_ls51 == null)
                    prt.Write("<<<NULL>>>");
                else
                    __tmp_ls51.PrintAsn1ValueNotation(prt);
                PreemptPriorityList __tmp_ls52 = preemptPriorityData;
                if (__tmp_ls52 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("preemptPriorityData ") ;
                    __tmp_ls52.PrintAsn1ValueNotation(prt);
                }
                // regional prints as a nested braced list. Entries are separated by commas, and
                // each non-null entry is its own braced pair of regionId and regExtValue. A null
                // entry prints as the null marker so the positions stay visible.
                regionalType __tmp_ls53 = regional;
                if (__tmp_ls53 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("regional ") ;
                    prt.BeginConstructedValue();
                    for (int __i_ls53 = 0; __i_ls53 < __tmp_ls53.Count; __i_ls53++)
                    {
                        if (__i_ls53 != 0)  prt.Write(",");
                        if (__tmp_ls53[__i_ls53] == null)
                            prt.Write("<<<NULL>>>");
                        else
                        {
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                            prt.Write("regionId ") ;
                            prt.Write(__tmp_ls53[__i_ls53].regionId);
                            prt.WriteLine(",");
                            prt.Write("regExtValue ") ;
                            if (__tmp_ls53[__i_ls53].regExtValue == null)
                                prt.Write("<<<NULL>>>");
                            else
                                prt.PrintOpenType(__tmp_ls53[__i_ls53].regExtValue);
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // ResetIndent is called on the helper before the exception propagates, because a
                // failure between the Begin and End calls above leaves them unbalanced.
                prt.ResetIndent();
                throw;
            }
        }
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Writes the PER root in this order: one extension bit, which is always 0 because
                // nothing is written after the root, then a 5-bit presence map for the optional
                // members, then the members in declaration order. DecodePer reads the same layout,
                // so the bit order and the field order here must match it exactly.
                bool extensible = false;
                byte[] __bits_ls45 = new byte[1];
                enc.Output.WriteBool(extensible);
                // Presence bits fill the byte from its most significant end, in the order the
                // optional members are declared: name 0x80, laneWidth 0x40, speedLimits 0x20,
                // preemptPriorityData 0x10, regional 0x08. With only name and regional present,
                // the byte is 0x88 and the five bits written are 1,0,0,0,1.
                __bits_ls45[0] |= (byte)((name != null) ? 0x80 : 0);
                __bits_ls45[0] |= (byte)((laneWidth != null) ? 0x40 : 0);
                __bits_ls45[0] |= (byte)((speedLimits != null) ? 0x20 : 0);
                __bits_ls45[0] |= (byte)((preemptPriorityData != null) ? 0x10 : 0);
                __bits_ls45[0] |= (byte)((regional != null) ? 0x8 : 0);
                enc.Output.WriteBits(__bits_ls45, 0, 5);
                try
                {
                    // name is written only when its presence bit was set, with the same 1..63
                    // bounds as Validate and the S0 metadata.
                    if (name != null)
                        enc.EncodeKMCString(name, 1, 63, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try
                {
                    // Required members have no presence bit and are always written.
                    enc.EncodeType(id);
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    // A negative value, or one that needs more than 7 bits, throws with the value
                    // in the message. Otherwise revision takes a 7-bit field, so 5 becomes
                    // 0000101.
                    if ((enc.BitCount(revision) > 7) || (revision < 0))
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + revision);
                    enc.Output.Write7BitInt(revision);
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(refPoint);
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "refPoint", "Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                try
                {
                    if (laneWidth != null)
                    {
                        // laneWidth must be non-negative and fit in 15 bits.
                        // EncodeConstrainedInteger then writes it in 15 bits, matching
                        // DecodeConstrainedInteger(15, 0) on the read side.
                        if ((enc.BitCount(laneWidth.Value) > 15) || (laneWidth.Value < 0))
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + laneWidth.Value);
                        enc.EncodeConstrainedInteger(laneWidth.Value, 15);
                    }
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "laneWidth.Value", "int", "laneWidth", "LaneWidth", false);
                    throw;
                }
                try
                {
                    // The lists write themselves through their own EncodePer. Only the optional
                    // lists are guarded by a null check that matches their presence bit.
                    if (speedLimits != null)
                        speedLimits.EncodePer(enc);
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
                    throw;
                }
                try
                {
                    laneSet.EncodePer(enc);
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "laneSet", "LaneList", "laneSet", "LaneList", false);
                    throw;
                }
                try
                {
                    PreemptPriorityList tmp_s58 = preemptPriorityData;
                    if (tmp_s58 != null)
                        tmp_s58.EncodePer(enc);
                }
                catch (Exception __ex_ls46)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls46, "preemptPriorityData", "PreemptPriorityList", "preemptPriorityData", "PreemptPriorityList", false);
                    throw;
                }
                try
                {
                    // regional is encoded inline: a constrained length in 1..4, then for each
                    // entry an 8-bit regionId followed by the payload as an open type. The count
                    // is checked before the length is written, so a count of 0 or 5 throws before
                    // any of regional is output.
                    regionalType tmp_s60 = regional;
                    if (tmp_s60 != null)
                    {
                        int __i_ls60 = 0;
                        if ((tmp_s60.Count < 1) || (tmp_s60.Count > 4))
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + tmp_s60.Count);
                        enc.EncodeConstrainedLength(tmp_s60.Count, 1, 4);
                        for (__i_ls60 = 0; __i_ls60 < tmp_s60.Count; __i_ls60++)
                        {
                            try
                            {
                                try
                                {
                                    if ((enc.BitCount(tmp_s60[__i_ls60].regionId) > 8) || (tmp_s60[__i_ls60].regionId < 0))
                                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + tmp_s60[__i_ls60].regionId);
                                    // In aligned mode, regionId starts on an octet boundary, so
                                    // padding is written first. DecodePer skips the same padding
                                    // when IsAligned is set.
                                    if (enc.IsAligned)
                                        enc.Output.WritePadding();
                                    enc.Output.Write8BitInt(tmp_s60[__i_ls60].regionId);
                                }
                                catch (Exception __ex_ls60)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls60, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    // EncodeOpenType writes the payload. DecodePer reads it back
                                    // as an octet string and decodes those bytes on their own.
                                    enc.EncodeOpenType(tmp_s60[__i_ls60].regExtValue);
                                }
                                catch (Exception __ex_ls60)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls60, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception __ex_ls60)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls60, $"[{ __i_ls60, 1 }]", "regionalType.Element", "#" + __i_ls60, "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception __ex_ls60)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls60, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception __ex_ls60)
            {
                // Outermost frame for encoding errors, matching the one in Validate.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls60, "", "IntersectionGeometry", null, "IntersectionGeometry", false);
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Reads the fields in exactly the order EncodePer writes them and assigns each one
                // straight into this instance, so members decoded before a failure keep their new
                // values. The first bit says whether extension additions follow. They are dealt
                // with only after every root member has been read.
                bool extensible = dec.Input.ReadBool();
                byte[] __bits_ls61 = new byte[1];
                // The five presence bits land in the top of the byte, so the masks 0x80 down to
                // 0x08 test name, laneWidth, speedLimits, preemptPriorityData and regional in that
                // order. A clear bit sets the member to null rather than leaving an earlier value
                // in place.
                dec.Input.ReadBits(__bits_ls61, 5);
                if ((__bits_ls61[0] & 0x80) != 0)
                {
                    try
                    {
                        name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __ex_ls63)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls63, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                else
                    name = null;
                try
                {
                    // Required members are decoded into fresh objects and assigned only after
                    // DecodeType returns.
                    IntersectionReferenceID __seqtmp_ls63 = new IntersectionReferenceID();
                    dec.DecodeType(__seqtmp_ls63);
                    id = (IntersectionReferenceID)__seqtmp_ls63;
                }
                catch (Exception __ex_ls63)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls63, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    // Read7BitInt reads a 7-bit field, so the result can only be in 0..127.
                    revision = dec.Input.Read7BitInt();
                }
                catch (Exception __ex_ls63)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls63, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    Position3D __seqtmp_ls64 = new Position3D();
                    dec.DecodeType(__seqtmp_ls64);
                    refPoint = (Position3D)__seqtmp_ls64;
                }
                catch (Exception __ex_ls64)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls64, "refPoint", "Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                if ((__bits_ls61[0] & 0x40) != 0)
                {
                    try
                    {
                        // Mirrors EncodeConstrainedInteger(value, 15) on the write side.
                        laneWidth = dec.DecodeConstrainedInteger(15, 0);
                    }
                    catch (Exception __ex_ls65)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls65, "laneWidth", "int", "laneWidth", "LaneWidth", false);
                        throw;
                    }
                }
                else
                    laneWidth = null;
                if ((__bits_ls61[0] & 0x20) != 0)
                {
                    try
                    {
                        // Each optional list is decoded into a new instance and assigned only once
                        // the decode succeeds.
                        SpeedLimitList __seqtmp_ls65 = new SpeedLimitList();
                        __seqtmp_ls65.DecodePer(dec);
                        speedLimits = __seqtmp_ls65;
                    }
                    catch (Exception __ex_ls65)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls65, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
                        throw;
                    }
                }
                else
                    speedLimits = null;
                try
                {
                    LaneList __seqtmp_ls66 = new LaneList();
                    __seqtmp_ls66.DecodePer(dec);
                    laneSet = __seqtmp_ls66;
                }
                catch (Exception __ex_ls66)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls66, "laneSet", "LaneList", "laneSet", "LaneList", false);
                    throw;
                }
                if ((__bits_ls61[0] & 0x10) != 0)
                {
                    try
                    {
                        PreemptPriorityList __seqtmp_ls66 = new PreemptPriorityList();
                        __seqtmp_ls66.DecodePer(dec);
                        preemptPriorityData = __seqtmp_ls66;
                    }
                    catch (Exception __ex_ls66)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls66, "preemptPriorityData", "PreemptPriorityList", "preemptPriorityData", "PreemptPriorityList", false);
                        throw;
                    }
                }
                else
                    preemptPriorityData = null;
                if ((__bits_ls61[0] & 0x8) != 0)
                {
                    try
                    {
                        // regional is read in chunks. Each DecodeConstrainedLength call returns an
                        // entry count and sets the final flag, and entries are appended until the
                        // final chunk has been read. EncodePer writes a single count for the whole
                        // list.
                        regionalType __seqtmp_ls66 = new regionalType();
                        int __i_ls70 = 0;
                        int __fragments_ls70 = 0;
                        bool __final_ls70 = false;
                        do
                        {
                            __fragments_ls70 = dec.DecodeConstrainedLength(1, 4, out __final_ls70);
                            for (__i_ls70 = 0; __i_ls70 < __fragments_ls70; ++__i_ls70)
                            {
                                try
                                {
                                    regionalType.Element __seqtmp_ls70 = new regionalType.Element();
                                    try
                                    {
                                        // The padding skip mirrors EncodePer, so in aligned mode
                                        // the 8-bit regionId is read from an octet boundary.
                                        if (dec.IsAligned)
                                            dec.Input.SkipPadding();
                                        __seqtmp_ls70.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (Exception __ex_ls70)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls70, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        // The payload is first taken as raw bytes, and the
                                        // object-set entry for regionId decides what happens next.
                                        // With no entry, or with AutoDecode off, the bytes are
                                        // kept as an OpenType that is not decoded. Otherwise they
                                        // are decoded into a new instance of that entry's type.
                                        byte[] encOpenType = dec.DecodeOctetString();
                                        REG_EXT_ID_AND_TYPE o = ITS_Application.REGION.ObjectSets.Reg_IntersectionGeometry[__seqtmp_ls70.regionId];
                                        if (o == null || !dec.Options.AutoDecode) 
                                            __seqtmp_ls70.regExtValue = new Lanviria.Asn1.OpenType(encOpenType);
                                        else
                                        {
                                            // Decoding the payload points the decoder at an
                                            // ArrayBitInput over the extracted bytes for a while.
                                            // The original input is then put back, so reading
                                            // resumes right after the octet string.
                                            Lanviria.Asn1.Internal.IBitInput savedInput = dec.Input;
                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(encOpenType);
                                            __seqtmp_ls70.regExtValue = dec.DecodeOpenType(o.Type.CreateInstance());
                                            dec.Input = savedInput;
                                        }
                                    }
                                    catch (Exception __ex_ls70)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls70, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    // An entry is added only after both of its fields have
                                    // decoded, so the list never holds a half-read entry.
                                    __seqtmp_ls66.Add(__seqtmp_ls70);
                                }
                                catch (Exception __ex_ls70)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls70, $"[{ __i_ls70, 1 }]", "regionalType.Element", "#" + __i_ls70, "SEQUENCE", false);
                                    throw;
                                }
                            }
                        }
                        while (!(__final_ls70));
                        // regional is replaced only after every chunk has been read.
                        regional = __seqtmp_ls66;
                    }
                    catch (Exception __ex_ls70)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls70, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                    regional = null;
                // When the extension bit was set, the preamble gives a bitmap and a count of
                // additions. SkipUnknownExtensions is given 0, and the additions are passed over
                // without changing any member.
                if (extensible)
                {
                    int __numAdds_ls72 = 0;
                    byte[] __newbits_ls72 = dec.DecodeExtensionPreamble(out __numAdds_ls72);
                    dec.SkipUnknownExtensions(__newbits_ls72, __numAdds_ls72, 0);
                }
            }
            catch (Exception __ex_ls72)
            {
                // Outermost frame for decoding errors.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls72, "", "IntersectionGeometry", null, "IntersectionGeometry", false);
                throw;
            }
        }
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Writes XML elements in declaration order. When encodeContentOnly is true, the
                // outer IntersectionGeometry tag is left to the caller. This method does the same
                // for its own members: it writes their tags itself and asks id, refPoint and the
                // lists for content only.
                if (!encodeContentOnly)
                    enc.StartTag("IntersectionGeometry");
                // An absent optional member produces no element at all, which DecodeXer detects
                // with HasStartTag.
                if (this.name != null)
                {
                    try
                    {
                        enc.StartTag("name");
                        enc.EncodeString(name);
                        enc.EndTag("name");
                    }
                    catch (Exception __ex_ls73)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls73, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("id");
                    enc.EncodeType(id, true);
                    enc.EndTag("id");
                }
                catch (Exception __ex_ls73)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls73, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    enc.StartTag("revision");
                    enc.EncodeInteger(revision);
                    enc.EndTag("revision");
                }
                catch (Exception __ex_ls73)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls73, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    enc.StartTag("refPoint");
                    enc.EncodeType(refPoint, true);
                    enc.EndTag("refPoint");
                }
                catch (Exception __ex_ls73)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls73, "refPoint", "Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                if (laneWidth != null)
                {
                    try
                    {
                        enc.StartTag("laneWidth");
                        // laneWidth is widened to long for EncodeInteger.
                        enc.EncodeInteger(((long)(laneWidth.Value)));
                        enc.EndTag("laneWidth");
                    }
                    catch (Exception __ex_ls73)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls73, "laneWidth.Value", "int", "laneWidth", "LaneWidth", false);
                        throw;
                    }
                }
                if (speedLimits != null)
                {
                    try
                    {
                        enc.StartTag("speedLimits");
                        speedLimits.EncodeXer(enc, true);
                        enc.EndTag("speedLimits");
                    }
                    catch (Exception __ex_ls74)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls74, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("laneSet");
                    // laneSet is always written inside its own tag, like the other required
                    // members.
                    laneSet.EncodeXer(enc, true);
                    enc.EndTag("laneSet");
                }
                catch (Exception __ex_ls74)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls74, "laneSet", "LaneList", "laneSet", "LaneList", false);
                    throw;
                }
                if (preemptPriorityData != null)
                {
                    try
                    {
                        PreemptPriorityList __tmp_ls75 = preemptPriorityData;
                        enc.StartTag("preemptPriorityData");
                        __tmp_ls75.EncodeXer(enc, true);
                        enc.EndTag("preemptPriorityData");
                    }
                    catch (Exception __ex_ls75)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls75, "preemptPriorityData", "PreemptPriorityList", "preemptPriorityData", "PreemptPriorityList", false);
                        throw;
                    }
                }
                if (regional != null)
                {
                    try
                    {
                        // Each entry becomes a SEQUENCE element holding regionId and regExtValue,
                        // for example
                        // <regional><SEQUENCE><regionId>3</regionId><regExtValue>…</regExtValue></SEQUENCE></regional>.
                        // The index advances only after an entry is fully written, so the context
                        // added on failure names the failing entry.
                        int __n_ls77 = 0;
                        regionalType __i_ls77 = regional;
                        __n_ls77 = __i_ls77.Count;
                        int __index_ls77 = 0;
                        enc.StartTag("regional");
                        while (__index_ls77 < __n_ls77)
                        {
                            try
                            {
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger(__i_ls77[__index_ls77].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (Exception __ex_ls77)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls77, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(__i_ls77[__index_ls77].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (Exception __ex_ls77)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls77, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                                ++__index_ls77;
                            }
                            catch (Exception __ex_ls77)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls77, $"[{ __index_ls77, 1 }]", "regionalType.Element", "#" + __index_ls77, "SEQUENCE", false);
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }
                    catch (Exception __ex_ls77)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls77, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                // The closing tag matches the opening one and is skipped under the same
                // encodeContentOnly condition.
                if (!encodeContentOnly)
                    enc.EndTag("IntersectionGeometry");
            }
            catch (Exception __ex_ls77)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls77, "", "IntersectionGeometry", null, "IntersectionGeometry", false);
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Reads elements in the order EncodeXer writes them. Optional members are probed
                // with HasStartTag and set to null when missing. id, revision, refPoint and
                // laneSet are always read between explicit StartTag and EndTag calls.
                if (!decodeContentOnly)
                    dec.StartTag("IntersectionGeometry");
                if (dec.HasStartTag("name", false))
                {
                    try
                    {
                        name = dec.DecodeString();
                    }
                    catch (Exception __ex_ls78)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls78, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                    dec.EndTag("name");
                }
                else
                    name = null;
                dec.StartTag("id");
                try
                {
                    IntersectionReferenceID __seqtmp_ls78 = new IntersectionReferenceID();
                    dec.DecodeType(__seqtmp_ls78, true);
                    id = (IntersectionReferenceID)__seqtmp_ls78;
                }
                catch (Exception __ex_ls78)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls78, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                dec.EndTag("id");
                dec.StartTag("revision");
                try
                {
                    revision = dec.DecodeInt();
                }
                catch (Exception __ex_ls78)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls78, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                dec.EndTag("revision");
                dec.StartTag("refPoint");
                try
                {
                    Position3D __seqtmp_ls79 = new Position3D();
                    dec.DecodeType(__seqtmp_ls79, true);
                    refPoint = (Position3D)__seqtmp_ls79;
                }
                catch (Exception __ex_ls79)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls79, "refPoint", "Position3D", "refPoint", "Position3D", false);
                    throw;
                }
                dec.EndTag("refPoint");
                if (dec.HasStartTag("laneWidth", false))
                {
                    try
                    {
                        // A present laneWidth is read as a plain int into the nullable member; an
                        // absent one falls to the else branch and becomes null.
                        this.laneWidth = dec.DecodeInt();
                    }
                    catch (Exception __ex_ls79)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls79, "laneWidth.Value", "int", "laneWidth", "LaneWidth", false);
                        throw;
                    }
                    dec.EndTag("laneWidth");
                }
                else
                    laneWidth = null;
                if (dec.HasStartTag("speedLimits", false))
                {
                    try
                    {
                        SpeedLimitList __seqtmp_ls79 = new SpeedLimitList();
                        __seqtmp_ls79.DecodeXer(dec, true);
                        speedLimits = __seqtmp_ls79;
                    }
                    catch (Exception __ex_ls79)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls79, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
                        throw;
                    }
                    dec.EndTag("speedLimits");
                }
                else
                    speedLimits = null;
                dec.StartTag("laneSet");
                try
                {
                    LaneList __seqtmp_ls80 = new LaneList();
                    __seqtmp_ls80.DecodeXer(dec, true);
                    laneSet = __seqtmp_ls80;
                }
                catch (Exception __ex_ls80)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls80, "laneSet", "LaneList", "laneSet", "LaneList", false);
                    throw;
                }
                dec.EndTag("laneSet");
                if (dec.HasStartTag("preemptPriorityData", false))
                {
                    try
                    {
                        PreemptPriorityList __seqtmp_ls80 = new PreemptPriorityList();
                        __seqtmp_ls80.DecodeXer(dec, true);
                        preemptPriorityData = __seqtmp_ls80;
                    }
                    catch (Exception __ex_ls80)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls80, "preemptPriorityData", "PreemptPriorityList", "preemptPriorityData", "PreemptPriorityList", false);
                        throw;
                    }
                    dec.EndTag("preemptPriorityData");
                }
                else
                    preemptPriorityData = null;
                if (dec.HasStartTag("regional", false))
                {
                    try
                    {
                        // Entries are read while child elements remain. Each must be a SEQUENCE
                        // holding regionId followed by regExtValue, and any further child inside
                        // it raises an unknown-field error that names the tag.
                        regionalType __seqtmp_ls80 = new regionalType();
                        try
                        {
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");
                                regionalType.Element __seqtmp_ls83 = new regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                {
                                    __seqtmp_ls83.regionId = dec.DecodeInt();
                                }
                                catch (Exception __ex_ls83)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls83, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // As in DecodePer, the object-set entry for regionId decides
                                    // how the payload is handled. With no entry, or with
                                    // AutoDecode off, the raw open type is kept; otherwise the
                                    // payload is decoded as that entry's type.
                                    REG_EXT_ID_AND_TYPE o = ITS_Application.REGION.ObjectSets.Reg_IntersectionGeometry[__seqtmp_ls83.regionId];
                                    if (o == null || !dec.Options.AutoDecode) 
                                        __seqtmp_ls83.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    else
                                        __seqtmp_ls83.regExtValue = dec.DecodeOpenType(o.Type.CreateInstance());
                                }
                                catch (Exception __ex_ls83)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls83, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");
                                if (dec.HasMoreItems())
                                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                                __seqtmp_ls80.Add(__seqtmp_ls83);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (Exception __ex_ls83)
                        {
                            // The index in the context is the list's Count. That equals the
                            // position of the entry being read, because entries are added only
                            // after they decode.
                            Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls83, $"[{ __seqtmp_ls80.Count, 1 }]", "regionalType.Element", "#" + __seqtmp_ls80.Count, "SEQUENCE", false);
                            throw;
                        }
                        // regional is replaced only after every SEQUENCE has been read.
                        regional = __seqtmp_ls80;
                    }
                    catch (Exception __ex_ls83)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls83, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else
                    regional = null;
                // Any remaining child elements that this record does not know are skipped, so XML
                // carrying extra members after regional still decodes.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());
                if (!decodeContentOnly)
                    dec.EndTag("IntersectionGeometry");
            }
            catch (Asn1Exception __ex_ls83)
            {
                // This outer handler adds the IntersectionGeometry frame only to an Asn1Exception.
                // Other exception types pass through carrying only the context added by the inner
                // handlers.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex_ls83, "", "IntersectionGeometry", null, "IntersectionGeometry", false);
                throw;
            }
        }
        #endregion LANVIRIA Generated
    }
}
