/*
 * Holds a lane-type value as a choice among eight bit-string alternatives, only one of which is
 * present at a time, and converts it to and from PER and XER encodings. The private pair _id and
 * _contained is the shared state: each typed setter stores its value and selects its alternative,
 * and every other member branches on Selected to decide which getter, size rule, tag name or
 * bit-name table applies. Validate checks presence and size rules, Copy rebuilds a new instance
 * through the setters, and the print, encode and decode overrides walk the same switch over the
 * selected alternative, adding field and type context to any exception before rethrowing it.
 */
namespace ITS_Application.DSRC
{
    using System;

    /// <summary>
    /// The data-contract name and namespace set how DataContractSerializer names this type; only
    /// members marked with DataMemberAttribute below take part in that form, and Selected is not
    /// one of them.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContractAttribute(Name="LaneTypeAttributes", Namespace="DSRC")]
    public class LaneTypeAttributes : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Tag of the current alternative. It starts as Unselected (0) because an enum field
        /// defaults to zero, and only the eight setters and Clear assign it, so it holds either 0
        /// or one of the eight defined values.
        /// </summary>
        private Id _id;
        /// <summary>
        /// One storage slot shared by all alternatives. Every setter overwrites it, so assigning
        /// crosswalk after vehicle discards the vehicle bits; the typed getters cast it back with
        /// `as`, which gives null if the slot holds anything other than a BitStringWithNamedBits.
        /// </summary>
        private object _contained;

