/*
 * Holds one vehicle's fast-changing motion state as an ASN.1 SEQUENCE of nine required and seven
 * optional fields, and supplies the overrides the Lanviria.Asn1 base type expects for it: value
 * equality and hashing, constraint validation, deep copying, value-notation printing, and PER and
 * XER encoding and decoding. All of these methods walk the fields in the same declaration order.
 * In the PER form a seven-bit presence preamble comes first, then the required fields, then only
 * the optional fields whose bit is set. In the XER form an element is only written or read for an
 * optional field that is non-null. Each field step wraps its failure with that field's context,
 * and an outer catch adds the type's context, so an error reports its full path.
 */
namespace ITS_Application.CAM_PDU_Descriptions
{
    using System;

    /// <summary>
    /// Serializable and the data contract let the object also travel through .NET serializers,
    /// apart from the ASN.1 codecs. The contract namespace and name mirror the ASN.1 module and
    /// type names, so contract-based output stays aligned with the ASN.1 naming.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="CAM-PDU-Descriptions", Name="BasicVehicleContainerHighFrequency")]
    public class BasicVehicleContainerHighFrequency : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required component, with IsRequired set on its data contract member. Validate rejects
        /// null here, and the PER and XER encoders write it unconditionally, so a null value fails
        /// at encode time instead of being skipped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="heading", IsRequired=true)]
        public ITS_Application.ITS_Container.Heading heading
        {
            get;
            set;
        }

        /// <summary>
        /// Required like heading. Its own Validate is called from this type's Validate, and the
        /// codecs delegate its bits or element body to the Speed type itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="speed", IsRequired=true)]
        public ITS_Application.ITS_Container.Speed speed
        {
            get;
            set;
        }

        /// <summary>
        /// Plain enum held by value, so it can never be null. Validate still accepts only forward,
        /// backward and unavailable. A cast integer outside those three fails validation and XER
        /// encoding, while the printer falls back to writing the raw number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="driveDirection", IsRequired=true)]
        public ITS_Application.ITS_Container.DriveDirection driveDirection { get; set; }


        /// <summary>
        /// Required component type. On decode a fresh VehicleLength instance is created and filled,
        /// then assigned, so a failed decode leaves the previous value in place.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="vehicleLength", IsRequired=true)]
        public ITS_Application.ITS_Container.VehicleLength vehicleLength
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as a bare int, not a wrapper type, so its constraints live in this class.
        /// Validate allows 1 to 62. PER writes the value minus 1 in six bits, and the printer names
        /// 1, 61 and 62.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="vehicleWidth", IsRequired=true)]
        public int vehicleWidth { get; set; }


        /// <summary>
        /// Required. Encoded between vehicleWidth and curvature; the PER bit layout depends on this
        /// order, so moving the property would not change the wire order, but the codec methods
        /// must be kept in this sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="longitudinalAcceleration", IsRequired=true)]
        public ITS_Application.ITS_Container.LongitudinalAcceleration longitudinalAcceleration
        {
            get;
            set;
        }

        /// <summary>
        /// Required component. It is followed on the wire by curvatureCalculationMode, and both
        /// decoders fill them in that order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="curvature", IsRequired=true)]
        public ITS_Application.ITS_Container.Curvature curvature
        {
            get;
            set;
        }

        /// <summary>
        /// Extensible enum: PER uses the extension-aware encoder and decoder with the SortedEnum14
        /// tables. XER decoding maps any unknown name to UnknownExtensionEnum14 instead of failing,
        /// unlike driveDirection.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="curvatureCalculationMode", IsRequired=true)]
        public ITS_Application.ITS_Container.CurvatureCalculationMode curvatureCalculationMode { get; set; }


        /// <summary>
        /// Last of the required fields. Every optional field after it is gated by a presence bit in
        /// the PER preamble.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="yawRate", IsRequired=true)]
        public ITS_Application.ITS_Container.YawRate yawRate
        {
            get;
            set;
        }

        /// <summary>
        /// Optional bit string with seven named bits, flagged by preamble bit 0x80. When present it
        /// must hold exactly seven bits (Count == 7), checked by Validate. The printer names bit 0
        /// brakePedalEngaged through bit 6 speedLimiterEngaged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="accelerationControl")]
        public Lanviria.Asn1.BitStringWithNamedBits accelerationControl
        {
            get;
            set;
        }

        /// <summary>
        /// Optional, null means absent (preamble bit 0x40). The allowed range is -1 to 14, and PER
        /// stores the value plus 1 in four bits, which covers exactly 0 to 15.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="lanePosition")]
        public long? lanePosition { get; set; }


        /// <summary>
        /// Optional component (preamble bit 0x20). Only validated and encoded when non-null, and
        /// decoders reset it to null when the field is absent so a reused instance does not keep
        /// stale data.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="steeringWheelAngle")]
        public ITS_Application.ITS_Container.SteeringWheelAngle steeringWheelAngle
        {
            get;
            set;
        }

        /// <summary>
        /// Optional component flagged by preamble bit 0x10. It follows the same null-means-absent
        /// rule as the other optional reference fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="lateralAcceleration")]
        public ITS_Application.ITS_Container.LateralAcceleration lateralAcceleration
        {
            get;
            set;
        }

        /// <summary>
        /// Optional component flagged by preamble bit 0x08.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="verticalAcceleration")]
        public ITS_Application.ITS_Container.VerticalAcceleration verticalAcceleration
        {
            get;
            set;
        }

        /// <summary>
        /// Optional int, null meaning absent (preamble bit 0x04). Valid values are 0 to 7, which
        /// fill a three-bit PER field exactly. The printer names 0, 1 and 2 as unavailable,
        /// performanceClassA and performanceClassB.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="performanceClass")]
        public int? performanceClass { get; set; }


        /// <summary>
        /// Optional component flagged by preamble bit 0x02, the last of the seven presence bits.
        /// The low bit 0x01 of the preamble byte is never written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="cenDsrcTollingZone")]
        public ITS_Application.ITS_Container.CenDsrcTollingZone cenDsrcTollingZone
        {
            get;
            set;
        }

