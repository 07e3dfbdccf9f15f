/*
 * Holds the signal state of one movement and converts it between object form, PER bits, XER
 * elements and printed ASN.1 value notation. There are five members: an optional name, a required
 * signal group number, a required event list, and optional maneuver-assist and regional-extension
 * lists. For every optional member, null means absent. Validate checks sizes, ranges and the
 * Reg_MovementState object set. The PER and XER encoders write the members in one fixed order, and
 * each decoder must read them back in that same order. The nested regionalType list pairs each
 * region id with an open-type value, and the region id picks the value's concrete type from
 * Reg_MovementState.
 */
namespace ITS_Application.DSRC
{
    using Lanviria.Asn1;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;


    /// <summary>
    /// An ASN.1 SEQUENCE value that overrides the BaseType members for equality, type naming,
    /// validation, deep copying, value printing and PER/XER coding. Every codec below wraps each
    /// member in its own try/catch so that a failure carries the path of the member that caused it.
    /// </summary>
    [Serializable]
	[DataContract(Namespace="DSRC", Name="MovementState")]

    public class MovementState : BaseType
    {
        /// <summary>
        /// Optional member; null means absent and clears the first PER presence bit. When present,
        /// Validate and the PER codec accept 1 to 63 characters, checked against
        /// _InternalMetadata.CommonMetaData.S0.
        /// </summary>
        [DataMember(Name="movementName", IsRequired=false)]
        public string movementName { get; set; }

        /// <summary>
        /// Required member, and an int, so it can never be absent and is always encoded. Validate
        /// and EncodePer accept only 0 to 255, which PER writes as one 8-bit field.
        /// </summary>
        [DataMember(Name="signalGroup", IsRequired=true)]
        public int signalGroup { get; set; }

        /// <summary>
        /// Required member. The contract name keeps the hyphenated ASN.1 spelling, while the
        /// property uses an underscore. Validate rejects null and requires 1 to 16 events.
        /// </summary>
        [DataMember(Name="state-time-speed", IsRequired=true)]
        public MovementEventList state_time_speed { get; set; }

        /// <summary>
        /// Optional member; null means absent and clears the second PER presence bit. When present,
        /// Validate requires 1 to 16 entries.
        /// </summary>
        [DataMember(Name="maneuverAssistList", IsRequired=false)]
        public ManeuverAssistList maneuverAssistList { get; set; }

        /// <summary>
        /// List of regional extensions. Validate and EncodePer allow 1 to 4 entries. It subclasses
        /// List so it behaves as an ordinary collection, and it adds value-based equality and
        /// hashing on top.
        /// </summary>
        [CollectionDataContract(Namespace="DSRC")]
        [Serializable]
        public class regionalType : List<regionalType.Element>
        {
            /// <summary>
            /// These constructors mirror List's: empty, filled from an existing sequence of
            /// elements, or presized by capacity.
            /// </summary>
            public regionalType() {}
            public regionalType(IEnumerable<regionalType.Element> collection) : base(collection) {}
            public regionalType(int capacity) : base(capacity) {}
            
        	/// <summary>
        	/// Two lists are equal when they have the same runtime type and CompareSeqOf accepts
        	/// their elements. A reference match short-circuits the element walk.
        	/// </summary>
        	public override bool Equals(object right)
        	{
                if (null == right)
                {
                    return false;
                }
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
        		// This is an exact type test rather than 'is', so a subclass instance never equals
        		// a plain regionalType. It also guarantees that the 'as' cast below yields a
        		// non-null reference.
        		if (this.GetType() != right.GetType())
        		{
        			return false;
        		}
        		MovementState.regionalType that = right as MovementState.regionalType;
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<MovementState.regionalType.Element>(this, that))
                {
                    return false;
                }
				return true;
			}
            
            /// <summary>
            /// Combines the runtime type's hash with HashSeqOf over the elements using XOR. It goes
            /// through the same Comparer helper family as Equals, so the two stay paired.
            /// </summary>
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() ^ global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<MovementState.regionalType.Element>(this);
            }
            
            
            /// <summary>
            /// One regional extension: a region id, plus an open-type value whose concrete type is
            /// whatever Reg_MovementState registers for that id.
            /// </summary>
            [Serializable]
            [DataContract(Namespace="DSRC")]
            public class Element
            {
                /// <summary>
                /// Validate requires 0 to 255 and requires the value to be one of the ids listed in
                /// Reg_MovementState. The decoders also use it to look up the type for regExtValue.
                /// </summary>
                [DataMember(Name="regionId", IsRequired=true)]
                public int regionId { get; set; }