        /// <summary>
        /// The numeric values, not the declaration order, are what the PER code uses: an
        /// alternative is written as its value minus one, so vehicleChosen (1) becomes index 0 and
        /// parkingChosen (8) becomes index 7, the largest value a three-bit field can carry.
        /// Unselected (0) marks an empty choice; Validate, Copy and EncodeXer all reject it.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// Value after construction and after Clear; while it is selected every typed getter
            /// returns null.
            /// </summary>
            Unselected = 0,
            parkingChosen = 8,
            trackedVehicleChosen = 7, 
            stripingChosen = 6, 
            medianChosen = 5, 
            sidewalkChosen = 4, 
            bikeLaneChosen = 3, 
            crosswalkChosen = 2, 
            vehicleChosen = 1
        }

        /// <summary>
        /// Read-only view of _id. Callers use it to find which typed property holds data, because
        /// every typed getter other than the selected one returns null.
        /// </summary>
        public Id Selected
        {
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// With EmitDefaultValue set to false, a data-contract serializer leaves out members whose
        /// value is null; because every getter except the selected one returns null, only the
        /// chosen alternative appears in that output. The seven properties that follow use the same
        /// pattern with their own tag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="vehicle", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits vehicle
        {
            // Returns the stored bits only while vehicle is the selected alternative; for any
            // other tag it returns null, even though _contained may hold bits set through another
            // property.
            get
            {
                if (_id == LaneTypeAttributes.Id.vehicleChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            // Assigning any value, null included, selects this alternative and replaces whatever
            // was stored before. A null assignment leaves Selected as vehicleChosen with no bits,
            // which Validate reports as a null component and PrintAsn1ValueNotation prints as a
            // placeholder.
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.vehicleChosen;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="crosswalk", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits crosswalk
        {
            get
            {
                if (_id == LaneTypeAttributes.Id.crosswalkChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.crosswalkChosen;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="bikeLane", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits bikeLane
        {
            get
            {
                if (_id == LaneTypeAttributes.Id.bikeLaneChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.bikeLaneChosen;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="sidewalk", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits sidewalk
        {
            get
            {
                if (_id == LaneTypeAttributes.Id.sidewalkChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.sidewalkChosen;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="median", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits median
        {
            get
            {
                if (_id == LaneTypeAttributes.Id.medianChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.medianChosen;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="striping", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits striping
        {
            get
            {
                if (_id == LaneTypeAttributes.Id.stripingChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.stripingChosen;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="trackedVehicle", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits trackedVehicle
        {
            get
            {
                if (_id == LaneTypeAttributes.Id.trackedVehicleChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.trackedVehicleChosen;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="parking", EmitDefaultValue=false)]
        public Lanviria.Asn1.BitStringWithNamedBits parking
        {
            get
            {
                if (_id == LaneTypeAttributes.Id.parkingChosen)
                {
                    return _contained as Lanviria.Asn1.BitStringWithNamedBits;
                }
                return null;
            }
            set
            {
                _contained = value;
                _id = LaneTypeAttributes.Id.parkingChosen;
            }
        }

        /// <summary>
        /// Returns the object to its constructed state, with no alternative and no stored value.
        /// DecodePer calls it when it reads an extension alternative that has no case here, so the
        /// decoded object ends up empty rather than keeping an earlier selection.
        /// </summary>
        public void Clear()
        {
            _id = LaneTypeAttributes.Id.Unselected;
            _contained = null;
        }

        /// <summary>
        /// Two instances are equal only when they have the exact same runtime type, carry the same
        /// tag, and their stored values are equal under object.Equals, so the content comparison
        /// depends on how the bit-string type implements Equals. Two empty instances compare equal
        /// because both tags are Unselected and both slots are null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (ReferenceEquals(this, right))
            {
                return true;
            }
            // Exact type comparison rather than `is`, so an instance of a derived type never
            // equals a base instance with identical content; it also guarantees the `as` cast
            // below yields a non-null reference.
            if (GetType() != right.GetType())
            {
                return false;
            }
            LaneTypeAttributes same = right as LaneTypeAttributes;
            if (_id != same._id)
            {
                return false;
            }
            // object.Equals handles a null slot on either side: two null values are equal, one
            // null and one non-null are not.
            return Equals(_contained, same._contained);
        }

        public override int GetHashCode()
        {
            // XOR of type, tag and stored value, the same parts Equals compares, so equal objects
            // hash alike as long as the stored type's GetHashCode agrees with its Equals. A null
            // slot contributes 0, so an empty instance hashes to the type hash XOR the hash of
            // Unselected.
            return (GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode()));
        }

        public override string GetAsn1TypeName()
        {
            // The same literal is passed as the type context by the catch blocks in this class.
            return "LaneTypeAttributes";
        }

        /// <summary>
        /// Throws on the first problem it finds and changes no state. Each alternative's catch
        /// appends the field name, its bit-string type and its ASN.1 type name, then the outer
        /// catch appends this type's name to the same exception, so a failure carries context from
        /// the field outward. Decoding does not call it, so a decoded value is only size-checked
        /// here or by whatever encoding form already fixed its size.
        /// </summary>
        public override void Validate()
        {
            try
            {
                switch (Selected)
                {
                    case LaneTypeAttributes.Id.vehicleChosen:
                        try
                        {
                            // A null here means a setter was given null: the tag names vehicle but
                            // there are no bits, which is reported as invalid data rather than as
                            // a size error.
                            if (((Lanviria.Asn1.BitStringWithNamedBits) vehicle) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            try
                            {
                                if (((Lanviria.Asn1.BitString) vehicle).Count != 8)
                                {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        catch (Exception exception)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception, "vehicle", "Lanviria.Asn1.BitStringWithNamedBits", "vehicle", "LaneAttributes-Vehicle", false);
                            // `throw;` rethrows the same exception object after context is
                            // attached, keeping its original stack trace, so the outer catch adds
                            // its context to that same object.
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.crosswalkChosen:
                        try
                        {
                            if (((Lanviria.Asn1.BitStringWithNamedBits) crosswalk) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            // The crosswalk value must hold exactly 16 (0x10) bits; a 15-bit or
                            // 17-bit string raises a constraint exception. Every alternative from
                            // here through parking uses the same 16-bit rule.
                            if (((Lanviria.Asn1.BitString) crosswalk).Count != 0x10)
                            {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception exception2)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception2, "crosswalk", "Lanviria.Asn1.BitStringWithNamedBits", "crosswalk", "LaneAttributes-Crosswalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.bikeLaneChosen:
                        try
                        {
                            if (((Lanviria.Asn1.BitStringWithNamedBits) bikeLane) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            if (((Lanviria.Asn1.BitString) bikeLane).Count != 0x10)
                            {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception exception3)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception3, "bikeLane", "Lanviria.Asn1.BitStringWithNamedBits", "bikeLane", "LaneAttributes-Bike", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.sidewalkChosen:
                        try
                        {
                            if (((Lanviria.Asn1.BitStringWithNamedBits) sidewalk) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            if (((Lanviria.Asn1.BitString) sidewalk).Count != 0x10)
                            {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception exception4)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception4, "sidewalk", "Lanviria.Asn1.BitStringWithNamedBits", "sidewalk", "LaneAttributes-Sidewalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.medianChosen:
                        try
                        {
                            if (((Lanviria.Asn1.BitStringWithNamedBits) median) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            if (((Lanviria.Asn1.BitString) median).Count != 0x10)
                            {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception exception5)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception5, "median", "Lanviria.Asn1.BitStringWithNamedBits", "median", "LaneAttributes-Barrier", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.stripingChosen:
                        try
                        {
                            if (((Lanviria.Asn1.BitStringWithNamedBits) striping) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            if (((Lanviria.Asn1.BitString) striping).Count != 0x10)
                            {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception exception6)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception6, "striping", "Lanviria.Asn1.BitStringWithNamedBits", "striping", "LaneAttributes-Striping", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.trackedVehicleChosen:
                        try
                        {
                            if (((Lanviria.Asn1.BitStringWithNamedBits) trackedVehicle) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            if (((Lanviria.Asn1.BitString) trackedVehicle).Count != 0x10)
                            {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception exception7)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception7, "trackedVehicle", "Lanviria.Asn1.BitStringWithNamedBits", "trackedVehicle", "LaneAttributes-TrackedVehicle", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.parkingChosen:
                        try
                        {
                            if (((Lanviria.Asn1.BitStringWithNamedBits) parking) == null)
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            if (((Lanviria.Asn1.BitString) parking).Count != 0x10)
                            {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (Exception exception8)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception8, "parking", "Lanviria.Asn1.BitStringWithNamedBits", "parking", "LaneAttributes-Parking", false);
                            throw;
                        }
                        break;

                    default:
                        // Reached only for Unselected, since each non-zero tag the fields can hold
                        // has its own case; an empty choice counts as invalid data.
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception exception)
            {
                // This catch also receives the exceptions rethrown by the inner catches and the
                // one thrown by the default case, so every failure gets this type's context once,
                // on top of any field context.
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "LaneTypeAttributes", null, "LaneTypeAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance and assigns a copied bit string through the matching setter, which
        /// also sets the new object's tag, so the copy has the same selection without writing _id
        /// directly. How deep the copy goes is decided by CopyUtil.CopyBitString. An empty instance
        /// cannot be copied: the default case throws for Unselected.
        /// </summary>
        public override object Copy()
        {
            LaneTypeAttributes componentOf = new LaneTypeAttributes();
            switch (Selected)
            {
                case LaneTypeAttributes.Id.vehicleChosen:
                    componentOf.vehicle = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(vehicle);
                    break;

                case LaneTypeAttributes.Id.crosswalkChosen:
                    componentOf.crosswalk = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(crosswalk);
                    break;

                case LaneTypeAttributes.Id.bikeLaneChosen:
                    componentOf.bikeLane = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(bikeLane);
                    break;

                case LaneTypeAttributes.Id.sidewalkChosen:
                    componentOf.sidewalk = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(sidewalk);
                    break;

                case LaneTypeAttributes.Id.medianChosen:
                    componentOf.median = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(median);
                    break;

                case LaneTypeAttributes.Id.stripingChosen:
                    componentOf.striping = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(striping);
                    break;

                case LaneTypeAttributes.Id.trackedVehicleChosen:
                    componentOf.trackedVehicle = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(trackedVehicle);
                    break;

                case LaneTypeAttributes.Id.parkingChosen:
                    componentOf.parking = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(parking);
                    break;

                default:
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return componentOf;
        }

        /// <summary>
        /// Maps a bit position of the vehicle bit string to its display name and is passed as a
        /// GetBitName delegate by PrintAsn1ValueNotation; positions 0 to 7 have names and any other
        /// index yields null.
        /// </summary>
        private static string VehicleBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "isVehicleRevocableLane";
                case 1:
                    return "isVehicleFlyOverLane";
                case 2:
                    return "hovLaneUseOnly";
                case 3:
                    return "restrictedToBusUse";
                case 4:
                    return "restrictedToTaxiUse";
                case 5:
                    return "restrictedFromPublicUse";
                case 6:
                    return "hasIRbeaconCoverage";
                case 7:
                    return "permissionOnRequest";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Crosswalk names cover positions 0 to 8; indexes 9 to 15, which the 16-bit size rule
        /// allows, and any other index return null.
        /// </summary>
        private static string CrosswalkBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "crosswalkRevocableLane";
                case 1:
                    return "bicyleUseAllowed";
                case 2:
                    return "isXwalkFlyOverLane";
                case 3:
                    return "fixedCycleTime";
                case 4:
                    return "biDirectionalCycleTimes";
                case 5:
                    return "hasPushToWalkButton";
                case 6:
                    return "audioSupport";
                case 7:
                    return "rfSignalRequestPresent";
                case 8:
                    return "unsignalizedSegmentsPresent";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Bike-lane names cover positions 0 to 6; any higher or negative index returns null.
        /// </summary>
        private static string BikeLaneBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "bikeRevocableLane";
                case 1:
                    return "pedestrianUseAllowed";
                case 2:
                    return "isBikeFlyOverLane";
                case 3:
                    return "fixedCycleTime";
                case 4:
                    return "biDirectionalCycleTimes";
                case 5:
                    return "isolatedByBarrier";
                case 6:
                    return "unsignalizedSegmentsPresent";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Sidewalk names cover only positions 0 to 3; every other index, including 4 to 15,
        /// returns null.
        /// </summary>
        private static string SidewalkBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "sidewalk-RevocableLane";
                case 1:
                    return "bicyleUseAllowed";
                case 2:
                    return "isSidewalkFlyOverLane";
                case 3:
                    return "walkBikes";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Median names cover positions 0 to 9, the widest table here; other indexes return null.
        /// </summary>
        private static string MedianBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "median-RevocableLane";
                case 1:
                    return "median";
                case 2:
                    return "whiteLineHashing";
                case 3:
                    return "stripedLines";
                case 4:
                    return "doubleStripedLines";
                case 5:
                    return "trafficCones";
                case 6:
                    return "constructionBarrier";
                case 7:
                    return "trafficChannels";
                case 8:
                    return "lowCurbs";
                case 9:
                    return "highCurbs";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Striping names cover positions 0 to 5; other indexes return null.
        /// </summary>
        private static string StripingBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "stripeToConnectingLanesRevocableLane";
                case 1:
                    return "stripeDrawOnLeft";
                case 2:
                    return "stripeDrawOnRight";
                case 3:
                    return "stripeToConnectingLanesLeft";
                case 4:
                    return "stripeToConnectingLanesRight";
                case 5:
                    return "stripeToConnectingLanesAhead";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tracked-vehicle names cover positions 0 to 4; other indexes return null.
        /// </summary>
        private static string TrackedVehicleBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "spec-RevocableLane";
                case 1:
                    return "spec-commuterRailRoadTrack";
                case 2:
                    return "spec-lightRailRoadTrack";
                case 3:
                    return "spec-heavyRailRoadTrack";
                case 4:
                    return "spec-otherRailType";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Parking names cover positions 0 to 6; other indexes return null.
        /// </summary>
        private static string ParkingBitName(int index)
        {
            switch (index)
            {
                case 0:
                    return "parkingRevocableLane";
                case 1:
                    return "parallelParkingInUse";
                case 2:
                    return "headInParkingInUse";
                case 3:
                    return "doNotParkZone";
                case 4:
                    return "parkingForBusUse";
                case 5:
                    return "parkingForTaxiUse";
                case 6:
                    return "noPublicParkingUse";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes the selected alternative as its field name, a colon, then its bits, handing the
        /// matching bit-name function to PrintBitString so that positions can be shown by name.
        /// Unlike Validate it does not reject bad states: Unselected prints "&lt;unknown
        /// choice&gt;" and a null value prints a fixed placeholder. An exception from the helper is
        /// rethrown after the catch resets its indent.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (Selected)
                {
                    case LaneTypeAttributes.Id.vehicleChosen:
                        prt.Write<string>("vehicle : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) vehicle) != null)
                        {
                            prt.PrintBitString(vehicle, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(VehicleBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    case LaneTypeAttributes.Id.crosswalkChosen:
                        prt.Write<string>("crosswalk : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) crosswalk) != null)
                        {
                            prt.PrintBitString(crosswalk, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(CrosswalkBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    case LaneTypeAttributes.Id.bikeLaneChosen:
                        prt.Write<string>("bikeLane : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) bikeLane) != null)
                        {
                            prt.PrintBitString(bikeLane, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(BikeLaneBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    case LaneTypeAttributes.Id.sidewalkChosen:
                        prt.Write<string>("sidewalk : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) sidewalk) != null)
                        {
                            prt.PrintBitString(sidewalk, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(SidewalkBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    case LaneTypeAttributes.Id.medianChosen:
                        prt.Write<string>("median : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) median) != null)
                        {
                            prt.PrintBitString(median, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(MedianBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    case LaneTypeAttributes.Id.stripingChosen:
                        prt.Write<string>("striping : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) striping) != null)
                        {
                            prt.PrintBitString(striping, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(StripingBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    case LaneTypeAttributes.Id.trackedVehicleChosen:
                        prt.Write<string>("trackedVehicle : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) trackedVehicle) != null)
                        {
                            prt.PrintBitString(trackedVehicle, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(TrackedVehicleBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    case LaneTypeAttributes.Id.parkingChosen:
                        prt.Write<string>("parking : ");
                        if (((Lanviria.Asn1.BitStringWithNamedBits) parking) != null)
                        {
                            prt.PrintBitString(parking, new Lanviria.Asn1.Internal.ValueNotationHelper.GetBitName(ParkingBitName));
                        }
                        else
                        {
                            prt.Write<string>("<<<NULL>>>");
                        }
                        break;

                    default:
                        prt.Write<string>("<unknown choice>");
                        break;
                }
            }
            catch (Exception)
            {
                // The helper's indent is reset before the rethrow, so the helper is not left at
                // the indent of the value that failed part-way.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form in this order: one extension bit, the alternative's index, then the
        /// value. The vehicle value carries its own size-extension bit and the other seven are
        /// fixed 16-bit strings, so the decoder must apply the same per-alternative rules in the
        /// same order. Any exception gets field context from the inner catch and type context from
        /// the outer one.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // bout is a side buffer used only for an extension alternative, whose value is
                // written as a length-prefixed octet string; output keeps the encoder's real
                // stream so it can be put back afterwards.
                Lanviria.Asn1.Internal.ArrayBitOutput bout = new Lanviria.Asn1.Internal.ArrayBitOutput();
                Lanviria.Asn1.Internal.IBitOutput output = enc.Output;
                // Tags 1 to 8 give root indexes 0 to 7, so isExtension is false for each of them
                // and a single false bit precedes the three-bit index; for example sidewalkChosen
                // (4) writes a 0 bit and then index 3. A tag of 9 or more would take the extension
                // path and be written as tag minus 9 with a normally small integer.
                bool isExtension = ((int) Selected) - 1 >= 8;
                enc.EncodeBool(isExtension);
                if (isExtension)
                {
                    enc.EncodeNormSmallNonNegativeInteger(((int) Selected) - 9);
                }
                else
                {
                    enc.Output.Write3BitInt(((int) Selected) - 1);
                }
                // Redirecting the encoder's output means the value encoded by the switch below
                // lands in bout instead of the real stream.
                if (isExtension)
                {
                    enc.Output = bout;
                }
                switch (Selected)
                {
                    case LaneTypeAttributes.Id.vehicleChosen:
                        try
                        {
                            // The vehicle size is extensible: when the bits fit the fixed 8-bit
                            // form, a false bit is followed by exactly 8 bits with no length;
                            // otherwise a true bit is followed by the unconstrained form, which
                            // carries its own length. DecodePer reads the same bit to pick between
                            // the two forms.
                            bool extendedSize = !enc.BitStringWithNamedBitFits(vehicle, 8, 8);
                            enc.EncodeBool(extendedSize);
                            if (extendedSize)
                            {
                                enc.EncodeBitStringWithNamedBits(vehicle);
                            }
                            else
                            {
                                enc.EncodeBitStringWithNamedBits(vehicle, 8);
                            }
                        }
                        catch (Exception exception)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception, "vehicle", "Lanviria.Asn1.BitStringWithNamedBits", "vehicle", "LaneAttributes-Vehicle", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.crosswalkChosen:
                        try
                        {
                            // Crosswalk and every alternative after it are written as fixed 16-bit
                            // strings with no length and no size-extension bit, so the decoder
                            // must read exactly 16 bits for them.
                            enc.EncodeBitStringWithNamedBits(crosswalk, 0x10);
                        }
                        catch (Exception exception2)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception2, "crosswalk", "Lanviria.Asn1.BitStringWithNamedBits", "crosswalk", "LaneAttributes-Crosswalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.bikeLaneChosen:
                        try
                        {
                            enc.EncodeBitStringWithNamedBits(bikeLane, 0x10);
                        }
                        catch (Exception exception3)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception3, "bikeLane", "Lanviria.Asn1.BitStringWithNamedBits", "bikeLane", "LaneAttributes-Bike", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.sidewalkChosen:
                        try
                        {
                            enc.EncodeBitStringWithNamedBits(sidewalk, 0x10);
                        }
                        catch (Exception exception4)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception4, "sidewalk", "Lanviria.Asn1.BitStringWithNamedBits", "sidewalk", "LaneAttributes-Sidewalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.medianChosen:
                        try
                        {
                            enc.EncodeBitStringWithNamedBits(median, 0x10);
                        }
                        catch (Exception exception5)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception5, "median", "Lanviria.Asn1.BitStringWithNamedBits", "median", "LaneAttributes-Barrier", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.stripingChosen:
                        try
                        {
                            enc.EncodeBitStringWithNamedBits(striping, 0x10);
                        }
                        catch (Exception exception6)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception6, "striping", "Lanviria.Asn1.BitStringWithNamedBits", "striping", "LaneAttributes-Striping", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.trackedVehicleChosen:
                        try
                        {
                            enc.EncodeBitStringWithNamedBits(trackedVehicle, 0x10);
                        }
                        catch (Exception exception7)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception7, "trackedVehicle", "Lanviria.Asn1.BitStringWithNamedBits", "trackedVehicle", "LaneAttributes-TrackedVehicle", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.parkingChosen:
                        try
                        {
                            enc.EncodeBitStringWithNamedBits(parking, 0x10);
                        }
                        catch (Exception exception8)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception8, "parking", "Lanviria.Asn1.BitStringWithNamedBits", "parking", "LaneAttributes-Parking", false);
                            throw;
                        }
                        break;

                    default:
                        // Unselected ends here; by this point the extension bit and an index have
                        // already been written to the encoder's output.
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                // CompleteEncoding runs while the output still points at bout, so it applies to
                // the buffered value; then the real stream is restored and the buffer is written
                // as one octet string, whose length prefix lets a reader step over the value
                // without knowing its type.
                if (isExtension)
                {
                    enc.CompleteEncoding();
                    enc.Output = output;
                    enc.EncodeOctetString(bout.Consolidate());
                }
            }
            catch (Exception exception)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "LaneTypeAttributes", null, "LaneTypeAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the form EncodePer writes and stores the value through the matching setter, which
        /// also sets the tag. Any exception gets field context and then type context, as in the
        /// encoder.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                var choice = 0;
                // A false bit means a root alternative: three bits give index 0 to 7 and adding 1
                // restores the tag, so a read value of 5 gives tag 6, stripingChosen. A true bit
                // means an extension alternative, whose index is offset by 9 so it lands beyond
                // every root tag.
                bool isExtension = dec.DecodeBool();
                var lengthComplete = true;
                Lanviria.Asn1.Internal.IBitInput input;
                var count = 0;
                if (isExtension)
                {
                    choice = dec.DecodeNormSmallNonNegativeInteger() + 9;
                }
                else
                {
                    choice = dec.Input.Read3BitInt() + 1;
                    if (choice > 8)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                }
                // An extension value is wrapped in a length-prefixed octet string and count
                // receives that length in octets. When the length is reported incomplete, the
                // content is read with DecodeOctetStringFrag and wrapped in an ArrayBitInput, and
                // decoding of the value continues from that array instead of the stream.
                if (isExtension)
                {
                    count = dec.DecodeLength(out lengthComplete);
                }
                // Saves the stream in use before any switch to an array, so it can be restored at
                // the end whichever branch runs.
                input = dec.Input;
                if (!lengthComplete)
                {
                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(count));
                    lengthComplete = false;
                }
                // Position just before the value, compared with the position after it to find how
                // many of the extension's bits the value consumed.
                int index = dec.Input.BitsRead();
                switch (((Id) choice))
                {
                    case LaneTypeAttributes.Id.vehicleChosen:
                        try
                        {
                            Lanviria.Asn1.BitStringWithNamedBits bits;
                            // Mirrors the vehicle size bit written by EncodePer: true means the
                            // unconstrained form with its own length, false means exactly 8 bits.
                            if (dec.Input.ReadBool())
                            {
                                bits = dec.DecodeBitStringWithNamedBits();
                            }
                            else
                            {
                                bits = dec.DecodeBitStringWithNamedBits(8);
                            }
                            vehicle = bits;
                        }
                        catch (Exception exception)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception, "vehicle", "Lanviria.Asn1.BitStringWithNamedBits", "vehicle", "LaneAttributes-Vehicle", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.crosswalkChosen:
                        try
                        {
                            // Fixed 16-bit read, matching the encoder's fixed form for crosswalk
                            // and every alternative after it.
                            crosswalk = dec.DecodeBitStringWithNamedBits(0x10);
                        }
                        catch (Exception exception2)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception2, "crosswalk", "Lanviria.Asn1.BitStringWithNamedBits", "crosswalk", "LaneAttributes-Crosswalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.bikeLaneChosen:
                        try
                        {
                            bikeLane = dec.DecodeBitStringWithNamedBits(0x10);
                        }
                        catch (Exception exception3)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception3, "bikeLane", "Lanviria.Asn1.BitStringWithNamedBits", "bikeLane", "LaneAttributes-Bike", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.sidewalkChosen:
                        try
                        {
                            sidewalk = dec.DecodeBitStringWithNamedBits(0x10);
                        }
                        catch (Exception exception4)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception4, "sidewalk", "Lanviria.Asn1.BitStringWithNamedBits", "sidewalk", "LaneAttributes-Sidewalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.medianChosen:
                        try
                        {
                            median = dec.DecodeBitStringWithNamedBits(0x10);
                        }
                        catch (Exception exception5)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception5, "median", "Lanviria.Asn1.BitStringWithNamedBits", "median", "LaneAttributes-Barrier", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.stripingChosen:
                        try
                        {
                            striping = dec.DecodeBitStringWithNamedBits(0x10);
                        }
                        catch (Exception exception6)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception6, "striping", "Lanviria.Asn1.BitStringWithNamedBits", "striping", "LaneAttributes-Striping", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.trackedVehicleChosen:
                        try
                        {
                            trackedVehicle = dec.DecodeBitStringWithNamedBits(0x10);
                        }
                        catch (Exception exception7)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception7, "trackedVehicle", "Lanviria.Asn1.BitStringWithNamedBits", "trackedVehicle", "LaneAttributes-TrackedVehicle", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.parkingChosen:
                        try
                        {
                            parking = dec.DecodeBitStringWithNamedBits(0x10);
                        }
                        catch (Exception exception8)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception8, "parking", "Lanviria.Asn1.BitStringWithNamedBits", "parking", "LaneAttributes-Parking", false);
                            throw;
                        }
                        break;

                    // An extension tag of 9 or more matches no case; it is accepted and the object
                    // is cleared instead of failing, so an unknown alternative yields an empty
                    // value. Without the extension bit, a tag with no case is reported as a bad
                    // encoding.
                    default:
                        if (!isExtension)
                        {
                            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                        }
                        Clear();
                        break;
                }
                if (lengthComplete && isExtension)
                {
                    // Moves past whatever the value left unread inside its octets; for an unknown
                    // extension of count 2 nothing was consumed, so 2 × 8 − 0 = 16 bits are
                    // skipped and the stream is left at the next field. It is skipped for
                    // fragmented content, which was read into a separate array.
                    dec.Input.SkipBits((count * 8) - (dec.Input.BitsRead() - index));
                }
                // Puts back the stream saved earlier, undoing the switch to an ArrayBitInput for
                // fragmented content; on the root path it reassigns the same object.
                dec.Input = input;
            }
            catch (Exception exception)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "LaneTypeAttributes", null, "LaneTypeAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the XER form: an optional outer LaneTypeAttributes element, then one child
        /// element named after the selected alternative holding its bits. When encodeContentOnly is
        /// true the outer start and end tags are left out and only the child element is written.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("LaneTypeAttributes");
                }
                switch (Selected)
                {
                    case LaneTypeAttributes.Id.vehicleChosen:
                        try
                        {
                            enc.StartTag("vehicle");
                            enc.EncodeBitString(vehicle);
                            enc.EndTag("vehicle");
                        }
                        catch (Exception exception)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception, "vehicle", "Lanviria.Asn1.BitStringWithNamedBits", "vehicle", "LaneAttributes-Vehicle", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.crosswalkChosen:
                        try
                        {
                            enc.StartTag("crosswalk");
                            enc.EncodeBitString(crosswalk);
                            enc.EndTag("crosswalk");
                        }
                        catch (Exception exception2)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception2, "crosswalk", "Lanviria.Asn1.BitStringWithNamedBits", "crosswalk", "LaneAttributes-Crosswalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.bikeLaneChosen:
                        try
                        {
                            enc.StartTag("bikeLane");
                            enc.EncodeBitString(bikeLane);
                            enc.EndTag("bikeLane");
                        }
                        catch (Exception exception3)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception3, "bikeLane", "Lanviria.Asn1.BitStringWithNamedBits", "bikeLane", "LaneAttributes-Bike", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.sidewalkChosen:
                        try
                        {
                            enc.StartTag("sidewalk");
                            enc.EncodeBitString(sidewalk);
                            enc.EndTag("sidewalk");
                        }
                        catch (Exception exception4)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception4, "sidewalk", "Lanviria.Asn1.BitStringWithNamedBits", "sidewalk", "LaneAttributes-Sidewalk", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.medianChosen:
                        try
                        {
                            enc.StartTag("median");
                            enc.EncodeBitString(median);
                            enc.EndTag("median");
                        }
                        catch (Exception exception5)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception5, "median", "Lanviria.Asn1.BitStringWithNamedBits", "median", "LaneAttributes-Barrier", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.stripingChosen:
                        try
                        {
                            enc.StartTag("striping");
                            enc.EncodeBitString(striping);
                            enc.EndTag("striping");
                        }
                        catch (Exception exception6)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception6, "striping", "Lanviria.Asn1.BitStringWithNamedBits", "striping", "LaneAttributes-Striping", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.trackedVehicleChosen:
                        try
                        {
                            enc.StartTag("trackedVehicle");
                            enc.EncodeBitString(trackedVehicle);
                            enc.EndTag("trackedVehicle");
                        }
                        catch (Exception exception7)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception7, "trackedVehicle", "Lanviria.Asn1.BitStringWithNamedBits", "trackedVehicle", "LaneAttributes-TrackedVehicle", false);
                            throw;
                        }
                        break;

                    case LaneTypeAttributes.Id.parkingChosen:
                        try
                        {
                            enc.StartTag("parking");
                            enc.EncodeBitString(parking);
                            enc.EndTag("parking");
                        }
                        catch (Exception exception8)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception8, "parking", "Lanviria.Asn1.BitStringWithNamedBits", "parking", "LaneAttributes-Parking", false);
                            throw;
                        }
                        break;

                    default:
                        // Unselected has no child element to write, so it throws; the outer start
                        // tag may already have been written by then.
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("LaneTypeAttributes");
                }
            }
            catch (Exception exception)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "LaneTypeAttributes", null, "LaneTypeAttributes", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the XER form. The name of the child element, not any stored tag, decides the
        /// alternative, and the matching setter then selects it. decodeContentOnly mirrors the
        /// encoder's flag and skips the outer LaneTypeAttributes tags.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("LaneTypeAttributes");
                }
                // The next start tag's name picks the alternative. Each bit string below is
                // decoded with no size argument, so no 8-bit or 16-bit rule is applied here; those
                // size rules are checked only in Validate.
                string str = dec.StartTag();
                switch (str)
                {
                    case "vehicle":
                        try
                        {
                            vehicle = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception, "vehicle", "Lanviria.Asn1.BitStringWithNamedBits", "vehicle", "LaneAttributes-Vehicle", false);
                            throw;
                        }
                        break;

                    case "crosswalk":
                        try
                        {
                            crosswalk = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception2)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception2, "crosswalk", "Lanviria.Asn1.BitStringWithNamedBits", "crosswalk", "LaneAttributes-Crosswalk", false);
                            throw;
                        }
                        break;

                    case "bikeLane":
                        try
                        {
                            bikeLane = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception3)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception3, "bikeLane", "Lanviria.Asn1.BitStringWithNamedBits", "bikeLane", "LaneAttributes-Bike", false);
                            throw;
                        }
                        break;

                    case "sidewalk":
                        try
                        {
                            sidewalk = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception4)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception4, "sidewalk", "Lanviria.Asn1.BitStringWithNamedBits", "sidewalk", "LaneAttributes-Sidewalk", false);
                            throw;
                        }
                        break;

                    case "median":
                        try
                        {
                            median = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception5)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception5, "median", "Lanviria.Asn1.BitStringWithNamedBits", "median", "LaneAttributes-Barrier", false);
                            throw;
                        }
                        break;

                    case "striping":
                        try
                        {
                            striping = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception6)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception6, "striping", "Lanviria.Asn1.BitStringWithNamedBits", "striping", "LaneAttributes-Striping", false);
                            throw;
                        }
                        break;

                    case "trackedVehicle":
                        try
                        {
                            trackedVehicle = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception7)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception7, "trackedVehicle", "Lanviria.Asn1.BitStringWithNamedBits", "trackedVehicle", "LaneAttributes-TrackedVehicle", false);
                            throw;
                        }
                        break;

                    case "parking":
                        try
                        {
                            parking = dec.DecodeBitStringWithNamedBits();
                        }
                        catch (Exception exception8)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(exception8, "parking", "Lanviria.Asn1.BitStringWithNamedBits", "parking", "LaneAttributes-Parking", false);
                            throw;
                        }
                        break;

                    default:
                        // An unrecognised element is skipped and the current selection is left
                        // unchanged; setting str to null keeps the end-tag read below from running
                        // for that element.
                        dec.SkipElement(str);
                        str = null;
                        break;
                }
                if (str != null)
                {
                    dec.EndTag(str);
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("LaneTypeAttributes");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception exception)
            {
                // This catch takes only Asn1Exception, so here, unlike the other methods,
                // exceptions of any other type pass through without the type context being
                // appended.
                Lanviria.Asn1.Asn1Exception.AppendContext(exception, "", "LaneTypeAttributes", null, "LaneTypeAttributes", false);
                throw;
            }
        }
    }
}
