/*
 * Holds one intersection's signal state and converts it between its in-memory form and three
 * external forms: PER bits, XML (XER) and readable value notation. Validate, EncodePer and
 * DecodePer enforce the same field ranges and list sizes, and the encoder and both decoders must
 * visit the fields in one fixed order: name, id, revision, status, moy, timeStamp, enabledLanes,
 * states, maneuverAssistList, regional. The nested regionalType list carries extension entries
 * whose open-type payload is resolved against the Reg_IntersectionState object set. Every method
 * wraps each field step in try/catch and appends that field's context to the exception, so an
 * error reports its full path out to IntersectionState.
 */
using System;
using System.Collections.Generic;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// <para>&lt;TABLE&gt;
    /// &lt;CAPTION&gt;Constraints on&lt;BR&gt;SEQUENCE ANONYMOUS&lt;/CAPTION&gt;
    /// &lt;TR&gt;&lt;TH&gt;Constraint Type&lt;/TH&gt;&lt;TH&gt;Field Name&lt;/TH&gt;&lt;TH&gt;C# Type&lt;/TH&gt;&lt;TH&gt;C#
    /// Property&lt;/TH&gt;&lt;TH&gt;Constraint Cardinality&lt;/TH&gt;&lt;TH&gt;Constraint Set&lt;/TH&gt;&lt;/TR&gt;
    /// &lt;TR&gt;&lt;TD&gt;SET&lt;/TD&gt;&lt;TD&gt;regional&lt;/TD&gt;&lt;TD&gt;regionalType&lt;/TD&gt;&lt;TD&gt;regional&lt;/TD&gt;&lt;TD&gt;{ 1..4 }&lt;/TD&gt;&lt;TD&gt;ObjectSet:
    /// &lt;BR/&gt;AndPossibleValueSet, &lt;BR/&gt;&lt;BR/&gt;All RestOfSetIsExtensible: "IS_EXTENSIBLE", &lt;BR/&gt;&lt;BR/&gt;Reg_IntersectionState
    /// &lt;/TD&gt;&lt;/TR&gt;
    /// &lt;/TABLE&gt;</para>
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(Namespace="DSRC", Name="IntersectionState")]
    [global::System.Serializable]
    public class IntersectionState : global::Lanviria.Asn1.BaseType
    {

        /// <summary>
        /// Optional text field. When set, Validate requires 1 to 63 characters of the S0 character
        /// set. In PER its presence is marked by bit 128 of the optional-field bitmap. A null value
        /// means the field is absent, and it is then left out of every encoding.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="name")]
        public string name {get; set;}


        /// <summary>
        /// Mandatory reference. Validate rejects null. Every encoder writes it unconditionally, and
        /// each decoder builds a fresh instance for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="id", IsRequired=true)]
        public IntersectionReferenceID id {get; set;}


        /// <summary>
        /// Mandatory counter in the range 0..127, so it fits exactly 7 PER bits. A value of 128
        /// needs 8 bits and is rejected by both Validate and EncodePer.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="revision", IsRequired=true)]
        public int revision {get; set;}


        /// <summary>
        /// Mandatory bit string that must hold exactly 16 bits. Validate checks the Count, PER
        /// writes a fixed 16-bit field, and value notation prints named bits for indices 0 to 13.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="status", IsRequired=true)]
        public global::Lanviria.Asn1.BitStringWithNamedBits status {get; set;}


        /// <summary>
        /// Optional integer in 0..527040. PER writes it as a 20-bit constrained integer, which is
        /// wide enough because 2^20 is 1048576. The PER presence bit is 64.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="moy")]
        public int? moy {get; set;}


        /// <summary>
        /// Optional integer in 0..65535, which is exactly the 16-bit range written by PER. The PER
        /// presence bit is 32.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="timeStamp")]
        public int? timeStamp {get; set;}


        /// <summary>
        /// Optional list that must hold 1 to 16 entries when present. Its own Validate runs before
        /// the size check. The PER presence bit is 16.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="enabledLanes")]
        public EnabledLaneList enabledLanes {get; set;}


        /// <summary>
        /// Mandatory list of 1 to 255 entries. Validate rejects null. The encoders call into it
        /// directly, without a presence check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="states", IsRequired=true)]
        public MovementList states {get; set;}


        /// <summary>
        /// Optional list that must hold 1 to 16 entries when present. The PER presence bit is 8.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="maneuverAssistList")]
        public ManeuverAssistList maneuverAssistList {get; set;}


        /// <summary>
        /// List of region extension entries, each pairing a regionId with an open-type payload. The
        /// parent's Validate and EncodePer require 1 to 4 entries. The list type itself puts no
        /// limit on its size.
        /// </summary>
        [global::System.Runtime.Serialization.CollectionDataContract(Namespace="DSRC")]
        [global::System.Serializable]
        public class regionalType : global::System.Collections.Generic.List<regionalType.Element>
        {
            /// <summary>
            /// The three constructors pass straight through to List&lt;Element&gt;, so a new
            /// instance is empty, filled from a sequence, or pre-sized with no entries.
            /// </summary>
            public regionalType()
                    : base() {}

            public regionalType(global::System.Collections.Generic.IEnumerable<Element> collection)
                    : base(collection) {}

            public regionalType(int capacity)
                    : base(capacity) {}

            /// <summary>
            /// Element-wise equality delegated to the runtime comparer. The exact GetType check
            /// means a subclass instance never equals a base instance, even when their entries
            /// match.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null) return false;
                if (object.ReferenceEquals(this, right)) return true;
                if (this.GetType() != right.GetType()) return false;

                regionalType r = right as regionalType;

                return global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, r);
            }

            /// <summary>
            /// Return a hash code for this instance.
            /// </summary>
            public override int GetHashCode()
            {
                // Mixes the runtime type's hash with the sequence hash from the same comparer
                // family used by Equals, so two lists that compare equal produce the same value.
                return this.GetType().GetHashCode() ^ global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }

            /// <summary>
            /// One extension entry. Its regionId selects a row of Reg_IntersectionState, and that
            /// row decides which concrete type regExtValue may hold once decoded.
            /// </summary>
            [global::System.Runtime.Serialization.DataContract(Namespace="DSRC")]
            [global::System.Serializable]
            public class Element
            {
                /// <summary>
                /// Must be in 0..255 and must match the id of some row in Reg_IntersectionState.
                /// PER writes it as one 8-bit integer.
                /// </summary>
                [global::System.Runtime.Serialization.DataMember(Name="regionId", IsRequired=true)]
                public int regionId { get; set; }

                /// <summary>
                /// Holds the payload as raw encoded bytes, as a decoded value, or both. Validate
                /// rejects an entry where both are null.
                /// </summary>
                [global::System.Runtime.Serialization.DataMember(Name="regExtValue", IsRequired=true)]
                public global::Lanviria.Asn1.OpenType regExtValue { get; set; }

                /// <summary>
                /// Two entries are equal when the regionIds match and the payloads are both null or
                /// compare equal through OpenType.Equals. A payload only on the right-hand side
                /// fails the else branch.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (right == null) return false;
                    if (object.ReferenceEquals(this, right)) return true;
                    if (this.GetType() != right.GetType()) return false;
                    Element r = right as Element;

                    if (this.regionId != r.regionId) return false;
                    if (this.regExtValue != null)
                    {
                        if (!this.regExtValue.Equals(r.regExtValue)) return false;
                    }
                    else
                    {
                        if (r.regExtValue != null) return false;
                    }

                    return true;
                }

                /// <summary>
                /// Return a hash code for this instance.
                /// </summary>
                public override int GetHashCode()
                {
                    // XORs the type hash with the regionId hash and, if present, the payload hash.
                    // A null payload contributes nothing, which mirrors Equals treating two null
                    // payloads as equal.
                    int hash = this.GetType().GetHashCode();
                    hash ^= this.regionId.GetHashCode();
                    if (this.regExtValue != null)
                    {
                        hash ^= this.regExtValue.GetHashCode();
                    }

                    return hash;
                }
            }
        }

        /// <summary>
        /// Optional extension list with PER presence bit 4. Its elements are range-checked and
        /// matched against the object set during Validate, and the list is rebuilt element by
        /// element in Copy.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="regional")]
        public regionalType regional {get; set;}

        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            // After the exact type check above, this cast cannot yield null, so r is used without
            // further null tests.
            IntersectionState r = right as IntersectionState;

            if (this.name != null)
            {
                if (!this.name.Equals(r.name)) return false;
            }
            else
            {
                if (r.name != null) return false;
            }
            if (this.id != null)
            {
                if (!this.id.Equals(r.id)) return false;
            }
            else
            {
                if (r.id != null) return false;
            }
            if (this.revision != r.revision) return false;
            if (this.status != null)
            {
                if (!this.status.Equals(r.status)) return false;
            }
            else
            {
                if (r.status != null) return false;
            }
            // For nullable ints, Equals compares the wrapped values; two nulls are handled by the
            // else branch.
            if (this.moy != null)
            {
                if (!this.moy.Equals(r.moy)) return false;
            }
            else
            {
                if (r.moy != null) return false;
            }
            if (this.timeStamp != null)
            {
                if (!this.timeStamp.Equals(r.timeStamp)) return false;
            }
            else
            {
                if (r.timeStamp != null) return false;
            }
            if (this.enabledLanes != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.enabledLanes, r.enabledLanes)) return false;
            }
            else
            {
                if (r.enabledLanes != null) return false;
            }
            if (this.states != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.states, r.states)) return false;
            }
            else
            {
                if (r.states != null) return false;
            }
            if (this.maneuverAssistList != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.maneuverAssistList, r.maneuverAssistList)) return false;
            }
            else
            {
                if (r.maneuverAssistList != null) return false;
            }
            if (this.regional != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.regional, r.regional)) return false;
            }
            else
            {
                if (r.regional != null) return false;
            }
            return true;
        }

        /// <summary>
        /// Return a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Starts from the type hash and XORs in every non-null field, with lists hashed by
            // HashSeqOf. It uses the same fields as Equals, so equal instances always get equal
            // hashes.
            int hash = this.GetType().GetHashCode();
            if (this.name != null)
            {
                hash ^= this.name.GetHashCode();
            }
            if (this.id != null)
            {
                hash ^= this.id.GetHashCode();
            }
            hash ^= this.revision.GetHashCode();
            if (this.status != null)
            {
                hash ^= this.status.GetHashCode();
            }
            if (this.moy != null)
            {
                hash ^= this.moy.GetHashCode();
            }
            if (this.timeStamp != null)
            {
                hash ^= this.timeStamp.GetHashCode();
            }
            if (this.enabledLanes != null)
            {
                hash ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.enabledLanes);
            }
            if (this.states != null)
            {
                hash ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.states);
            }
            if (this.maneuverAssistList != null)
            {
                hash ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.maneuverAssistList);
            }
            if (this.regional != null)
            {
                hash ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.regional);
            }

            return hash;
        }

        public override string GetAsn1TypeName()
        { return "IntersectionState"; }

        /// <summary>
        /// Checks every constraint without encoding anything. Each field has its own try/catch, so
        /// the first failure stops validation and gains context at every enclosing level. Example:
        /// an out-of-range regionId in regional entry 2 gathers context for regionId, then "[2]",
        /// then regional, and finally IntersectionState before it reaches the caller.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (name != null)
                    {
                        // Character-set validation runs before the length checks, so a bad
                        // character is reported even when the length is also wrong.
                        global::Lanviria.Asn1.Internal.Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
                        // Length is measured in .NET chars. An empty string is rejected here,
                        // which is how an absent name differs from a present but empty one.
                        if (name.Length < 1) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (name.Length > 63) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try
                {
                    // A null mandatory field raises an invalid-data error rather than a constraint
                    // error. Nested validation of id only runs once null has been ruled out.
                    if (id == null) throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    id.Validate();
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    if (revision < 0) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    if (revision > 127) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    if (status == null) throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    // Only the bit count is checked here, so any pattern of 16 bits is accepted.
                    if (status.Count != 16) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "status", "Lanviria.Asn1.BitStringWithNamedBits", "status", "IntersectionStatusObject", false);
                    throw;
                }
                try
                {
                    // A null value means absent and is always valid. Only a present value is
                    // checked against the 0..527040 range.
                    if (moy != null)
                    {
                        if (moy < 0) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if (moy > 527040) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "moy.Value", "int", "moy", "MinuteOfTheYear", false);
                    throw;
                }
                try
                {
                    if (timeStamp != null)
                    {
                        if (timeStamp < 0) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if (timeStamp > 65535) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "timeStamp.Value", "int", "timeStamp", "DSecond", false);
                    throw;
                }
                try
                {
                    if (enabledLanes != null)
                    {
                        enabledLanes.Validate();
                        if (enabledLanes.Count < 1) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (enabledLanes.Count > 16) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "enabledLanes", "EnabledLaneList", "enabledLanes", "EnabledLaneList", false);
                    throw;
                }
                try
                {
                    // The required list must be non-null, internally valid, and hold between 1 and
                    // 255 entries, checked in that order.
                    if (states == null) throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    states.Validate();
                    if (states.Count < 1) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    if (states.Count > 255) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "states", "MovementList", "states", "MovementList", false);
                    throw;
                }
                try
                {
                    if (maneuverAssistList != null)
                    {
                        maneuverAssistList.Validate();
                        if (maneuverAssistList.Count < 1) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (maneuverAssistList.Count > 16) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                    throw;
                }
                try
                {
                    if (regional != null)
                    {
                        for (int __i__ = 0; __i__ < regional.Count; ++__i__)
                        {
                            try
                            {
                                {
                                    try
                                    {
                                        if (regional[__i__].regionId < 0) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                        if (regional[__i__].regionId > 255) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                        bool __found__ = false;
                                        // Linear search of the object set for a row whose id
                                        // matches. When no row is found, a table-constraint error
                                        // is raised.
                                        foreach (REG_EXT_ID_AND_TYPE __r__ in ITS_Application.REGION.ObjectSets.Reg_IntersectionState)
                                        {
                                            if (__r__.id == regional[__i__].regionId)
                                            {
                                                __found__ = true;
                                                break;
                                            }
                                        }
                                        if (!__found__) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                                    }
                                    catch (Exception __e__)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        if (regional[__i__].regExtValue == null) throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        // A payload with neither raw bytes nor a decoded value is
                                        // rejected. A payload that holds only raw bytes skips the
                                        // type check below, because there is nothing decoded to
                                        // inspect.
                                        if (regional[__i__].regExtValue.Encoded == null && regional[__i__].regExtValue.Decoded == null)
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, global::Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                        if (regional[__i__].regExtValue.Decoded != null)
                                        {
                                            ((global::Lanviria.Asn1.BaseType)regional[__i__].regExtValue.Decoded).Validate();
                                            // The decoded value must itself be valid, and some
                                            // object-set row must pair this regionId with exactly
                                            // the runtime type of the decoded value. Otherwise a
                                            // component-relation error is raised.
                                            bool __found__ = false;
                                            foreach (REG_EXT_ID_AND_TYPE __r__ in ITS_Application.REGION.ObjectSets.Reg_IntersectionState)
                                            {
                                                if (regional[__i__].regExtValue.Decoded.GetType() == __r__.Type.GetInstanceType() && __r__.id == regional[__i__].regionId)
                                                {
                                                    __found__ = true;
                                                    break;
                                                }
                                            }
                                            if (!__found__) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                        }
                                    }
                                    catch (Exception __e__)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                }
                            }
                            catch (Exception __e__)
                            {
                                // The element index is recorded both as "[i]" and as "#i", so the
                                // error shows which entry failed.
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, string.Format("[{0}]", __i__), "regionalType.Element", "#" + __i__.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                        if (regional.Count < 1) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        if (regional.Count > 4) throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception __e__)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "", "IntersectionState", null, "IntersectionState", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance field by field. Value-type and string fields are assigned
        /// directly, id and status go through the runtime copy helpers, and the list fields are
        /// duplicated through their own Copy. A null list stays null rather than becoming empty.
        /// </summary>
        public override object Copy()
        {
            IntersectionState c = new IntersectionState();
            c.name = name;
            c.id = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(id);
            c.revision = revision;
            c.status = global::Lanviria.Asn1.Internal.CopyUtil.CopyBitString(status);
            c.moy = moy;
            c.timeStamp = timeStamp;
            c.enabledLanes = enabledLanes != null ? (EnabledLaneList)enabledLanes.Copy() : null;
            c.states = states != null ? (MovementList)states.Copy() : null;
            c.maneuverAssistList = maneuverAssistList != null ? (ManeuverAssistList)maneuverAssistList.Copy() : null;
            // The regional list is rebuilt into a new list of new Element objects, so later
            // changes to the copy's list or entries do not touch this instance. The payload itself
            // is duplicated by CopyOpenType. A null entry stays null at the same index.
            regionalType v_4 = regional;
            {
                regionalType v_5 = null;
                if (v_4 != null)
                {
                    v_5 = new regionalType();
                    for (int v_6 = 0; v_6 < v_4.Count; ++v_6)
                    {
                        regionalType.Element v_7 = null;
                        if (v_4[v_6] != null)
                        {
                            v_7 = new regionalType.Element();
                            v_7.regionId = v_4[v_6].regionId;
                            v_7.regExtValue = global::Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(v_4[v_6].regExtValue);
                        }
                        v_5.Add(v_7);
                    }
                }
                c.regional = v_5;
            }

            return c;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation through the shared helper. Absent optional
        /// fields are skipped, and a null mandatory field prints the &lt;&lt;&lt;NULL&gt;&gt;&gt;
        /// marker instead of throwing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Tracks whether anything has been printed yet. Name is the only optional field
                // before id, so the separator before id is a comma only when name was printed.
                bool __fstElem__ = true;
                prt.BeginConstructedValue();
                string v_0 = name;
                if (v_0 != null)
                {
                    prt.WriteLine();
                    __fstElem__ = false;
                    prt.Write("name ");
                    prt.PrintString(v_0);
                }
                prt.WriteLine(__fstElem__ ? "" : ",");
                prt.Write("id ");
                if (this.id == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.id);
                prt.WriteLine(",");
                prt.Write("revision ");
                prt.Write(this.revision);
                prt.WriteLine(",");
                prt.Write("status ");
                if (this.status == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintBitString(this.status, new global::Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName((int __index__) =>
                {
                switch (__index__)
                {
                    case 0: return "manualControlIsEnabled";
                    case 1: return "stopTimeIsActivated";
                    case 2: return "failureFlash";
                    case 3: return "preemptIsActive";
                    case 4: return "signalPriorityIsActive";
                    case 5: return "fixedTimeOperation";
                    case 6: return "trafficDependentOperation";
                    case 7: return "standbyOperation";
                    case 8: return "failureMode";
                    case 9: return "off";
                    case 10: return "recentMAPmessageUpdate";
                    case 11: return "recentChangeInMAPassignedLanesIDsUsed";
                    case 12: return "noValidMAPisAvailableAtThisTime";
                    case 13: return "noValidSPATisAvailableAtThisTime";
                    default: return null;
                }
                }));
                // Every field after status follows one that is always printed, so each line here
                // starts with a comma without further checks.
                int? v_1 = moy;
                if (v_1 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("moy ");
                    prt.Write(v_1.Value);
                }
                int? v_2 = timeStamp;
                if (v_2 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("timeStamp ");
                    prt.Write(v_2.Value);
                }
                EnabledLaneList v_3 = enabledLanes;
                if (v_3 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("enabledLanes ");
                    v_3.PrintAsn1ValueNotation(prt);
                }
                MovementList v_4 = states;
                prt.WriteLine(",");
                prt.Write("states ");
                if (v_4 == null)
                    prt.Write("<<<NULL>>>");
                else
                    v_4.PrintAsn1ValueNotation(prt);
                ManeuverAssistList v_5 = maneuverAssistList;
                if (v_5 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("maneuverAssistList ");
                    v_5.PrintAsn1ValueNotation(prt);
                }
                regionalType v_6 = regional;
                if (v_6 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    prt.BeginConstructedValue();
                    // Entries are separated by commas. A null entry prints the marker, and
                    // otherwise its two components print inside their own braces.
                    for (int v_7 = 0; v_7 < v_6.Count; ++v_7)
                    {
                        if (v_7 != 0)
                            prt.Write(",");
                        if (v_6[v_7] == null)
                            prt.Write("<<<NULL>>>");
                        else
                        {
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                            prt.Write("regionId ");
                            prt.Write(v_6[v_7].regionId);
                            prt.WriteLine(",");
                            prt.Write("regExtValue ");
                            if (v_6[v_7].regExtValue == null)
                                prt.Write("<<<NULL>>>");
                            else
                                prt.PrintOpenType(v_6[v_7].regExtValue);
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // On failure the helper's indentation is reset before rethrowing, so a later print
                // on the same helper does not start out nested.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the aligned or unaligned PER form, depending on the encoder. The sequence is the
        /// extension bit, then a 6-bit presence bitmap for the optional fields, then each present
        /// field in declaration order. DecodePer reads the same sequence, so any change to the
        /// order or the bit assignments must be made in both methods.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // The extension bit is always written as 0 here, so the output never carries
                // extension additions.
                bool __extFlag__ = false;
                byte[] __opt__ = new byte[1];
                enc.Output.WriteBool(__extFlag__);
                __opt__[0] |= (byte)(this.name != null ? 128 : 0);
                __opt__[0] |= (byte)(this.moy != null ? 64 : 0);
                __opt__[0] |= (byte)(this.timeStamp != null ? 32 : 0);
                __opt__[0] |= (byte)(this.enabledLanes != null ? 16 : 0);
                __opt__[0] |= (byte)(this.maneuverAssistList != null ? 8 : 0);
                __opt__[0] |= (byte)(this.regional != null ? 4 : 0);
                enc.Output.WriteBits(__opt__, 0, 6);
                try
                {
                    if (name != null)
                    {
                        // The name is encoded with a 1..63 length constraint and the S0 character
                        // set, which are the same limits Validate applies.
                        enc.EncodeKMCString(name, 1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(this.id);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    // BitCount above 7 or a negative value means the value lies outside 0..127.
                    // Rejecting it here stops Write7BitInt from silently losing bits.
                    if (enc.BitCount(this.revision) > 7 || this.revision < 0)
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.revision);
                    enc.Output.Write7BitInt(this.revision);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    enc.EncodeBitStringWithNamedBits(this.status, 16);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "status", "Lanviria.Asn1.BitStringWithNamedBits", "status", "IntersectionStatusObject", false);
                    throw;
                }
                try
                {
                    if (moy != null)
                    {
                        // This guard only checks that the value fits 20 bits, so values up to
                        // 1048575 pass it. The tighter 527040 limit is enforced by Validate.
                        if (enc.BitCount(moy.Value) > 20 || moy.Value < 0)
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + moy.Value);
                        enc.EncodeConstrainedInteger(moy.Value, 20);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "moy.Value", "int", "moy", "MinuteOfTheYear", false);
                    throw;
                }
                try
                {
                    if (timeStamp != null)
                    {
                        // The 16-bit check matches the full 0..65535 range, so this guard and
                        // Validate accept exactly the same values.
                        if (enc.BitCount(timeStamp.Value) > 16 || timeStamp.Value < 0)
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + timeStamp.Value);
                        enc.EncodeConstrainedInteger(timeStamp.Value, 16);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "timeStamp.Value", "int", "timeStamp", "DSecond", false);
                    throw;
                }
                try
                {
                    if (enabledLanes != null)
                    {
                        enabledLanes.EncodePer(enc);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "enabledLanes", "EnabledLaneList", "enabledLanes", "EnabledLaneList", false);
                    throw;
                }
                try
                {
                    this.states.EncodePer(enc);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "states", "MovementList", "states", "MovementList", false);
                    throw;
                }
                try
                {
                    if (maneuverAssistList != null)
                    {
                        maneuverAssistList.EncodePer(enc);
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                    throw;
                }
                try
                {
                    if (regional != null)
                    {
                        int __i__ = 0;
                        // The size is checked before the length prefix is written, because
                        // EncodeConstrainedLength encodes the count relative to the 1..4 range.
                        if (regional.Count < 1 || regional.Count > 4)
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + regional.Count);
                        enc.EncodeConstrainedLength(regional.Count, 1, 4);
                        for (__i__ = 0; __i__ < regional.Count; ++__i__)
                        {
                            try
                            {
                                {
                                    try
                                    {
                                        if (enc.BitCount(regional[__i__].regionId) > 8 || regional[__i__].regionId < 0)
                                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + regional[__i__].regionId);
                                        // In the aligned variant, the 8-bit regionId starts on an
                                        // octet boundary. DecodePer skips the same padding before
                                        // reading it.
                                        if (enc.IsAligned)
                                            enc.Output.WritePadding();
                                        enc.Output.Write8BitInt(regional[__i__].regionId);
                                    }
                                    catch (Exception __e__)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        // The open-type payload is written by the runtime.
                                        // DecodePer reads it back as a length-prefixed octet
                                        // string.
                                        enc.EncodeOpenType(regional[__i__].regExtValue);
                                    }
                                    catch (Exception __e__)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                }
                            }
                            catch (Exception __e__)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, string.Format("[{0}]", __i__), "regionalType.Element", "#" + __i__.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception __e__)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "", "IntersectionState", null, "IntersectionState", false);
                throw;
            }
        }

        /// <summary>
        /// Reads fields in exactly the order EncodePer writes them. Every optional field is either
        /// decoded or explicitly set to null, so a reused instance keeps no values from an earlier
        /// decode. Value ranges are not rechecked here beyond what the bit widths impose.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool __extFlag__ = dec.Input.ReadBool();
                byte[] __opt__ = new byte[1];
                // Reads the six presence bits into the top of the byte, matching the encoder's bit
                // masks, from 128 for name down to 4 for regional.
                dec.Input.ReadBits(__opt__, 6);
                if ((__opt__[0] & 128) != 0)
                {
                    try
                    {
                        this.name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                else
                    this.name = null;
                try
                {
                    IntersectionReferenceID v_0 = new IntersectionReferenceID();
                    dec.DecodeType(v_0);
                    this.id = v_0;
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    // A 7-bit read can only yield 0..127, so revision needs no further range
                    // check.
                    this.revision = dec.Input.Read7BitInt();
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    this.status = dec.DecodeBitStringWithNamedBits(16);
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "status", "Lanviria.Asn1.BitStringWithNamedBits", "status", "IntersectionStatusObject", false);
                    throw;
                }
                if ((__opt__[0] & 64) != 0)
                {
                    try
                    {
                        // A 20-bit read can yield up to 1048575, so a decoded moy can exceed
                        // 527040 until Validate is called.
                        this.moy = dec.DecodeConstrainedInteger(20);
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "moy", "int", "moy", "MinuteOfTheYear", false);
                        throw;
                    }
                }
                else
                    this.moy = null;
                if ((__opt__[0] & 32) != 0)
                {
                    try
                    {
                        this.timeStamp = dec.DecodeConstrainedInteger(16);
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "timeStamp", "int", "timeStamp", "DSecond", false);
                        throw;
                    }
                }
                else
                    this.timeStamp = null;
                if ((__opt__[0] & 16) != 0)
                {
                    try
                    {
                        EnabledLaneList v_1 = new EnabledLaneList();
                        v_1.DecodePer(dec);
                        this.enabledLanes = v_1;
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "enabledLanes", "EnabledLaneList", "enabledLanes", "EnabledLaneList", false);
                        throw;
                    }
                }
                else
                    this.enabledLanes = null;
                try
                {
                    MovementList v_2 = new MovementList();
                    v_2.DecodePer(dec);
                    this.states = v_2;
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "states", "MovementList", "states", "MovementList", false);
                    throw;
                }
                if ((__opt__[0] & 8) != 0)
                {
                    try
                    {
                        ManeuverAssistList v_3 = new ManeuverAssistList();
                        v_3.DecodePer(dec);
                        this.maneuverAssistList = v_3;
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                        throw;
                    }
                }
                else
                    this.maneuverAssistList = null;
                if ((__opt__[0] & 4) != 0)
                {
                    try
                    {
                        // The count is read through the fragment-aware length call, and entries
                        // are read until the decoder reports the last fragment. For 1..4 entries
                        // this is normally a single pass.
                        regionalType v_4 = new regionalType();
                        int v_1_1 = 0;
                        int v_3_1 = 0;
                        bool isLastFragment = false;
                        do
                        {
                            v_3_1 = (int)dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (v_1_1 = 0; v_1_1 < v_3_1; ++v_1_1)
                            {
                                try
                                {
                                    regionalType.Element v_2_1 = new regionalType.Element();
                                    try
                                    {
                                        if (dec.IsAligned)
                                            dec.Input.SkipPadding();
                                        v_2_1.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (Exception __e__)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        // The payload is always read as an octet string first, so
                                        // it is consumed from the stream whether or not it can be
                                        // decoded further.
                                        byte[] __encoded__ = dec.DecodeOctetString();
                                        // Looks up the object-set row for the decoded regionId. If
                                        // there is no row, or auto-decoding is off, the raw bytes
                                        // are kept unparsed in a new OpenType.
                                        REG_EXT_ID_AND_TYPE __entry__ = ITS_Application.REGION.ObjectSets.Reg_IntersectionState[v_2_1.regionId];
                                        if (__entry__ == null || !dec.Options.AutoDecode)
                                            v_2_1.regExtValue = new global::Lanviria.Asn1.OpenType(__encoded__);
                                        else
                                        {
                                            // The decoder's input is temporarily switched to the
                                            // payload bytes, so the nested type reads only those
                                            // bytes. It is then restored so the following entries
                                            // continue from the outer stream.
                                            global::Lanviria.Asn1.Internal.IBitInput __bitInput__ = dec.Input;
                                            dec.Input = new global::Lanviria.Asn1.Internal.ArrayBitInput(__encoded__);
                                            v_2_1.regExtValue = dec.DecodeOpenType(__entry__.Type.CreateInstance());
                                            dec.Input = __bitInput__;
                                        }
                                    }
                                    catch (Exception __e__)
                                    {
                                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    v_4.Add(v_2_1);
                                }
                                catch (Exception __e__)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, string.Format("[{0}]", v_1_1), "regionalType.Element", "#" + v_1_1.ToString(), "SEQUENCE", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                        this.regional = v_4;
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                    this.regional = null;
                // When the sender set the extension bit, the extension preamble is read and every
                // extension addition is skipped. No extension fields are kept.
                if (__extFlag__)
                {
                    int v_6 = 0;
                    byte[] v_7 = dec.DecodeExtensionPreamble(out v_6);
                    dec.SkipUnknownExtensions(v_7, v_6);
                }
            }
            catch (Exception __e__)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "", "IntersectionState", null, "IntersectionState", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the XML form. With encodeContentOnly false it adds the outer IntersectionState
        /// element. Each field gets its own element, and nested types are called with true because
        /// the field's tag is already written here. Absent optional fields produce no element at
        /// all.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("IntersectionState");
                }
                if (name != null)
                {
                    try
                    {
                        enc.StartTag("name");
                        enc.EncodeString(name);
                        enc.EndTag("name");
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("id");
                    // Passing true makes id write only its content inside the <id> element,
                    // instead of adding its own type tag.
                    enc.EncodeType(this.id, true);
                    enc.EndTag("id");
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                try
                {
                    enc.StartTag("revision");
                    enc.EncodeInteger(this.revision);
                    enc.EndTag("revision");
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                try
                {
                    enc.StartTag("status");
                    enc.EncodeBitString(this.status);
                    enc.EndTag("status");
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "status", "Lanviria.Asn1.BitStringWithNamedBits", "status", "IntersectionStatusObject", false);
                    throw;
                }
                if (moy != null)
                {
                    try
                    {
                        enc.StartTag("moy");
                        enc.EncodeInteger(moy.Value);
                        enc.EndTag("moy");
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "moy.Value", "int", "moy", "MinuteOfTheYear", false);
                        throw;
                    }
                }
                if (timeStamp != null)
                {
                    try
                    {
                        enc.StartTag("timeStamp");
                        enc.EncodeInteger(timeStamp.Value);
                        enc.EndTag("timeStamp");
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "timeStamp.Value", "int", "timeStamp", "DSecond", false);
                        throw;
                    }
                }
                if (enabledLanes != null)
                {
                    try
                    {
                        EnabledLaneList v_0 = enabledLanes;
                        enc.StartTag("enabledLanes");
                        v_0.EncodeXer(enc, true);
                        enc.EndTag("enabledLanes");
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "enabledLanes", "EnabledLaneList", "enabledLanes", "EnabledLaneList", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("states");
                    this.states.EncodeXer(enc, true);
                    enc.EndTag("states");
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "states", "MovementList", "states", "MovementList", false);
                    throw;
                }
                if (maneuverAssistList != null)
                {
                    try
                    {
                        enc.StartTag("maneuverAssistList");
                        maneuverAssistList.EncodeXer(enc, true);
                        enc.EndTag("maneuverAssistList");
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                        throw;
                    }
                }
                // Each entry becomes a SEQUENCE element containing regionId and regExtValue.
                // Unlike EncodePer, this branch does not check the 1..4 size itself.
                if (regional != null)
                {
                    try
                    {
                        regionalType v_0 = regional;
                        int v_1_1 = v_0.Count;
                        int v_2_1 = 0;
                        enc.StartTag("regional");
                        for (; v_2_1 < v_1_1;)
                        {
                            try
                            {
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger(v_0[v_2_1].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (Exception __e__)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(v_0[v_2_1].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (Exception __e__)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                                // The index is advanced only after the entry is written, so an
                                // error's "[i]" context names the entry that failed.
                                ++v_2_1;
                            }
                            catch (Exception __e__)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, string.Format("[{0}]", v_2_1), "regionalType.Element", "#" + v_2_1.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("IntersectionState");
                }
            }
            catch (Exception __e__)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "", "IntersectionState", null, "IntersectionState", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the XML written by EncodeXer, in the same element order. Optional fields are
        /// recognised with HasStartTag and set to null when their element is missing, while a
        /// missing mandatory element fails at StartTag. Decoded values are not range-checked here.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("IntersectionState");
                }
                if (dec.HasStartTag("name"))
                {
                    try
                    {
                        this.name = dec.DecodeString();
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                    dec.EndTag("name");
                }
                else
                {
                    this.name = null;
                }
                dec.StartTag("id");
                try
                {
                    IntersectionReferenceID v_0 = new IntersectionReferenceID();
                    dec.DecodeType(v_0, true);
                    this.id = v_0;
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                dec.EndTag("id");
                dec.StartTag("revision");
                try
                {
                    this.revision = dec.DecodeInt();
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "revision", "int", "revision", "MsgCount", false);
                    throw;
                }
                dec.EndTag("revision");
                dec.StartTag("status");
                try
                {
                    this.status = dec.DecodeBitStringWithNamedBits();
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "status", "Lanviria.Asn1.BitStringWithNamedBits", "status", "IntersectionStatusObject", false);
                    throw;
                }
                dec.EndTag("status");
                if (dec.HasStartTag("moy"))
                {
                    try
                    {
                        this.moy = dec.DecodeInt();
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "moy.Value", "int", "moy", "MinuteOfTheYear", false);
                        throw;
                    }
                    dec.EndTag("moy");
                }
                else
                {
                    this.moy = null;
                }
                if (dec.HasStartTag("timeStamp"))
                {
                    try
                    {
                        this.timeStamp = dec.DecodeInt();
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "timeStamp.Value", "int", "timeStamp", "DSecond", false);
                        throw;
                    }
                    dec.EndTag("timeStamp");
                }
                else
                {
                    this.timeStamp = null;
                }
                if (dec.HasStartTag("enabledLanes"))
                {
                    try
                    {
                        EnabledLaneList v_0 = new EnabledLaneList();
                        v_0.DecodeXer(dec, true);
                        this.enabledLanes = v_0;
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "enabledLanes", "EnabledLaneList", "enabledLanes", "EnabledLaneList", false);
                        throw;
                    }
                    dec.EndTag("enabledLanes");
                }
                else
                {
                    this.enabledLanes = null;
                }
                dec.StartTag("states");
                try
                {
                    MovementList v_0 = new MovementList();
                    v_0.DecodeXer(dec, true);
                    this.states = v_0;
                }
                catch (Exception __e__)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "states", "MovementList", "states", "MovementList", false);
                    throw;
                }
                dec.EndTag("states");
                if (dec.HasStartTag("maneuverAssistList"))
                {
                    try
                    {
                        ManeuverAssistList v_0 = new ManeuverAssistList();
                        v_0.DecodeXer(dec, true);
                        this.maneuverAssistList = v_0;
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                        throw;
                    }
                    dec.EndTag("maneuverAssistList");
                }
                else
                {
                    this.maneuverAssistList = null;
                }
                if (dec.HasStartTag("regional"))
                {
                    try
                    {
                        regionalType v_0 = new regionalType();
                        try
                        {
                            // Reads SEQUENCE elements until the regional element has no more
                            // children. An empty regional element therefore yields an empty list,
                            // which Validate later rejects.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");
                                regionalType.Element v_1 = new regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                {
                                    v_1.regionId = dec.DecodeInt();
                                }
                                catch (Exception __e__)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // Payload decoding follows the same rule as in PER. Without an
                                    // object-set row, or with auto-decoding off, the raw content
                                    // is kept in an OpenType; otherwise it is decoded into a new
                                    // instance of the row's type.
                                    REG_EXT_ID_AND_TYPE __entry__ = ITS_Application.REGION.ObjectSets.Reg_IntersectionState[v_1.regionId];
                                    if (__entry__ == null || !dec.Options.AutoDecode)
                                        v_1.regExtValue = new global::Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    else
                                        v_1.regExtValue = dec.DecodeOpenType(__entry__.Type.CreateInstance());
                                }
                                catch (Exception __e__)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");
                                // An entry has exactly two children, so any further element inside
                                // a SEQUENCE is reported as an unknown field, together with its
                                // tag name.
                                if (dec.HasMoreItems())
                                    throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                v_0.Add(v_1);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (Exception __e__)
                        {
                            // The context index uses the current list count. The failing entry has
                            // not been added yet, so the count equals its zero-based position.
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, string.Format("[{0}]", v_0.Count), "regionalType.Element", "#" + v_0.Count.ToString(), "SEQUENCE", false);
                            throw;
                        }
                        this.regional = v_0;
                    }
                    catch (Exception __e__)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else
                {
                    this.regional = null;
                }
                // Any trailing elements after regional are skipped instead of rejected, so input
                // with extra unknown fields still decodes.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("IntersectionState");
                }
            }
            catch (global::Lanviria.Asn1.Asn1Exception __e__)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(__e__, "", "IntersectionState", null, "IntersectionState", false);
                throw;
            }
        }
    }
}
