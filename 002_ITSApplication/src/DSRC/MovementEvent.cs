/*
 * Defines MovementEvent, an ASN.1 SEQUENCE value with a required movement phase state, optional
 * timing, optional advisory speeds and an optional list of regional extensions, along with its
 * nested regional list type. Each instance can check its constraints with Validate, be copied,
 * compared, printed in ASN.1 value notation, and encoded to or decoded from PER and XER through
 * the runtime's encoder and decoder objects. The PER and XER methods handle the fields in one
 * fixed order: eventState, timing, speeds, regional. PER carries no field names, so encoder and
 * decoder must keep that order. Each regional entry pairs a region id with an open-type value, and
 * the Reg_MovementEvent object set maps that id to a concrete type during decoding and validation.
 * Every layer catches an exception, appends its field or index name as context and rethrows, so a
 * failure reports the full path to the bad value.
 */
namespace ITS_Application.DSRC
{
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    /// <summary>
    /// The Serializable and data-contract attributes let the object also pass through .NET
    /// serializers. The DataMember names match the component names the XER methods below read and
    /// write.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "DSRC", Name = "MovementEvent")]
    public class MovementEvent : Lanviria.Asn1.BaseType
    {


        /// <summary>
        /// The only mandatory component: DataMember marks it required, and Validate limits its
        /// integer value to 0 through 11. As an enum it cannot be null, so a new object holds the
        /// enum's zero value until it is set or decoded.
        /// </summary>
        [DataMember(Name = "eventState", IsRequired = true)]
        public MovementPhaseState eventState
        { get; set; }

        /// <summary>
        /// Optional: null means absent, and PER signals its presence with the 0x80 flag.
        /// </summary>
        [DataMember(Name = "timing")]
        public TimeChangeDetails timing
        { get; set; }

        /// <summary>
        /// Optional list of advisory speeds: null means absent (PER flag 0x40), and a present list
        /// must hold 1 to 16 entries to pass Validate.
        /// </summary>
        [DataMember(Name = "speeds")]
        public AdvisorySpeedList speeds
        { get; set; }

        /// <summary>
        /// List type for the regional component. It adds only constructors and content-based
        /// equality to List&lt;Element&gt;.
        /// </summary>
        [System.Serializable]
        [CollectionDataContract(Namespace = "DSRC")]
        public class regionalType : System.Collections.Generic.List<regionalType.Element>
        {
            /// <summary>
            /// One regional extension: a region id paired with an open-type value whose concrete
            /// type is chosen by that id.
            /// </summary>
            [System.Serializable]
            [DataContract(Namespace = "DSRC")]
            public class Element
            {
                /// <summary>
                /// Must lie in 0..255 and match an id in the Reg_MovementEvent object set to pass
                /// Validate. PER stores it in a fixed eight-bit field.
                /// </summary>
                [DataMember(Name = "regionId", IsRequired = true)]
                public int regionId
                { get; set; }

                /// <summary>
                /// Holds raw encoded bytes, a decoded object, or both. Validate rejects a null
                /// value and rejects an instance that has neither.
                /// </summary>
                [DataMember(Name = "regExtValue", IsRequired = true)]
                public Lanviria.Asn1.OpenType regExtValue
                { get; set; }

                /// <summary>
                /// Two elements are equal when they have the same runtime type and the same
                /// regionId, and their open-type values are either both null or equal under
                /// OpenType.Equals.
                /// </summary>
                public override bool Equals(System.Object right)

                { if (System.Object.ReferenceEquals(null, right))return false;if ((System.Object)this == right)return true;if (GetType() != right.GetType())return false;Element _o = right as Element;if (regionId != _o.regionId)return false;if (regExtValue != null){if (!regExtValue.Equals(_o.regExtValue))return false;
}
else if (_o.regExtValue != null)return false;
return true; }

                /// <summary>
                /// XORs the type hash with the region id hash and, when present, the open-type
                /// hash, so equal elements hash alike. A null regExtValue adds nothing.
                /// </summary>
                public override int GetHashCode()
                { int result = GetType().GetHashCode();
result ^= regionId.GetHashCode();if (regExtValue != null){result ^= regExtValue.GetHashCode();
}
return result; }
} // class Element


            public regionalType()
            { }
            /// <summary>
            /// Copies the element references from the given sequence, as List&lt;T&gt; does; the
            /// Element objects themselves are shared, not cloned.
            /// </summary>
            public regionalType(System.Collections.Generic.IEnumerable<Element> collection) : base(collection)
            { }
            /// <summary>
            /// Reserves room for the given number of elements without adding any.
            /// </summary>
            public regionalType(int capacity) : base(capacity)
            { }
            /// <summary>
            /// After the null, reference and exact-type checks, compares element by element through
            /// the runtime's sequence comparer. A subclass list therefore never equals a plain
            /// regionalType.
            /// </summary>
            public override bool Equals(System.Object right)
            {
                if (System.Object.ReferenceEquals(null, right)) return false;
                if ((System.Object)this == right)return true;
                if (this.GetType() != right.GetType()) return false;
                regionalType a = right as regionalType;
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Element>(this, a);
            }