                /// <summary>
                /// Validate rejects null here, and also rejects an instance whose Encoded and
                /// Decoded are both null. A value may carry only raw bytes when no registered type
                /// was found or automatic decoding was off.
                /// </summary>
                [DataMember(Name="regExtValue", IsRequired=true)]
                public OpenType regExtValue { get; set; }

        		/// <summary>
        		/// Element equality needs the same exact runtime type, the same regionId and equal
        		/// regExtValue values.
        		/// </summary>
        		public override bool Equals(object right)
        		{
                    if (null == right)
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
        			MovementState.regionalType.Element that = right as MovementState.regionalType.Element;
                    if (this.regionId != that.regionId)
                    {
                        return false;
                    }
                    // Null-aware comparison: two null values count as equal, and one null against
                    // one non-null counts as different. Otherwise OpenType's own Equals decides.
                    if (this.regExtValue != null)
                    {
                        if (!this.regExtValue.Equals(that.regExtValue))
                        {
                            return false;
                        }
                    }
                    else 
                    {
                        if (that.regExtValue != null)
                        {
                            return false;
                        }
                    }
                    
					return true;
				}
                
                /// <summary>
                /// Starts from the type's hash and XORs in regionId and the open-type value's hash.
                /// A null regExtValue adds nothing, so its hash is just the type hash XOR regionId.
                /// </summary>
                public override int GetHashCode()
                {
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
        /// Optional member; null means absent and clears the third PER presence bit. When present,
        /// it must hold 1 to 4 elements.
        /// </summary>
        [DataMember(Name="regional", IsRequired=false)]
        public regionalType regional { get; set; }

        /// <summary>
        /// Compares the members in declaration order and returns false at the first difference.
        /// Every member uses the same null pattern: only this object's nullness chooses the branch,
        /// and a null here matches only a null there.
        /// </summary>
        public override bool Equals(object right)
        {
            if (null == right)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
			// An exact runtime type match is required, which also keeps the cast on the next line
			// from producing null.
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			MovementState that = right as MovementState;
            // string.Equals(string) is ordinal and case-sensitive, so names that differ only in
            // case are unequal.
            if (this.movementName != null)
            {
                if (!this.movementName.Equals(that.movementName))
                {
                    return false;
                }
            }
            else 
            {
                if (that.movementName != null)
                {
                    return false;
                }
            }
            
            if (this.signalGroup != that.signalGroup)
            {
                return false;
            }
            // Event lists are compared through CompareSeqOf, not by reference, so two separately
            // built lists holding equal events compare equal.
            if (this.state_time_speed != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<MovementEvent>(this.state_time_speed, that.state_time_speed))
                {
                    return false;
                }
            }
            else 
            {
                if (that.state_time_speed != null)
                {
                    return false;
                }
            }
            
            // The optional maneuver-assist lists are compared the same way as the event list.
            if (this.maneuverAssistList != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ConnectionManeuverAssist>(this.maneuverAssistList, that.maneuverAssistList))
                {
                    return false;
                }
            }
            else 
            {
                if (that.maneuverAssistList != null)
                {
                    return false;
                }
            }
            
            // Regional lists are compared with the same element helper that regionalType.Equals
            // uses, so this check matches calling Equals on the lists themselves.
            if (this.regional != null)
            {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<MovementState.regionalType.Element>(this.regional, that.regional))
                {
                    return false;
                }
            }
            else 
            {
                if (that.regional != null)
                {
                    return false;
                }
            }
            