        #region ValueComparison
        /// <summary>
        /// Field-by-field value equality over all sixteen fields. Reference fields are equal when
        /// both are null or when the left one's Equals accepts the right one. Enums and ints
        /// compare by value, and nullable ints must agree on both HasValue and value.
        /// </summary>
        public override bool Equals(object right)
        {
            // A null argument is unequal by definition. Checking it first keeps the later GetType
            // call on right from throwing.
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;

            // Exact runtime type match is required, so an instance of a derived class never equals
            // a base instance even when all shared fields match. This also makes the cast below
            // safe.
            if (this.GetType() != right.GetType()) return false;
            BasicVehicleContainerHighFrequency __tmp = (BasicVehicleContainerHighFrequency) right;

            // Null-aware comparison pattern used for every reference field. If this side is
            // non-null, its Equals decides. If this side is null, the other side must be null too.
            // Example: this.heading null and other heading set gives false.
            if (this.heading != null)
            {
                if (!this.heading.Equals(__tmp.heading)) return false;
            }
            else if (__tmp.heading != null)
                return false;

            if (this.speed != null)
            {
                if (!this.speed.Equals(__tmp.speed)) return false;
            }
            else if (__tmp.speed != null)
                return false;

            // Enum fields have no null state, so a direct inequality check is enough.
            if (this.driveDirection != __tmp.driveDirection) return false;

            if (this.vehicleLength != null)
            {
                if (!this.vehicleLength.Equals(__tmp.vehicleLength)) return false;
            }
            else if (__tmp.vehicleLength != null)
                return false;

            if (this.vehicleWidth != __tmp.vehicleWidth) return false;

            if (this.longitudinalAcceleration != null)
            {
                if (!this.longitudinalAcceleration.Equals(__tmp.longitudinalAcceleration)) return false;
            }
            else if (__tmp.longitudinalAcceleration != null)
                return false;

            if (this.curvature != null)
            {
                if (!this.curvature.Equals(__tmp.curvature)) return false;
            }
            else if (__tmp.curvature != null)
                return false;

            if (this.curvatureCalculationMode != __tmp.curvatureCalculationMode) return false;

            if (this.yawRate != null)
            {
                if (!this.yawRate.Equals(__tmp.yawRate)) return false;
            }
            else if (__tmp.yawRate != null)
                return false;

            if (this.accelerationControl != null)
            {
                if (!this.accelerationControl.Equals(__tmp.accelerationControl)) return false;
            }
            else if (__tmp.accelerationControl != null)
                return false;

            // Nullable comparison: both absent is equal, one absent is unequal, and both present
            // compares the long values. For example, a lanePosition of 3 against null returns
            // false.
            if (this.lanePosition.HasValue)
            {
                if (__tmp.lanePosition.HasValue)
                {
                    if (this.lanePosition.Value != __tmp.lanePosition.Value) return false;
                }
                else
                    return false;
            }
            else if (__tmp.lanePosition.HasValue)
                return false;

            if (this.steeringWheelAngle != null)
            {
                if (!this.steeringWheelAngle.Equals(__tmp.steeringWheelAngle)) return false;
            }
            else if (__tmp.steeringWheelAngle != null)
                return false;

            if (this.lateralAcceleration != null)
            {
                if (!this.lateralAcceleration.Equals(__tmp.lateralAcceleration)) return false;
            }
            else if (__tmp.lateralAcceleration != null)
                return false;

            if (this.verticalAcceleration != null)
            {
                if (!this.verticalAcceleration.Equals(__tmp.verticalAcceleration)) return false;
            }
            else if (__tmp.verticalAcceleration != null)
                return false;

            // Same three-way nullable rule as lanePosition, applied to the int field.
            if (this.performanceClass.HasValue)
            {
                if (__tmp.performanceClass.HasValue)
                {
                    if (this.performanceClass.Value != __tmp.performanceClass.Value) return false;
                }
                else
                    return false;
            }
            else if (__tmp.performanceClass.HasValue)
                return false;

            if (this.cenDsrcTollingZone != null)
            {
                if (!this.cenDsrcTollingZone.Equals(__tmp.cenDsrcTollingZone)) return false;
            }
            else if (__tmp.cenDsrcTollingZone != null)
                return false;

            // Reaching here means no field differed, including matching nulls in every optional
            // slot.
            return true;
        }

        /// <summary>
        /// Combines the type's hash with every non-null field's hash by XOR. Fields that Equals
        /// treats as equal contribute the same hash, and null or absent fields contribute nothing,
        /// so equal objects always produce equal codes, which hash-based collections rely on.
        /// </summary>
        public override int GetHashCode()
        {
            // Seeding with the runtime type's hash keeps this consistent with the exact-type check
            // in Equals, and an instance with every optional field absent still gets a non-trivial
            // seed.
            int result = this.GetType().GetHashCode();
            if (this.heading != null)
            {
                result ^= this.heading.GetHashCode();
            }

            if (this.speed != null)
            {
                result ^= this.speed.GetHashCode();
            }

            // Enum and int fields are always mixed in because they always take part in Equals; no
            // null guard is needed for value types.
            result ^= this.driveDirection.GetHashCode();
            if (this.vehicleLength != null)
            {
                result ^= this.vehicleLength.GetHashCode();
            }

            result ^= this.vehicleWidth.GetHashCode();

            if (this.longitudinalAcceleration != null)
            {
                result ^= this.longitudinalAcceleration.GetHashCode();
            }

            if (this.curvature != null)
            {
                result ^= this.curvature.GetHashCode();
            }

            result ^= this.curvatureCalculationMode.GetHashCode();

            if (this.yawRate != null)
            {
                result ^= this.yawRate.GetHashCode();
            }

            if (this.accelerationControl != null)
            {
                result ^= this.accelerationControl.GetHashCode();
            }

            // Only present nullable values are hashed. An absent value must leave result
            // unchanged, because absent compares equal to absent in Equals.
            if (this.lanePosition.HasValue)
            {
                result ^= this.lanePosition.GetHashCode();
            }

            if (this.steeringWheelAngle != null)
            {
                result ^= this.steeringWheelAngle.GetHashCode();
            }

            if (this.lateralAcceleration != null)
            {
                result ^= this.lateralAcceleration.GetHashCode();
            }

            if (this.verticalAcceleration != null)
            {
                result ^= this.verticalAcceleration.GetHashCode();
            }

            if (this.performanceClass.HasValue)
            {
                result ^= this.performanceClass.GetHashCode();
            }

            if (this.cenDsrcTollingZone != null)
            {
                result ^= this.cenDsrcTollingZone.GetHashCode();
            }

            // XOR is order-independent, so the field order in this method does not have to match
            // Equals for correctness.
            return result;
        }
        #endregion

