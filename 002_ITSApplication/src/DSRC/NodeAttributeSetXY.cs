/*
 * Holds one ASN.1 SEQUENCE value whose seven components are all optional, with null meaning
 * absent, and converts it to and from PER bits and XER text, besides comparing, hashing, copying,
 * checking constraints and printing it. Every method walks the components in the same fixed order:
 * localNode, disabled, enabled, data, dWidth, dElevation, regional. The wrapped list components
 * use their own Validate, Copy and codec methods, while dWidth, dElevation and the nested regional
 * list are handled inline here. Each regional entry pairs a region number with an open-type
 * payload whose concrete type is looked up by that number in the Reg_NodeAttributeSetXY object
 * set. Validate checks every value and size range; the PER encoder repeats only the checks it
 * needs to write its fields, and the XER methods check no ranges.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// Besides the ASN.1 codecs below, the class carries data-contract and Serializable attributes,
    /// so .NET serializers can also write it under the names given in each DataMember,
    /// independently of PER or XER.
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(Namespace = "DSRC", Name="NodeAttributeSetXY")]
    [global::System.Serializable()]
    public class NodeAttributeSetXY : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// The SEQUENCE OF behind the regional component, as a plain generic list. Its 1 to 4 size
        /// limit and the per-entry rules are applied by NodeAttributeSetXY.Validate and the PER
        /// encoder, not by this class, so Add accepts any number of entries, nulls included.
        /// </summary>
        [global::System.Runtime.Serialization.CollectionDataContract(Namespace = "DSRC")]
        [global::System.Serializable()]
        public class regionalType : global::System.Collections.Generic.List<regionalType.Element>
        {
            public regionalType() { }
            /// <summary>
            /// Copies the given entries into a new list; the Element objects are shared with the
            /// source collection, not cloned, so editing an entry through either list changes both.
            /// </summary>
            public regionalType(global::System.Collections.Generic.IEnumerable<Element> collection) : base(collection) { }
            public regionalType(int capacity) : base(capacity) { }

            /// <summary>
            /// Two lists are equal only when both are exactly regionalType and CompareSeqOf reports
            /// the two sequences equal; a reference to the same list short-cuts to true before any
            /// element work is done.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (object.ReferenceEquals(this, right))
                    return true;
                // Comparing runtime types, not using 'is', means a subclass instance never equals
                // a plain regionalType even with identical entries, which keeps Equals symmetric.
                if (this.GetType() != right.GetType())
                    return false;
                regionalType _other = (regionalType)right;
                return global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Element>(this, _other);
            }

            public override int GetHashCode()
            {
                // Starts from the runtime type's hash and XORs in the sequence hash, so two lists
                // that Equals accepts, being the same type with equal sequences, also get the same
                // hash code.
                int hashCode = this.GetType().GetHashCode();
                hashCode ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<Element>(this);
                return hashCode;
            }

            /// <summary>
            /// One regional entry: a region number and an open-type payload whose concrete type is
            /// chosen by that number. Both members are required by the schema; Validate rejects a
            /// null payload, and regionId must be 0 to 255 and listed in the object set.
            /// </summary>
            [global::System.Runtime.Serialization.DataContract(Namespace = "DSRC")]
            [global::System.Serializable()]
            public class Element
            {

                /// <summary>
                /// IsRequired makes data-contract deserialization fail when regionId is missing
                /// from its input; the ASN.1 range and table rules are separate and only enforced
                /// by Validate.
                /// </summary>
                [global::System.Runtime.Serialization.DataMember(Name = "regionId", IsRequired = true)]
                public int regionId { get; set; }
                /// <summary>
                /// The payload holds either raw encoded bytes or an already decoded value; which
                /// one a decoded entry ends up with depends on the object-set lookup and the
                /// decoder's AutoDecode option.
                /// </summary>
                [global::System.Runtime.Serialization.DataMember(Name = "regExtValue", IsRequired = true)]
                public global::Lanviria.Asn1.OpenType regExtValue { get; set; }

                /// <summary>
                /// Entries are equal when regionId matches exactly and the payloads are equal by
                /// the payload's own Equals; two null payloads count as equal, while a null payload
                /// against a set one does not.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (right == null)
                        return false;
                    if (object.ReferenceEquals(this, right))
                        return true;
                    if (GetType() != right.GetType())
                        return false;
                    Element _other = (Element)right;
                    if (this.regionId != _other.regionId)
                        return false;
                    // The payload comparison is called on this side's value only when it is not
                    // null, so a null here never causes a NullReferenceException; the else branch
                    // handles the case where only the other side has a payload.
                    if (this.regExtValue != null)
                    {
                        if (!this.regExtValue.Equals(_other.regExtValue))
                            return false;
                    }
                    else if (_other.regExtValue != null)
                        return false;

                    return true;
                }

                public override int GetHashCode()
                {
                    // A null payload adds nothing to the hash, so such an entry hashes as type and
                    // regionId alone; this stays consistent with Equals, which treats two null
                    // payloads as equal.
                    int hashCode = GetType().GetHashCode();
                    hashCode ^= this.regionId.GetHashCode();
                    if (this.regExtValue != null)
                        hashCode ^= this.regExtValue.GetHashCode();
                    return hashCode;
                }
            }
        }

        /// <summary>
        /// Each of the seven components is optional: null means absent. Validate skips null
        /// components, the PER encoder sets each presence bit from this null test, and the XER
        /// encoder leaves the element out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "localNode")]
        public global::ITS_Application.DSRC.NodeAttributeXYList localNode { get; set; }
        [global::System.Runtime.Serialization.DataMember(Name = "disabled")]
        public global::ITS_Application.DSRC.SegmentAttributeXYList disabled { get; set; }
        [global::System.Runtime.Serialization.DataMember(Name = "enabled")]
        public global::ITS_Application.DSRC.SegmentAttributeXYList enabled { get; set; }
        [global::System.Runtime.Serialization.DataMember(Name = "data")]
        public global::ITS_Application.DSRC.LaneDataAttributeList data { get; set; }
        /// <summary>
        /// Nullable so that absence can be told apart from zero. Validate and the PER encoder
        /// accept only -512 to 511, the range of a 10-bit field offset by 512; XER reads and writes
        /// any long.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "dWidth")]
        public long? dWidth { get; set; }
        [global::System.Runtime.Serialization.DataMember(Name = "dElevation")]
        public long? dElevation { get; set; }
        /// <summary>
        /// Regional extension entries; when present Validate requires 1 to 4 of them, each with a
        /// region id found in Reg_NodeAttributeSetXY.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "regional")]
        public regionalType regional { get; set; }

        /// <summary>
        /// Compares component by component in schema order and returns false at the first
        /// difference. For each component, absent on both sides counts as equal, and absent on one
        /// side only counts as different.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (object.ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            NodeAttributeSetXY _other = (NodeAttributeSetXY)right;
            // List components go through CompareSeqOf only when this side has a value; the else
            // branch catches the case where only the other side has one, so null against an empty
            // list is unequal.
            if (this.localNode != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<global::ITS_Application.DSRC.NodeAttributeXY>(this.localNode, _other.localNode))
                    return false;
            }
            else if (_other.localNode != null)
                return false;

            if (this.disabled != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<global::ITS_Application.DSRC.SegmentAttributeXY>(this.disabled, _other.disabled))
                    return false;
            }
            else if (_other.disabled != null)
                return false;

            if (this.enabled != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<global::ITS_Application.DSRC.SegmentAttributeXY>(this.enabled, _other.enabled))
                    return false;
            }
            else if (_other.enabled != null)
                return false;

            if (this.data != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<global::ITS_Application.DSRC.LaneDataAttribute>(this.data, _other.data))
                    return false;
            }
            else if (_other.data != null)
                return false;

            if (this.dWidth.HasValue)
            {
                // Both the value and HasValue are compared because GetValueOrDefault turns null
                // into 0: with dWidth 0 here and null on the other side both defaults are 0, and
                // only the HasValue test makes the result false.
                if (!(this.dWidth.GetValueOrDefault() == _other.dWidth.GetValueOrDefault() && this.dWidth.HasValue == _other.dWidth.HasValue))
                    return false;
            }
            else if (_other.dWidth != null)
                return false;

            // Same null-aware comparison as dWidth: null against null passes, null against any
            // value fails, and two values must be numerically equal.
            if (this.dElevation.HasValue)
            {
                if (!(this.dElevation.GetValueOrDefault() == _other.dElevation.GetValueOrDefault() && this.dElevation.HasValue == _other.dElevation.HasValue))
                    return false;
            }
            else if (_other.dElevation != null)
                return false;

            if (this.regional != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<regionalType.Element>(this.regional, _other.regional))
                    return false;
            }
            else if (_other.regional != null)
                return false;

            return true;
        }

        /// <summary>
        /// XORs the type hash with the hash of each present component, the same components Equals
        /// looks at, so values that Equals accepts get equal hash codes. Absent components
        /// contribute nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = this.GetType().GetHashCode();

            if (this.localNode != null)
                hashCode ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<global::ITS_Application.DSRC.NodeAttributeXY>(this.localNode);

            if (this.disabled != null)
                hashCode ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<global::ITS_Application.DSRC.SegmentAttributeXY>(this.disabled);

            if (this.enabled != null)
                hashCode ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<global::ITS_Application.DSRC.SegmentAttributeXY>(this.enabled);

            if (this.data != null)
                hashCode ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<global::ITS_Application.DSRC.LaneDataAttribute>(this.data);

            // Nullable long's GetHashCode hashes the underlying value; the HasValue test keeps an
            // absent dWidth out of the XOR so it matches the Equals treatment of null.
            if (this.dWidth.HasValue)
                hashCode ^= this.dWidth.GetHashCode();

            if (this.dElevation.HasValue)
                hashCode ^= this.dElevation.GetHashCode();

            if (this.regional != null)
                hashCode ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<regionalType.Element>(this.regional);

            return hashCode;
        }

        /// <summary>
        /// Returns the ASN.1 type name as a fixed string, the same name this class uses for its XER
        /// root tag and in the context it adds to exceptions.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "NodeAttributeSetXY";
        }

        /// <summary>
        /// Checks every present component against its ASN.1 constraints and throws at the first
        /// failure; absent components are skipped. Each check sits in its own try block whose catch
        /// adds that component's names to the exception and rethrows, and the outer catch adds the
        /// type itself, so the error context grows from the failing field outward.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (this.localNode != null)
                    {
                        // The list validates its own contents first and only then is its size
                        // checked, so an error inside an element is reported before a size error.
                        this.localNode.Validate();
                        // The size must be 1 to 8 entries. An empty list is rejected, so a caller
                        // with nothing to send must leave the component null instead of assigning
                        // an empty list.
                        if (this.localNode.Count < 1) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                        if (this.localNode.Count > 8) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "localNode", "NodeAttributeXYList", "localNode", "NodeAttributeXYList", false);
                    throw;
                }

                try
                {
                    if (this.disabled != null)
                    {
                        // Same order and same 1 to 8 rule as localNode: the list's own Validate
                        // runs first, then its Count is checked against both bounds.
                        this.disabled.Validate();
                        if (this.disabled.Count < 1) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                        if (this.disabled.Count > 8) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "disabled", "SegmentAttributeXYList", "disabled", "SegmentAttributeXYList", false);
                    throw;
                }

                try
                {
                    if (this.enabled != null)
                    {
                        // enabled has the same list type and the same 1 to 8 size rule as
                        // disabled, checked in the same order.
                        this.enabled.Validate();
                        if (this.enabled.Count < 1) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                        if (this.enabled.Count > 8) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "enabled", "SegmentAttributeXYList", "enabled", "SegmentAttributeXYList", false);
                    throw;
                }

                try
                {
                    if (this.data != null)
                    {
                        // The lane data list follows the same pattern, contents first and then a
                        // size of 1 to 8.
                        this.data.Validate();
                        if (this.data.Count < 1) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                        if (this.data.Count > 8) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "data", "LaneDataAttributeList", "data", "LaneDataAttributeList", false);
                    throw;
                }

                try
                {
                    if (this.dWidth != null)
                    {
                        // dWidth must be -512 to 511, the range that fits the 10-bit offset field
                        // written by EncodePer; for example 511 becomes 1023, the largest 10-bit
                        // value, while 512 would need an eleventh bit.
                        if (this.dWidth.Value < -512) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                        if (this.dWidth.Value > 511) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dWidth.Value", "long", "dWidth", "Offset-B10", false);
                    throw;
                }

                try
                {
                    if (this.dElevation != null)
                    {
                        // dElevation has the same -512 to 511 range and the same 10-bit PER field
                        // as dWidth, so the two bounds are checked the same way.
                        if (this.dElevation.Value < -512) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                        if (this.dElevation.Value > 511) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dElevation.Value", "long", "dElevation", "Offset-B10", false);
                    throw;
                }

                try
                {
                    if (this.regional != null)
                    {
                        // Entries are checked in list order. The per-entry catch below adds the
                        // index in brackets, so an error in the third entry carries "[2]" in its
                        // context besides the field name.
                        for (int i0 = 0; i0 < this.regional.Count; i0++)
                        {
                            try
                            {
                                try
                                {
                                    // A null entry fails on this first member access with a
                                    // NullReferenceException, which the catches annotate like any
                                    // other error. regionId itself must be 0 to 255.
                                    if (this.regional[i0].regionId < 0) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                                    if (this.regional[i0].regionId > 255) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); }
                                    // regionId must also be the id of some row in
                                    // Reg_NodeAttributeSetXY. The rows are scanned linearly, and
                                    // an id inside 0 to 255 that no row carries fails with a
                                    // table-constraint error rather than a range error.
                                    bool _found = false;
                                    foreach (REG_EXT_ID_AND_TYPE _row in ITS_Application.REGION.ObjectSets.Reg_NodeAttributeSetXY)
                                    {
                                        if (_row.id == this.regional[i0].regionId)
                                        { _found = true; break; }
                                    }
                                    if (!_found) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint); }
                                }
                                catch (global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                try
                                {
                                    // The payload is mandatory for each entry, and it must carry
                                    // encoded bytes, a decoded value, or both; an OpenType with
                                    // neither is rejected as invalid data.
                                    if (this.regional[i0].regExtValue == null) { throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element); }
                                    if (this.regional[i0].regExtValue.Encoded == null && this.regional[i0].regExtValue.Decoded == null)
                                    {
                                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer,
                                            global::Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                    }
                                    // Only a decoded payload can be checked further: it is
                                    // validated as a BaseType, and the cast throws
                                    // InvalidCastException if Decoded is some other type. Raw
                                    // encoded bytes are accepted without inspecting them.
                                    if (this.regional[i0].regExtValue.Decoded != null)
                                    {
                                        ((global::Lanviria.Asn1.BaseType)this.regional[i0].regExtValue.Decoded).Validate();
                                        bool _found = false;
                                        foreach (REG_EXT_ID_AND_TYPE _row in ITS_Application.REGION.ObjectSets.Reg_NodeAttributeSetXY)
                                        {
                                            // The decoded value's runtime type must equal the
                                            // instance type of a row whose id is this entry's
                                            // regionId. A payload whose type is registered only
                                            // under a different id finds no row and fails with a
                                            // component-relation error.
                                            if (this.regional[i0].regExtValue.Decoded.GetType() == _row.Type.GetInstanceType() && _row.id == this.regional[i0].regionId)
                                            { _found = true; break; }
                                        }
                                        if (!_found) { throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation); }
                                    }
                                }
                                catch (global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i0), "regionalType.Element", "#" + i0.ToString(), 
                                    "SEQUENCE", false);
                                throw;
                            }
                        }

                        // The 1 to 4 size check runs after all entries, so a five-entry list whose
                        // first entry is bad reports the entry error, not the size error. An empty
                        // list skips the loop and fails here.
                        if (this.regional.Count < 1) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                        if (this.regional.Count > 4) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (global::System.Exception ex)
            {
                // Outermost catch: adds the type name as the last level of context, so any
                // exception leaving Validate names NodeAttributeSetXY after the component path.
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "NodeAttributeSetXY", null, 
                    "NodeAttributeSetXY", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new value that shares no list with the original: list components through their
        /// own Copy, the nullable numbers by value, and the regional list rebuilt entry by entry,
        /// so adding or removing entries in the copy leaves the source alone.
        /// </summary>
        public override object Copy()
        {
            NodeAttributeSetXY _this = new NodeAttributeSetXY();
            _this.localNode = (this.localNode == null) ? null : (ITS_Application.DSRC.NodeAttributeXYList)this.localNode.Copy();
            _this.disabled = (this.disabled == null) ? null : (ITS_Application.DSRC.SegmentAttributeXYList)this.disabled.Copy();
            _this.enabled = (this.enabled == null) ? null : (ITS_Application.DSRC.SegmentAttributeXYList)this.enabled.Copy();
            _this.data = (this.data == null) ? null : (ITS_Application.DSRC.LaneDataAttributeList)this.data.Copy();
            // Nullable longs are value types, so plain assignment already gives the copy its own
            // value.
            _this.dWidth = this.dWidth;
            _this.dElevation = this.dElevation;
            regionalType regional_ = this.regional;
            regionalType regional__ = null;
            // An absent regional list stays null, and an empty one becomes a new empty list, so
            // the presence bit computed by EncodePer is the same for copy and source.
            if (regional_ != null)
            {
                regional__ = new regionalType();
                for (int _ix0 = 0; _ix0 < regional_.Count; _ix0++)
                {
                    regionalType.Element regional___ = null;
                    // A null entry stays null in the copy and is still added, keeping Count and
                    // the positions of all other entries the same as in the source.
                    if (regional_[_ix0] != null)
                    {
                        regional___ = new regionalType.Element();
                        regional___.regionId = regional_[_ix0].regionId;
                        // The payload is passed through CopyOpenType instead of being assigned by
                        // reference; regionId is a plain int and is copied directly.
                        regional___.regExtValue = global::Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(regional_[_ix0].regExtValue);
                    }
                    regional__.Add(regional___);
                }
            }
            _this.regional = regional__;
            return _this;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation as a braced list of "name value" pairs, only
        /// for present components and in schema order; absent components are left out entirely
        /// rather than printed as empty.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // first records whether any component has been written yet, so only later
                // components get a comma before their line break. With only dWidth and regional
                // present, dWidth follows a bare line break and regional follows ",".
                bool first = true;

                prt.BeginConstructedValue();
                {
                    global::ITS_Application.DSRC.NodeAttributeXYList localNode_ = this.localNode;
                    if (localNode_ != null) 
                    { 
                        // localNode is the first component in order, so when present it can never
                        // need a leading comma and only a line break is written.
                        prt.WriteLine(); 
                        first = false;
                        prt.Write("localNode ");
                        localNode_.PrintAsn1ValueNotation(prt);
                    }
                }
                {
                    global::ITS_Application.DSRC.SegmentAttributeXYList disabled_ = this.disabled;
                    if (disabled_ != null) 
                    { 
                        prt.WriteLine(first ? "" : ","); 
                        first = false;
                        prt.Write("disabled ");
                        disabled_.PrintAsn1ValueNotation(prt);
                    }
                }
                {
                    global::ITS_Application.DSRC.SegmentAttributeXYList enabled_ = this.enabled;
                    if (enabled_ != null) 
                    { 
                        prt.WriteLine(first ? "" : ","); 
                        first = false;
                        prt.Write("enabled ");
                        enabled_.PrintAsn1ValueNotation(prt);
                    }
                }
                {
                    global::ITS_Application.DSRC.LaneDataAttributeList data_ = this.data;
                    if (data_ != null) 
                    { 
                        prt.WriteLine(first ? "" : ","); 
                        first = false;
                        prt.Write("data ");
                        data_.PrintAsn1ValueNotation(prt);
                    }
                }
                {
                    // Each component is read once into a local and only that local is used, so the
                    // test and the print see the same value.
                    long? dWidth_ = this.dWidth;
                    if (dWidth_ != null) 
                    { 
                        prt.WriteLine(first ? "" : ","); 
                        first = false;
                        prt.Write("dWidth ");
                        prt.Write(dWidth_.Value);
                    }
                }
                {
                    long? dElevation_ = this.dElevation;
                    if (dElevation_ != null) 
                    { 
                        prt.WriteLine(first ? "" : ","); 
                        first = false;
                        prt.Write("dElevation ");
                        prt.Write(dElevation_.Value);
                    }
                }
                {
                    regionalType regional_ = this.regional;
                    if (regional_ != null) 
                    { 
                        prt.WriteLine(first ? "" : ","); 
                        first = false;
                        prt.Write("regional ");
                        // regional prints as nested braces with entries separated by commas; a
                        // null entry becomes the <<<NULL>>> marker instead of throwing, so
                        // printing also works on values that would fail Validate.
                        prt.BeginConstructedValue();
                        int _cnt0 = regional_.Count;
                        for (int _ix0 = 0; _ix0 < _cnt0; _ix0++)
                        {
                            if (_ix0 != 0)
                            {
                                prt.Write(",");
                            }
                            if (regional_[_ix0] == null)
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                                // Each entry prints as its own braced pair "regionId n,
                                // regExtValue ...", with the payload written by the printer's
                                // open-type routine or as <<<NULL>>> when absent.
                                prt.BeginConstructedValue();
                                prt.WriteLine();
                                prt.Write("regionId ");
                                prt.Write(regional_[_ix0].regionId);
                                prt.WriteLine(",");
                        prt.Write("regExtValue ");
                                if (regional_[_ix0].regExtValue == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                }
                                else
                                {
                        prt.PrintOpenType(regional_[_ix0].regExtValue);
                                }
                        prt.EndConstructedValue();
                            }
                        }
                        prt.EndConstructedValue();
                    }
                }
            prt.EndConstructedValue();

            }
            catch (global::System.Exception)
            {
                // On any failure the printer's indentation is reset before the exception leaves,
                // since the Begin calls above may have increased it; nothing else is rolled back
                // here.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form: one extension bit, a 7-bit presence bitmap, then each present
        /// component in schema order. No extension additions are ever written, so the extension bit
        /// is always false.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool extensionBit = false;
                // Presence flags are collected in the high bits of one byte, localNode at 0x80
                // down to regional at 0x02, and seven bits are written; 0x01 is never used. With
                // only dWidth and regional present the byte is 0x08 | 0x02 = 0x0A.
                byte[] _optBits = new byte[1];
                // The extension bit goes out before the presence bitmap; DecodePer reads them in
                // the same order, so reordering these writes would shift every later field.
                enc.Output.WriteBool(extensionBit);

                _optBits[0] |= (this.localNode != null) ? (byte)0x80 : (byte)0;
                _optBits[0] |= (this.disabled != null) ? (byte)0x40 : (byte)0;
                _optBits[0] |= (this.enabled != null) ? (byte)0x20 : (byte)0;
                _optBits[0] |= (this.data != null) ? (byte)0x10 : (byte)0;
                _optBits[0] |= (this.dWidth != null) ? (byte)0x08 : (byte)0;
                _optBits[0] |= (this.dElevation != null) ? (byte)0x04 : (byte)0;
                _optBits[0] |= (this.regional != null) ? (byte)0x02 : (byte)0;
                enc.Output.WriteBits(_optBits, 0, 7);

                try
                {
                    if (this.localNode != null)
                    {
                        // List components write themselves; this method adds no length or range
                        // check for them, so their size limits are applied by their own encoders
                        // or by Validate.
                        this.localNode.EncodePer(enc);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "localNode", "NodeAttributeXYList", 
                        "localNode", "NodeAttributeXYList", false);
                    throw;
                }

                try
                {
                    if (this.disabled != null)
                    {
                        this.disabled.EncodePer(enc);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "disabled", "SegmentAttributeXYList", 
                        "disabled", "SegmentAttributeXYList", false);
                    throw;
                }

                try
                {
                    if (this.enabled != null)
                    {
                        this.enabled.EncodePer(enc);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "enabled", "SegmentAttributeXYList", 
                        "enabled", "SegmentAttributeXYList", false);
                    throw;
                }

                try
                {
                    if (this.data != null)
                    {
                        this.data.EncodePer(enc);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "data", "LaneDataAttributeList", 
                        "data", "LaneDataAttributeList", false);
                    throw;
                }

                try
                {
                    if (this.dWidth != null)
                    {
                        // The range -512 to 511 is sent as the value plus 512 in 10 bits: -512
                        // gives 0, 0 gives 512, 511 gives 1023. A value of 512 gives 1024, which
                        // needs 11 bits and is rejected; the explicit test rejects values below
                        // -512, whose offset would be negative.
                        if (enc.BitCount(this.dWidth.Value - -512) > 10 || this.dWidth.Value < -512) { throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.dWidth.Value.ToString()); }
                        enc.EncodeConstrainedLongInteger(this.dWidth.Value - -512, 10);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dWidth.Value", "long", "dWidth", "Offset-B10", false);
                    throw;
                }

                try
                {
                    if (this.dElevation != null)
                    {
                        // dElevation uses the same +512 offset and the same 10-bit field, so for
                        // example -1 is written as 511.
                        if (enc.BitCount(this.dElevation.Value - -512) > 10 || this.dElevation.Value < -512) { throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.dElevation.Value.ToString()); }
                        enc.EncodeConstrainedLongInteger(this.dElevation.Value - -512, 10);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dElevation.Value", "long", "dElevation", 
                        "Offset-B10", false);
                    throw;
                }
                try
                {
                    if (this.regional != null)
                    {
                        // The SEQUENCE OF must hold 1 to 4 entries, and the count is written as a
                        // length constrained to that range before any entry, so the decoder knows
                        // how many entries to read.
                        if (this.regional.Count < 1 || this.regional.Count > 4) { throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.regional.Count.ToString()); }
                        enc.EncodeConstrainedLength(this.regional.Count, 1, 4);
                        for (int i0 = 0; i0 < this.regional.Count; i0++)
                        {
                            try
                            {
                                try
                                {
                                    // regionId must fit in 8 bits and not be negative, that is 0
                                    // to 255, matching the 8-bit write below; unlike Validate, no
                                    // lookup in the object set is done here.
                                    if (enc.BitCount(this.regional[i0].regionId) > 8 || this.regional[i0].regionId < 0) { throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.regional[i0].regionId.ToString()); }
                                    // In aligned PER the writer first pads to an octet boundary,
                                    // and the decoder skips the same padding; in unaligned mode
                                    // the byte starts at the current bit position.
                                    if (enc.IsAligned)
                                    {
                                        enc.Output.WritePadding();
                                    }
                                    enc.Output.Write8BitInt(this.regional[i0].regionId);
                                }
                                catch (global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                try
                                {
                                    // The payload is handed to the encoder's open-type routine as
                                    // it is; nothing here checks that its type matches the row for
                                    // regionId, which only Validate does.
                                    enc.EncodeOpenType(this.regional[i0].regExtValue);
                                }
                                catch (global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", 
                                        "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (global::System.Exception ex)
                            {
                                // Annotates with the entry index in brackets, so an encoding error
                                // in the second entry names "[1]" before the regional and type
                                // context added by the outer catches.
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, 
                                    string.Format("[{0}]", i0), "regionalType.Element", "#" + i0.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }

            }
            catch (global::System.Exception ex)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "NodeAttributeSetXY", null, 
                    "NodeAttributeSetXY", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the layout EncodePer writes and overwrites every component: a component whose
        /// presence bit is clear is set to null, so decoding into a reused instance leaves no value
        /// from before.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The extension bit is read first but only acted on after all root components have
                // been read, which is where any extension additions follow in the input.
                bool extensionBit = dec.Input.ReadBool();
                byte[] _optBit = new byte[1];
                // Seven presence bits are read into one byte and tested with the same masks
                // EncodePer used, 0x80 for localNode down to 0x02 for regional.
                dec.Input.ReadBits(_optBit, 7);
                
                if ((_optBit[0] & 0x80) != 0)
                {
                    try
                    {
                        // The list is decoded into a new local and assigned only after it reads
                        // fully, so a failure never leaves this field holding a half-read list.
                        ITS_Application.DSRC.NodeAttributeXYList _localNode = new ITS_Application.DSRC.NodeAttributeXYList();
                        _localNode.DecodePer(dec);
                        this.localNode = _localNode;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "localNode", "NodeAttributeXYList", 
                            "localNode", "NodeAttributeXYList", false);
                        throw;
                    }
                }
                else
                    this.localNode = null;

                if ((_optBit[0] & 0x40) != 0)
                {
                    try
                    {
                        ITS_Application.DSRC.SegmentAttributeXYList _disabled = new ITS_Application.DSRC.SegmentAttributeXYList();
                        _disabled.DecodePer(dec);
                        this.disabled = _disabled;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "disabled", "SegmentAttributeXYList", 
                            "disabled", "SegmentAttributeXYList", false);
                        throw;
                    }
                }
                else
                    this.disabled = null;

                if ((_optBit[0] & 0x20) != 0)
                {
                    try
                    {
                        ITS_Application.DSRC.SegmentAttributeXYList _enabled = new ITS_Application.DSRC.SegmentAttributeXYList();
                        _enabled.DecodePer(dec);
                        this.enabled = _enabled;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "enabled", "SegmentAttributeXYList", 
                            "enabled", "SegmentAttributeXYList", false);
                        throw;
                    }
                }
                else
                    this.enabled = null;

                if ((_optBit[0] & 0x10) != 0)
                {
                    try
                    {
                        ITS_Application.DSRC.LaneDataAttributeList _data = new ITS_Application.DSRC.LaneDataAttributeList();
                        _data.DecodePer(dec);
                        this.data = _data;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "data", "LaneDataAttributeList", 
                            "data", "LaneDataAttributeList", false);
                        throw;
                    }
                }
                else
                    this.data = null;

                if ((_optBit[0] & 0x08) != 0)
                {
                    try
                    {
                        // Reading 10 bits with a lower bound of -512 reverses the encoder's
                        // offset: raw 0 gives -512, 512 gives 0 and 1023 gives 511, so every
                        // possible 10-bit pattern lands inside the allowed range.
                        this.dWidth = dec.DecodeConstrainedLongInteger(10, -512);
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dWidth", "long", "dWidth", "Offset-B10", false);
                        throw;
                    }
                }
                else
                    this.dWidth = null;

                if ((_optBit[0] & 0x04) != 0)
                {
                    try
                    {
                        this.dElevation = dec.DecodeConstrainedLongInteger(10, -512);
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dElevation", "long", "dElevation", 
                            "Offset-B10", false);
                        throw;
                    }
                }
                else
                    this.dElevation = null;

                if ((_optBit[0] & 0x02) != 0)
                {
                    try
                    {
                        regionalType _regional = new regionalType();
                        // _ix0 restarts at 0 for every length block read below, so the index in an
                        // entry's error context counts from the start of the current block.
                        int _ix0 = 0;
                        int _cnt0 = 0;
                        bool isLastFragment = false;
                        // DecodeConstrainedLength can report that more length blocks follow
                        // through isLastFragment. Entries from every block are appended to one list until
                        // the last block is read.
                        do
                        {
                            _cnt0 = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (_ix0 = 0; _ix0 < _cnt0; _ix0++)
                            {
                                try
                                {
                                    regionalType.Element _item0 = new regionalType.Element();
                                    try
                                    {
                                        // Mirrors the encoder: in aligned mode the padding up to
                                        // an octet boundary is skipped before the 8-bit regionId,
                                        // so any value 0 to 255 can be read.
                                        if (dec.IsAligned)
                                        {
                                            dec.Input.SkipPadding();
                                        }
                                        _item0.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (global::System.Exception ex)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", 
                                            "int", "regionId", "RegionId", false);
                                        throw;
                                    }

                                    try
                                    {
                                        // The payload is always read first as an octet string, so
                                        // its length is consumed from the main input even when the
                                        // bytes are kept raw and never decoded.
                                        byte[] _octs = dec.DecodeOctetString();
                                        // The object set is indexed by regionId; a null row means
                                        // the id is unknown. In that case, or when AutoDecode is
                                        // off, the bytes are stored as an undecoded OpenType that
                                        // Validate accepts without further checks.
                                        REG_EXT_ID_AND_TYPE _si = ITS_Application.REGION.ObjectSets.Reg_NodeAttributeSetXY[
                                            _item0.regionId];
                                        if (_si == null || !dec.Options.AutoDecode)
                                        {
                                            _item0.regExtValue = new Lanviria.Asn1.OpenType(_octs);
                                        }
                                        else
                                        {
                                            // The payload bytes are decoded on their own: the
                                            // decoder's input is switched to a bit reader over
                                            // just those bytes, the value instance comes from the
                                            // row's type, and the main input is put back once the
                                            // value has been read.
                                            var savedInput = dec.Input;
                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(_octs);
                                            _item0.regExtValue = dec.DecodeOpenType(_si.Type.CreateInstance());
                                            dec.Input = savedInput;
                                        }
                                    }
                                    catch (global::System.Exception ex)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", 
                                            "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    // An entry is added only after both of its members have been
                                    // read, so the list never holds a partly filled entry.
                                    _regional.Add(_item0);
                                }
                                catch (global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, 
                                        string.Format("[{0}]", _ix0), "regionalType.Element", "#" + _ix0.ToString(), 
                                        "SEQUENCE", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                        // The list is assigned only after the last length block, so regional stays
                        // unset until every block has been read.
                        this.regional = _regional;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", 
                            "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                    this.regional = null;

                // Extension additions present in the input are located through their preamble and
                // skipped; none are stored, so re-encoding this value with EncodePer writes it
                // without them.
                if (extensionBit)
                {
                    int _extLength;
                    byte[] _extBits = dec.DecodeExtensionPreamble(out _extLength);
                    dec.SkipUnknownExtensions(_extBits, _extLength, 0);
                }
            }
            catch (global::System.Exception ex)
            {
                // Adds the type name as the last level of context to any exception leaving the PER
                // decoder.
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "NodeAttributeSetXY", null, 
                    "NodeAttributeSetXY", false);
                throw;
            }
        }

        /// <summary>
        /// Writes XER: an optional NodeAttributeSetXY wrapper, then one element per present
        /// component named after that component, in schema order. encodeContentOnly drops the
        /// wrapper so the caller's own tag can enclose the content, as this method does for its
        /// list components.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                   enc.StartTag("NodeAttributeSetXY");
                }

                if (this.localNode != null)
                {
                    try
                    {
                        global::ITS_Application.DSRC.NodeAttributeXYList _item = this.localNode;
                        enc.StartTag("localNode");
                        // true asks the list to write content only, the same switch this method
                        // honors for its wrapper, because the localNode tag was already opened
                        // around it here.
                        _item.EncodeXer(enc, true);
                        enc.EndTag("localNode");
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "localNode", "NodeAttributeXYList", 
                            "localNode", "NodeAttributeXYList", false);
                        throw;
                    }
                }

                if (this.disabled != null)
                {
                    try
                    {
                        enc.StartTag("disabled");
                        this.disabled.EncodeXer(enc, true);
                        enc.EndTag("disabled");
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "disabled", "SegmentAttributeXYList", 
                            "disabled", "SegmentAttributeXYList", false);
                        throw;
                    }
                }

                if (this.enabled != null)
                {
                    try
                    {
                        enc.StartTag("enabled");
                        this.enabled.EncodeXer(enc, true);
                        enc.EndTag("enabled");
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "enabled", "SegmentAttributeXYList", 
                            "enabled", "SegmentAttributeXYList", false);
                        throw;
                    }
                }

                if (this.data != null)
                {
                    try
                    {
                        global::ITS_Application.DSRC.LaneDataAttributeList _item = this.data;
                        enc.StartTag("data");
                        _item.EncodeXer(enc, true);
                        enc.EndTag("data");
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "data", "LaneDataAttributeList", 
                            "data", "LaneDataAttributeList", false);
                        throw;
                    }
                }

                if (this.dWidth != null)
                {
                    try
                    {
                        enc.StartTag("dWidth");
                        // Written as plain integer text with no range check; only Validate and the
                        // PER encoder enforce -512 to 511, so out-of-range values still produce
                        // XER output.
                        enc.EncodeInteger(this.dWidth.Value);
                        enc.EndTag("dWidth");
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dWidth.Value", "long", "dWidth", "Offset-B10", false);
                        throw;
                    }
                }

                if (this.dElevation != null)
                {
                    try
                    {
                        enc.StartTag("dElevation");
                        enc.EncodeInteger(this.dElevation.Value);
                        enc.EndTag("dElevation");
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dElevation.Value", "long", "dElevation", 
                            "Offset-B10", false);
                        throw;
                    }
                }
                if (this.regional != null)
                {
                    try
                    {
                        regionalType _value = this.regional;
                        int _cnt = _value.Count;
                        int _ix = 0;
                        // <regional> holds one <SEQUENCE> element per entry, each with <regionId>
                        // and <regExtValue> children; an empty list still writes the regional
                        // start and end tags.
                        enc.StartTag("regional");
                        while (_ix < _cnt)
                        {
                            try
                            {
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                    // regionId is written as a plain integer with no range or
                                    // table check here.
                                    enc.EncodeInteger(_value[_ix].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                try
                                {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(_value[_ix].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                                // _ix advances only after the entry's closing tag is written, so
                                // the catch below reports the index of the entry that failed.
                                _ix += 1;
                            }
                            catch (global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, 
                                    string.Format("[{0}]", _ix), "regionalType.Element", "#" + _ix.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    // The closing wrapper tag is written only when the opening one was, keeping
                    // the tags balanced for both settings of encodeContentOnly.
                    enc.EndTag("NodeAttributeSetXY");
                }
            }
            catch (global::System.Exception ex)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "NodeAttributeSetXY", null, 
                    "NodeAttributeSetXY", false);
                throw;
            }
        }

        /// <summary>
        /// Reads XER as EncodeXer writes it: each optional component is tried in the same schema
        /// order and set to null when its tag is not found, then any trailing unknown elements are
        /// skipped before the wrapper closes.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                   dec.StartTag("NodeAttributeSetXY");
                }

                if (dec.HasStartTag("localNode", false))
                {
                    try
                    {
                        ITS_Application.DSRC.NodeAttributeXYList _item = new ITS_Application.DSRC.NodeAttributeXYList();
                        _item.DecodeXer(dec, true);
                        this.localNode = _item;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "localNode", "NodeAttributeXYList", 
                            "localNode", "NodeAttributeXYList", false);
                        throw;
                    }
                    // The closing tag is consumed after the content and outside the try, so an
                    // error while closing it carries only the outer type context, not the
                    // localNode name.
                    dec.EndTag("localNode");
                }
                else
                    this.localNode = null;

                if (dec.HasStartTag("disabled", false))
                {
                    try
                    {
                        ITS_Application.DSRC.SegmentAttributeXYList _item = new ITS_Application.DSRC.SegmentAttributeXYList();
                        _item.DecodeXer(dec, true);
                        this.disabled = _item;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "disabled", "SegmentAttributeXYList", 
                            "disabled", "SegmentAttributeXYList", false);
                        throw;
                    }
                    dec.EndTag("disabled");
                }
                else
                    this.disabled = null;

                if (dec.HasStartTag("enabled", false))
                {
                    try
                    {
                        ITS_Application.DSRC.SegmentAttributeXYList _item = new ITS_Application.DSRC.SegmentAttributeXYList();
                        _item.DecodeXer(dec, true);
                        this.enabled = _item;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "enabled", "SegmentAttributeXYList", 
                            "enabled", "SegmentAttributeXYList", false);
                        throw;
                    }
                    dec.EndTag("enabled");
                }
                else
                    this.enabled = null;

                if (dec.HasStartTag("data", false))
                {
                    try
                    {
                        ITS_Application.DSRC.LaneDataAttributeList _item = new ITS_Application.DSRC.LaneDataAttributeList();
                        _item.DecodeXer(dec, true);
                        this.data = _item;
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "data", "LaneDataAttributeList", 
                            "data", "LaneDataAttributeList", false);
                        throw;
                    }
                    dec.EndTag("data");
                }
                else
                    this.data = null;

                if (dec.HasStartTag("dWidth", false))
                {
                    try
                    {
                        // DecodeLong reads the text without any range check; a value outside -512
                        // to 511 is stored as it is until Validate is called.
                        this.dWidth = dec.DecodeLong();
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dWidth.Value", "long", "dWidth", "Offset-B10", false);
                        throw;
                    }
                    dec.EndTag("dWidth");
                }
                else
                    this.dWidth = null;

                if (dec.HasStartTag("dElevation", false))
                {
                    try
                    {
                        this.dElevation = dec.DecodeLong();
                    }
                    catch (global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "dElevation.Value", "long", "dElevation", 
                            "Offset-B10", false);
                        throw;
                    }
                    dec.EndTag("dElevation");
                }
                else
                    this.dElevation = null;

                if (dec.HasStartTag("regional", false))
                {
                    {
                        try
                        {
                            regionalType _list = new regionalType();
                            // Entries are read while more child elements remain; zero entries are
                            // accepted here even though Validate later requires at least one.
                            while (dec.HasMoreItems())
                            {
                                try
                                {
                                    dec.StartTag("SEQUENCE");
                                    regionalType.Element _item = new regionalType.Element();
                                    dec.StartTag("regionId");
                                    try
                                    {
                                        _item.regionId = dec.DecodeInt();
                                    }
                                    catch (global::System.Exception ex)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", 
                                            "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    dec.EndTag("regionId");
                                    dec.StartTag("regExtValue");
                                    try
                                    {
                                        // The same object-set lookup as in PER: a known regionId
                                        // with AutoDecode on yields a decoded value of the row's
                                        // type, otherwise the payload is kept undecoded.
                                        REG_EXT_ID_AND_TYPE _si = ITS_Application.REGION.ObjectSets.Reg_NodeAttributeSetXY[
                                            _item.regionId];
                                        if (_si == null || !dec.Options.AutoDecode)
                                        {
                                            _item.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                        }
                                        else
                                        {
                                            _item.regExtValue = dec.DecodeOpenType(_si.Type.CreateInstance());
                                        }
                                    }
                                    catch (global::System.Exception ex)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", 
                                        "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    dec.EndTag("regExtValue");
                                    // An entry has exactly two members; any further child element
                                    // inside <SEQUENCE> is rejected as an unknown field, and the
                                    // message names the unexpected tag.
                                    if (dec.HasMoreItems())
                                    {
                                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
                                            ": '" + dec.StartTag() + "'");
                                    }
                                    // The entry is added before its closing SEQUENCE tag is read,
                                    // so a failure on that tag leaves the entry in the local list,
                                    // but the list is never assigned to regional.
                                    _list.Add(_item);
                                    dec.EndTag("SEQUENCE");
                                }
                                catch (global::System.Exception ex)
                                {
                                    // _list.Count equals the index of the entry being read,
                                    // because entries are added only once complete, so the context
                                    // names the failing entry.
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, 
                                        string.Format("[{0}]", _list.Count), "regionalType.Element", 
                                        "#" + _list.Count.ToString(), "SEQUENCE", false);
                                    throw;
                                }
                            }
                            this.regional = _list;
                        }
                        catch (global::System.Exception ex)
                        {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", 
                                "SEQUENCE OF", false);
                            throw;
                        }
                        dec.EndTag("regional");
                    }
                }
                else
                    this.regional = null;

                // Unknown trailing elements at this level are skipped rather than rejected, so
                // input with extra elements after the known components still decodes.
                while(dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("NodeAttributeSetXY");
                }
            }
            catch (global::Lanviria.Asn1.Asn1Exception ex)
            {
                // This outer catch only takes Asn1Exception, so other exception types leave the
                // XER decoder without the NodeAttributeSetXY context that the other methods add.
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "NodeAttributeSetXY", null, 
                    "NodeAttributeSetXY", false);
                throw;
            }
        }
    }
}