            public override int GetHashCode()
            {
                // Combines the type hash with the runtime's content hash of the elements, so lists
                // that Equals treats as equal hash alike.
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<Element>(this);
            }
        } // class regionalType


        /// <summary>
        /// Optional list of regional extensions: null means absent (PER flag 0x20). A present list
        /// must hold 1 to 4 entries for both Validate and the PER encoder.
        /// </summary>
        [DataMember(Name = "regional")]
        public regionalType regional
        { get; set; }

        /// <summary>
        /// Compares field by field. The objects need the same exact type and the same eventState,
        /// and each optional component must be either null in both or present and equal in both.
        /// </summary>
        public override System.Boolean Equals(System.Object right)
        {
            if (System.Object.ReferenceEquals(null, right))
                return false;
            if ((System.Object)this == right)
                return true;
            // Uses exact type equality rather than 'is', so a subclass instance never equals a
            // MovementEvent even when every field matches.
            if (GetType() != right.GetType())
                return false;
            MovementEvent _o = right as MovementEvent;
            if (eventState != _o.eventState)
                return false;
            if (timing != null)
            {
                if (!timing.Equals(_o.timing))
                    return false;
            }
            else if (_o.timing != null)
                return false;
            // Lists are compared by content through the runtime's sequence comparer, not by
            // reference.
            if (speeds != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(speeds, _o.speeds))
                    return false;
            }
            else if (_o.speeds != null)
                return false;
            if (regional != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(regional, _o.regional))
                    return false;
            }
            else if (_o.regional != null)
                return false;
            return true;
        }

        /// <summary>
        /// Starts from the type hash and XORs in each present component; absent components add
        /// nothing. Lists are hashed by content with HashSeqOf to stay consistent with Equals,
        /// which compares them by content.
        /// </summary>
        public override int GetHashCode()
        {
            int result = GetType().GetHashCode();
            result ^= eventState.GetHashCode();
            if (timing != null)
            {
                result ^= timing.GetHashCode();
            }
            if (speeds != null)
            {
                result ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(speeds);
            }
            if (regional != null)
            {
                result ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(regional);
            }
            return result;
        }

        /// <summary>
        /// ASN.1 type name. Validate and the codecs pass it as the outermost context when an error
        /// propagates out.
        /// </summary>
        public override string GetAsn1TypeName()
        { 
            return "MovementEvent"; 
        }

        /// <summary>
        /// Checks constraints in this order: the enum range, nested timing, speeds entries and then
        /// size 1..16, each regional element's id range, object-set membership and open-type
        /// consistency, then regional size 1..4. Each component has its own try block that appends
        /// that component's name before rethrowing, and the whole body is wrapped once more with
        /// the type name. The first violation ends validation with a full path. Example: a regionId
        /// of 300 in the second element reports regionId, [1], regional and MovementEvent.
        /// </summary>
        public override void Validate()
        { try
            { try {
                {
                    // Checks the enum's integer value because casting any int yields a
                    // MovementPhaseState, even outside the named members; for example, 12 cast to
                    // the enum fails here.
                    MovementPhaseState aMovementPhaseState = eventState;
                    //if out of range 0 .. 11
                    if ((int)aMovementPhaseState < 0 || (int)aMovementPhaseState > 11)
                    {
                        //throw Asn1InvalidDataException
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                }
            }
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(eventState), "MovementPhaseState", "eventState", "MovementPhaseState", false); throw; } try { if (timing != null)
                    {
                        // An absent timing is valid; a present one is checked by its own Validate.
                        timing.Validate();
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(timing), "TimeChangeDetails", "timing", "TimeChangeDetails", false); throw; } try { if (speeds != null)
                    {
                        //Validate sequence length
                        speeds.Validate();
                        // These size checks run after speeds.Validate(), so an error inside an
                        // entry is reported before a size problem. An empty list passes the nested
                        // check and fails this check as below 1; a list of 17 entries fails the
                        // next check.
                        if (speeds.Count<(int)1)
                        {
                            //throw an out of range exception
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                        if (speeds.Count>(int)16)
                        {
                            //throw an out of range exception
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(speeds), "AdvisorySpeedList", "speeds", "AdvisorySpeedList", false); throw; } try { if (regional != null)
                    {
                        // Each element is checked in order before the list size. An empty regional
                        // list runs no iterations and is caught only by the size check after the
                        // loop.
                        for (int i34 = 0; i34 < regional.Count; i34++)
                        {
                            try
                            {
                                // regionId must lie in 0..255; for example, 256 fails the
                                // upper-bound check.
                                try { if (regional[i34].regionId < (int)0)
                                        {
                                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                        }
                                        if (regional[i34].regionId > (int)255)
                                        {
                                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                        }
                                        // Table constraint: the id must equal the id of some entry
                                        // in the Reg_MovementEvent object set. The linear scan
                                        // stops at the first match.
                                        bool objCheckPassed = false;
                                        foreach (REG_EXT_ID_AND_TYPE obj in (System.Collections.IEnumerable)global::ITS_Application.REGION.ObjectSets.Reg_MovementEvent)
                                        {
                                            if (obj.id == regional[i34].regionId)
                                            { objCheckPassed = true; break; };
                                        }
                                        if (!objCheckPassed)
                                        {
                                            throw new Asn1ConstraintException(ExceptionDescriptor._tableConstraint);
                                        }
                                    }
                                    
                                catch (System.Exception _e)
                                { Asn1Exception.AppendContext(_e, "regionId", "int", "regionId", "RegionId", false); throw; } try { //Validate field nullability
                                    {
                                        // Every element must carry an open-type value; a null one
                                        // fails here.
                                        if (regional[i34].regExtValue == null)
                                        {
                                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                        }
                                        // An open type needs its raw Encoded bytes, a Decoded
                                        // object, or both; with both null it holds no value.
                                        if (regional[i34].regExtValue.Encoded == null && regional[i34].regExtValue.Decoded == null)
                                        {
                                            throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
                                        }
                                        // Only a decoded value can be type-checked. When only raw
                                        // bytes are present, nothing beyond the null checks is
                                        // verified.
                                        if (regional[i34].regExtValue.Decoded != null)
                                        {
                                            ((Lanviria.Asn1.BaseType)regional[i34].regExtValue.Decoded).Validate();
                                            // Component relation: the decoded object's runtime
                                            // type must equal the instance type of an object-set
                                            // entry whose id equals this element's regionId. A
                                            // value of a type valid for one region but stored
                                            // under another id fails. The decoded value has
                                            // already passed its own Validate by this point.
                                            bool typeCheckPassed = false;
                                            foreach (REG_EXT_ID_AND_TYPE obj in (System.Collections.IEnumerable)global::ITS_Application.REGION.ObjectSets.Reg_MovementEvent)
                                            {
                                                if (regional[i34].regExtValue.Decoded.GetType() == obj.Type.GetInstanceType() && obj.id == regional[i34].regionId)
                                                { typeCheckPassed = true; break; }
                                            }
                                            if (!typeCheckPassed)
                                            {
                                                throw new Asn1ConstraintException(ExceptionDescriptor._componentRelation);
                                            }
                                        }
                                    }
                                }
                                    
                                catch (System.Exception _e)
                                { Asn1Exception.AppendContext(_e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; }
                            }
                            
                        catch (System.Exception _e)
                        { Asn1Exception.AppendContext(_e, string.Format("[{0}]", i34), "regionalType.Element", "#" + i34, "SEQUENCE", false); throw; }
                        }

                        //Validate sequence length
                        if (regional.Count<(int)1)
                        {
                            //throw an out of range exception
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                        // This size check runs after the element loop, so a list of five valid
                        // entries passes every element check and then fails here.
                        if (regional.Count>(int)4)
                        {
                            //throw an out of range exception
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(regional), "regionalType", "regional", "SEQUENCE OF", false); throw; } }

            
        catch (System.Exception _e)
        { Asn1Exception.AppendContext(_e, "", GetAsn1TypeName(), null, "MovementEvent", false); throw; }
        }

        /// <summary>
        /// Builds a new MovementEvent. Timing and each open type go through the runtime's CopyUtil
        /// helpers, speeds through its own Copy, and the regional list is rebuilt with new Element
        /// objects.
        /// </summary>
        public override System.Object Copy()
        {
            var result = new MovementEvent();

            // eventState is an enum value, so plain assignment copies it.
            result.eventState = eventState;

            result.timing = Lanviria.Asn1.Internal.CopyUtil.CopyType(timing);

            // A null speeds stays null. Otherwise the copy is cast back, because Copy returns
            // object.
            result.speeds = speeds == null ? null : (AdvisorySpeedList)speeds.Copy();

            regionalType collType1 = regional; //Sequence of type
            regionalType copyColl1 = null;
            // A null regional list stays null rather than becoming an empty list, so the component
            // stays absent in the copy.
            if (collType1 != null)
            {
                copyColl1 = new regionalType();
                for (int i34 = 0; i34 < collType1.Count; ++i34)
                {
                    regionalType.Element item = null;
                    // A null element in the source becomes a null entry in the copy, so the count
                    // and positions stay the same.
                    if (collType1[i34] != null)
                    {
                        item = new regionalType.Element();
                        item.regionId = collType1[i34].regionId;
                        item.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(collType1[i34].regExtValue);
                    }
                    copyColl1.Add(item);
                }
            }
            result.regional = copyColl1;

            return result;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation: eventState first, then each present optional
        /// component, each preceded by a comma and line break; absent components are left out. On
        /// any exception the helper's indentation is reset before rethrowing, so a partial print
        /// does not leave later output indented.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        { try
            {
                // The regional loop below reuses i. This first BeginConstructedValue opens the
                // value for the whole sequence and is closed by the final EndConstructedValue.
                int i = 0; prt.BeginConstructedValue();

                prt.WriteLine();

                prt.Write("eventState ");
                MovementPhaseState eventStatect = eventState;
                // Named values print with hyphens as ASN.1 identifiers; for example,
                // stop_Then_Proceed prints as stop-Then-Proceed.
                switch (eventStatect)
                {
                    case MovementPhaseState.unavailable: prt.Write("unavailable"); break;

                    case MovementPhaseState.dark: prt.Write("dark"); break;

                    case MovementPhaseState.stop_Then_Proceed: prt.Write("stop-Then-Proceed"); break;

                    case MovementPhaseState.stop_And_Remain: prt.Write("stop-And-Remain"); break;

                    case MovementPhaseState.pre_Movement: prt.Write("pre-Movement"); break;

                    case MovementPhaseState.permissive_Movement_Allowed: prt.Write("permissive-Movement-Allowed"); break;

                    case MovementPhaseState.protected_Movement_Allowed: prt.Write("protected-Movement-Allowed"); break;

                    case MovementPhaseState.permissive_clearance: prt.Write("permissive-clearance"); break;

                    case MovementPhaseState.protected_clearance: prt.Write("protected-clearance"); break;

                    case MovementPhaseState.caution_Conflicting_Traffic: prt.Write("caution-Conflicting-Traffic"); break;

                    case MovementPhaseState.permissiveMovementPreClearance: prt.Write("permissiveMovementPreClearance"); break;

                    case MovementPhaseState.protectedMovementPreClearance: prt.Write("protectedMovementPreClearance"); break;

                    // An integer outside the named members prints as its number instead of
                    // throwing, unlike in EncodeXer, so an invalid object can still be shown.
                    default: prt.Write((int)eventStatect); break;
                }

                TimeChangeDetails timingct = timing;
                if (timingct != null)
                {
                    // eventState always prints first, so each optional component needs a comma to
                    // close the line before it.
                    prt.WriteLine(",");
                    prt.Write("timing ");
                    prt.PrintContent(timingct);
                }

                AdvisorySpeedList speedsct = speeds;
                if (speedsct != null)
                {
                    prt.WriteLine(",");
                    prt.Write("speeds ");
                    speedsct.PrintAsn1ValueNotation(prt);
                }

                regionalType regionalct = regional;
                if (regionalct != null)
                {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    prt.BeginConstructedValue();
                    // Entries are separated by commas; three entries print as three constructed
                    // values with two commas inside one enclosing value.
                    for (i = 0; i < regionalct.Count; i++)
                    {
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        // A null element prints a marker and is skipped instead of failing, so a
                        // malformed list can still be inspected.
                        if (regionalct[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                            continue;
                        }

                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write("regionId ");
                        prt.Write(regionalct[i].regionId);
                        prt.WriteLine(",");
                        prt.Write("regExtValue ");
                        // A missing open-type value inside an element also prints the marker.
                        if (regionalct[i].regExtValue == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintOpenType(regionalct[i].regExtValue);
                        }

                        prt.EndConstructedValue();
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            
        catch (System.Exception)
        { prt.ResetIndent(); throw; }
        }

        /// <summary>
        /// Writes the PER encoding: an extension bit that is always false, a three-bit presence
        /// bitmap, the enumerated eventState, then each present optional component in declaration
        /// order. Order and bitmap must match DecodePer exactly, since PER carries no tags.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        { try
            {
                // preamble (optionality)
                System.Boolean extensionMarkerPresent = false;
                // Presence flags go into the high three bits of one byte in the order timing,
                // speeds, regional, and DecodePer tests the same masks. For example, with only
                // speeds and regional present the byte is 0x60, written as the bits 0, 1, 1.
                byte[] optionalByte = new byte[1];
                // The extension marker bit comes before the bitmap. It is never set here, so no
                // extension additions follow the root components.
                enc.Output.WriteBool(extensionMarkerPresent);
                optionalByte[0] |= (byte)(timing != null ? 0x80 : 0);
                optionalByte[0] |= (byte)(speeds != null ? 0x40 : 0);
                optionalByte[0] |= (byte)(regional != null ? 0x20 : 0);
                enc.Output.WriteBits(optionalByte, 0, 3);

                try
                { //Encode as enumerated type
                    // The integer value is passed with the SortedEnum18 metadata. DecodePer passes
                    // the same table to DecodeEnum, so both sides must name the same metadata.
                    enc.EncodeEnum((int)eventState, _InternalMetadata.PerCodecMetaData.SortedEnum18);
                }
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(eventState), "MovementPhaseState", "eventState", "MovementPhaseState", false); throw; }


                try
                { //Encode an optional element
                    // An absent component writes nothing; its cleared presence bit tells the
                    // decoder to skip it.
                    if (timing != null)
                    {
                        enc.EncodeType(timing);
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(timing), "TimeChangeDetails", "timing", "TimeChangeDetails", false); throw; } try
                { //Encode an optional element
                    if (speeds != null)
                    {
                        speeds.EncodePer(enc);
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(speeds), "AdvisorySpeedList", "speeds", "AdvisorySpeedList", false); throw; } try
                { //Encode an optional element
                    if (regional != null)
                    {
                        //Encode sequence of length
                        if (regional.Count<1 || regional.Count>4)
                        {
                            // An out-of-range count throws before any length is written; for
                            // example, five entries throw with ", length of value = 5" appended.
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + regional.Count);
                        }
                        // The count is written as a constrained length in 1..4, which
                        // DecodeConstrainedLength(1, 4, ...) reads back.
                        enc.EncodeConstrainedLength(regional.Count, 1, 4);
                        for (int i34 = 0; i34 < regional.Count; ++i34)
                        {
                            try
                            { //Encode sequence of element
                                try
                                { //Encode non-optional element
                                    // Rejects ids that need more than eight bits or are negative,
                                    // so the value fits the fixed 8-bit field below. For example,
                                    // 255 passes, while 256 needs nine bits and throws.
                                    if(enc.BitCount(regional[i34].regionId)>8 || regional[i34].regionId<0)
                                    {
                                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + regional[i34].regionId);
                                    }
                                    // In aligned PER the id starts on an octet boundary, so
                                    // padding is written first; DecodePer skips the same padding
                                    // before it reads.
                                    if(enc.IsAligned) {
                                        enc.Output.WritePadding(); 
                                    }
                                    enc.Output.Write8BitInt(regional[i34].regionId);
                                }
                                
                            catch (System.Exception _e)
                            { Asn1Exception.AppendContext(_e, "regionId", "int", "regionId", "RegionId", false); throw; } try
                                { //Encode OpenType
                                    // The runtime writes the open-type value. DecodePer reads it
                                    // back as an octet string before resolving its type.
                                    enc.EncodeOpenType(regional[i34].regExtValue);
                                }
                                catch (System.Exception _e)
                                { Asn1Exception.AppendContext(_e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; }
                            }
                            
                        catch (System.Exception _e)
                        { Asn1Exception.AppendContext(_e, string.Format("[{0}]", i34), "regionalType.Element", "#" + i34, "SEQUENCE", false); throw; }

                        }
                    }
                }
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(regional), "regionalType", "regional", "SEQUENCE OF", false); throw; }
            }   
                   
                
                
            
        catch (System.Exception _e)
        { Asn1Exception.AppendContext(_e, "", GetAsn1TypeName(), null, "MovementEvent", false); throw; }
        }

        /// <summary>
        /// Reads the PER encoding in the order EncodePer writes it and assigns every component,
        /// setting absent optional ones to null, so a reused object keeps no stale values. Unknown
        /// extensions after the root components are skipped rather than rejected.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        { try
            {
                // The bit is set by an encoder that includes extension additions. The root
                // components are read first either way, and the additions are skipped at the end.
                bool extBit = dec.Input.ReadBool(); // Extension marker bit 

                byte[] _optionals = new byte[1];
                // The three presence bits land in the high bits of _optionals[0], which matches
                // the 0x80, 0x40 and 0x20 masks tested below.
                dec.Input.ReadBits(_optionals, 3);

                try
                { //Decode enumerated type root element

                    // The result is cast straight to the enum with no range check here; Validate
                    // enforces the named range.
                    eventState = (MovementPhaseState)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum18);
                }
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(eventState), "MovementPhaseState", "eventState", "MovementPhaseState", false); throw; }


                if ((_optionals[0] & (0x80)) != 0)
                {
                    try
                    { //Decode constructed optional root element
                        // Decodes into a temporary and assigns only after success, so a failure
                        // leaves this field's previous value in place.
                        TimeChangeDetails _timingtmp = new TimeChangeDetails();
                        dec.DecodeType((Lanviria.Asn1.BaseType)_timingtmp);
                        this.timing = _timingtmp;
                    }
                    
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(timing), "TimeChangeDetails", "timing", "TimeChangeDetails", false); throw; }
                }
                else { this.timing = null; }


                if ((_optionals[0] & (0x40)) != 0)
                {
                    try
                    { //Decode constructed optional root element
                        AdvisorySpeedList _speedstmp = new AdvisorySpeedList();
                        _speedstmp.DecodePer(dec);
                        this.speeds = _speedstmp;
                    }
                    
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(speeds), "AdvisorySpeedList", "speeds", "AdvisorySpeedList", false); throw; }
                }
                else { this.speeds = null; }


                if ((_optionals[0] & (0x20)) != 0)
                {
                    try
                    { //Decode constructed optional root element
                        // Elements are collected into a temporary list, which is assigned to
                        // regional only after every chunk has decoded.
                        regionalType _regionaltmp = new regionalType();
                        int n = 0;
                        int sc = 0;
                        bool last_fragment;
                        do
                        {
                            // Reads one length chunk in 1..4 and whether it is the last. The
                            // do-loop repeats until last_fragment is true and appends each chunk's
                            // elements to the same list.
                            sc = dec.DecodeConstrainedLength(1, 4, out last_fragment);
                            for (n = 0; n < sc; ++n)
                            {
                                try
                                { //Decode constructed repeatable SEQUENCE element
                                    regionalType.Element new_item = new regionalType.Element();
                                    try
                                    { //Decode non-optional root element
                                        if (dec.IsAligned) { dec.Input.SkipPadding(); }
                                        // Mirrors EncodePer: skips alignment padding when aligned,
                                        // then reads the fixed 8-bit id.
                                        new_item.regionId = dec.Input.Read8BitInt();
                                    }
                                    
                                catch (System.Exception _e)
                                { Asn1Exception.AppendContext(_e, "regionId", "int", "regionId", "RegionId", false); throw; } try
                                    { //Decode open type element
                                        // The open type arrives as an octet string, so its bytes
                                        // can be read whole even when the inner type is not known.
                                        byte[] openType = dec.DecodeOctetString();
                                        REG_EXT_ID_AND_TYPE entry = null;
                                        // The region id selects the object-set entry that names
                                        // the concrete type for these bytes.
                                        entry = global::ITS_Application.REGION.ObjectSets.Reg_MovementEvent[new_item.regionId];
                                        // Without an entry, or with AutoDecode turned off, the
                                        // bytes are kept undecoded in the OpenType, so an element
                                        // with an unrecognised id still decodes.
                                        if (entry == null || !dec.Options.AutoDecode)
                                        {
                                            new_item.regExtValue = new Lanviria.Asn1.OpenType(openType);
                                        }
                                        else
                                        {
                                            // The decoder's input is switched to a bit reader over
                                            // the extracted bytes so the inner type decodes from
                                            // them alone. It is then restored so later elements
                                            // and components are read from the outer stream again.
                                            global::Lanviria.Asn1.Internal.IBitInput backupInput = dec.Input;
                                            dec.Input = new ArrayBitInput(openType);
                                            new_item.regExtValue = dec.DecodeOpenType(entry.Type.CreateInstance());
                                            dec.Input = backupInput;
                                        }
                                    }
                                    
                                catch (System.Exception _e)
                                { Asn1Exception.AppendContext(_e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; }
                                    _regionaltmp.Add(new_item);
                                }
                                
                            catch (System.Exception _e)
                            { Asn1Exception.AppendContext(_e, string.Format("[{0}]", n), "regionalType.Element", "#" + n, "SEQUENCE", false); throw; }
                            }
                        } while (!last_fragment);
                        this.regional = _regionaltmp;
                    }
                    
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(regional), "regionalType", "regional", "SEQUENCE OF", false); throw; }
                }
                else { this.regional = null; }

                // Extension additions after the root are read as a preamble and skipped, so
                // encodings with extra fields still decode.
                if(extBit)
                {
                    //skip extensions
                    int _len0; byte[] _ext0 = dec.DecodeExtensionPreamble(out _len0);
                    dec.SkipUnknownExtensions(_ext0, _len0, 0);
                }
            }
            
        catch (System.Exception _e)
        { Asn1Exception.AppendContext(_e, "", GetAsn1TypeName(), null, "MovementEvent", false); throw; }
        }

        /// <summary>
        /// Writes XER: each component becomes an element named after it, and optional components
        /// are left out when null. encodeContentOnly lets a caller that has already written the
        /// enclosing tag skip the MovementEvent wrapper, as this method does for speeds and timing.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, System.Boolean encodeContentOnly)
        { try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("MovementEvent");
                }

                try //enumerated element
                {
                    enc.StartTag("eventState");

                    // Each named member is written as its hyphenated ASN.1 identifier, the same
                    // spelling DecodeXer matches.
                    switch (eventState)
                    {
                        case MovementPhaseState.unavailable:
                            enc.EncodeEnumerated("unavailable", false);
                            break;

                        case MovementPhaseState.dark:
                            enc.EncodeEnumerated("dark", false);
                            break;

                        case MovementPhaseState.stop_Then_Proceed:
                            enc.EncodeEnumerated("stop-Then-Proceed", false);
                            break;

                        case MovementPhaseState.stop_And_Remain:
                            enc.EncodeEnumerated("stop-And-Remain", false);
                            break;

                        case MovementPhaseState.pre_Movement:
                            enc.EncodeEnumerated("pre-Movement", false);
                            break;

                        case MovementPhaseState.permissive_Movement_Allowed:
                            enc.EncodeEnumerated("permissive-Movement-Allowed", false);
                            break;

                        case MovementPhaseState.protected_Movement_Allowed:
                            enc.EncodeEnumerated("protected-Movement-Allowed", false);
                            break;

                        case MovementPhaseState.permissive_clearance:
                            enc.EncodeEnumerated("permissive-clearance", false);
                            break;

                        case MovementPhaseState.protected_clearance:
                            enc.EncodeEnumerated("protected-clearance", false);
                            break;

                        case MovementPhaseState.caution_Conflicting_Traffic:
                            enc.EncodeEnumerated("caution-Conflicting-Traffic", false);
                            break;

                        case MovementPhaseState.permissiveMovementPreClearance:
                            enc.EncodeEnumerated("permissiveMovementPreClearance", false);
                            break;

                        case MovementPhaseState.protectedMovementPreClearance:
                            enc.EncodeEnumerated("protectedMovementPreClearance", false);
                            break;

                        default:
                            // An integer outside the named members cannot be written as XER, so it
                            // throws instead of falling back to a number as the value-notation
                            // printer does.
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("eventState");
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(eventState), "MovementPhaseState", "eventState", "MovementPhaseState", false); throw; } try
                { //Encode an optional element
                    if (timing != null)
                    {
                        TimeChangeDetails _tmpvar = timing;
                        enc.StartTag("timing");
                        // Passes true for content only, because the timing tag is written here
                        // around it.
                        enc.EncodeType(_tmpvar, true);
                        enc.EndTag("timing");
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(timing), "TimeChangeDetails", "timing", "TimeChangeDetails", false); throw; } try
                { //Encode an optional element
                    if (speeds != null)
                    {
                        AdvisorySpeedList _tmpvar = speeds;
                        enc.StartTag("speeds");
                        _tmpvar.EncodeXer(enc, true);
                        enc.EndTag("speeds");
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(speeds), "AdvisorySpeedList", "speeds", "AdvisorySpeedList", false); throw; } try
                { //Encode an optional element
                    if (regional != null)
                    {
                        regionalType sqofVar = regional;
                        int sqofLen = sqofVar.Count;
                        int sqofIdx = 0;
                        enc.StartTag("regional");
                        // Each element is wrapped in a SEQUENCE tag holding regionId and then
                        // regExtValue. sqofIdx advances only after the element finishes, so the
                        // error context names the failing index.
                        while (sqofIdx < sqofLen)
                        {
                            try
                            {
                                enc.StartTag("SEQUENCE");
                                try
                                { //Encode non-optional element
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger(sqofVar[sqofIdx].regionId);
                                    enc.EndTag("regionId");
                                }
                                
                            catch (System.Exception _e)
                            { Asn1Exception.AppendContext(_e, "regionId", "int", "regionId", "RegionId", false); throw; } try
                                { //Encode non-optional element
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(sqofVar[sqofIdx].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (System.Exception _e)
                                { Asn1Exception.AppendContext(_e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; }
                                enc.EndTag("SEQUENCE");
                                ++sqofIdx;
                            }
                            
                        catch (System.Exception _e)
                        { Asn1Exception.AppendContext(_e, string.Format("[{0}]", sqofIdx), "regionalType.Element", "#" + sqofIdx, "SEQUENCE", false); throw; }

                        }
                        enc.EndTag("regional");
                    }
                }
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(regional), "regionalType", "regional", "SEQUENCE OF", false); throw; }
                if (!encodeContentOnly)
                {
                    enc.EndTag("MovementEvent");
                }
            }   
                   
                
                
            
        catch (System.Exception _e)
        { Asn1Exception.AppendContext(_e, "", GetAsn1TypeName(), null, "MovementEvent", false); throw; }
        }

        /// <summary>
        /// Reads XER in the fixed component order. Optional components are detected by testing for
        /// their start tag, and absent ones are set to null; unknown elements left after regional
        /// are skipped. The outer handler adds the MovementEvent context only to the runtime's
        /// Asn1Exception; other exception types pass through without it.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, System.Boolean decodeContentOnly)
        { try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("MovementEvent");
                }
                dec.StartTag("eventState");
                try
                { //Decode enumerated type root element
                    // The enumerated value is read as the name of an empty element inside
                    // eventState; for example, <eventState><dark/></eventState> yields dark.
                    string eventState_value = dec.EmptyTag();
                    switch (eventState_value)
                    {
                        case "unavailable":
                            eventState = MovementPhaseState.unavailable;
                            break;

                        case "dark":
                            eventState = MovementPhaseState.dark;
                            break;

                        case "stop-Then-Proceed":
                            eventState = MovementPhaseState.stop_Then_Proceed;
                            break;

                        case "stop-And-Remain":
                            eventState = MovementPhaseState.stop_And_Remain;
                            break;

                        case "pre-Movement":
                            eventState = MovementPhaseState.pre_Movement;
                            break;

                        case "permissive-Movement-Allowed":
                            eventState = MovementPhaseState.permissive_Movement_Allowed;
                            break;

                        case "protected-Movement-Allowed":
                            eventState = MovementPhaseState.protected_Movement_Allowed;
                            break;

                        case "permissive-clearance":
                            eventState = MovementPhaseState.permissive_clearance;
                            break;

                        case "protected-clearance":
                            eventState = MovementPhaseState.protected_clearance;
                            break;

                        case "caution-Conflicting-Traffic":
                            eventState = MovementPhaseState.caution_Conflicting_Traffic;
                            break;

                        case "permissiveMovementPreClearance":
                            eventState = MovementPhaseState.permissiveMovementPreClearance;
                            break;

                        case "protectedMovementPreClearance":
                            eventState = MovementPhaseState.protectedMovementPreClearance;
                            break;

                        default:
                            // An unrecognised name is an encoding error whose message quotes the
                            // offending text.
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value,": '" + eventState_value + "'");
                    }
                }
                
            catch (System.Exception _e)
            { Asn1Exception.AppendContext(_e, nameof(eventState), "MovementPhaseState", "eventState", "MovementPhaseState", false); throw; }

                dec.EndTag("eventState");
                // timing is optional, so its tag is tested for before any decoding; when it is
                // missing, timing is set to null.
                if (dec.HasStartTag("timing", false))
                {
                    try
                    { //Decode constructed optional root element
                        TimeChangeDetails _tmpvar = new TimeChangeDetails();
                        dec.DecodeType(_tmpvar, true);
                        timing = _tmpvar;
                    }
                    
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(timing), "TimeChangeDetails", "timing", "TimeChangeDetails", false); throw; }
                    dec.EndTag("timing");
                }
                else
                {
                    timing = null;
                }
                if (dec.HasStartTag("speeds", false))
                {
                    try
                    { //Decode constructed optional root element
                        AdvisorySpeedList _tmpvar = new AdvisorySpeedList();
                        _tmpvar.DecodeXer(dec, true);
                        speeds = _tmpvar;
                    }
                    
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(speeds), "AdvisorySpeedList", "speeds", "AdvisorySpeedList", false); throw; }
                    dec.EndTag("speeds");
                }
                else
                {
                    speeds = null;
                }
                if (dec.HasStartTag("regional", false))
                {
                    try
                    {
                        regionalType _tmp = new regionalType();
                        // If an element fails, the index in the context is the number of elements
                        // already added, which is the position of the element being decoded.
                        try
                        { //Decode sequence of repeatable elements

                            // Each child of regional is one SEQUENCE element. An empty regional
                            // tag yields an empty list, which only Validate rejects.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");
                                regionalType.Element _tmpvar = new regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                { //Decode non-optional root element
                                    _tmpvar.regionId = dec.DecodeInt();
                                }
                                
                            catch (System.Exception _e)
                            { Asn1Exception.AppendContext(_e, "regionId", "int", "regionId", "RegionId", false); throw; }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                { //Decode open type element
                                    REG_EXT_ID_AND_TYPE entry = null;
                                    // As in DecodePer, the region id selects the object-set entry
                                    // for the concrete type. Without an entry, or with AutoDecode
                                    // off, the content is kept raw.
                                    entry = global::ITS_Application.REGION.ObjectSets.Reg_MovementEvent[_tmpvar.regionId];
                                    if (entry == null || !dec.Options.AutoDecode)
                                    {
                                        _tmpvar.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    }
                                    else
                                    {
                                        _tmpvar.regExtValue = dec.DecodeOpenType(entry.Type.CreateInstance());
                                    }
                                }
                                
                            catch (System.Exception _e)
                            { Asn1Exception.AppendContext(_e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; }
                                dec.EndTag("regExtValue");
                                // Nothing may follow regExtValue inside the SEQUENCE; an extra
                                // child is reported by its tag name as an unknown field.
                                if (dec.HasMoreItems()) {throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,": '" + dec.StartTag() + "'");}
                                _tmp.Add(_tmpvar);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        
                    catch (System.Exception _e)
                    { Asn1Exception.AppendContext(_e, "[" + _tmp.Count + "]", "regionalType.Element", "#" + _tmp.Count, "SEQUENCE", false); throw; }
                        regional = _tmp;
                    }
                    
                catch (System.Exception _e)
                { Asn1Exception.AppendContext(_e, nameof(regional), "regionalType", "regional", "SEQUENCE OF", false); throw; }
                    dec.EndTag("regional");
                }
                else
                {
                    regional = null;
                }

                // Unknown trailing elements inside MovementEvent are skipped one by one, so XER
                // with later additions still decodes.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("MovementEvent");
                }
            }
            catch (Asn1Exception _e)
            { Asn1Exception.AppendContext(_e, "", GetAsn1TypeName(), null, "MovementEvent", false); throw; }
        }

        /// <summary>
        /// Leaves every optional component null and eventState at the enum's zero value.
        /// </summary>
        public MovementEvent() : base()
        { }

    } // class MovementEvent
} // namespace ITS_Application.DSRC