        /// <summary>
        /// Returns the fixed ASN.1 type name, which matches the name used in the XER outer tag and
        /// in the error context added by the codecs.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            const string __t = "BasicVehicleContainerHighFrequency";
            return __t;
        }

        #region Validation
        /// <summary>
        /// Checks every field against its ASN.1 constraints in declaration order and throws on the
        /// first failure. Required reference fields must be non-null and valid themselves, and
        /// integer fields must fall within their ranges. Optional fields are only checked when
        /// present, and accelerationControl must have exactly seven bits. Each field check has its
        /// own catch, which appends that field's names to the exception before rethrowing.
        /// </summary>
        public override void Validate()
        {
            // This outer try adds the type-level context last, so the exception ends up carrying
            // the path from this container down to the failing field.
            try
            {
                try
                {
                    // A null required component raises an invalid-data error instead of a
                    // NullReferenceException from the Validate call on the next line, and the
                    // catch below labels it with the field name.
                    if (this.heading == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.heading.Validate();
                }
                catch (Exception __ex)
                {
                    // AppendContext records the field identifier, its C# type, its ASN.1 field
                    // name and its ASN.1 type name on the exception. The bare throw then rethrows
                    // the same exception object so that context is preserved.
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "heading", "ITS_Container.Heading", "heading", "Heading");
                    throw;
                }

                try
                {
                    if (this.speed == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.speed.Validate();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "speed", "ITS_Container.Speed", "speed", "Speed");
                    throw;
                }

                try
                {
                    // Copies the enum to a local and switches on it, so only the three declared
                    // members pass. An integer cast into the enum falls to the default branch.
                    ITS_Application.ITS_Container.DriveDirection __v = this.driveDirection;

                    switch (__v)
                    {
                        case 
                            ITS_Application.ITS_Container.DriveDirection.forward:
                        case 
                            ITS_Application.ITS_Container.DriveDirection.backward:
                        case 
                            ITS_Application.ITS_Container.DriveDirection.unavailable:
                            break;

                        // Any value outside the declared members is rejected as not enumerated,
                        // matching the XER encoder, which throws the same error for it.
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "driveDirection", "ITS_Container.DriveDirection", "driveDirection", "DriveDirection");
                    throw;
                }

                try
                {
                    if (this.vehicleLength == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.vehicleLength.Validate();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleLength", "ITS_Container.VehicleLength", "vehicleLength", "VehicleLength");
                    throw;
                }

                try
                {
                    // Two separate bound checks for the 1 to 62 range. For example, 0 fails the
                    // first, 63 fails the second, and 62 passes.
                    if (this.vehicleWidth < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    if (this.vehicleWidth > 62) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleWidth", "int", "vehicleWidth", "VehicleWidth");
                    throw;
                }

                try
                {
                    if (this.longitudinalAcceleration == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.longitudinalAcceleration.Validate();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "longitudinalAcceleration", "ITS_Container.LongitudinalAcceleration", "longitudinalAcceleration", "LongitudinalAcceleration");
                    throw;
                }

                try
                {
                    if (this.curvature == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.curvature.Validate();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvature", "ITS_Container.Curvature", "curvature", "Curvature");
                    throw;
                }

                try
                {
                    if (this.yawRate == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.yawRate.Validate();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "yawRate", "ITS_Container.YawRate", "yawRate", "YawRate");
                    throw;
                }

                try
                {
                    // Only checks the bit count, not the bit values. A null bit string means the
                    // optional field is absent and is skipped, while a seven-bit string passes
                    // whatever its content.
                    if (this.accelerationControl != null) if (this.accelerationControl.Count != 7) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "accelerationControl", "Lanviria.Asn1.BitStringWithNamedBits", "accelerationControl", "AccelerationControl");
                    throw;
                }

                try
                {
                    // Absent is valid. When present, values from -1 to 14 are accepted: -1 passes
                    // and 15 is rejected by the upper check.
                    if (this.lanePosition.HasValue)
                    {
                        if (this.lanePosition.Value < -1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if (this.lanePosition.Value > 14) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lanePosition.Value", "long", "lanePosition", "LanePosition");
                    throw;
                }

                try
                {
                    // Optional components are validated only when set. Their own Validate enforces
                    // their internal constraints, and any exception picks up this field's context
                    // in the catch below.
                    if (this.steeringWheelAngle != null)
                    {
                        this.steeringWheelAngle.Validate();
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "steeringWheelAngle", "ITS_Container.SteeringWheelAngle", "steeringWheelAngle", "SteeringWheelAngle");
                    throw;
                }

                try
                {
                    if (this.lateralAcceleration != null)
                    {
                        this.lateralAcceleration.Validate();
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lateralAcceleration", "ITS_Container.LateralAcceleration", "lateralAcceleration", "LateralAcceleration");
                    throw;
                }

                try
                {
                    if (this.verticalAcceleration != null)
                    {
                        this.verticalAcceleration.Validate();
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "verticalAcceleration", "ITS_Container.VerticalAcceleration", "verticalAcceleration", "VerticalAcceleration");
                    throw;
                }

                try
                {
                    // Bounds 0 to 7. A negative value or 8 and above raises a range error,
                    // matching what the three-bit PER field can carry.
                    if (this.performanceClass.HasValue)
                    {
                        if (this.performanceClass.Value < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if (this.performanceClass.Value > 7) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "performanceClass.Value", "int", "performanceClass", "PerformanceClass");
                    throw;
                }

                try
                {
                    if (this.cenDsrcTollingZone != null)
                    {
                        this.cenDsrcTollingZone.Validate();
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "cenDsrcTollingZone", "ITS_Container.CenDsrcTollingZone", "cenDsrcTollingZone", "CenDsrcTollingZone");
                    throw;
                }
            }
            catch (Exception __ex)
            {
                // The empty field identifier and null ASN.1 field name mark this as the type
                // level, not a member. It is added after any field-level context from the inner
                // catches.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "BasicVehicleContainerHighFrequency", null, "BasicVehicleContainerHighFrequency");
                throw;
            }
        }
        #endregion

        #region Copy
        /// <summary>
        /// Builds a new instance and fills each field. Component objects and the bit string go
        /// through the library's copy helpers, so the new instance does not share those references.
        /// Enums, ints and nullable values are copied by assignment, since they are value types.
        /// </summary>
        public override object Copy()
        {
            BasicVehicleContainerHighFrequency __result = new BasicVehicleContainerHighFrequency();
            // CopyType is called per component with its concrete type argument, so the result can
            // be assigned to the typed property without a cast.
            __result.heading = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.Heading>(this.heading);
            __result.speed = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.Speed>(this.speed);
            // Enum assignment copies the value directly, as do the vehicleWidth, lanePosition and
            // performanceClass assignments below.
            __result.driveDirection = this.driveDirection;
            __result.vehicleLength = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.VehicleLength>(this.vehicleLength);
            __result.vehicleWidth = this.vehicleWidth;
            __result.longitudinalAcceleration = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.LongitudinalAcceleration>(this.longitudinalAcceleration);
            __result.curvature = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.Curvature>(this.curvature);
            __result.curvatureCalculationMode = this.curvatureCalculationMode;
            __result.yawRate = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.YawRate>(this.yawRate);
            // The bit string uses its own copy helper instead of CopyType, since it is a library
            // bit-string type and not a generated component.
            __result.accelerationControl = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.accelerationControl);
            __result.lanePosition = this.lanePosition;
            __result.steeringWheelAngle = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.SteeringWheelAngle>(this.steeringWheelAngle);
            __result.lateralAcceleration = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.LateralAcceleration>(this.lateralAcceleration);
            __result.verticalAcceleration = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.VerticalAcceleration>(this.verticalAcceleration);
            __result.performanceClass = this.performanceClass;
            __result.cenDsrcTollingZone = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.CenDsrcTollingZone>(this.cenDsrcTollingZone);

            return __result;
        }
        #endregion

        #region PrintAsn1ValueNotation
        /// <summary>
        /// Writes the value in ASN.1 value notation, one field per line between the
        /// constructed-value brackets. Each field after the first is preceded by a comma and
        /// newline. Required fields always appear, with a &lt;&lt;&lt;NULL&gt;&gt;&gt; marker when
        /// unset, while absent optional fields are left out entirely. Enum and integer fields with
        /// named values print the name.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Opens the braces and indentation for the sequence; EndConstructedValue at the
                // end closes them. The catch resets indentation if anything fails in between.
                prt.BeginConstructedValue();

                prt.WriteLine();
                prt.Write("heading ");
                if (heading == null)
                {
                    // A null required field is printed as a visible marker instead of throwing, so
                    // an incomplete object can still be dumped for inspection.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(heading);
                }
                prt.WriteLine(",");

                prt.Write("speed ");
                if (speed == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(speed);
                }
                prt.WriteLine(",");

                // Known members print their names. The default branch prints the integer instead,
                // so an out-of-range enum value remains visible in the output instead of failing.
                prt.Write("driveDirection ");
                switch (driveDirection)
                {
                    case ITS_Application.ITS_Container.DriveDirection.forward:
                        prt.Write("forward");
                        break;

                    case ITS_Application.ITS_Container.DriveDirection.backward:
                        prt.Write("backward");
                        break;

                    case ITS_Application.ITS_Container.DriveDirection.unavailable:
                        prt.Write("unavailable");
                        break;

                    // Prints the raw number cast from the enum, for example 7 if an undeclared
                    // value was cast in.
                    default:
                        prt.Write((int) driveDirection);
                        break;
                }

                ITS_Application.ITS_Container.VehicleLength __vehicleLength = vehicleLength;
                prt.WriteLine(",");
                prt.Write("vehicleLength ");
                if (__vehicleLength == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(__vehicleLength);
                }

                prt.WriteLine(",");
                prt.Write("vehicleWidth ");
                // Named numbers from the field's definition: 1 prints tenCentimeters, 61
                // outOfRange and 62 unavailable. Any other value, such as 18, prints as the plain
                // number.
                switch(this.vehicleWidth)
                {
                    case 1: prt.Write("tenCentimeters"); break;
                    case 61: prt.Write("outOfRange"); break;
                    case 62: prt.Write("unavailable"); break;
                    default: prt.Write(this.vehicleWidth); break;
                }

                ITS_Application.ITS_Container.LongitudinalAcceleration __longitudinalAcceleration = longitudinalAcceleration;
                prt.WriteLine(",");
                prt.Write("longitudinalAcceleration ");
                if (__longitudinalAcceleration == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(__longitudinalAcceleration);
                }

                ITS_Application.ITS_Container.Curvature __curvature = curvature;
                prt.WriteLine(",");
                prt.Write("curvature ");
                if (__curvature == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(__curvature);
                }

                prt.WriteLine(",");
                prt.Write("curvatureCalculationMode ");
                switch (curvatureCalculationMode)
                {
                    case ITS_Application.ITS_Container.CurvatureCalculationMode.yawRateUsed:
                        prt.Write("yawRateUsed");
                        break;

                    case ITS_Application.ITS_Container.CurvatureCalculationMode.yawRateNotUsed:
                        prt.Write("yawRateNotUsed");
                        break;

                    case ITS_Application.ITS_Container.CurvatureCalculationMode.unavailable:
                        prt.Write("unavailable");
                        break;

                    default:
                        prt.Write((int) curvatureCalculationMode);
                        break;
                }

                ITS_Application.ITS_Container.YawRate __yawRate = yawRate;
                prt.WriteLine(",");
                prt.Write("yawRate ");
                if (__yawRate == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(__yawRate);
                }

                // The comma and newline are written inside the null check, so an absent optional
                // field leaves no trailing separator and the closing brace follows the last
                // present field directly.
                Lanviria.Asn1.BitStringWithNamedBits __accelerationControl = accelerationControl;
                if(__accelerationControl != null)
                {
                    prt.WriteLine(",");
                    prt.Write("accelerationControl ");
                    // The delegate maps each bit index to its name for the printer. Indexes 0 to 6
                    // have names, and any other index returns null.
                    prt.PrintBitString(__accelerationControl, delegate(int index)
                    {
                        switch (index)
                        {
                            case 0: return "brakePedalEngaged";
                            case 1: return "gasPedalEngaged";
                            case 2: return "emergencyBrakeEngaged";
                            case 3: return "collisionWarningEngaged";
                            case 4: return "accEngaged";
                            case 5: return "cruiseControlEngaged";
                            case 6: return "speedLimiterEngaged";
                            default: return null;
                        }
                    });
                }

                // Copied to a local before the switch. Named lane values are -1 offTheRoad, 0
                // hardShoulder, 1 outermostDrivingLane and 2 secondLaneFromOutside. For example, 5
                // prints as the number 5.
                long? __lanePosition = lanePosition;
                if(__lanePosition != null)
                {
                    prt.WriteLine(",");
                    prt.Write("lanePosition ");
                    switch((__lanePosition.Value))
                    {
                        case -1: prt.Write("offTheRoad"); break;
                        case 0: prt.Write("hardShoulder"); break;
                        case 1: prt.Write("outermostDrivingLane"); break;
                        case 2: prt.Write("secondLaneFromOutside"); break;
                        // The default branch prints the number for lanes beyond the four named
                        // ones, reading it from the property.
                        default: prt.Write(lanePosition.Value); break;
                    }
                }

                // Optional component fields are printed through their own PrintContent only when
                // non-null. Otherwise nothing, including the separator, is written.
                ITS_Application.ITS_Container.SteeringWheelAngle __steeringWheelAngle = steeringWheelAngle;
                if(__steeringWheelAngle != null)
                {
                    prt.WriteLine(",");
                    prt.Write("steeringWheelAngle ");
                    prt.PrintContent(__steeringWheelAngle);
                }

                ITS_Application.ITS_Container.LateralAcceleration __lateralAcceleration = lateralAcceleration;
                if(__lateralAcceleration != null)
                {
                    prt.WriteLine(",");
                    prt.Write("lateralAcceleration ");
                    prt.PrintContent(__lateralAcceleration);
                }

                ITS_Application.ITS_Container.VerticalAcceleration __verticalAcceleration = verticalAcceleration;
                if(__verticalAcceleration != null)
                {
                    prt.WriteLine(",");
                    prt.Write("verticalAcceleration ");
                    prt.PrintContent(__verticalAcceleration);
                }

                // Named values: 0 unavailable, 1 performanceClassA and 2 performanceClassB. Values
                // 3 to 7 print as numbers.
                int? __performanceClass = performanceClass;
                if(__performanceClass != null)
                {
                    prt.WriteLine(",");
                    prt.Write("performanceClass ");
                    switch((__performanceClass.Value))
                    {
                        case 0: prt.Write("unavailable"); break;
                        case 1: prt.Write("performanceClassA"); break;
                        case 2: prt.Write("performanceClassB"); break;
                        default: prt.Write(performanceClass.Value); break;
                    }
                }

                ITS_Application.ITS_Container.CenDsrcTollingZone __cenDsrcTollingZone = cenDsrcTollingZone;
                if(__cenDsrcTollingZone != null)
                {
                    prt.WriteLine(",");
                    prt.Write("cenDsrcTollingZone ");
                    prt.PrintContent(__cenDsrcTollingZone);
                }
                // Closes the sequence started by BeginConstructedValue. This is reached only when
                // every field printed without an exception.
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the printer's indentation after a failure mid-value, so later output
                // from the same helper does not start over-indented, then rethrows the original
                // exception.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion

        #region Encode/Decode
        /// <summary>
        /// Writes the aligned-free PER form: a seven-bit presence map for the optional fields, then
        /// the nine required fields in order, then each present optional field. Range checks are
        /// repeated here for the raw integer fields because they are written with fixed bit widths.
        /// Every field's failure gets its field context, and the outer catch adds the type context.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // One byte is used for seven flags. Each optional field sets one bit from 0x80
                // down to 0x02, in field order. For example, with only lanePosition and
                // performanceClass set the byte is 0x44, and its first seven bits 0100010 are
                // written.
                byte[] preamble = new byte[1];
                preamble[0] |= (byte) ((accelerationControl != null) ? 0x80 : 0x00);
                preamble[0] |= (byte) ((lanePosition != null) ? 0x40 : 0x00);
                preamble[0] |= (byte) ((steeringWheelAngle != null) ? 0x20 : 0x00);
                preamble[0] |= (byte) ((lateralAcceleration != null) ? 0x10 : 0x00);
                preamble[0] |= (byte) ((verticalAcceleration != null) ? 0x08 : 0x00);
                preamble[0] |= (byte) ((performanceClass != null) ? 0x04 : 0x00);
                preamble[0] |= (byte) ((cenDsrcTollingZone != null) ? 0x02 : 0x00);
                // Writes only the top seven bits of the byte. The decoder reads exactly seven bits
                // back into its own byte and tests the same masks, so mask order and field order
                // must match in both methods.
                enc.Output.WriteBits(preamble, 0, 7);

                try
                {
                    // Required components are handed to the encoder without a null check here.
                    // Validate is where a missing value is reported as a null component.
                    enc.EncodeType(this.heading);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "heading", "ITS_Container.Heading", "heading", "Heading");
                    throw;
                }

                try
                {
                    enc.EncodeType(this.speed);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "speed", "ITS_Container.Speed", "speed", "Speed");
                    throw;
                }

                try
                {
                    // Non-extensible enum encoded through the SortedEnum11 table. The decoder uses
                    // the same table, so the table and the enum definition must stay in sync.
                    enc.EncodeEnum((int) driveDirection, _InternalMetadata.PerCodecMetaData.SortedEnum11);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "driveDirection", "ITS_Container.DriveDirection", "driveDirection", "DriveDirection");
                    throw;
                }

                try
                {
                    enc.EncodeType(this.vehicleLength);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleLength", "ITS_Container.VehicleLength", "vehicleLength", "VehicleLength");
                    throw;
                }

                try
                {
                    // Throws a range error with the offending value appended. It fires when the
                    // width is below 1, or when BitCount reports that width minus 1 needs more
                    // than six bits.
                    if (enc.BitCount(this.vehicleWidth - 1) > 6 || this.vehicleWidth < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleWidth.ToString());
                    // Stores the width offset by its lower bound 1. For example, width 20 is
                    // written as 19, binary 010011, and decoding adds the 1 back.
                    enc.Output.Write6BitInt(this.vehicleWidth - 1);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleWidth", "int", "vehicleWidth", "VehicleWidth");
                    throw;
                }

                try
                {
                    enc.EncodeType(this.longitudinalAcceleration);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "longitudinalAcceleration", "ITS_Container.LongitudinalAcceleration", "longitudinalAcceleration", "LongitudinalAcceleration");
                    throw;
                }

                try
                {
                    enc.EncodeType(this.curvature);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvature", "ITS_Container.Curvature", "curvature", "Curvature");
                    throw;
                }

                try
                {
                    // Extension-aware encoding with both the root and extension tables. The
                    // decoder additionally takes UnknownExtensionEnum14 as the value for an index
                    // it does not recognise.
                    enc.EncodeEnumWithExtension((int) curvatureCalculationMode, _InternalMetadata.PerCodecMetaData.SortedEnum14, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum14);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvatureCalculationMode", "ITS_Container.CurvatureCalculationMode", "curvatureCalculationMode", "CurvatureCalculationMode");
                    throw;
                }

                try
                {
                    enc.EncodeType(this.yawRate);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "yawRate", "ITS_Container.YawRate", "yawRate", "YawRate");
                    throw;
                }

                try
                {
                    // Presence was already signalled by bit 0x80, so the body is written only when
                    // set. A fixed size of 7 is passed, matching the Count check in Validate and
                    // the size passed to the decoder.
                    if(accelerationControl != null)
                    {
                        enc.EncodeBitStringWithNamedBits(accelerationControl, 7);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "accelerationControl", "Lanviria.Asn1.BitStringWithNamedBits", "accelerationControl", "AccelerationControl");
                    throw;
                }

                try
                {
                    if (lanePosition != null)
                    {
                        // Rejects values below -1, and values whose offset from -1 needs more than
                        // four bits according to BitCount. The message includes the value.
                        if (enc.BitCount(lanePosition.Value - (-1) ) > 4 || lanePosition.Value < -1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + lanePosition.Value.ToString());
                        // Offsets by the lower bound -1. For example, lanePosition 2 becomes 3,
                        // written as 0011, and lane -1 becomes 0000. The cast to int is safe after
                        // the check above.
                        enc.Output.Write4BitInt((int)(lanePosition.Value - (-1)));
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lanePosition.Value", "long", "lanePosition", "LanePosition");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.SteeringWheelAngle __t = steeringWheelAngle;
                    if (__t != null)
                    {
                        enc.EncodeType(__t);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "steeringWheelAngle", "ITS_Container.SteeringWheelAngle", "steeringWheelAngle", "SteeringWheelAngle");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.LateralAcceleration __t = lateralAcceleration;
                    if (__t != null)
                    {
                        enc.EncodeType(__t);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lateralAcceleration", "ITS_Container.LateralAcceleration", "lateralAcceleration", "LateralAcceleration");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.VerticalAcceleration __t = verticalAcceleration;
                    if (__t != null)
                    {
                        enc.EncodeType(__t);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "verticalAcceleration", "ITS_Container.VerticalAcceleration", "verticalAcceleration", "VerticalAcceleration");
                    throw;
                }

                try
                {
                    if (performanceClass != null)
                    {
                        // No offset is needed because the lower bound is 0. For example, 5 is
                        // written as 101. A negative value or one that needs more than three bits
                        // throws first.
                        if (enc.BitCount(performanceClass.Value) > 3 || performanceClass.Value < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + performanceClass.Value.ToString());
                        enc.Output.Write3BitInt(performanceClass.Value);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "performanceClass.Value", "int", "performanceClass", "PerformanceClass");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.CenDsrcTollingZone __t = cenDsrcTollingZone;
                    if (__t != null)
                    {
                        enc.EncodeType(__t);
                    }
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "cenDsrcTollingZone", "ITS_Container.CenDsrcTollingZone", "cenDsrcTollingZone", "CenDsrcTollingZone");
                    throw;
                }
            }
            catch (Exception __ex)
            {
                // Adds the type-level context to any failure from the preamble or a field, then
                // rethrows the same exception.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "BasicVehicleContainerHighFrequency", null, "BasicVehicleContainerHighFrequency");
                throw;
            }
        }

        /// <summary>
        /// Reads the PER form in exactly the order EncodePer writes it. It reads the seven presence
        /// bits first, then the nine required fields, then each optional field whose bit is set,
        /// and sets absent optional fields to null. Required components are decoded into fresh
        /// instances, and integers are restored by adding back their lower bounds.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // A one-byte buffer receives the seven presence bits. The masks tested below are
                // the same 0x80 to 0x02 values the encoder set.
                byte[] preamble = new byte[1];
                // Must be read before any field, because the bits sit at the front of the encoding
                // and are needed to decide which optional fields follow the yawRate field.
                dec.Input.ReadBits(preamble, 7);

                try
                {
                    // Decodes into a new object and assigns it only after DecodeType returns, so
                    // the heading property is replaced only on success.
                    ITS_Application.ITS_Container.Heading __t = new ITS_Application.ITS_Container.Heading();
                    dec.DecodeType(__t);
                    heading = __t;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "heading", "ITS_Container.Heading", "heading", "Heading");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.Speed __t = new ITS_Application.ITS_Container.Speed();
                    dec.DecodeType(__t);
                    speed = __t;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "speed", "ITS_Container.Speed", "speed", "Speed");
                    throw;
                }

                try
                {
                    // The decoded integer is cast to the enum, with the SortedEnum11 table shared
                    // with the encoder mapping between wire index and enum value.
                    driveDirection = (ITS_Application.ITS_Container.DriveDirection) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum11);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "driveDirection", "ITS_Container.DriveDirection", "driveDirection", "DriveDirection");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.VehicleLength __t = new ITS_Application.ITS_Container.VehicleLength();
                    dec.DecodeType(__t);
                    vehicleLength = __t;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleLength", "ITS_Container.VehicleLength", "vehicleLength", "VehicleLength");
                    throw;
                }

                try
                {
                    // Six bits give 0 to 63, and adding 1 yields 1 to 64. For example, bits 010011
                    // (19) decode to width 20. Calling Validate afterwards rejects 63 and 64.
                    vehicleWidth = 1 + dec.Input.Read6BitInt();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleWidth", "int", "vehicleWidth", "VehicleWidth");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.LongitudinalAcceleration __t = new ITS_Application.ITS_Container.LongitudinalAcceleration();
                    dec.DecodeType(__t);
                    longitudinalAcceleration = __t;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "longitudinalAcceleration", "ITS_Container.LongitudinalAcceleration", "longitudinalAcceleration", "LongitudinalAcceleration");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.Curvature __t = new ITS_Application.ITS_Container.Curvature();
                    dec.DecodeType(__t);
                    curvature = __t;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvature", "ITS_Container.Curvature", "curvature", "Curvature");
                    throw;
                }

                try
                {
                    // Decoded into a long first, then cast to the enum. An unrecognised extension
                    // index comes back as the UnknownExtensionEnum14 value instead of an error.
                    long __tmp = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum14, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum14, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum14);
                    curvatureCalculationMode = (ITS_Application.ITS_Container.CurvatureCalculationMode) __tmp;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvatureCalculationMode", "ITS_Container.CurvatureCalculationMode", "curvatureCalculationMode", "CurvatureCalculationMode");
                    throw;
                }

                try
                {
                    ITS_Application.ITS_Container.YawRate __t = new ITS_Application.ITS_Container.YawRate();
                    dec.DecodeType(__t);
                    yawRate = __t;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "yawRate", "ITS_Container.YawRate", "yawRate", "YawRate");
                    throw;
                }

                // The presence bit decides whether any bits were written for this field. Reading
                // without it set would misalign every later field.
                if ((preamble[0] & 0x80) != 0)
                {
                    try
                    {
                        accelerationControl = dec.DecodeBitStringWithNamedBits(7);
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "accelerationControl", "Lanviria.Asn1.BitStringWithNamedBits", "accelerationControl", "AccelerationControl");
                        throw;
                    }
                }
                else
                {
                    // Explicitly cleared so decoding into a reused instance cannot leave a value
                    // from an earlier message when the field is absent.
                    accelerationControl = null;
                }

                if ((preamble[0] & 0x40) != 0)
                {
                    try
                    {
                        // Four bits give 0 to 15, and subtracting 1 gives -1 to 14. For example,
                        // bits 0011 decode to lane 2 and 0000 to -1, offTheRoad.
                        lanePosition = -1 + dec.Input.Read4BitInt();
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lanePosition", "long", "lanePosition", "LanePosition");
                        throw;
                    }
                }
                else
                {
                    lanePosition = null;
                }

                if ((preamble[0] & 0x20) != 0)
                {
                    try
                    {
                        ITS_Application.ITS_Container.SteeringWheelAngle __t = new ITS_Application.ITS_Container.SteeringWheelAngle();
                        dec.DecodeType(__t);
                        steeringWheelAngle = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "steeringWheelAngle", "ITS_Container.SteeringWheelAngle", "steeringWheelAngle", "SteeringWheelAngle");
                        throw;
                    }
                }
                else
                {
                    steeringWheelAngle = null;
                }

                if ((preamble[0] & 0x10) != 0)
                {
                    try
                    {
                        ITS_Application.ITS_Container.LateralAcceleration __t = new ITS_Application.ITS_Container.LateralAcceleration();
                        dec.DecodeType(__t);
                        lateralAcceleration = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lateralAcceleration", "ITS_Container.LateralAcceleration", "lateralAcceleration", "LateralAcceleration");
                        throw;
                    }
                }
                else
                {
                    lateralAcceleration = null;
                }

                if ((preamble[0] & 0x08) != 0)
                {
                    try
                    {
                        ITS_Application.ITS_Container.VerticalAcceleration __t = new ITS_Application.ITS_Container.VerticalAcceleration();
                        dec.DecodeType(__t);
                        verticalAcceleration = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "verticalAcceleration", "ITS_Container.VerticalAcceleration", "verticalAcceleration", "VerticalAcceleration");
                        throw;
                    }
                }
                else
                {
                    verticalAcceleration = null;
                }

                if ((preamble[0] & 0x04) != 0)
                {
                    try
                    {
                        // Three bits decoded with no offset, giving 0 to 7, the same as the
                        // validated range.
                        performanceClass = dec.Input.Read3BitInt();
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "performanceClass", "int", "performanceClass", "PerformanceClass");
                        throw;
                    }
                }
                else
                {
                    performanceClass = null;
                }

                if ((preamble[0] & 0x02) != 0)
                {
                    try
                    {
                        ITS_Application.ITS_Container.CenDsrcTollingZone __t = new ITS_Application.ITS_Container.CenDsrcTollingZone();
                        dec.DecodeType(__t);
                        cenDsrcTollingZone = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "cenDsrcTollingZone", "ITS_Container.CenDsrcTollingZone", "cenDsrcTollingZone", "CenDsrcTollingZone");
                        throw;
                    }
                }
                else
                {
                    cenDsrcTollingZone = null;
                }
            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "BasicVehicleContainerHighFrequency", null, "BasicVehicleContainerHighFrequency");
                throw;
            }
        }

        /// <summary>
        /// Writes the XML form. The outer element is skipped when only content is wanted, for
        /// example when a parent writes its own tag. Each required field is wrapped in an element
        /// named after the field, enums are written as named empty values, and optional fields get
        /// an element only when set. Integers are written as numbers, with no named-value text.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the caller has already written or will write the
                // enclosing element itself.
                if (!encodeContentOnly) enc.StartTag("BasicVehicleContainerHighFrequency");

                try
                {
                        // Components are encoded as content only, with true as the argument,
                        // because this method writes the field-named element around them.
                        enc.StartTag("heading");
                        enc.EncodeType(this.heading, true);
                        enc.EndTag("heading");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "heading", "ITS_Container.Heading", "heading", "Heading");
                    throw;
                }

                try
                {
                        enc.StartTag("speed");
                        enc.EncodeType(this.speed, true);
                        enc.EndTag("speed");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "speed", "ITS_Container.Speed", "speed", "Speed");
                    throw;
                }

                try
                {
                        enc.StartTag("driveDirection");
                        switch (driveDirection)
                        {
                            case ITS_Application.ITS_Container.DriveDirection.forward:
                                enc.EncodeEnumerated("forward", false);
                                break;

                            case ITS_Application.ITS_Container.DriveDirection.backward:
                                enc.EncodeEnumerated("backward", false);
                                break;

                            case ITS_Application.ITS_Container.DriveDirection.unavailable:
                                enc.EncodeEnumerated("unavailable", false);
                                break;

                            // XER writes enums by name, so an undeclared value has no text form
                            // and is rejected. This differs from the printer, which falls back to
                            // a number.
                            default:
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("driveDirection");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "driveDirection", "ITS_Container.DriveDirection", "driveDirection", "DriveDirection");
                    throw;
                }

                try
                {
                        enc.StartTag("vehicleLength");
                        enc.EncodeType(this.vehicleLength, true);
                        enc.EndTag("vehicleLength");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleLength", "ITS_Container.VehicleLength", "vehicleLength", "VehicleLength");
                    throw;
                }

                try
                {
                        enc.StartTag("vehicleWidth");
                        // Written as its plain integer. The named values shown by the printer are
                        // not used in XML.
                        enc.EncodeInteger(this.vehicleWidth);
                        enc.EndTag("vehicleWidth");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleWidth", "int", "vehicleWidth", "VehicleWidth");
                    throw;
                }

                try
                {
                        enc.StartTag("longitudinalAcceleration");
                        enc.EncodeType(this.longitudinalAcceleration, true);
                        enc.EndTag("longitudinalAcceleration");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "longitudinalAcceleration", "ITS_Container.LongitudinalAcceleration", "longitudinalAcceleration", "LongitudinalAcceleration");
                    throw;
                }

                try
                {
                        enc.StartTag("curvature");
                        enc.EncodeType(this.curvature, true);
                        enc.EndTag("curvature");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvature", "ITS_Container.Curvature", "curvature", "Curvature");
                    throw;
                }

                try
                {
                        enc.StartTag("curvatureCalculationMode");
                        switch (curvatureCalculationMode)
                        {
                            case ITS_Application.ITS_Container.CurvatureCalculationMode.yawRateUsed:
                                enc.EncodeEnumerated("yawRateUsed", false);
                                break;

                            case ITS_Application.ITS_Container.CurvatureCalculationMode.yawRateNotUsed:
                                enc.EncodeEnumerated("yawRateNotUsed", false);
                                break;

                            case ITS_Application.ITS_Container.CurvatureCalculationMode.unavailable:
                                enc.EncodeEnumerated("unavailable", false);
                                break;

                            default:
                                // Only the three known names are writable. An extension value
                                // obtained from decoding, such as UnknownExtensionEnum14, fails
                                // here on re-encoding.
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("curvatureCalculationMode");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvatureCalculationMode", "ITS_Container.CurvatureCalculationMode", "curvatureCalculationMode", "CurvatureCalculationMode");
                    throw;
                }

                try
                {
                        enc.StartTag("yawRate");
                        enc.EncodeType(this.yawRate, true);
                        enc.EndTag("yawRate");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "yawRate", "ITS_Container.YawRate", "yawRate", "YawRate");
                    throw;
                }

                // Omitting the element is how XER marks an absent optional field. The decoder
                // checks for the tag to decide presence.
                if(accelerationControl != null)
                {
                    try
                    {
                        enc.StartTag("accelerationControl");
                        enc.EncodeBitString(accelerationControl);
                        enc.EndTag("accelerationControl");
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "accelerationControl", "Lanviria.Asn1.BitStringWithNamedBits", "accelerationControl", "AccelerationControl");
                        throw;
                    }
                }

                // Present only when it has a value, and written as the plain number, for example
                // <lanePosition>2</lanePosition>.
                if (lanePosition != null)
                {
                    try
                    {
                        enc.StartTag("lanePosition");
                        enc.EncodeInteger(lanePosition.Value);
                        enc.EndTag("lanePosition");
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lanePosition.Value", "long", "lanePosition", "LanePosition");
                        throw;
                    }
                }

                // Read into a local once so the null check and the encode use the same reference.
                ITS_Application.ITS_Container.SteeringWheelAngle __value_steeringWheelAngle = steeringWheelAngle;
                if (__value_steeringWheelAngle != null)
                {
                    try
                    {
                            enc.StartTag("steeringWheelAngle");
                            enc.EncodeType(__value_steeringWheelAngle, true);
                            enc.EndTag("steeringWheelAngle");
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "steeringWheelAngle", "ITS_Container.SteeringWheelAngle", "steeringWheelAngle", "SteeringWheelAngle");
                        throw;
                    }
                }

                ITS_Application.ITS_Container.LateralAcceleration __value_lateralAcceleration = lateralAcceleration;
                if (__value_lateralAcceleration != null)
                {
                    try
                    {
                            enc.StartTag("lateralAcceleration");
                            enc.EncodeType(__value_lateralAcceleration, true);
                            enc.EndTag("lateralAcceleration");
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lateralAcceleration", "ITS_Container.LateralAcceleration", "lateralAcceleration", "LateralAcceleration");
                        throw;
                    }
                }

                ITS_Application.ITS_Container.VerticalAcceleration __value_verticalAcceleration = verticalAcceleration;
                if (__value_verticalAcceleration != null)
                {
                    try
                    {
                            enc.StartTag("verticalAcceleration");
                            enc.EncodeType(__value_verticalAcceleration, true);
                            enc.EndTag("verticalAcceleration");
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "verticalAcceleration", "ITS_Container.VerticalAcceleration", "verticalAcceleration", "VerticalAcceleration");
                        throw;
                    }
                }

                if (performanceClass != null)
                {
                    try
                    {
                        enc.StartTag("performanceClass");
                        enc.EncodeInteger(performanceClass.Value);
                        enc.EndTag("performanceClass");
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "performanceClass.Value", "int", "performanceClass", "PerformanceClass");
                        throw;
                    }
                }

                ITS_Application.ITS_Container.CenDsrcTollingZone __value_cenDsrcTollingZone = cenDsrcTollingZone;
                if (__value_cenDsrcTollingZone != null)
                {
                    try
                    {
                            enc.StartTag("cenDsrcTollingZone");
                            enc.EncodeType(__value_cenDsrcTollingZone, true);
                            enc.EndTag("cenDsrcTollingZone");
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "cenDsrcTollingZone", "ITS_Container.CenDsrcTollingZone", "cenDsrcTollingZone", "CenDsrcTollingZone");
                        throw;
                    }
                }

                // Closes the outer element opened at the start, under the same encodeContentOnly
                // condition.
                if (!encodeContentOnly) enc.EndTag("BasicVehicleContainerHighFrequency");
            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "BasicVehicleContainerHighFrequency", null, "BasicVehicleContainerHighFrequency");
                throw;
            }
        }

        /// <summary>
        /// Reads the XML form with fields in fixed order. Each required field must appear as the
        /// next element, and each optional field is taken only if its tag comes next, otherwise it
        /// is set to null. Any element left over after the last known field is rejected by name.
        /// Enum text is matched against the declared names, and unknown curvatureCalculationMode
        /// names map to the unknown-extension value.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Mirrors the encoder: the outer tag is consumed only when the caller has not
                // already handled it.
                if (!decodeContentOnly) dec.StartTag("BasicVehicleContainerHighFrequency");

                // StartTag and EndTag sit outside the field's try, so a missing or misplaced tag
                // raises the decoder's own error without this field's added context, while a
                // failure inside the content does get it.
                dec.StartTag("heading");
                try
                {
                    ITS_Application.ITS_Container.Heading __t = new ITS_Application.ITS_Container.Heading();
                    dec.DecodeType(__t, true);
                    heading = __t;
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "heading", "ITS_Container.Heading", "heading", "Heading");
                    throw;
                }
                dec.EndTag("heading");

                dec.StartTag("speed");
                try
                {
                    ITS_Application.ITS_Container.Speed __t = new ITS_Application.ITS_Container.Speed();
                    dec.DecodeType(__t, true);
                    speed = __t;
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "speed", "ITS_Container.Speed", "speed", "Speed");
                    throw;
                }
                dec.EndTag("speed");

                dec.StartTag("driveDirection");
                try
                {
                    // Enumerated values arrive as an empty element whose name is the value, for
                    // example <forward/>. EmptyTag returns that name for the switch.
                    string __tmp = dec.EmptyTag();
                    switch (__tmp)
                    {
                        case "forward":
                            driveDirection = ITS_Application.ITS_Container.DriveDirection.forward;
                            break;

                        case "backward":
                            driveDirection = ITS_Application.ITS_Container.DriveDirection.backward;
                            break;

                        case "unavailable":
                            driveDirection = ITS_Application.ITS_Container.DriveDirection.unavailable;
                            break;

                        default:
                            // An unknown name for this non-extensible enum fails decoding, and the
                            // message includes the offending text in quotes.
                            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + __tmp + "'");
                    }
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "driveDirection", "ITS_Container.DriveDirection", "driveDirection", "DriveDirection");
                    throw;
                }
                dec.EndTag("driveDirection");

                dec.StartTag("vehicleLength");
                try
                {
                    ITS_Application.ITS_Container.VehicleLength __t = new ITS_Application.ITS_Container.VehicleLength();
                    dec.DecodeType(__t, true);
                    vehicleLength = __t;
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleLength", "ITS_Container.VehicleLength", "vehicleLength", "VehicleLength");
                    throw;
                }
                dec.EndTag("vehicleLength");

                dec.StartTag("vehicleWidth");
                try
                {
                    // Read as a plain integer with no range check here. The 1 to 62 limit is
                    // enforced only when Validate is called.
                    vehicleWidth = dec.DecodeInt();
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "vehicleWidth", "int", "vehicleWidth", "VehicleWidth");
                    throw;
                }
                dec.EndTag("vehicleWidth");

                dec.StartTag("longitudinalAcceleration");
                try
                {
                    ITS_Application.ITS_Container.LongitudinalAcceleration __t = new ITS_Application.ITS_Container.LongitudinalAcceleration();
                    dec.DecodeType(__t, true);
                    longitudinalAcceleration = __t;
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "longitudinalAcceleration", "ITS_Container.LongitudinalAcceleration", "longitudinalAcceleration", "LongitudinalAcceleration");
                    throw;
                }
                dec.EndTag("longitudinalAcceleration");

                dec.StartTag("curvature");
                try
                {
                    ITS_Application.ITS_Container.Curvature __t = new ITS_Application.ITS_Container.Curvature();
                    dec.DecodeType(__t, true);
                    curvature = __t;
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvature", "ITS_Container.Curvature", "curvature", "Curvature");
                    throw;
                }
                dec.EndTag("curvature");

                dec.StartTag("curvatureCalculationMode");
                try
                {
                    // Extensible enum: the three known names map to their members, and any other
                    // name takes the default branch instead of throwing.
                    switch (dec.EmptyTag())
                    {
                        case "yawRateUsed":
                            curvatureCalculationMode = ITS_Application.ITS_Container.CurvatureCalculationMode.yawRateUsed;
                            break;

                        case "yawRateNotUsed":
                            curvatureCalculationMode = ITS_Application.ITS_Container.CurvatureCalculationMode.yawRateNotUsed;
                            break;

                        case "unavailable":
                            curvatureCalculationMode = ITS_Application.ITS_Container.CurvatureCalculationMode.unavailable;
                            break;

                        default:
                            // Stores the library's placeholder for an unknown extension value, so
                            // the message still decodes, but XER re-encoding of this object would
                            // hit the not-enumerated error.
                            curvatureCalculationMode = (ITS_Application.ITS_Container.CurvatureCalculationMode) _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum14;
                            break;
                    }
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "curvatureCalculationMode", "ITS_Container.CurvatureCalculationMode", "curvatureCalculationMode", "CurvatureCalculationMode");
                    throw;
                }
                dec.EndTag("curvatureCalculationMode");

                dec.StartTag("yawRate");
                try
                {
                    ITS_Application.ITS_Container.YawRate __t = new ITS_Application.ITS_Container.YawRate();
                    dec.DecodeType(__t, true);
                    yawRate = __t;
            }
            catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "yawRate", "ITS_Container.YawRate", "yawRate", "YawRate");
                    throw;
                }
                dec.EndTag("yawRate");

                // HasStartTag peeks for the optional element. Judging by the EndTag call below, a
                // match leaves the start tag consumed, and a miss leaves the field null and the
                // input where it was.
                if (dec.HasStartTag("accelerationControl", false))
                {
                    try
                    {
                        accelerationControl = dec.DecodeBitStringWithNamedBits();
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "accelerationControl", "Lanviria.Asn1.BitStringWithNamedBits", "accelerationControl", "AccelerationControl");
                        throw;
                    }
                    dec.EndTag("accelerationControl");
                }
                else
                {
                    accelerationControl = null;
                }

                if (dec.HasStartTag("lanePosition", false))
                {
                    try
                    {
                        // Decoded as a long with no range check; values outside -1 to 14 surface
                        // only in Validate or in PER encoding.
                        lanePosition = dec.DecodeLong();
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lanePosition.Value", "long", "lanePosition", "LanePosition");
                        throw;
                    }
                    dec.EndTag("lanePosition");
                }
                else
                {
                    lanePosition = null;
                }

                if (dec.HasStartTag("steeringWheelAngle", false))
                {
                    try
                    {
                        ITS_Application.ITS_Container.SteeringWheelAngle __t = new ITS_Application.ITS_Container.SteeringWheelAngle();
                        dec.DecodeType(__t, true);
                        steeringWheelAngle = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "steeringWheelAngle", "ITS_Container.SteeringWheelAngle", "steeringWheelAngle", "SteeringWheelAngle");
                        throw;
                    }
                    dec.EndTag("steeringWheelAngle");
                }
                else
                {
                    steeringWheelAngle = null;
                }

                if (dec.HasStartTag("lateralAcceleration", false))
                {
                    try
                    {
                        ITS_Application.ITS_Container.LateralAcceleration __t = new ITS_Application.ITS_Container.LateralAcceleration();
                        dec.DecodeType(__t, true);
                        lateralAcceleration = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "lateralAcceleration", "ITS_Container.LateralAcceleration", "lateralAcceleration", "LateralAcceleration");
                        throw;
                    }
                    dec.EndTag("lateralAcceleration");
                }
                else
                {
                    lateralAcceleration = null;
                }

                if (dec.HasStartTag("verticalAcceleration", false))
                {
                    try
                    {
                        ITS_Application.ITS_Container.VerticalAcceleration __t = new ITS_Application.ITS_Container.VerticalAcceleration();
                        dec.DecodeType(__t, true);
                        verticalAcceleration = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "verticalAcceleration", "ITS_Container.VerticalAcceleration", "verticalAcceleration", "VerticalAcceleration");
                        throw;
                    }
                    dec.EndTag("verticalAcceleration");
                }
                else
                {
                    verticalAcceleration = null;
                }

                if (dec.HasStartTag("performanceClass", false))
                {
                    try
                    {
                        // Read as a plain int. Range 0 to 7 is checked only by Validate or by the
                        // PER encoder.
                        performanceClass = dec.DecodeInt();
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "performanceClass.Value", "int", "performanceClass", "PerformanceClass");
                        throw;
                    }
                    dec.EndTag("performanceClass");
                }
                else
                {
                    performanceClass = null;
                }

                if (dec.HasStartTag("cenDsrcTollingZone", false))
                {
                    try
                    {
                        ITS_Application.ITS_Container.CenDsrcTollingZone __t = new ITS_Application.ITS_Container.CenDsrcTollingZone();
                        dec.DecodeType(__t, true);
                        cenDsrcTollingZone = __t;
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "cenDsrcTollingZone", "ITS_Container.CenDsrcTollingZone", "cenDsrcTollingZone", "CenDsrcTollingZone");
                        throw;
                    }
                    dec.EndTag("cenDsrcTollingZone");
                }
                else
                {
                    cenDsrcTollingZone = null;
                }

                // Any element remaining after the last known optional field is an unknown or
                // out-of-order field. It is reported with its tag name, so reordered optional
                // elements are rejected instead of ignored.
                if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("BasicVehicleContainerHighFrequency");
            }
            catch (Lanviria.Asn1.Asn1Exception __ex)
            {
                // The outer catch here only handles the library's Asn1Exception. Other exception
                // types leave without the type-level context that the other codec methods add.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "BasicVehicleContainerHighFrequency", null, "BasicVehicleContainerHighFrequency");
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Parameterless constructor, which the decoders rely on through new(); it leaves every
        /// optional field null and every value field at its default until decoding or assignment
        /// fills them.
        /// </summary>
        public BasicVehicleContainerHighFrequency() : base()
        {
        }
    }
}