			return true;
		}
        
        /// <summary>
        /// XORs the type hash with the hash of each present member; an absent member contributes
        /// nothing. int.GetHashCode returns the value itself, so signalGroup 7 flips exactly the
        /// bits of 7 in the running hash.
        /// </summary>
        public override int GetHashCode()
        {
			int hash = this.GetType().GetHashCode();
            if (this.movementName != null)
            {
                hash ^= this.movementName.GetHashCode();
            }
            hash ^= this.signalGroup.GetHashCode();
            if (this.state_time_speed != null)
            {
                hash ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<MovementEvent>(this.state_time_speed);
            }
            if (this.maneuverAssistList != null)
            {
                hash ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<ConnectionManeuverAssist>(this.maneuverAssistList);
            }
            if (this.regional != null)
            {
                hash ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<MovementState.regionalType.Element>(this.regional);
            }
            return hash;
        }

        /// <summary>
        /// Returns the ASN.1 type name used to identify this value.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "MovementState";
        }

        /// <summary>
        /// Checks the members in declaration order and throws at the first violation. Each nested
        /// catch appends its own member name before rethrowing, so a failure deep inside regional
        /// reports a path through MovementState, regional, the element index and regExtValue.
        /// </summary>
        public override void Validate() 
        {
            try
            {
                try
                {
                    if (this.movementName != null)
                    {
                        // The character check runs before the length checks. An empty string
                        // therefore fails only on the size constraint, and a 64-character string
                        // fails the upper bound.
                        global::Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.movementName, _InternalMetadata.CommonMetaData.S0);
                        if (this.movementName.Length < 1)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if (this.movementName.Length > 63)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "movementName", "string", "movementName", "DescriptiveName", false);
                    throw;
                }
                try
                {
                    // Enforces 0 to 255. For example, 256 and -1 both raise a value-range error.
                    if (this.signalGroup < 0)
                    {
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.signalGroup > 255)
                    {
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                try
                {
                    // A missing required list raises an invalid-data error rather than a
                    // constraint error. The nested Validate runs before the count checks, so a bad
                    // event is reported before a list of 17 valid events is rejected on size.
                    if (this.state_time_speed == null)
                    {
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.state_time_speed.Validate();
                    if (this.state_time_speed.Count < 1)
                    {
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.state_time_speed.Count > 16)
                    {
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "state_time_speed", "MovementEventList", "state-time-speed", "MovementEventList", false);
                    throw;
                }
                try
                {
                    // Being optional, a null list is skipped entirely. Otherwise the same
                    // nested-then-count order as the event list applies, with bounds 1 to 16.
                    if (this.maneuverAssistList != null)
                    {
                        this.maneuverAssistList.Validate();
                        if (this.maneuverAssistList.Count < 1)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if (this.maneuverAssistList.Count > 16)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                    throw;
                }
                try
                {
                    if (this.regional != null)
                    {
                        // Each element is checked in turn. Its failures are wrapped with both the
                        // C# index form "[i]" and the ASN.1 form "#i".
                        for (int i = 0; i < this.regional.Count; i++)
                        {
                            try
                            {
                                try
                                {
                                    // The range check comes before the table check, so 300 fails
                                    // on range, while an in-range id missing from
                                    // Reg_MovementState fails on the table constraint.
                                    if (this.regional[i].regionId < 0)
                                    {
                                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    if (this.regional[i].regionId > 255)
                                    {
                                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    bool _found = false;
                                    // Linear scan of the object set for an entry whose id equals
                                    // this element's regionId.
                                    foreach (REG_EXT_ID_AND_TYPE _sym in global::ITS_Application.REGION.ObjectSets.Reg_MovementState)
                                    {
                                        if (_sym.id == this.regional[i].regionId)
                                        {
                                            _found = true;
                                            break;
                                        }
                                    }
                                    if (!_found)
                                    {
                                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                                    }
                                }
                                catch (Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    // A null open-type reference is invalid data, not a size or
                                    // range problem.
                                    if (this.regional[i].regExtValue == null)
                                    {
                                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    // An OpenType needs at least one form: raw encoded bytes or a
                                    // decoded object.
                                    if (this.regional[i].regExtValue.Encoded == null && this.regional[i].regExtValue.Decoded == null)
                                    {
                                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, global::Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                    }
                                    // Only a decoded value is inspected further. An OpenType
                                    // holding raw bytes alone passes without its content being
                                    // checked.
                                    if (this.regional[i].regExtValue.Decoded != null)
                                    {
                                        ((BaseType)this.regional[i].regExtValue.Decoded).Validate();
                                        // Component relation: the decoded object's runtime type
                                        // must equal the instance type registered for this same
                                        // region id. A value whose type is registered only under a
                                        // different id fails here, even though both ids exist in
                                        // the set.
                                        bool _found = false;
                                        foreach (REG_EXT_ID_AND_TYPE _sym in global::ITS_Application.REGION.ObjectSets.Reg_MovementState)
                                        {
                                            if (this.regional[i].regExtValue.Decoded.GetType() == _sym.Type.GetInstanceType() && _sym.id == this.regional[i].regionId)
                                            {
                                                _found = true;
                                                break;
                                            }
                                        }
                                        if (!_found)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                        }
                                    }
                                }
                                catch (Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception _ex)
                            {
                                // Wraps errors from either field with the element position. For
                                // example, a failure in the third element reads "[2]" and "#2".
                                Asn1Exception.AppendContext(_ex, "[" + i.ToString() + "]", "regionalType.Element", "#" + i.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                        // The count is checked only after every element has passed. With five
                        // valid elements, all five are validated and then the upper bound of 4
                        // rejects the list.
                        if (this.regional.Count < 1)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if (this.regional.Count > 4)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                // Outermost context: an empty field name and the type name MovementState.
                Asn1Exception.AppendContext(_ex, "", "MovementState", null, "MovementState", false);
                throw;
            }

        }
        
        /// <summary>
        /// Builds an independent copy. The name string is shared, which is harmless because strings
        /// are immutable. Each list is copied so later edits to the copy do not reach the original.
        /// </summary>
        public override object Copy()
        {
            MovementState _copy = new MovementState();
            _copy.movementName = this.movementName;
            _copy.signalGroup = this.signalGroup;
            // The event and maneuver lists copy themselves through their own Copy overrides. A
            // null source stays null.
            _copy.state_time_speed = this.state_time_speed == null ? null : (MovementEventList)this.state_time_speed.Copy();
            _copy.maneuverAssistList = this.maneuverAssistList == null ? null : (ManeuverAssistList)this.maneuverAssistList.Copy();
            // The regional list is rebuilt element by element. A null entry is kept as null at the
            // same index, so counts and positions match the source.
            regionalType _arr_regional = this.regional;
            regionalType _arr_regional_cp = null;
            if (_arr_regional != null)
            {
                _arr_regional_cp = new regionalType();
                for (int _i = 0; _i < _arr_regional.Count; _i++)
                {
                    regionalType.Element _arr_regional_val = null;
                    if (_arr_regional[_i] != null)
                    {
                        _arr_regional_val = new regionalType.Element();
                        _arr_regional_val.regionId = _arr_regional[_i].regionId;
                        // The open-type value is duplicated through CopyUtil rather than shared
                        // between the two elements.
                        _arr_regional_val.regExtValue = global::Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(_arr_regional[_i].regExtValue);
                    }
                    _arr_regional_cp.Add(_arr_regional_val);
                }
            }
            _copy.regional = _arr_regional_cp;
            return _copy;
        }
        /// <summary>
        /// Writes the value in ASN.1 value notation: braces around the sequence and "name value"
        /// pairs separated by commas. Absent optional members are omitted.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try {
                // Tracks whether any member has been written yet, so the comma before signalGroup
                // appears only when movementName preceded it.
                bool _firstMember = true;
                prt.BeginConstructedValue();
                if (this.movementName != null)
                {
                    prt.WriteLine();
                    _firstMember = false;
                    prt.Write("movementName ");
                    prt.PrintString(this.movementName);
                }
                // signalGroup is always printed, so every member after it can unconditionally
                // start with a comma on a new line.
                prt.WriteLine(_firstMember ? "" : ",");
                prt.Write("signalGroup ");
                prt.Write(this.signalGroup);
                global::ITS_Application.DSRC.MovementEventList _ref_state_time_speed = this.state_time_speed;
                prt.WriteLine(",");
                prt.Write("state-time-speed ");
                // A null required list prints a visible placeholder instead of throwing, so
                // incomplete values can still be inspected.
                if (_ref_state_time_speed == null)
                    prt.Write("<<<NULL>>>");
                else {
                    _ref_state_time_speed.PrintAsn1ValueNotation(prt);
                }
                global::ITS_Application.DSRC.ManeuverAssistList _ref_maneuverAssistList = this.maneuverAssistList;
                if (_ref_maneuverAssistList != null)
                {
                    prt.WriteLine(",");
                    prt.Write("maneuverAssistList ");
                    _ref_maneuverAssistList.PrintAsn1ValueNotation(prt);
                }
                global::ITS_Application.DSRC.MovementState.regionalType _arr_regional = this.regional;
                if (_arr_regional != null)
                {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    // The regional list gets its own braces. Elements are separated by commas, and
                    // each element is a nested brace block holding regionId and regExtValue.
                    prt.BeginConstructedValue();
                    for (int _arr_regional_ind = 0; _arr_regional_ind < _arr_regional.Count; _arr_regional_ind++)
                    {
                        if (_arr_regional_ind != 0)
                        {
                            prt.Write(",");
                        }
                        global::ITS_Application.DSRC.MovementState.regionalType.Element _arr_regional_val = _arr_regional[_arr_regional_ind];
                        if (_arr_regional_val == null)
                            prt.Write("<<<NULL>>>");
                        else {
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                            prt.Write("regionId ");
                            prt.Write(_arr_regional_val.regionId);
                            prt.WriteLine(",");
                            prt.Write("regExtValue ");
                            if (_arr_regional_val.regExtValue == null)
                                prt.Write("<<<NULL>>>");
                            else {
                                prt.PrintOpenType(_arr_regional_val.regExtValue);
                            }
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        /// <summary>
        /// PER layout: one extension bit, three presence bits, then the present members in
        /// declaration order. DecodePer reads back exactly this sequence, so any change to the
        /// order or flags must be made in both methods.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // The extension bit is always written as false because this encoder emits no
                // extension additions.
                const bool _extbit = false;
                // The presence flags are packed into the top three bits of one byte, in member
                // order. For example, movementName plus regional without maneuverAssistList gives
                // 0x80 | 0x20 = 0xA0, and the bits written are 1, 0, 1.
                byte[] _preamble = new byte[1];
                enc.Output.WriteBool(_extbit);
                _preamble[0] |= (byte)(this.movementName != null ? 0x80 : 0);
                _preamble[0] |= (byte)(this.maneuverAssistList != null ? 0x40 : 0);
                _preamble[0] |= (byte)(this.regional != null ? 0x20 : 0);
                enc.Output.WriteBits(_preamble,0,3); // Preamble
                try
                {
                    if (this.movementName != null)
                    {
                        // The bounds 1 and 63 match Validate, and the S0 metadata is the same one
                        // Validate checks against.
                        enc.EncodeKMCString(this.movementName, 1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "movementName", "string", "movementName", "DescriptiveName", false);
                    throw;
                }
                try
                {
                    // The range is checked here as well, not left to Validate. For example, 300
                    // needs 9 bits and -5 is negative, and both throw with the offending value in
                    // the message.
                    if (enc.BitCount(this.signalGroup) > 8 || this.signalGroup < 0)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.signalGroup.ToString());
                    }

                    // In the aligned PER variant, the stream is padded to an octet boundary before
                    // the 8-bit field. DecodePer skips the same padding.
                    if (enc.IsAligned)
                    {
                        enc.Output.WritePadding();
                    }
                    enc.Output.Write8BitInt(this.signalGroup);
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                try
                {
                    // Required: there is no presence bit, so the list is always encoded. A null
                    // list raises NullReferenceException here, which then gains this member's
                    // context.
                    this.state_time_speed.EncodePer(enc);
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "state_time_speed", "MovementEventList", "state-time-speed", "MovementEventList", false);
                    throw;
                }
                try
                {
                    if (this.maneuverAssistList != null)
                    {
                        // Written only when present, matching the 0x40 presence bit set above.
                        this.maneuverAssistList.EncodePer(enc);
                    }
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                    throw;
                }
                try
                {
                    global::ITS_Application.DSRC.MovementState.regionalType _arr_regional = this.regional;
                    if (_arr_regional != null)
                    {
                        int _arr_regional_ind = 0;
                        // The size is rechecked before the constrained length is written. For
                        // example, 3 entries is encoded as a length within 1 to 4, while 0 or 5
                        // entries throws with the actual count.
                        if (_arr_regional.Count < 1 || _arr_regional.Count > 4)
                        {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + _arr_regional.Count.ToString());
                        }
                        enc.EncodeConstrainedLength(_arr_regional.Count, 1, 4);
                        for (_arr_regional_ind = 0; _arr_regional_ind < _arr_regional.Count; _arr_regional_ind++)
                        {
                            try
                            {
                                try
                                {
                                    // regionId uses the same 0 to 255 check, padding and 8-bit
                                    // write as signalGroup.
                                    if (enc.BitCount(_arr_regional[_arr_regional_ind].regionId) > 8 || _arr_regional[_arr_regional_ind].regionId < 0)
                                    {
                                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + _arr_regional[_arr_regional_ind].regionId.ToString());
                                    }
                                    if (enc.IsAligned)
                                    {
                                        enc.Output.WritePadding();
                                    }
                                    enc.Output.Write8BitInt(_arr_regional[_arr_regional_ind].regionId);
                                }
                                catch (System.Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    // The open-type value is written through the encoder's
                                    // open-type routine, which DecodePer reads back as an octet
                                    // string.
                                    enc.EncodeOpenType(_arr_regional[_arr_regional_ind].regExtValue);
                                }
                                catch (System.Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (System.Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, "[" + _arr_regional_ind.ToString() + "]", "regionalType.Element", "#" + _arr_regional_ind.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (System.Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "MovementState", null, "MovementState", false);
                throw;
            }

        }
        /// <summary>
        /// Mirrors EncodePer step by step. Each optional member whose presence bit is clear is set
        /// to null explicitly, so decoding into a reused instance leaves no stale values.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The extension bit is kept until the root members are read, because extension
                // additions follow them in the stream.
                bool _extbit = dec.Input.ReadBool();
                System.Byte[] _preamble = new System.Byte[1];
                // Reads the three presence bits into the top of the byte. The masks 0x80, 0x40 and
                // 0x20 must match the ones EncodePer sets.
                dec.Input.ReadBits(_preamble, 3);
                if ((_preamble[0] & 0x80) != 0)
                {
                    try
                    {
                            this.movementName = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "movementName", "string", "movementName", "DescriptiveName", false);
                        throw;
                    }
                }
                else 
                {
                    this.movementName = null;
                }
                try
                {
                    // Skips the alignment padding written before the 8-bit field, only in the
                    // aligned variant.
                    if (dec.IsAligned)
                    {
                        dec.Input.SkipPadding();
                    }
                    this.signalGroup = dec.Input.Read8BitInt();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                try
                {
                    global::ITS_Application.DSRC.MovementEventList _stateTimeSpeed;
                    // Lists are decoded into a local and assigned only on success, so a failure
                    // partway through leaves the property as it was.
                    _stateTimeSpeed = new MovementEventList();
                    _stateTimeSpeed.DecodePer(dec);
                    this.state_time_speed = _stateTimeSpeed;
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "state_time_speed", "MovementEventList", "state-time-speed", "MovementEventList", false);
                    throw;
                }
                if ((_preamble[0] & 0x40) != 0)
                {
                    try
                    {
                        global::ITS_Application.DSRC.ManeuverAssistList _maneuverAssistList;
                        _maneuverAssistList = new ManeuverAssistList();
                        _maneuverAssistList.DecodePer(dec);
                        this.maneuverAssistList = _maneuverAssistList;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                        throw;
                    }
                }
                else 
                {
                    this.maneuverAssistList = null;
                }
                if ((_preamble[0] & 0x20) != 0)
                {
                    try
                    {

                        global::ITS_Application.DSRC.MovementState.regionalType _arr_regional = new regionalType();
                        int _arr_regional_ind;
                        int _arr_regional_num;
                        bool _arr_regional_eod;
                        // Reads a constrained length and then that many elements, repeating until
                        // the end-of-data flag is returned. Elements from every pass are appended
                        // to the same list.
                        do
                        {
                            _arr_regional_num = dec.DecodeConstrainedLength(1, 4, out _arr_regional_eod);
                            for (_arr_regional_ind = 0; _arr_regional_ind < _arr_regional_num; _arr_regional_ind++)
                            {
                                try
                                {
                                    global::ITS_Application.DSRC.MovementState.regionalType.Element _arr_regional_val = new global::ITS_Application.DSRC.MovementState.regionalType.Element();
                                    try
                                    {
                                        if (dec.IsAligned)
                                        {
                                            dec.Input.SkipPadding();
                                        }
                                        _arr_regional_val.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (Exception _ex)
                                    {
                                        Asn1Exception.AppendContext(_ex, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        // The octet string is always consumed first, so the stream
                                        // advances past the value even when its type is unknown.
                                        byte[] _enc_val = dec.DecodeOctetString();
                                        // Looks up the registered type by region id; a null result
                                        // means no type is registered for that id.
                                        REG_EXT_ID_AND_TYPE _os_selected_type = global::ITS_Application.REGION.ObjectSets.Reg_MovementState[_arr_regional_val.regionId];
                                        // With no registered type, or with AutoDecode off, only
                                        // the raw bytes are kept, and Validate then skips content
                                        // checks for that value.
                                        if (_os_selected_type == null || !dec.Options.AutoDecode)
                                            _arr_regional_val.regExtValue = new global::Lanviria.Asn1.OpenType(_enc_val);
                                        else
                                        {
                                            // The decoder's input is temporarily switched to the
                                            // extracted bytes so the typed value is decoded from
                                            // them alone. It is then restored so reading resumes
                                            // after the octet string.
                                            var saveInput = dec.Input;
                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(_enc_val);
                                            _arr_regional_val.regExtValue = dec.DecodeOpenType(_os_selected_type.Type.CreateInstance());
                                            dec.Input = saveInput;
                                        }
                                    }
                                    catch (Exception _ex)
                                    {
                                        Asn1Exception.AppendContext(_ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    _arr_regional.Add(_arr_regional_val);
                                }
                                catch (Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "[" + _arr_regional_ind.ToString() + "]", "regionalType.Element", "#" + _arr_regional_ind.ToString(), "SEQUENCE", false);
                                    throw;
                                }
                            }
                        } while (!_arr_regional_eod);
                        this.regional = _arr_regional;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else 
                {
                    this.regional = null;
                }

                // When the sender set the extension bit, the extension bitmap is read and every
                // addition is skipped, because this type defines none.
                if (_extbit)
                {
                    int _extidx = 0; byte[] _extbitmap = dec.DecodeExtensionPreamble(out _extidx);
                    dec.SkipUnknownExtensions(_extbitmap, _extidx, 0);
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "MovementState", null, "MovementState", false);
                throw;
            }
        }
        
        /// <summary>
        /// When encodeContentOnly is true, the outer MovementState tag is omitted so a caller can
        /// supply its own. The same flag is passed as true to nested lists below, since their
        /// member tag is written here.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly) { enc.StartTag("MovementState"); }
                // Optional members are written only when non-null, and DecodeXer detects them by
                // whether their start tag comes next.
                if (this.movementName != null)
                {
                    try
                    {
                        enc.StartTag("movementName");
                        enc.EncodeString(this.movementName);
                        enc.EndTag("movementName");

                    }
                    catch (System.Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "movementName", "string", "movementName", "DescriptiveName", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("signalGroup");
                    enc.EncodeInteger(this.signalGroup);
                    enc.EndTag("signalGroup");
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                try
                {
                    enc.StartTag("state-time-speed");
                    // A null event list raises NullReferenceException here, which is then wrapped
                    // with this member's context.
                    this.state_time_speed.EncodeXer(enc, true);
                    enc.EndTag("state-time-speed");
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "state_time_speed", "MovementEventList", "state-time-speed", "MovementEventList", false);
                    throw;
                }
                if (this.maneuverAssistList != null)
                {
                    try
                    {
                        enc.StartTag("maneuverAssistList");
                        this.maneuverAssistList.EncodeXer(enc, true);
                        enc.EndTag("maneuverAssistList");

                    }
                    catch (System.Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                        throw;
                    }
                }
                if (this.regional != null)
                {
                    try
                    {
                        // This path does not check the 1 to 4 count; Validate and EncodePer do.
                        // The count is read once, before the loop.
                        global::ITS_Application.DSRC.MovementState.regionalType _arr_regional = this.regional;
                        int _arr_regional_ind;
                        int _arr_regional_num = _arr_regional.Count;
                        enc.StartTag("regional");
                        for (_arr_regional_ind = 0; _arr_regional_ind < _arr_regional_num; _arr_regional_ind++)
                        {
                            try
                            {
                                // Each element is wrapped in a SEQUENCE tag, which DecodeXer
                                // expects when reading the list back.
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger(_arr_regional[_arr_regional_ind].regionId);
                                    enc.EndTag("regionId");

                                }
                                catch (System.Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("regExtValue");
                                    enc.EncodeOpenType(_arr_regional[_arr_regional_ind].regExtValue);
                                    enc.EndTag("regExtValue");

                                }
                                catch (System.Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                            }
                            catch (System.Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, "[" + _arr_regional_ind.ToString() + "]", "regionalType.Element", "#" + _arr_regional_ind.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                        enc.EndTag("regional");

                    }
                    catch (System.Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) { enc.EndTag("MovementState"); }
            }
            catch (System.Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "MovementState", null, "MovementState", false);
                throw;
            }

        }
        /// <summary>
        /// Reads the members in the same order EncodeXer writes them. Required tags must appear,
        /// optional ones are taken only when their start tag comes next, and trailing unknown
        /// elements are skipped.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly) { dec.StartTag("MovementState"); }
                if (dec.HasStartTag("movementName", false))
                {
                    try
                    {
                        this.movementName = dec.DecodeString();
                    }
                    catch (System.Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "movementName", "string", "movementName", "DescriptiveName", false);
                        throw;
                    }
                    dec.EndTag("movementName");
                }
                else 
                {
                    this.movementName = null;
                }
                // Required members read their tags unconditionally, so a missing tag fails in the
                // decoder rather than being treated as absent.
                dec.StartTag("signalGroup");
                try
                {
                    this.signalGroup = dec.DecodeInt();
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                dec.EndTag("signalGroup");
                dec.StartTag("state-time-speed");
                try
                {
                    global::ITS_Application.DSRC.MovementEventList _stateTimeSpeed;
                    _stateTimeSpeed = new MovementEventList();
                    _stateTimeSpeed.DecodeXer(dec, true);
                    this.state_time_speed = _stateTimeSpeed;
                }
                catch (System.Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "state_time_speed", "MovementEventList", "state-time-speed", "MovementEventList", false);
                    throw;
                }
                dec.EndTag("state-time-speed");
                if (dec.HasStartTag("maneuverAssistList", false))
                {
                    try
                    {
                        global::ITS_Application.DSRC.ManeuverAssistList _maneuverAssistList;
                        _maneuverAssistList = new ManeuverAssistList();
                        _maneuverAssistList.DecodeXer(dec, true);
                        this.maneuverAssistList = _maneuverAssistList;
                    }
                    catch (System.Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "maneuverAssistList", "DSRC.ManeuverAssistList", "maneuverAssistList", "ManeuverAssistList", false);
                        throw;
                    }
                    dec.EndTag("maneuverAssistList");
                }
                else 
                {
                    this.maneuverAssistList = null;
                }
                if (dec.HasStartTag("regional", false))
                {
                    try
                    {
                        global::ITS_Application.DSRC.MovementState.regionalType _arr_regional = new regionalType();
                        try
                        {
                            // Reads SEQUENCE elements until the regional element has no more
                            // children. An empty regional element gives an empty list, which only
                            // Validate would reject.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");
                                global::ITS_Application.DSRC.MovementState.regionalType.Element _arr_regional_val = new global::ITS_Application.DSRC.MovementState.regionalType.Element();

                                dec.StartTag("regionId");
                                try
                                {
                                    _arr_regional_val.regionId = dec.DecodeInt();
                                }
                                catch (System.Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // Uses the same type lookup and AutoDecode rule as DecodePer.
                                    // When there is no match, the raw open-type content is wrapped
                                    // without being decoded.
                                    REG_EXT_ID_AND_TYPE _os_selected_type = global::ITS_Application.REGION.ObjectSets.Reg_MovementState[_arr_regional_val.regionId];
                                    if (_os_selected_type == null || !dec.Options.AutoDecode)
                                        _arr_regional_val.regExtValue = new global::Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    else
                                        _arr_regional_val.regExtValue = dec.DecodeOpenType(_os_selected_type.Type.CreateInstance());
                                }
                                catch (System.Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");
                                // An element holds exactly regionId and regExtValue. Any further
                                // child is reported as an unknown field, quoting its tag name.
                                if (dec.HasMoreItems())
                                {
                                    throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                }
                                else
                                {
                                    _arr_regional.Add(_arr_regional_val);
                                }
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (System.Exception _ex)
                        {
                            // The element is added only after it is fully read, so the current
                            // count is the failing index. For example, a failure in the third
                            // element is reported as "[2]".
                            Asn1Exception.AppendContext(_ex, "[" + _arr_regional.Count.ToString() + "]", "regionalType.Element", "#" + _arr_regional.Count.ToString(), "SEQUENCE", false);
                            throw;
                        }
                        this.regional = _arr_regional;
                    }
                    catch (System.Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else 
                {
                    this.regional = null;
                }
                // Unknown trailing elements inside MovementState are skipped rather than rejected,
                // which tolerates additions this type does not define.
                while (dec.HasMoreItems()) {
                    String name = dec.StartTag();
                    dec.SkipElement(name);
                }
                if (!decodeContentOnly) { dec.EndTag("MovementState"); }
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "MovementState", null, "MovementState", false);
                throw;
            }

        }
    }
}
