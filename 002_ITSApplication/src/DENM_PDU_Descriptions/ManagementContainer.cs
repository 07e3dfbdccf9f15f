/*
 * Holds the management container of a DENM-PDU-Descriptions message as an ASN.1 SEQUENCE. It
 * converts that container between object form, a PER bit stream, XER markup and printed ASN.1
 * value notation. Five components are optional and stored as nullable properties, where null means
 * absent. Every codec skips an absent component, and PER also sends a presence bit for each one.
 * EncodePer and DecodePer, and likewise EncodeXer and DecodeXer, must walk the components in the
 * same fixed declaration order. Equals, GetHashCode and value-notation printing treat a missing
 * validityDuration as its default of 600, while the codecs leave it absent.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using ITS_Application.ITS_Container;

namespace ITS_Application.DENM_PDU_Descriptions
{
    /// <summary>
    /// Serializable and the DataContract attributes let the type also pass through .NET
    /// data-contract serialization under the DENM-PDU-Descriptions namespace. That path is separate
    /// from the ASN.1 codecs below and applies none of the ASN.1 range checks.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContract(Namespace="DENM-PDU-Descriptions",Name="ManagementContainer")]
    public class ManagementContainer : global::Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required component with no presence bit in PER. Validate rejects null here with an
        /// invalid-data exception rather than a range error.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="actionID", IsRequired=true)]
        public global::ITS_Application.ITS_Container.ActionID actionID { get; set; }
        
        /// <summary>
        /// Stored as long because its accepted range, 0 to 4398046511103 (2^42 − 1), is larger than
        /// an int can hold. PER writes it in exactly 42 bits.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="detectionTime", IsRequired=true)]
        public long detectionTime { get; set; }
        
        /// <summary>
        /// Has the same range and 42-bit PER form as detectionTime. Both are checked, encoded and
        /// decoded by identical code paths.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="referenceTime", IsRequired=true)]
        public long referenceTime { get; set; }
        
        /// <summary>
        /// Optional enumerated component. In PER its presence is the 0x80 flag bit, and Validate
        /// accepts only underlying values 0 and 1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="termination")]
        public global::System.Nullable<Termination> termination { get; set; }
        
        /// <summary>
        /// Required composite component. Both decoders build a fresh object and assign it only
        /// after that object decodes successfully.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="eventPosition", IsRequired=true)]
        public global::ITS_Application.ITS_Container.ReferencePosition eventPosition { get; set; }
        
        /// <summary>
        /// Optional, with presence bit 0x40 in PER. Validate accepts underlying values 0 through 7,
        /// the eight members named in the print and XER switches.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="relevanceDistance")]
        public global::System.Nullable<global::ITS_Application.ITS_Container.RelevanceDistance> relevanceDistance { get; set; }
        
        /// <summary>
        /// Optional, with presence bit 0x20 in PER. Validate accepts underlying values 0 through 3,
        /// the four members named in the switches below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="relevanceTrafficDirection")]
        public global::System.Nullable<global::ITS_Application.ITS_Container.RelevanceTrafficDirection> relevanceTrafficDirection { get; set; }
        
        /// <summary>
        /// Optional integer, 0 to 86400 when present, with presence bit 0x10 in PER. Equals,
        /// GetHashCode and implied-value printing read null as DefaultvalidityDuration, while every
        /// codec keeps null as absent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="validityDuration")]
        public global::System.Nullable<int> validityDuration { get; set; }

        /// <summary>
        /// Default that stands in for a null validityDuration. The codecs never write it, so an
        /// absent value stays absent on the wire and equals an explicit 600 only through Equals and
        /// GetHashCode.
        /// </summary>
        private static readonly int _default_validityDuration = 600;
        
        /// <summary>
        /// Gives Equals, GetHashCode and PrintAsn1ValueNotation one shared default value to
        /// substitute.
        /// </summary>
        public static int DefaultvalidityDuration
        {
            get { return _default_validityDuration; }
        }
        
        /// <summary>
        /// Optional integer, 1 to 10000 when present, with presence bit 0x08 in PER. PER sends it
        /// as the value minus 1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="transmissionInterval")]
        public global::System.Nullable<int> transmissionInterval { get; set; }
        
        /// <summary>
        /// Required integer limited to 0 to 255. PER writes it as a single octet.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="stationType", IsRequired=true)]
        public int stationType { get; set; }

        /// <summary>
        /// Value equality over all ten components. Reference components use their own Equals, and
        /// nullable components use lifted comparison, so two nulls match and a null never matches a
        /// value.
        /// </summary>
        public override bool Equals(object right)
        {
            // A null argument never equals an instance.
            if (right == null)
                return false;

            // The same reference is equal without comparing any fields.
            if (object.ReferenceEquals(this, right))
                return true;

            // Types must match exactly, so an instance of a derived type never equals a plain
            // ManagementContainer.
            if (GetType() != right.GetType())
                return false;
            else
            {
                // After the exact type check above, this cast cannot produce null.
                ManagementContainer rightCast = right as ManagementContainer;
                // When this side is null, the other side must be null as well; otherwise the
                // component's own Equals decides.
                if (actionID != null)
                {
                    if (!actionID.Equals(rightCast.actionID)) return false;
                }
                else if (rightCast.actionID != null) return false;
                // Timestamps are plain longs and compared by value.
                if (detectionTime != rightCast.detectionTime) return false;
                if (referenceTime != rightCast.referenceTime) return false;
                // The inner != is lifted for nullable enums, so a value against null counts as
                // different. The outer null check only routes the case where this side is null.
                if (termination != null)
                {
                    if (termination != rightCast.termination) return false;
                }
                else if (rightCast.termination != null) return false;
                if (eventPosition != null)
                {
                    if (!eventPosition.Equals(rightCast.eventPosition)) return false;
                }
                else if (rightCast.eventPosition != null) return false;
                if (relevanceDistance != null)
                {
                    if (relevanceDistance != rightCast.relevanceDistance) return false;
                }
                else if (rightCast.relevanceDistance != null) return false;
                if (relevanceTrafficDirection != null)
                {
                    if (relevanceTrafficDirection != rightCast.relevanceTrafficDirection) return false;
                }
                else if (rightCast.relevanceTrafficDirection != null) return false;
                // An absent validityDuration is read as 600 on both sides before comparing.
                // Example: null against an explicit 600 gives 600 == 600 and continues. Null
                // against 599 gives 600 != 599 and returns false.
                if ((validityDuration ?? DefaultvalidityDuration) != (rightCast.validityDuration ?? DefaultvalidityDuration)) return false;
                if (transmissionInterval != null)
                {
                    if (transmissionInterval != rightCast.transmissionInterval) return false;
                }
                else if (rightCast.transmissionInterval != null) return false;
                // stationType is compared last, so reaching the return below means every component
                // matched.
                if (stationType != rightCast.stationType) return false;
                return true;
            }
        }
        
        /// <summary>
        /// Mirrors Equals component by component, XOR-ing each present component's hash into a seed
        /// taken from the runtime type.
        /// </summary>
        public override int GetHashCode()
        {
            // Seeding with the runtime type's hash ties the result to the exact type, matching the
            // type check in Equals.
            int hash = GetType().GetHashCode();
            // A null reference component adds nothing, so two instances with the same null fields
            // hash alike, as Equals treats them as equal.
            if (actionID != null)
            {
                hash ^= actionID.GetHashCode();
            }
            hash ^= detectionTime.GetHashCode();
            hash ^= referenceTime.GetHashCode();
            // Absent nullable components are skipped; a present one contributes the hash of its
            // underlying enum or int value.
            if (termination != null)
            {
                hash ^= termination.GetHashCode();
            }
            if (eventPosition != null)
            {
                hash ^= eventPosition.GetHashCode();
            }
            if (relevanceDistance != null)
            {
                hash ^= relevanceDistance.GetHashCode();
            }
            if (relevanceTrafficDirection != null)
            {
                hash ^= relevanceTrafficDirection.GetHashCode();
            }
            // Uses the same default substitution as Equals. A null validityDuration and an
            // explicit 600 must hash identically because Equals calls them equal.
            hash ^= (validityDuration ?? DefaultvalidityDuration).GetHashCode();
            if (transmissionInterval != null)
            {
                hash ^= transmissionInterval.GetHashCode();
            }
            hash ^= stationType.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// The same string names the outer XER element and the outermost context attached to every
        /// error from this type.
        /// </summary>
        public override string GetAsn1TypeName() { return "ManagementContainer"; }

        /// <summary>
        /// Checks the components against their ASN.1 constraints in declaration order and stops at
        /// the first failure. Each check sits in its own try, so the exception first gets that
        /// component's names and then the container context from the outer catch. Composite
        /// components are checked through their own Validate. Absent optional components are not
        /// checked, and the default validityDuration is never tested.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A null required component is reported as invalid data, not as a range
                    // violation.
                    if (actionID == null)
                    {
                        throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Recurses into the component's own constraints, and any exception it raises
                    // gets the actionID context added below.
                    actionID.Validate();
                }
                catch (global::System.Exception e)
                {
                    // The bare throw rethrows the same exception object with its original stack
                    // trace, after the context has been attached.
                    Asn1Exception.AppendContext(e, "actionID", "ITS_Container.ActionID", "actionID", "ActionID", false);
                    throw;
                }

                try
                {
                    // The accepted range is 0 to 4398046511103, the largest value that fits the 42
                    // bits PER uses. For example, 4398046511104 would need a 43rd bit and fails
                    // the next test.
                    if (detectionTime < 0L)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (detectionTime > 4398046511103L)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    // Same 0 to 4398046511103 range as detectionTime, reported with
                    // referenceTime's context.
                    if (referenceTime < 0L)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (referenceTime > 4398046511103L)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "referenceTime", "long", "referenceTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    // Only a present termination is checked; absence is always valid.
                    if (termination != null)
                    {
                        // Casting to uint turns negative underlying values into huge numbers, so
                        // one comparison rejects both ends. An enum holding −1 becomes 4294967295,
                        // which is greater than 1; only 0 and 1 pass.
                        if ((uint)((Termination)termination) > 1)
                        {
                            throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "termination.Value", "DENM_PDU_Descriptions.Termination", "termination", "Termination", false);
                    throw;
                }

                try
                {
                    // Same null rule as actionID, followed by the position's own Validate.
                    if (eventPosition == null)
                    {
                        throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    eventPosition.Validate();
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                try
                {
                    if (relevanceDistance != null)
                    {
                        // Uses the same uint cast as termination, so only underlying values 0 to 7
                        // pass.
                        if ((uint)((global::ITS_Application.ITS_Container.RelevanceDistance)relevanceDistance) > 7)
                        {
                            throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                    throw;
                }

                try
                {
                    if (relevanceTrafficDirection != null)
                    {
                        // Only underlying values 0 to 3 pass; negatives are caught by the uint
                        // cast.
                        if ((uint)((global::ITS_Application.ITS_Container.RelevanceTrafficDirection)relevanceTrafficDirection) > 3)
                        {
                            throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                    throw;
                }

                try
                {
                    // The 0 to 86400 range applies only to a present value; null is valid and
                    // stands for the default.
                    if (validityDuration != null)
                    {
                        if ((int)validityDuration < 0)
                        {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((int)validityDuration > 86400)
                        {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                    throw;
                }

                try
                {
                    if (transmissionInterval != null)
                    {
                        // The range is 1 to 10000, so zero is rejected. This matters because PER
                        // sends the value minus 1, which must not be negative.
                        if ((int)transmissionInterval < 1)
                        {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((int)transmissionInterval > 10000)
                        {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                    throw;
                }

                try
                {
                    // 0 to 255 is the span of the single octet PER writes for this field.
                    if (stationType < 0)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (stationType > 255)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "stationType", "int", "stationType", "StationType", false);
                    throw;
                }

            }
            catch (global::System.Exception e)
            {
                // Outer context shared by all component failures; the empty path marks the
                // container itself.
                Asn1Exception.AppendContext(e, "", "ManagementContainer", null, "ManagementContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance with every component carried over. The two reference-type
        /// components go through CopyUtil.CopyType. The rest are value types or nullable value
        /// types, so plain assignment already gives the copy its own values.
        /// </summary>
        public override object Copy()
        {
            return new ManagementContainer()
            {
                actionID = global::Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITS_Container.ActionID>(actionID),
                detectionTime = detectionTime,
                referenceTime = referenceTime,
                termination = termination,
                eventPosition = global::Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITS_Container.ReferencePosition>(eventPosition),
                relevanceDistance = relevanceDistance,
                relevanceTrafficDirection = relevanceTrafficDirection,
                validityDuration = validityDuration,
                transmissionInterval = transmissionInterval,
                stationType = stationType
            };
        }
        
        #region PrintSupport

        /// <summary>
        /// Writes the value in ASN.1 value notation: each present component as its name, a space
        /// and its value. A comma and line break come before every component after the first, so no
        /// trailing separator appears. Absent optional components are omitted, null required ones
        /// print a marker, and known numbers print as names. Unlike EncodeXer, an unknown
        /// enumeration value is printed as its integer instead of being rejected.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // BeginConstructedValue and EndConstructedValue bracket the SEQUENCE. If anything
                // in between throws, the catch resets the indentation instead of ending the value.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("actionID ");
                // Printing is meant to work on unvalidated objects, so a null required component
                // prints a marker instead of being dereferenced.
                if (actionID == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(actionID);
                }
                prt.WriteLine(",");
                prt.Write("detectionTime ");
                // Values 0 and 1 have names in this type's value notation; every other timestamp
                // prints as a number.
                switch (detectionTime)
                {
                    case (long)0:
                        prt.Write("utcStartOf2004");
                        break;
                    case (long)1:
                        prt.Write("oneMillisecAfterUTCStartOf2004");
                        break;
                    default:
                        prt.Write(detectionTime);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("referenceTime ");
                switch (referenceTime)
                {
                    case (long)0:
                        prt.Write("utcStartOf2004");
                        break;
                    case (long)1:
                        prt.Write("oneMillisecAfterUTCStartOf2004");
                        break;
                    default:
                        prt.Write(referenceTime);
                        break;
                }
                // The separator is written inside the presence check, so an absent termination
                // leaves no stray comma or blank line.
                if (termination != null)
                {
                    prt.WriteLine(",");
                    prt.Write("termination ");
                    switch (termination)
                    {
                        case Termination.isCancellation:
                            prt.Write("isCancellation");
                            break;
                        case Termination.isNegation:
                            prt.Write("isNegation");
                            break;
                        default:
                            // Reached only for underlying values outside the two named members,
                            // which Validate would reject; the number is printed so debugging
                            // output still completes.
                            prt.Write((int)termination);
                            break;
                    }
                }
                prt.WriteLine(",");
                prt.Write("eventPosition ");
                if (eventPosition == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(eventPosition);
                }
                // Same presence-guarded pattern as termination: separator, name and value appear
                // only when a value is set.
                if (relevanceDistance != null)
                {
                    prt.WriteLine(",");
                    prt.Write("relevanceDistance ");
                    switch (relevanceDistance)
                    {
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
                            prt.Write("lessThan50m");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
                            prt.Write("lessThan100m");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
                            prt.Write("lessThan200m");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
                            prt.Write("lessThan500m");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
                            prt.Write("lessThan1000m");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
                            prt.Write("lessThan5km");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
                            prt.Write("lessThan10km");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceDistance.over10km:
                            prt.Write("over10km");
                            break;
                        // Out-of-range values print as integers rather than throwing.
                        default:
                            prt.Write((int)relevanceDistance);
                            break;
                    }
                }
                if (relevanceTrafficDirection != null)
                {
                    prt.WriteLine(",");
                    prt.Write("relevanceTrafficDirection ");
                    switch (relevanceTrafficDirection)
                    {
                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
                            prt.Write("allTrafficDirections");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
                            prt.Write("upstreamTraffic");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
                            prt.Write("downstreamTraffic");
                            break;
                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
                            prt.Write("oppositeTraffic");
                            break;
                        default:
                            prt.Write((int)relevanceTrafficDirection);
                            break;
                    }
                }
                // Works on a local copy, so filling in the default never changes the property
                // itself.
                global::System.Nullable<int> validityDurationValue = validityDuration;
                // The value is printed when present, or when the helper asks for implied values.
                // In that case an absent value appears as 600, so the output cannot tell an
                // explicit 600 from absent.
                if (validityDurationValue != null || prt.PrintImpliedValues)
                {
                    if (validityDurationValue == null)
                    {
                        validityDurationValue = DefaultvalidityDuration;
                    }
                    prt.WriteLine(",");
                    prt.Write("validityDuration ");
                    // Only 0 and 1 have names; the default 600 prints as a plain number.
                    switch ((int)validityDurationValue)
                    {
                        case 0:
                            prt.Write("timeOfDetection");
                            break;
                        case 1:
                            prt.Write("oneSecondAfterDetection");
                            break;
                        default:
                            prt.Write((int)validityDurationValue);
                            break;
                    }
                }
                if (transmissionInterval != null)
                {
                    prt.WriteLine(",");
                    prt.Write("transmissionInterval ");
                    // Only the two bounds, 1 and 10000, have names; values in between print as
                    // numbers.
                    switch (transmissionInterval)
                    {
                        case 1:
                            prt.Write("oneMilliSecond");
                            break;
                        case 10000:
                            prt.Write("tenSeconds");
                            break;
                        default:
                            prt.Write((int)transmissionInterval);
                            break;
                    }
                }
                // stationType is required and always printed, so its separator is unconditional.
                prt.WriteLine(",");
                prt.Write("stationType ");
                // Codes 0 to 11 and 15 have names. Codes 12 to 14 and 16 to 255 fall through to
                // the numeric default.
                switch (stationType)
                {
                    case (int)0:
                        prt.Write("unknown");
                        break;
                    case (int)1:
                        prt.Write("pedestrian");
                        break;
                    case (int)2:
                        prt.Write("cyclist");
                        break;
                    case (int)3:
                        prt.Write("moped");
                        break;
                    case (int)4:
                        prt.Write("motorcycle");
                        break;
                    case (int)5:
                        prt.Write("passengerCar");
                        break;
                    case (int)6:
                        prt.Write("bus");
                        break;
                    case (int)7:
                        prt.Write("lightTruck");
                        break;
                    case (int)8:
                        prt.Write("heavyTruck");
                        break;
                    case (int)9:
                        prt.Write("trailer");
                        break;
                    case (int)10:
                        prt.Write("specialVehicles");
                        break;
                    case (int)11:
                        prt.Write("tram");
                        break;
                    case (int)15:
                        prt.Write("roadSideUnit");
                        break;
                    default:
                        prt.Write(stationType);
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (global::System.Exception)
            {
                // Resets the helper's indentation before rethrowing, so a later print through the
                // same helper does not start nested inside this unfinished value.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion PrintSupport

        #region PerSupport

        /// <summary>
        /// Writes the PER form in exactly the order DecodePer reads it. First come one extension
        /// bit and five presence bits, then the components in declaration order, each optional one
        /// only when its bit is set. Integer widths are fixed, so every integer is range-checked by
        /// bit count before writing; a value that did not fit would shift every following field.
        /// Failures get the component context, then the container context.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // This object never holds extension additions, so the extension bit is always
                // false and DecodePer will not look for an extension preamble.
                bool extMarker = false;
                // One byte collects the five presence bits, filled from the top bit down to match
                // the masks DecodePer tests.
                byte[] optionalFlags = new byte[1];
                enc.Output.WriteBool(extMarker);
                // The flag order is fixed: termination 0x80, relevanceDistance 0x40,
                // relevanceTrafficDirection 0x20, validityDuration 0x10, transmissionInterval
                // 0x08. Example: with only validityDuration and transmissionInterval set, the byte
                // is 0x18.
                optionalFlags[0] |= termination != null ? (byte)0x80 : (byte)0;
                optionalFlags[0] |= relevanceDistance != null ? (byte)0x40 : (byte)0;
                optionalFlags[0] |= relevanceTrafficDirection != null ? (byte)0x20 : (byte)0;
                optionalFlags[0] |= validityDuration != null ? (byte)0x10 : (byte)0;
                optionalFlags[0] |= transmissionInterval != null ? (byte)0x8 : (byte)0;
                // Writes the five flag bits, one per optional component, starting with the 0x80
                // bit; the remaining bits of the byte are not sent.
                enc.Output.WriteBits(optionalFlags, 0, 5);
                try
                {
                    // Required composite component; it writes its own PER content with no presence
                    // bit of its own.
                    enc.EncodeType(actionID);
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "actionID", "ITS_Container.ActionID", "actionID", "ActionID", false);
                    throw;
                }

                try
                {
                    // A value needing more than 42 bits, or any negative value, is rejected with
                    // the value in the message. Example: 4398046511103 needs exactly 42 bits and
                    // is written, while 4398046511104 needs 43 and throws.
                    if (enc.BitCount(detectionTime) > 42 || detectionTime < 0L)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + detectionTime.ToString());
                    }
                    // Written as a fixed 42-bit number above lower bound 0; DecodePer reads the
                    // same 42 bits with lower bound 0.
                    enc.EncodeConstrainedLongInteger(detectionTime, 42);
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    // Same 42-bit check and write as detectionTime.
                    if (enc.BitCount(referenceTime) > 42 || referenceTime < 0L)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + referenceTime.ToString());
                    }
                    enc.EncodeConstrainedLongInteger(referenceTime, 42);
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "referenceTime", "long", "referenceTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    // Written only when present, matching its 0x80 presence bit. The value is
                    // mapped through the SortedEnum0 table, which DecodePer also uses, so both
                    // sides agree on the encoded index.
                    if (termination != null)
                    {
                        enc.EncodeEnum((int)(Termination)termination, _InternalMetadata.PerCodecMetaData.SortedEnum0);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "termination.Value", "DENM_PDU_Descriptions.Termination", "termination", "Termination", false);
                    throw;
                }

                try
                {
                    // Required, and written between termination and relevanceDistance as declared.
                    // Moving it would misalign everything DecodePer reads after it.
                    enc.EncodeType(eventPosition);
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                try
                {
                    // Uses the SortedEnum2 table, the one DecodePer passes for this component.
                    if (relevanceDistance != null)
                    {
                        enc.EncodeEnum((int)(global::ITS_Application.ITS_Container.RelevanceDistance)relevanceDistance, _InternalMetadata.PerCodecMetaData.SortedEnum2);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                    throw;
                }

                try
                {
                    if (relevanceTrafficDirection != null)
                    {
                        // Uses the SortedEnum3 table, matching the decode side.
                        enc.EncodeEnum((int)(global::ITS_Application.ITS_Container.RelevanceTrafficDirection)relevanceTrafficDirection, _InternalMetadata.PerCodecMetaData.SortedEnum3);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                    throw;
                }

                try
                {
                    if (validityDuration != null)
                    {
                        // The limit here is the 17-bit width, so values up to 131071 pass; the
                        // 86400 bound is checked by Validate. 86400 itself needs 17 bits because
                        // 2^16 is only 65536.
                        if (enc.BitCount((int)validityDuration) > 17 || (int)validityDuration < 0)
                        {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + validityDuration.ToString());
                        }
                        // Written as a 17-bit number above lower bound 0.
                        enc.EncodeConstrainedInteger((int)validityDuration, 17);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                    throw;
                }

                try
                {
                    if (transmissionInterval != null)
                    {
                        // The value is shifted to start at 0 before its width is checked. 10000
                        // becomes 9999, which fits 14 bits (2^14 is 16384), and 1 becomes 0. Zero
                        // or a negative input fails the second test.
                        if (enc.BitCount((int)transmissionInterval - 1) > 14 || (int)transmissionInterval < 1)
                        {
                            throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + transmissionInterval.ToString());
                        }
                        // DecodePer adds the 1 back by passing lower bound 1.
                        enc.EncodeConstrainedInteger((int)transmissionInterval - 1, 14);
                    }
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                    throw;
                }

                try
                {
                    // 255 fits 8 bits and is written; 256 needs 9 and throws.
                    if (enc.BitCount(stationType) > 8 || stationType < 0)
                    {
                        throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + stationType.ToString());
                    }
                    // In the aligned variant this one-octet field starts on an octet boundary, so
                    // padding bits come first. The unaligned variant writes it right after the
                    // previous bit, and DecodePer skips padding under the same condition.
                    if (enc.IsAligned)
                    {
                        enc.Output.WritePadding();
                    }
                    enc.Output.Write8BitInt(stationType);
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "stationType", "int", "stationType", "StationType", false);
                    throw;
                }

            }
            catch (global::System.Exception e)
            {
                // Outermost context, added after whichever component context was attached inside.
                Asn1Exception.AppendContext(e, "", "ManagementContainer", null, "ManagementContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the PER form written by EncodePer, in the same order, and assigns each property as
        /// soon as it is decoded. A missing optional component is set to null, so a reused instance
        /// keeps no stale values. If a component throws, earlier components keep their new values
        /// and later ones their old values. Only the bit widths bound the values; Validate can be
        /// run afterwards.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The extension bit is held until the root components are read, because any
                // extension additions follow them.
                bool extMarker = dec.Input.ReadBool();
                byte[] optionalFlags = new byte[1];
                // Reads the five presence bits into the top of the byte, where the masks 0x80 down
                // to 0x08 below test them.
                dec.Input.ReadBits(optionalFlags, 5);
                try
                {
                    // Decoding into a new object and assigning only on success leaves actionID
                    // unchanged if its decode throws.
                    global::ITS_Application.ITS_Container.ActionID actionID_temp_ = new global::ITS_Application.ITS_Container.ActionID();
                    dec.DecodeType(actionID_temp_);
                    actionID = actionID_temp_;
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "actionID", "ITS_Container.ActionID", "actionID", "ActionID", false);
                    throw;
                }

                try
                {
                    // Reads 42 bits with lower bound 0, the inverse of the encoder's write.
                    detectionTime = dec.DecodeConstrainedLongInteger(42, 0);
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    referenceTime = dec.DecodeConstrainedLongInteger(42, 0);
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "referenceTime", "long", "referenceTime", "TimestampIts", false);
                    throw;
                }

                // Bit 0x80 set means termination was written; it sits between referenceTime and
                // eventPosition, as EncodePer placed it.
                if ((optionalFlags[0] & (0x80)) != 0)
                {
                    try
                    {
                        termination = (Termination)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum0);
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "termination", "DENM_PDU_Descriptions.Termination", "termination", "Termination", false);
                        throw;
                    }

                }
                else
                {
                    // An explicit null clears any value left from an earlier decode into this
                    // instance.
                    termination = null;
                }
                try
                {
                    // Same decode-then-assign pattern as actionID.
                    global::ITS_Application.ITS_Container.ReferencePosition eventPosition_temp_ = new global::ITS_Application.ITS_Container.ReferencePosition();
                    dec.DecodeType(eventPosition_temp_);
                    eventPosition = eventPosition_temp_;
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                if ((optionalFlags[0] & (0x40)) != 0)
                {
                    try
                    {
                        relevanceDistance = (global::ITS_Application.ITS_Container.RelevanceDistance)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum2);
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }

                }
                else
                {
                    relevanceDistance = null;
                }
                // The remaining optional components follow one pattern: read only when their bit
                // is set, otherwise cleared to null.
                if ((optionalFlags[0] & (0x20)) != 0)
                {
                    try
                    {
                        relevanceTrafficDirection = (global::ITS_Application.ITS_Container.RelevanceTrafficDirection)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum3);
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }

                }
                else
                {
                    relevanceTrafficDirection = null;
                }
                if ((optionalFlags[0] & (0x10)) != 0)
                {
                    try
                    {
                        // A 17-bit field can yield values up to 131071; nothing here limits it to
                        // 86400.
                        validityDuration = dec.DecodeConstrainedInteger(17, 0);
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityDuration", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }

                }
                else
                {
                    validityDuration = null;
                }
                if ((optionalFlags[0] & (0x8)) != 0)
                {
                    try
                    {
                        // Lower bound 1 undoes the encoder's shift: 14 raw bits holding 9999 give
                        // 10000, and 0 gives 1.
                        transmissionInterval = dec.DecodeConstrainedInteger(14, 1);
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "transmissionInterval", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }

                }
                else
                {
                    transmissionInterval = null;
                }
                try
                {
                    // Skips the padding EncodePer inserts in the aligned variant before the
                    // one-octet stationType.
                    if (dec.IsAligned)
                    {
                        dec.Input.SkipPadding();
                    }
                    // Reads the single octet written by Write8BitInt.
                    stationType = dec.Input.Read8BitInt();
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "stationType", "int", "stationType", "StationType", false);
                    throw;
                }

                // When the sender set the extension bit, extension additions follow the root
                // components. This type has no fields for them, so they are read past and
                // discarded.
                if (extMarker)
                {
                    int extLength;
                    // The preamble yields a bitmap with its length in extLength, and both are
                    // handed to SkipUnknownExtensions.
                    byte[] extBits = dec.DecodeExtensionPreamble(out extLength);
                    dec.SkipUnknownExtensions(extBits, extLength, 0);
                }
            }
            catch (global::System.Exception e)
            {
                // Outermost context for any failure while decoding.
                Asn1Exception.AppendContext(e, "", "ManagementContainer", null, "ManagementContainer", false);
                throw;
            }
        }
        
        #endregion PerSupport

        #region XerSupport
        
        /// <summary>
        /// Writes XER with one element per present component, in declaration order. Each element
        /// holds a number, a nested encoding, or an enumeration name. When encodeContentOnly is
        /// true, the outer ManagementContainer element is left off for a caller that has already
        /// opened an element for this value. Absent optional components produce no element, and no
        /// integer range is checked here.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // The outer element is written only when the caller has not already supplied one.
                if (!encodeContentOnly)
                {
                    enc.StartTag("ManagementContainer");
                }
                try
                {
                    enc.StartTag("actionID");
                    // true requests content only, because the actionID element was opened just
                    // above.
                    enc.EncodeType(actionID, true);
                    enc.EndTag("actionID");
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "actionID", "ITS_Container.ActionID", "actionID", "ActionID", false);
                    throw;
                }

                try
                {
                    enc.StartTag("detectionTime");
                    // Written as a plain integer, without the 42-bit check that EncodePer applies.
                    enc.EncodeInteger(detectionTime);
                    enc.EndTag("detectionTime");
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    enc.StartTag("referenceTime");
                    enc.EncodeInteger(referenceTime);
                    enc.EndTag("referenceTime");
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "referenceTime", "long", "referenceTime", "TimestampIts", false);
                    throw;
                }

                // No element at all when absent, which DecodeXer detects with HasStartTag.
                if (termination != null)
                {
                    try
                    {
                        enc.StartTag("termination");
                        switch (termination)
                        {
                            case Termination.isCancellation:
                                // Enumerations are written by member name rather than by number.
                                enc.EncodeEnumerated("isCancellation", false);
                                break;
                            case Termination.isNegation:
                                enc.EncodeEnumerated("isNegation", false);
                                break;
                            default:
                                // An underlying value with no name cannot be written in XER, so it
                                // is rejected here, whereas PrintAsn1ValueNotation prints the
                                // number.
                                throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("termination");
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "termination.Value", "DENM_PDU_Descriptions.Termination", "termination", "Termination", false);
                        throw;
                    }

                }
                try
                {
                    enc.StartTag("eventPosition");
                    // Content only, since the eventPosition element is already open.
                    enc.EncodeType(eventPosition, true);
                    enc.EndTag("eventPosition");
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                if (relevanceDistance != null)
                {
                    try
                    {
                        enc.StartTag("relevanceDistance");
                        switch (relevanceDistance)
                        {
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
                                enc.EncodeEnumerated("lessThan50m", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
                                enc.EncodeEnumerated("lessThan100m", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
                                enc.EncodeEnumerated("lessThan200m", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
                                enc.EncodeEnumerated("lessThan500m", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
                                enc.EncodeEnumerated("lessThan1000m", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
                                enc.EncodeEnumerated("lessThan5km", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
                                enc.EncodeEnumerated("lessThan10km", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceDistance.over10km:
                                enc.EncodeEnumerated("over10km", false);
                                break;
                            default:
                                // Same rejection of unnamed values as termination.
                                throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("relevanceDistance");
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }

                }
                if (relevanceTrafficDirection != null)
                {
                    try
                    {
                        enc.StartTag("relevanceTrafficDirection");
                        switch (relevanceTrafficDirection)
                        {
                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
                                enc.EncodeEnumerated("allTrafficDirections", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
                                enc.EncodeEnumerated("upstreamTraffic", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
                                enc.EncodeEnumerated("downstreamTraffic", false);
                                break;
                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
                                enc.EncodeEnumerated("oppositeTraffic", false);
                                break;
                            default:
                                throw new Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("relevanceTrafficDirection");
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }

                }
                // Written only when present. The default is not filled in, so DecodeXer reads a
                // missing element back as null.
                if (validityDuration != null)
                {
                    try
                    {
                        enc.StartTag("validityDuration");
                        // Widened to long for EncodeInteger, and not range-checked.
                        enc.EncodeInteger((long)validityDuration);
                        enc.EndTag("validityDuration");
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }

                }
                // Written as the real value, with no minus-1 shift as in PER.
                if (transmissionInterval != null)
                {
                    try
                    {
                        enc.StartTag("transmissionInterval");
                        enc.EncodeInteger((long)transmissionInterval);
                        enc.EndTag("transmissionInterval");
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }

                }
                // Required and written last; any elements DecodeXer meets after it are skipped.
                try
                {
                    enc.StartTag("stationType");
                    enc.EncodeInteger((long)stationType);
                    enc.EndTag("stationType");
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "stationType", "int", "stationType", "StationType", false);
                    throw;
                }


                // Closes the outer element only if this call opened it.
                if (!encodeContentOnly)
                {
                    enc.EndTag("ManagementContainer");
                }
            }
            catch (global::System.Exception e)
            {
                // Outermost context for XER encoding failures.
                Asn1Exception.AppendContext(e, "", "ManagementContainer", null, "ManagementContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the XER written by EncodeXer. Required elements are opened by name with StartTag
        /// in declaration order. Optional ones are tried with HasStartTag and cleared to null when
        /// missing. Enumerations are matched by member name, and values are not range-checked. The
        /// outer catch takes only Asn1Exception, so other exception types leave without the
        /// container context.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // When decodeContentOnly is true, the caller has already consumed the outer
                // element.
                if (!decodeContentOnly)
                {
                    dec.StartTag("ManagementContainer");
                }
                // The field's own element is opened here, so the nested type reads content only.
                dec.StartTag("actionID");
                try
                {
                    global::ITS_Application.ITS_Container.ActionID actionID_temp_ = new global::ITS_Application.ITS_Container.ActionID();
                    dec.DecodeType(actionID_temp_, true);
                    actionID = actionID_temp_;
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "actionID", "ITS_Container.ActionID", "actionID", "ActionID", false);
                    throw;
                }
                dec.EndTag("actionID");
                dec.StartTag("detectionTime");
                try
                {
                    // Read as a long, with no 42-bit limit applied.
                    detectionTime = dec.DecodeLong();
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }
                dec.EndTag("detectionTime");
                dec.StartTag("referenceTime");
                try
                {
                    referenceTime = dec.DecodeLong();
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "referenceTime", "long", "referenceTime", "TimestampIts", false);
                    throw;
                }
                dec.EndTag("referenceTime");
                // If no termination element is present, termination is absent and reading goes
                // straight to eventPosition.
                if (dec.HasStartTag("termination", false))
                {
                    try
                    {
                        // In XER an enumeration value is an empty element named after the member.
                        // EmptyTag returns that name, which the switch maps back to the enum.
                        String value = dec.EmptyTag();
                        switch (value)
                        {
                            case "isCancellation":
                                termination = Termination.isCancellation;
                                break;
                            case "isNegation":
                                termination = Termination.isNegation;
                                break;
                            default:
                                // An unknown name is an encoding error, with the offending name
                                // added to the message.
                                throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + value + "'");
                        }
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "termination.Value", "DENM_PDU_Descriptions.Termination", "termination", "Termination", false);
                        throw;
                    }

                    // Closes the termination element only on the path where it was opened.
                    dec.EndTag("termination");
                }
                else
                {
                    // Clears any earlier value when the element is missing.
                    termination = null;
                }
                // eventPosition is required, so it is opened unconditionally after the optional
                // termination.
                dec.StartTag("eventPosition");
                try
                {
                    global::ITS_Application.ITS_Container.ReferencePosition eventPosition_temp_ = new global::ITS_Application.ITS_Container.ReferencePosition();
                    dec.DecodeType(eventPosition_temp_, true);
                    eventPosition = eventPosition_temp_;
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }
                dec.EndTag("eventPosition");
                if (dec.HasStartTag("relevanceDistance", false))
                {
                    try
                    {
                        // Same name-to-member mapping as termination, over the eight named
                        // distances.
                        String value = dec.EmptyTag();
                        switch (value)
                        {
                            case "lessThan50m":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan50m;
                                break;
                            case "lessThan100m":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan100m;
                                break;
                            case "lessThan200m":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan200m;
                                break;
                            case "lessThan500m":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan500m;
                                break;
                            case "lessThan1000m":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m;
                                break;
                            case "lessThan5km":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan5km;
                                break;
                            case "lessThan10km":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan10km;
                                break;
                            case "over10km":
                                relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.over10km;
                                break;
                            default:
                                // An unlisted name is rejected, just like termination.
                                throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + value + "'");
                        }
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }

                    dec.EndTag("relevanceDistance");
                }
                else
                {
                    relevanceDistance = null;
                }
                if (dec.HasStartTag("relevanceTrafficDirection", false))
                {
                    try
                    {
                        // Maps the four direction names back to their members.
                        String value = dec.EmptyTag();
                        switch (value)
                        {
                            case "allTrafficDirections":
                                relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections;
                                break;
                            case "upstreamTraffic":
                                relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic;
                                break;
                            case "downstreamTraffic":
                                relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic;
                                break;
                            case "oppositeTraffic":
                                relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic;
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + value + "'");
                        }
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }

                    dec.EndTag("relevanceTrafficDirection");
                }
                else
                {
                    relevanceTrafficDirection = null;
                }
                if (dec.HasStartTag("validityDuration", false))
                {
                    try
                    {
                        // DecodeInt's result is cast to int with no 0 to 86400 check.
                        validityDuration = (int)dec.DecodeInt();
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }

                    dec.EndTag("validityDuration");
                }
                else
                {
                    validityDuration = null;
                }
                if (dec.HasStartTag("transmissionInterval", false))
                {
                    try
                    {
                        // Read as the real value; unlike PER, no offset is applied.
                        transmissionInterval = (int)dec.DecodeInt();
                    }
                    catch (global::System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }

                    dec.EndTag("transmissionInterval");
                }
                else
                {
                    transmissionInterval = null;
                }
                // Opened unconditionally as the final required element.
                dec.StartTag("stationType");
                try
                {
                    stationType = (int)dec.DecodeInt();
                }
                catch (global::System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "stationType", "int", "stationType", "StationType", false);
                    throw;
                }
                dec.EndTag("stationType");
                // Any further elements before the closing tag are read and skipped, so extra
                // trailing content does not stop decoding.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                
                // Closes the outer element only when this call opened it.
                if (!decodeContentOnly)
                {
                    dec.EndTag("ManagementContainer");
                }
            }
            catch (global::Lanviria.Asn1.Asn1Exception e)
            {
                // Adds the container context to ASN.1 exceptions only; other exception types pass
                // through this method without it.
                Asn1Exception.AppendContext(e, "", "ManagementContainer", null, "ManagementContainer", false);
                throw;
            }
        }

        #endregion XerSupport
    }

}
