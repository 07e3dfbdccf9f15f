/*
 * Holds one ASN.1 SEQUENCE value that describes a requestor: a required VehicleID plus eight
 * optional components. It converts that value between object form and PER or XER encodings, and it
 * can print it in value notation. Validate checks string sizes, an exact 8-bit status, an
 * enumeration below 8, a schedule in -122..121, and 1 to 4 regional entries whose ids and decoded
 * values must match a record in REGION.ObjectSets.Reg_RequestorDescription. The encoders do not
 * call Validate and check only some limits themselves. The decoders rebuild every member, set
 * absent optionals to null, and use the same object set to decide how each open-type regExtValue
 * is decoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ITS_Application.DSRC
{
    ///<summary>
    /// SEQUENCE
    ///</summary>
    [Serializable][System.Runtime.Serialization.DataContract(Namespace="DSRC", Name="RequestorDescription")]
    public class RequestorDescription : Lanviria.Asn1.BaseType
    {
        #region Components

        /// <summary>
        /// This is the only mandatory component. DataContract marks it IsRequired, Validate rejects
        /// null, and both PER and XER always write it with no presence bit.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="id", IsRequired=true)]
        public VehicleID id { get; set; }
        /// <summary>
        /// Optional, like every member below it. Null means absent, and Equals, the printer and
        /// every encoder treat null that way.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="type")]
        public RequestorType type { get; set; }
        [System.Runtime.Serialization.DataMember(Name="position")]
        public RequestorPositionVector position { get; set; }
        /// <summary>
        /// Validate checks it against the character metadata S0 and a size of 1 to 63 characters.
        /// An empty string counts as present but fails the size check.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="name")]
        public string name { get; set; }
        /// <summary>
        /// Same rules as name: present only when non-null, and 1 to 63 characters from character
        /// set S0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="routeName")]
        public string routeName { get; set; }
        /// <summary>
        /// Must hold exactly 8 bits when present. The value-notation printer names bits 0 to 5 and
        /// returns no name for bits 6 and 7.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="transitStatus")]
        public Lanviria.Asn1.BitStringWithNamedBits transitStatus { get; set; }
        /// <summary>
        /// Nullable enum. Validate accepts only underlying values 0 to 7, while the printer and XER
        /// map each named member explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="transitOccupancy")]
        public TransitVehicleOccupancy? transitOccupancy { get; set; }
        /// <summary>
        /// Held as a long but limited by Validate to -122..121. In PER it is carried as one byte
        /// offset by 122.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="transitSchedule")]
        public long? transitSchedule { get; set; }

        /// <summary>
        /// List of regional extension entries with value equality. When the list is present,
        /// Validate and EncodePer require 1 to 4 entries.
        /// </summary>
        [Serializable][System.Runtime.Serialization.CollectionDataContract(Namespace="DSRC")]
        public class regionalType : List<regionalType.Element>
        {
            public regionalType() : base() {}
            public regionalType(IEnumerable<regionalType.Element> collection) : base(collection) {}
            public regionalType(int capacity) : base(capacity) {}

            /// <summary>
            /// Equal only to a list of exactly the same runtime type, after which the lists are
            /// compared element by element through CompareSeqOf. A derived list never equals a base
            /// one.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (ReferenceEquals(this, right))
                    return true;
                if (GetType() != right.GetType())
                    return false;
                regionalType t = right as regionalType;
                    return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Element>(this, t);
            }

            /// <summary>
            /// Mixes the runtime type hash into HashSeqOf. It must stay consistent with Equals
            /// above so that equal lists hash alike.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^
                    Lanviria.Asn1.Internal.Comparer.HashSeqOf<Element>(this);
            }

            /// <summary>
            /// One regional extension: a region id, which Validate limits to 0..255, and an
            /// open-type value whose concrete type comes from the Reg_RequestorDescription record
            /// with that id.
            /// </summary>
            [Serializable][System.Runtime.Serialization.DataContract(Namespace="DSRC")]
            public class Element
            {
                [System.Runtime.Serialization.DataMember(Name="regionId", IsRequired=true)]
                public int regionId { get; set; }
                [System.Runtime.Serialization.DataMember(Name="regExtValue", IsRequired=true)]
                public Lanviria.Asn1.OpenType regExtValue { get; set; }

                /// <summary>
                /// Compares regionId by value and regExtValue through its own Equals. Two null
                /// values count as equal; exactly one null counts as unequal.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (right == null)
                        return false;
                    if (ReferenceEquals(this, right))
                        return true;
                    if (GetType() != right.GetType())
                        return false;
                    Element t = right as Element;

                    if (regionId != t.regionId)
                        return false;
                    if (regExtValue != null)
                    {
                        if (!regExtValue.Equals(t.regExtValue))
                            return false;
                    }
                    else if (t.regExtValue != null)
                        return false;

                    return true;
                }

                /// <summary>
                /// Combines the type, id and value hashes by XOR. A null regExtValue adds nothing,
                /// which matches Equals treating two nulls as equal.
                /// </summary>
                public override int GetHashCode()
                {
                    int h = GetType().GetHashCode();
                    h ^= regionId.GetHashCode();
                    if (regExtValue != null)
                        h ^= regExtValue.GetHashCode();
                    return h;
                }
            }
        }
        #endregion Types
        /// <summary>
        /// Null means absent; when present, Validate requires 1 to 4 elements. PER writes it last
        /// and uses the lowest preamble bit, 0x01, for its presence.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="regional")]
        public regionalType regional { get; set; }

        /// <summary>
        /// Value equality across all nine components, with the same null rule for each: both null
        /// is equal, one null is unequal, and otherwise the component's own comparison decides.
        /// Strings use string.Equals, so they are compared ordinally and case-sensitively.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            // An exact runtime type match guarantees the cast below succeeds and keeps a subclass
            // from equalling this class.
            if (GetType() != right.GetType())
                return false;
            RequestorDescription s = right as RequestorDescription;

            // The same null pattern applies to every reference member. If this side is null and
            // the other is not, the result is unequal; if both are null, the check falls through
            // to the next member.
            if (id != null)
            {
                if (!id.Equals(s.id))
                    return false;
            }
            else if (s.id != null)
                return false;
            if (type != null)
            {
                if (!type.Equals(s.type))
                    return false;
            }
            else if (s.type != null)
                return false;
            if (position != null)
            {
                if (!position.Equals(s.position))
                    return false;
            }
            else if (s.position != null)
                return false;
            if (name != null)
            {
                if (!name.Equals(s.name))
                    return false;
            }
            else if (s.name != null)
                return false;
            if (routeName != null)
            {
                if (!routeName.Equals(s.routeName))
                    return false;
            }
            else if (s.routeName != null)
                return false;
            if (transitStatus != null)
            {
                if (!transitStatus.Equals(s.transitStatus))
                    return false;
            }
            else if (s.transitStatus != null)
                return false;
            // Lifted != on the nullable enum, so a null on the other side also counts as
            // different.
            if (transitOccupancy != null)
            {
                if (transitOccupancy != s.transitOccupancy)
                    return false;
            }
            else if (s.transitOccupancy != null)
                return false;
            if (transitSchedule != null)
            {
                if (transitSchedule != s.transitSchedule)
                    return false;
            }
            else if (s.transitSchedule != null)
                return false;
            // The list is compared element by element with CompareSeqOf rather than through
            // regionalType.Equals, so the list's own runtime type is not checked here.
            if (regional != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<regionalType.Element>(regional, s.regional))
                    return false;
            }
            else if (s.regional != null)
                return false;

            return true;
        }

        /// <summary>
        /// XOR of the type hash and the hash of each non-null component; absent components add
        /// nothing. Objects equal under Equals above therefore hash alike, provided each
        /// component's hash agrees with its own Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int h = GetType().GetHashCode();
            if (id != null)
                h ^= id.GetHashCode();
            if (type != null)
                h ^= type.GetHashCode();
            if (position != null)
                h ^= position.GetHashCode();
            if (name != null)
                h ^= name.GetHashCode();
            if (routeName != null)
                h ^= routeName.GetHashCode();
            if (transitStatus != null)
                h ^= transitStatus.GetHashCode();
            if (transitOccupancy != null)
                h ^= transitOccupancy.GetHashCode();
            if (transitSchedule != null)
                h ^= transitSchedule.GetHashCode();
            if (regional != null)
                h ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<regionalType.Element>(regional);

            return h;
        }

        /// <summary>
        /// ASN.1 type name. It matches the name in the DataContract attribute and the outer XER
        /// tag.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "RequestorDescription";
        }

        /// <summary>
        /// Checks constraints in declaration order and stops at the first failure, changing
        /// nothing. Each component has its own catch that appends its field and type names and
        /// rethrows, and the outer catch adds RequestorDescription, so the exception carries the
        /// path to the failing value.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
			// id is the one required component, so null here is an error rather than an absence.
			if (id == null)
                		throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

			// The nested VehicleID is checked by its own rules, and any error from it picks up the
			// id context below.
			id.Validate();
                }
                catch(Exception e)
                {
                    // AppendContext adds the field and type names to the exception in flight. The
                    // bare throw rethrows that same exception and keeps its original stack trace.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }

                // Optional nested values are validated only when present; null is a valid absence.
                try
                {
			if (type != null)
			{
				type.Validate();
			}

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "type", "RequestorType", "type", "RequestorType", false);
                    throw;
                }

                try
                {
			if (position != null)
			{
				position.Validate();
			}

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "position", "RequestorPositionVector", "position", "RequestorPositionVector", false);
                    throw;
                }

                try
                {
			if (name != null)
			{
				// The character check against S0 runs before the size checks, so an illegal
				// character is reported even in an overlong string.
				Lanviria.Asn1.Internal.Validator.ValidateKMCString(name,
				_InternalMetadata.CommonMetaData.S0);
				// Length counts UTF-16 code units, and 1 to 63 inclusive passes. For example, 63
				// characters pass and 64 fail.
				if (name.Length < 1)
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				if (name.Length > 63)
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
			 }

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "name", "string", "name", "DescriptiveName", false);
                    throw;
                }

                try
                {
			if (routeName != null)
			{
				Lanviria.Asn1.Internal.Validator.ValidateKMCString(routeName,
				_InternalMetadata.CommonMetaData.S0);
				if (routeName.Length < 1)
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				if (routeName.Length > 63)
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
			 }

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "routeName", "string", "routeName", "DescriptiveName", false);
                    throw;
                }

                try
                {
			// When present, the bit string must be exactly 8 bits long; 6 or 9 bits fail with a
			// size error.
			if (transitStatus != null && transitStatus.Count != 8)
			throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "transitStatus", "Lanviria.Asn1.BitStringWithNamedBits", "transitStatus", "TransitVehicleStatus", false);
                    throw;
                }

                try
                {
			// Only a set value is checked; null means the component is absent.
			if (transitOccupancy.HasValue)
			{
				TransitVehicleOccupancy ev = transitOccupancy.Value;
				// The uint cast turns negative values into large numbers, so one comparison
				// rejects both ends. For example, 7 passes, 8 fails, and -1 becomes 4294967295 and
				// fails.
				if ((uint) ev >= 8)
					throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			}

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "transitOccupancy.Value", "TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy", false);
                    throw;
                }

                try
                {
			if (transitSchedule.HasValue)
			{
				// The range is inclusive: -122 and 121 pass, while -123 and 122 fail. The lifted
				// comparisons see a value here because HasValue was checked first.
				if (transitSchedule < -122)
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				if (transitSchedule > 121)
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			}

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "transitSchedule.Value", "long", "transitSchedule", "DeltaTime", false);
                    throw;
                }

                try
                {
			if (regional != null)
			{
				{
					// Each element is checked before the list size, so a bad element in a 5-entry
					// list is reported ahead of the size error. An empty list skips the loop and
					// then fails the size check.
					for (int i = 0; i < regional.Count; i++)
					{
					// This per-element try adds the index, as [i] and #i, on top of the inner
					// regionId or regExtValue context.
					try
						{
						try
							{
								// regionId must lie in 0..255 and must also be an id listed in
								// Reg_RequestorDescription. The range test runs first.
								if (regional[i].regionId < 0)
									throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
								if (regional[i].regionId > 255)
									throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							bool idFound = false;
							// Linear search of the object set by id. An id inside 0..255 that is
							// not in the set fails as a table constraint.
							foreach (REG_EXT_ID_AND_TYPE rec in ITS_Application.REGION.ObjectSets.Reg_RequestorDescription)
							{
							if (rec.id == regional[i].regionId)
							{
							idFound = true;
							break;
							}
							}

							if (!idFound)
								throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);

							}
							catch (Exception e)
							{
								Lanviria.Asn1.Asn1Exception.AppendContext(e,
							"regionId", "int", "regionId", "RegionId", false );
								throw;
							}

							try
							{
							// Each entry needs a value object, and that object must hold encoded
							// bytes, a decoded value, or both.
							if (regional[i].regExtValue == null)
								throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

							if (regional[i].regExtValue.Encoded == null
							&& regional[i].regExtValue.Decoded == null)
							throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer,
							Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
							// Only a decoded value can be inspected; an encoded-only value passes
							// without checks. A decoded value is first validated by its own rules
							// and then must match a record on both type and id.
							if (regional[i].regExtValue.Decoded != null)
							{
							((Lanviria.Asn1.BaseType) regional[i].regExtValue.Decoded).Validate();

							bool recordFound = false;
							foreach (REG_EXT_ID_AND_TYPE record in ITS_Application.REGION.ObjectSets.Reg_RequestorDescription)
							{

							// The record must match on both the decoded value's runtime type and
							// the entry's regionId. A value of a known type stored under another
							// region's id fails as a component relation error.
							if (regional[i].regExtValue.Decoded.GetType() == record.Type.GetInstanceType())
							{
							if (record.id == regional[i].regionId)
							{
							recordFound = true;
							break;
							}
							}
							}

							if (!recordFound)
								throw new Lanviria.Asn1.Asn1ConstraintException(
									Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
							}

							}
							catch (Exception e)
							{
								Lanviria.Asn1.Asn1Exception.AppendContext(e,
							"regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true );
								throw;
							}

						}
						catch (Exception e)
						{
							Lanviria.Asn1.Asn1Exception.AppendContext(e,
								"["+i+"]", "regionalType.Element", "#"+i, "SEQUENCE", false);
							throw;
						}
					}
					// The size is checked after the elements: 1 to 4 entries pass, while 0 or 5
					// fail.
					int elemCount = regional.Count;
					if (elemCount < 1)
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					if (elemCount > 4)
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				}
			}

                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                        "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }

            }
            catch(Exception e)
            {
                // The outermost context has an empty field name, which marks the root of the
                // reported path.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestorDescription", null, "RequestorDescription", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new RequestorDescription member by member. Nested ASN.1 values go through
        /// CopyUtil; strings and nullable values are assigned directly, since strings are immutable
        /// and the nullable types are value types. The regional list is rebuilt entry by entry.
        /// </summary>
        public override object Copy()
        {
            RequestorDescription d = new RequestorDescription();
            d.id = Lanviria.Asn1.Internal.CopyUtil.CopyType(id);
            d.type = Lanviria.Asn1.Internal.CopyUtil.CopyType(type);
            d.position = Lanviria.Asn1.Internal.CopyUtil.CopyType(position);
            d.name = name;
            d.routeName = routeName;
            d.transitStatus = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(transitStatus);
            d.transitOccupancy = transitOccupancy;
            d.transitSchedule = transitSchedule;
            {
            // A new list means the copy never shares the list object with the source. A null list
            // stays null, and a null slot is copied as a null slot, so counts and positions match.
            regionalType from = regional;
            regionalType to = null;
            if (from != null)
            {
                to = new regionalType();
                for (int i = 0; i < from.Count; ++i)
                {
                    regionalType.Element v = null;
                    if (from[i] != null)
                    {
                        // Each non-null entry gets a new Element, with its open-type value passed
                        // through CopyOpenType.
                        v = new regionalType.Element();
                        v.regionId = from[i].regionId;
                        v.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(from[i].regExtValue);
                    }
                    to.Add(v);
                }
            }
            d.regional = to;
            }
            return d;
        }

            /// <summary>
            /// Prints the value in ASN.1 value notation: id first, then only the optional
            /// components that are set, each introduced by a comma and a line break. A null id, a
            /// null list entry or a null regExtValue prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead
            /// of failing.
            /// </summary>
            protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
            {
                try
                {
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    prt.Write("id ");
				// id is always printed, even when missing, so the output shows the gap.
				if (id == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
				prt.PrintContent(id);
				}
                    // Each optional is read into a local once and printed only when it is
                    // non-null.
                    RequestorType v1 = this.type;
                    if (v1 != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("type ");
                        prt.PrintContent(v1);
                    }
                    RequestorPositionVector v3 = this.position;
                    if (v3 != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("position ");
                        prt.PrintContent(v3);
                    }
                    string v5 = this.name;
                    if (v5 != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("name ");
                        prt.PrintString(v5);
                    }
                    string v7 = this.routeName;
                    if (v7 != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("routeName ");
                        prt.PrintString(v7);
                    }
                    Lanviria.Asn1.BitStringWithNamedBits v9 = this.transitStatus;
                    if (v9 != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("transitStatus ");
                            // Names bit positions 0 to 5. The delegate returns null for any other
                            // position, such as 6 or 7.
                            prt.PrintBitString(v9, delegate(int i) { switch (i) {
                        case 0: return "loading";
                        case 1: return "anADAuse";
                        case 2: return "aBikeLoad";
                        case 3: return "doorOpen";
                        case 4: return "charging";
                        case 5: return "atStopLine";
                        } return null; });
                    }
                    TransitVehicleOccupancy? v11 = this.transitOccupancy;
                    if (v11 != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("transitOccupancy ");
                // Named members print their ASN.1 names. Any other underlying value prints as a
                // number rather than failing, unlike the XER encoder, which throws.
                switch(v11.Value) {
                case TransitVehicleOccupancy.occupancyUnknown: prt.Write("occupancyUnknown"); break;
                case TransitVehicleOccupancy.occupancyEmpty: prt.Write("occupancyEmpty"); break;
                case TransitVehicleOccupancy.occupancyVeryLow: prt.Write("occupancyVeryLow"); break;
                case TransitVehicleOccupancy.occupancyLow: prt.Write("occupancyLow"); break;
                case TransitVehicleOccupancy.occupancyMed: prt.Write("occupancyMed"); break;
                case TransitVehicleOccupancy.occupancyHigh: prt.Write("occupancyHigh"); break;
                case TransitVehicleOccupancy.occupancyNearlyFull: prt.Write("occupancyNearlyFull"); break;
                case TransitVehicleOccupancy.occupancyFull: prt.Write("occupancyFull"); break;
                default: prt.Write((int)v11.Value); break;
                }
                    }
                    long? v13 = this.transitSchedule;
                    if (v13 != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("transitSchedule ");
                        // Printed as the plain stored number, without the PER offset.
                        prt.Write(v13.Value);
                    }
                    regionalType v15 = this.regional;
                    if (v15 != null)
                    {
                        prt.WriteLine(",");
                        // The list prints as one constructed group with entries separated by
                        // commas. Each entry is its own group holding regionId and then
                        // regExtValue.
                        prt.Write("regional "); prt.BeginConstructedValue();
                        for (int i = 0; i < v15.Count; ++i)
                        {
                            // A comma goes before every entry except the first.
                            if (i != 0)
                                prt.Write(",");

                            // A null entry prints the placeholder in its slot instead of aborting
                            // the whole printout.
                            if (v15[i]== null)
                            {
                            prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                        prt.Write("regionId ");
                        prt.Write(v15[i].regionId); 
                        prt.WriteLine(",");
                        prt.Write("regExtValue ");
				if (v15[i].regExtValue == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
				prt.PrintOpenType(v15[i].regExtValue);
				}
				prt.EndConstructedValue();
                            }
                        }
                        prt.EndConstructedValue();
                    }
                    // Closes the group opened at the start of the method.
                    prt.EndConstructedValue();
                }
                catch (Exception)
                {
                    // Resets the helper's indentation after a failure inside any nested group,
                    // then rethrows the original exception.
                    prt.ResetIndent();
                    throw;
                }
            }

        /// <summary>
        /// Writes the PER form: one extension bit, an 8-bit presence preamble, then id and each
        /// present optional in declaration order. Apart from limits passed to library calls, the
        /// method itself checks only the transitSchedule range, the regional size and each regionId
        /// range.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
            // The extension bit is always written as false, and nothing follows the root
            // components, so no extension additions are ever encoded.
            bool extBit = false;
            byte[] buf = new byte[1];
            enc.Output.WriteBool(extBit);
            // One presence bit per optional component, highest bit first in declaration order,
            // from type at 0x80 down to regional at 0x01. For example, with only type and name set
            // the byte is 0x80 | 0x20 = 0xA0. DecodePer tests the same masks, so the two orders
            // must stay in step.
            buf[0] |= (byte) (type != null ? 0x80 : 0);
            buf[0] |= (byte) (position != null ? 0x40 : 0);
            buf[0] |= (byte) (name != null ? 0x20 : 0);
            buf[0] |= (byte) (routeName != null ? 0x10 : 0);
            buf[0] |= (byte) (transitStatus != null ? 0x08 : 0);
            buf[0] |= (byte) (transitOccupancy != null ? 0x04 : 0);
            buf[0] |= (byte) (transitSchedule != null ? 0x02 : 0);
            buf[0] |= (byte) (regional != null ? 0x01 : 0);
            // All 8 bits are written even when no optional is present, giving 0x00.
            enc.Output.WriteBits(buf, 0, 8);
                try
                {
                    // id has no presence bit and is encoded unconditionally right after the
                    // preamble.
                    enc.EncodeType(id);
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }
                try
                {
                RequestorType v7 = this.type;
                if (v7 != null)
                    {
                        enc.EncodeType(v7);
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "type", "RequestorType", "type", "RequestorType", false);
                    throw;
                }
                try
                {
                RequestorPositionVector v11 = this.position;
                if (v11 != null)
                    {
                        enc.EncodeType(v11);
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "position", "RequestorPositionVector", "position", "RequestorPositionVector", false);
                    throw;
                }
                try
                {
                string v15 = this.name;
                if (v15 != null)
                    {
                        // The size bounds 1 and 63 and the S0 character metadata are handed to the
                        // encoder; DecodePer passes the same values back in.
                        enc.EncodeKMCString(v15, 1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                try
                {
                string v19 = this.routeName;
                if (v19 != null)
                    {
                        enc.EncodeKMCString(v19, 1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "routeName", "string", "routeName", "DescriptiveName", false);
                    throw;
                }
                try
                {
                Lanviria.Asn1.BitStringWithNamedBits v23 = this.transitStatus;
                if (v23 != null)
                    {
                        // Written with a fixed size of 8 bits, matching Validate's exact-size rule
                        // and the 8 given to the decoder.
                        enc.EncodeBitStringWithNamedBits(v23, 8);
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitStatus", "Lanviria.Asn1.BitStringWithNamedBits", "transitStatus", "TransitVehicleStatus", false);
                    throw;
                }
                try
                {
                TransitVehicleOccupancy? v25 = this.transitOccupancy;
                if (v25 != null)
                    {
                        {
                            // The enum's integer value is mapped through SortedEnum41, the same
                            // table DecodeEnum reads with.
                            int value = (int) v25.Value;
                            enc.EncodeEnum(value, _InternalMetadata.PerCodecMetaData.SortedEnum41);
                        };
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitOccupancy.Value", "TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy", false);
                    throw;
                }
                try
                {
                long? v33 = this.transitSchedule;
                if (v33 != null)
                    {
                        // Written as an 8-bit offset from -122: -122 becomes 0, 0 becomes 122, and
                        // 121 becomes 243. Values below -122, or whose offset needs more than 8
                        // bits, are rejected, and the value is quoted in the message.
                        if (enc.BitCount(v33.Value - -122L) > 8 || v33.Value< -122L)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
                            ", value = " + v33.Value.ToString());
                        enc.Output.Write8BitInt((int)(v33.Value - -122L));
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitSchedule.Value", "long", "transitSchedule", "DeltaTime", false);
                    throw;
                }
                try
                {
                regionalType v37 = this.regional;
                if (v37 != null)
                    {
                        int i = 0;
                        // The count is checked before the length is written, and 1 to 4 entries
                        // are allowed.
                        if (v37.Count < 1 || v37.Count > 4)
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint,
                            ", length of value = " + v37.Count.ToString());
                        // Written as a constrained length over 1..4; DecodePer reads it with the
                        // same bounds.
                        enc.EncodeConstrainedLength(v37.Count, 1, 4);
                        for (i = 0; i < v37.Count; ++i)
                        {
                            try
                            {
                                {
                                    try
                                    {
                                        // regionId is written as one byte and must lie in 0..255,
                                        // tested with BitCount plus a sign check.
                                        if (enc.BitCount(v37[i].regionId) > 8 || v37[i].regionId < 0)
                                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
                                            ", value = " + v37[i].regionId.ToString());
                                        // In the aligned variant the byte is first padded to an
                                        // octet boundary; DecodePer skips the same padding.
                                        if (enc.IsAligned)
                                            enc.Output.WritePadding();
                                        enc.Output.Write8BitInt((int) v37[i].regionId);
                                    }
                                    catch (Exception e)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                            "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        // The open-type value is written by EncodeOpenType and is
                                        // not checked against the object set here.
                                        enc.EncodeOpenType(v37[i].regExtValue);
                                    }
                                    catch (Exception e)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                            "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Adds the entry index to whatever regionId or regExtValue context
                                // the inner catch attached.
                                Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                    "["+i+"]", "regionalType.Element", "#"+i, "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestorDescription", null, "RequestorDescription", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the layout EncodePer writes and overwrites every member: id always, and each
        /// optional from its preamble bit. Absent optionals are set to null, so values left over
        /// from earlier use of the object do not survive. A set extension bit makes it read and
        /// skip any extension additions after the root components.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
            // The extension bit and the presence preamble are read before any component, in the
            // order EncodePer writes them.
            bool extBit = dec.Input.ReadBool();
            byte[] buf = new byte[1];
            dec.Input.ReadBits(buf, 8);
                try
                {
                    {
                        // A new VehicleID is filled and only then assigned, so a failure inside
                        // leaves the previous id in place.
                        VehicleID v45 = new VehicleID();
                        dec.DecodeType(v45);
                        id = v45;
                    }
                }
                catch(Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                    throw;
                }
                {
                // Bit 0x80 of the preamble is type's presence bit. The masks follow the encoder's
                // order down to 0x01 for regional.
                if ((buf[0] & 0x80) != 0)
                {
                    try
                    {
                        RequestorType v47 = new RequestorType();
                        dec.DecodeType(v47);
                        type = v47;
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "type", "RequestorType", "type", "RequestorType", false);
                        throw;
                    }
                }
                else
                    type = null;
                }
                {
                if ((buf[0] & 0x40) != 0)
                {
                    try
                    {
                        RequestorPositionVector v59 = new RequestorPositionVector();
                        dec.DecodeType(v59);
                        position = v59;
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "position", "RequestorPositionVector", "position", "RequestorPositionVector", false);
                        throw;
                    }
                }
                else
                    position = null;
                }
                {
                if ((buf[0] & 0x20) != 0)
                {
                    try
                    {
                        // The decoder is given the same 1..63 bounds and S0 character metadata
                        // that the encoder uses.
                        name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                }
                else
                    name = null;
                }
                {
                if ((buf[0] & 0x10) != 0)
                {
                    try
                    {
                        routeName = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "routeName", "string", "routeName", "DescriptiveName", false);
                        throw;
                    }
                }
                else
                    routeName = null;
                }
                {
                // Decoded with the same fixed 8-bit size that EncodePer uses.
                if ((buf[0] & 0x08) != 0)
                {
                    try
                    {
                        transitStatus = dec.DecodeBitStringWithNamedBits(8);
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitStatus", "Lanviria.Asn1.BitStringWithNamedBits", "transitStatus", "TransitVehicleStatus", false);
                        throw;
                    }
                }
                else
                    transitStatus = null;
                }
                {
                if ((buf[0] & 0x04) != 0)
                {
                    try
                    {
                        // SortedEnum41 maps the encoded index back to the enum's integer value.
                        // The cast itself does not check that the result names a member.
                        int value = dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum41);
                        transitOccupancy = (TransitVehicleOccupancy) value;
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitOccupancy", "TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy", false);
                        throw;
                    }
                }
                else
                    transitOccupancy = null;
                }
                {
                if ((buf[0] & 0x02) != 0)
                {
                    try
                    {
                        // Reverses the encoder's offset: a byte of 0 gives -122, 122 gives 0, and
                        // 243 gives 121. A byte above 243 decodes to a value over 121, which
                        // Validate would reject.
                        transitSchedule = -122 + dec.Input.Read8BitInt();
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitSchedule", "long", "transitSchedule", "DeltaTime", false);
                        throw;
                    }
                }
                else
                    transitSchedule = null;
                }
                {
                if ((buf[0] & 0x01) != 0)
                {
                    try
                    {
                        // Entries are gathered in a local list that is assigned only after every
                        // entry decodes, so a failure leaves regional unchanged.
                        regionalType v99 = new regionalType();
                        int i = 0;
                        int bi = 0;
                        bool isLastFragment = false;
                        do
                        {
                            // Reads an entry count within 1..4. The loop repeats while the decoder
                            // reports more fragments, appending each batch to the same list.
                            bi = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (i = 0; i < bi; ++i)
                            {
                                try
                                {
                                    regionalType.Element v103 = new regionalType.Element();
                                    try
                                    {
                                        // Matches the padding EncodePer writes before regionId in
                                        // the aligned variant.
                                        if (dec.IsAligned)
                                            dec.Input.SkipPadding();
                                        v103.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (Exception e)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                            "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        // The open type is read as an octet string first, so its
                                        // bytes are consumed whether or not they are decoded
                                        // further.
                                        byte[] data = dec.DecodeOctetString();
                                        // The record for this regionId decides the concrete type.
                                        // If the lookup returns null, or AutoDecode is off, the
                                        // raw bytes are kept in an OpenType.
                                        REG_EXT_ID_AND_TYPE rec
                                        = ITS_Application.REGION.ObjectSets.Reg_RequestorDescription[v103.regionId];
                                        if (rec == null || !dec.Options.AutoDecode)
                                            v103.regExtValue = new Lanviria.Asn1.OpenType(data);
                                        else
                                        {
                                            // For a typed decode, the decoder's input is switched
                                            // to a bit reader over the octets, and the value is
                                            // decoded into an instance created from the record.
                                            // The main input is then restored so reading continues
                                            // after the octet string.
                                            Lanviria.Asn1.Internal.IBitInput oldInput = dec.Input;
                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(data);
                                            v103.regExtValue
                                            = dec.DecodeOpenType(
                                            rec.Type.CreateInstance());
                                            dec.Input = oldInput;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                            "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    v99.Add(v103);
                                }
                                catch (Exception e)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                        "["+i+"]", "regionalType.Element", "#"+i, "SEQUENCE", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                        // Assigned only after every fragment has been read.
                        regional = v99;
                    }
                    catch(Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                    regional = null;
                }
                // When the extension bit is set, the extension preamble is read and
                // SkipUnknownExtensions discards the additions it announces.
                if (extBit)
                {
                    int lastBit;
                    byte[] extBits = dec.DecodeExtensionPreamble(out lastBit);
                    dec.SkipUnknownExtensions(extBits, lastBit, 0);
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestorDescription", null, "RequestorDescription", false);
                throw;
            }
        }

	    /// <summary>
	    /// Writes the XER form: an outer RequestorDescription tag unless encodeContentOnly is true,
	    /// an id element, then one element per present optional in declaration order. Absent
	    /// optionals produce no element at all. No size or range bounds are passed here for
	    /// strings, integers or the list.
	    /// </summary>
	    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
	    {
            try
            {
		 		// encodeContentOnly leaves the wrapping tag to the caller, as the nested calls
		 		// below do by passing true for id, type and position.
		 		if (!encodeContentOnly)
				    enc.StartTag("RequestorDescription");
                        try
                        {
                    enc.StartTag("id");
                            // The field tag is written around this call, so the nested value is
                            // encoded content-only by passing true.
                            enc.EncodeType(id, true);
                    enc.EndTag("id");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                            throw;
                        }
                    RequestorType v143 = this.type;
                    if (v143 != null)
                    {
                        try
                        {
                    enc.StartTag("type");
                            enc.EncodeType(v143, true);
                    enc.EndTag("type");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "type", "RequestorType", "type", "RequestorType", false);
                            throw;
                        }
                    }
                    RequestorPositionVector v145 = this.position;
                    if (v145 != null)
                    {
                        try
                        {
                    enc.StartTag("position");
                            enc.EncodeType(v145, true);
                    enc.EndTag("position");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "position", "RequestorPositionVector", "position", "RequestorPositionVector", false);
                            throw;
                        }
                    }
                    string v147 = this.name;
                    if (v147 != null)
                    {
                        try
                        {
                    enc.StartTag("name");
                            enc.EncodeString(v147);
                    enc.EndTag("name");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                            throw;
                        }
                    }
                    string v149 = this.routeName;
                    if (v149 != null)
                    {
                        try
                        {
                    enc.StartTag("routeName");
                            enc.EncodeString(v149);
                    enc.EndTag("routeName");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "routeName", "string", "routeName", "DescriptiveName", false);
                            throw;
                        }
                    }
                    Lanviria.Asn1.BitStringWithNamedBits v151 = this.transitStatus;
                    if (v151 != null)
                    {
                        try
                        {
                    enc.StartTag("transitStatus");
                            enc.EncodeBitString(v151);
                    enc.EndTag("transitStatus");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitStatus", "Lanviria.Asn1.BitStringWithNamedBits", "transitStatus", "TransitVehicleStatus", false);
                            throw;
                        }
                    }
                    TransitVehicleOccupancy? v153 = this.transitOccupancy;
                    if (v153 != null)
                    {
                        try
                        {
                    enc.StartTag("transitOccupancy");
                // Each named member is written as an empty element named after it. An underlying
                // value with no named member throws instead of being written.
                switch(v153.Value) {
                case TransitVehicleOccupancy.occupancyUnknown: enc.EncodeEnumerated("occupancyUnknown", false); break;
                case TransitVehicleOccupancy.occupancyEmpty: enc.EncodeEnumerated("occupancyEmpty", false); break;
                case TransitVehicleOccupancy.occupancyVeryLow: enc.EncodeEnumerated("occupancyVeryLow", false); break;
                case TransitVehicleOccupancy.occupancyLow: enc.EncodeEnumerated("occupancyLow", false); break;
                case TransitVehicleOccupancy.occupancyMed: enc.EncodeEnumerated("occupancyMed", false); break;
                case TransitVehicleOccupancy.occupancyHigh: enc.EncodeEnumerated("occupancyHigh", false); break;
                case TransitVehicleOccupancy.occupancyNearlyFull: enc.EncodeEnumerated("occupancyNearlyFull", false); break;
                case TransitVehicleOccupancy.occupancyFull: enc.EncodeEnumerated("occupancyFull", false); break;
                default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                }
                    enc.EndTag("transitOccupancy");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitOccupancy.Value", "TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy", false);
                            throw;
                        }
                    }
                    long? v161 = this.transitSchedule;
                    if (v161 != null)
                    {
                        try
                        {
                    enc.StartTag("transitSchedule");
                            // Written as a plain integer; the 122 offset used by PER does not
                            // apply in XML.
                            enc.EncodeInteger(v161.Value);
                    enc.EndTag("transitSchedule");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitSchedule.Value", "long", "transitSchedule", "DeltaTime", false);
                            throw;
                        }
                    }
                    regionalType v163 = this.regional;
                    if (v163 != null)
                    {
                        try
                        {
                        int count = v163.Count;
                        int i = 0;
                    // The list becomes a regional element holding one SEQUENCE element per entry,
                    // each containing regionId and then regExtValue.
                    enc.StartTag("regional");
                        while (i < count)
                        {
                            try
                            {
                        enc.StartTag("SEQUENCE");
                                {
                                    try
                                    {
                        enc.StartTag("regionId");
                                        enc.EncodeInteger(v163[i].regionId);
                        enc.EndTag("regionId");
                                    }
                                    catch(Exception e)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                            "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                        enc.StartTag("regExtValue");
                                        // The value is written through EncodeOpenType without any
                                        // object-set check.
                                        enc.EncodeOpenType(v163[i].regExtValue);
                        enc.EndTag("regExtValue");
                                    }
                                    catch(Exception e)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                            "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                }
                        enc.EndTag("SEQUENCE");
                                // The index advances inside the try, so a failure reports the
                                // entry that was being written.
                                ++i;
                            }
                            catch (Exception e)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                    "["+i+"]", "regionalType.Element", "#"+i, "SEQUENCE", false);
                                throw;
                            }
                        }
                    enc.EndTag("regional");
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                            throw;
                        }
                    }

		 		// The closing tag mirrors the opening one under the same flag.
		 		if (!encodeContentOnly)
				    enc.EndTag("RequestorDescription");
			    }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestorDescription", null, "RequestorDescription", false);
                throw;
            }
	    }

	    /// <summary>
	    /// Reads the XER form in the order the encoder writes it. id must come first; each optional
	    /// is read when HasStartTag finds its tag and is otherwise set to null. Trailing unknown
	    /// elements are skipped. Only an Asn1Exception receives the outer RequestorDescription
	    /// context, so other exception types pass through it unchanged.
	    /// </summary>
	    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
	    {
            try
            {
		 		if (!decodeContentOnly)
				    dec.StartTag("RequestorDescription");
            // id is required, so its start tag is demanded rather than tested for.
            dec.StartTag("id");
                        try
                        {
                            VehicleID v203 = new VehicleID();
                            dec.DecodeType(v203, true);
                            id = v203;
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "id", "VehicleID", "id", "VehicleID", false);
                            throw;
                        }
            dec.EndTag("id");
            {
            // Optional elements are probed one by one in the encoder's order. A missing tag leaves
            // the member null.
            if (dec.HasStartTag("type", false))
            {
                        try
                        {
                            RequestorType v207 = new RequestorType();
                            dec.DecodeType(v207, true);
                            type = v207;
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "type", "RequestorType", "type", "RequestorType", false);
                            throw;
                        }
            dec.EndTag("type");
            }
            else
                type = null;

            if (dec.HasStartTag("position", false))
            {
                        try
                        {
                            RequestorPositionVector v211 = new RequestorPositionVector();
                            dec.DecodeType(v211, true);
                            position = v211;
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "position", "RequestorPositionVector", "position", "RequestorPositionVector", false);
                            throw;
                        }
            dec.EndTag("position");
            }
            else
                position = null;

            if (dec.HasStartTag("name", false))
            {
                        try
                        {
                            // No size or character checks are made here; Validate applies the
                            // 1..63 and S0 rules afterwards if it is called.
                            name = dec.DecodeString();
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
                            throw;
                        }
            dec.EndTag("name");
            }
            else
                name = null;

            if (dec.HasStartTag("routeName", false))
            {
                        try
                        {
                            routeName = dec.DecodeString();
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "routeName", "string", "routeName", "DescriptiveName", false);
                            throw;
                        }
            dec.EndTag("routeName");
            }
            else
                routeName = null;

            if (dec.HasStartTag("transitStatus", false))
            {
                        try
                        {
                            // Unlike PER, no fixed size is passed, so the 8-bit rule is left to
                            // Validate.
                            transitStatus = dec.DecodeBitStringWithNamedBits();
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitStatus", "Lanviria.Asn1.BitStringWithNamedBits", "transitStatus", "TransitVehicleStatus", false);
                            throw;
                        }
            dec.EndTag("transitStatus");
            }
            else
                transitStatus = null;

            if (dec.HasStartTag("transitOccupancy", false))
            {
                        try
                        {
                            string enumName;
                            // The value is the name of an empty child element. Any name outside
                            // the eight members raises an encoding error that quotes the name.
                            enumName = dec.EmptyTag();
                            switch(enumName)
                            {
                            case "occupancyUnknown": transitOccupancy = TransitVehicleOccupancy.occupancyUnknown; break;
                            case "occupancyEmpty": transitOccupancy = TransitVehicleOccupancy.occupancyEmpty; break;
                            case "occupancyVeryLow": transitOccupancy = TransitVehicleOccupancy.occupancyVeryLow; break;
                            case "occupancyLow": transitOccupancy = TransitVehicleOccupancy.occupancyLow; break;
                            case "occupancyMed": transitOccupancy = TransitVehicleOccupancy.occupancyMed; break;
                            case "occupancyHigh": transitOccupancy = TransitVehicleOccupancy.occupancyHigh; break;
                            case "occupancyNearlyFull": transitOccupancy = TransitVehicleOccupancy.occupancyNearlyFull; break;
                            case "occupancyFull": transitOccupancy = TransitVehicleOccupancy.occupancyFull; break;
                            default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '"+enumName+"'");
                            }
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitOccupancy.Value", "TransitVehicleOccupancy", "transitOccupancy", "TransitVehicleOccupancy", false);
                            throw;
                        }
            dec.EndTag("transitOccupancy");
            }
            else
                transitOccupancy = null;

            if (dec.HasStartTag("transitSchedule", false))
            {
                        try
                        {
                            // Read as a plain long with no -122..121 check.
                            transitSchedule = dec.DecodeLong();
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "transitSchedule.Value", "long", "transitSchedule", "DeltaTime", false);
                            throw;
                        }
            dec.EndTag("transitSchedule");
            }
            else
                transitSchedule = null;

            if (dec.HasStartTag("regional", false))
            {
                        try
                        {
                            // Entries are gathered locally and assigned only after the whole list
                            // has been read.
                            regionalType v265 = new regionalType();
                            try
                            {
                        // Loops while child elements remain. An empty regional element yields an
                        // empty list, which Validate would reject for size.
                        while (dec.HasMoreItems())
                        {
                        dec.StartTag("SEQUENCE");
                                    regionalType.Element v266 = new regionalType.Element();
                                    {
                                        dec.StartTag("regionId");
                                        try
                                        {
                                            // Read as an int with no 0..255 check. It is also the
                                            // key for the object-set lookup below.
                                            v266.regionId = dec.DecodeInt();
                                        }
                                        catch(Exception e)
                                        {
                                            Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                                "regionId", "int", "regionId", "RegionId", false);
                                            throw;
                                        }
                                        dec.EndTag("regionId");
                                    }
                                    {
                                        dec.StartTag("regExtValue");
                                        try
                                        {
                                        // Same choice as in PER: a known id with AutoDecode on
                                        // decodes into the record's type, and otherwise the raw
                                        // content is kept in an OpenType.
                                        REG_EXT_ID_AND_TYPE rec
                                        = ITS_Application.REGION.ObjectSets.Reg_RequestorDescription[v266.regionId];
                                        if (rec == null || !dec.Options.AutoDecode)
                                            v266.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                        else
                                            v266.regExtValue
                                            = dec.DecodeOpenType(
                                            rec.Type.CreateInstance());
                                        }
                                        catch(Exception e)
                                        {
                                            Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                                "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                            throw;
                                        }
                                        dec.EndTag("regExtValue");
                                    }
                        // An entry holds exactly regionId and regExtValue; any further child is an
                        // error that names its tag.
                        if (dec.HasMoreItems())
                            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '"+dec.StartTag()+"'");
                                // Added only after the entry is complete and has no extra
                                // children.
                                v265.Add(v266);
                        dec.EndTag("SEQUENCE");
                        }
                            }
                            catch (Exception e)
                            {
                                // v265.Count equals the index of the entry being read, because
                                // entries are added only when complete.
                                Lanviria.Asn1.Asn1Exception.AppendContext(e,
                                    "["+v265.Count+"]", "regionalType.Element", "#"+v265.Count, "SEQUENCE", false);
                                throw;
                            }
                            regional = v265;
                        }
                        catch(Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                            throw;
                        }
            dec.EndTag("regional");
            }
            else
                regional = null;

            }
            // Elements left after the known components are skipped one by one, so unknown
            // additions do not stop decoding.
            while (dec.HasMoreItems())
            {
                dec.SkipElement(dec.StartTag());
            }
		 		if (!decodeContentOnly)
				    dec.EndTag("RequestorDescription");
            }
            catch (Lanviria.Asn1.Asn1Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestorDescription", null, "RequestorDescription", false);
                throw;
            }
	    }

        #region Constructors
        /// <summary>
        /// Leaves every member null, so id must be set before Validate will accept the value.
        /// </summary>
        public RequestorDescription() {}
        #endregion Constructors
    } // RequestorDescription
}
