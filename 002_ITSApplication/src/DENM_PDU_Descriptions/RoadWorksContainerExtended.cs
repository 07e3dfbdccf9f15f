/*
 * Holds nine optional values, each null when absent, and converts them between objects and two
 * wire forms: packed PER bits and XER elements. It also prints them in ASN.1 value notation,
 * checks size and range limits, and supports equality, hashing and copying. Every encoder, decoder
 * and the printer walk the nine properties in the same fixed order. PER starts with a 9-bit
 * presence map, so EncodePer and DecodePer must agree on both the bit positions and the field
 * order. When a step fails, Asn1Exception.AppendContext adds the field name and then this type's
 * name before the exception is rethrown, so an error from a nested element carries its path
 * outward.
 */
namespace ITS_Application.DENM_PDU_Descriptions {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Numerics;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    using Comparer = Lanviria.Asn1.Internal.Comparer;

    /// <summary>
    /// Each DataMember Name matches its property name, so a renamed property that keeps its Name
    /// string leaves the data contract unchanged.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="DENM-PDU-Descriptions", Name="RoadWorksContainerExtended")]
    public class RoadWorksContainerExtended : BaseType {
        /// <summary>
        /// Two-bit string. The value-notation printer names bit 0 lightBarActivated and bit 1
        /// sirenActivated. Validate rejects any other length, and PER encodes and decodes it with a
        /// fixed size argument of 2. As with every property here, null means the field is absent
        /// from every encoding.
        /// </summary>
        [DataMember(Name="lightBarSirenInUse")]
        public BitStringWithNamedBits lightBarSirenInUse {
            set;
            get;
        }
        /// <summary>
        /// Nested single type. Its validation, encoding, equality and copying go through its own
        /// code, via Validate, EncodeType/DecodeType, Equals and CopyUtil.CopyType.
        /// </summary>
        [DataMember(Name="closedLanes")]
        public ITS_Application.ITS_Container.ClosedLanes closedLanes {set; get;}
        /// <summary>
        /// Sequence of int, compared with Comparer.CompareSeqOf&lt;int&gt;. When set, Validate
        /// requires 1 to 3 entries.
        /// </summary>
        [DataMember(Name="restriction")]
        public ITS_Application.ITS_Container.RestrictedTypes restriction {set; get;}
        /// <summary>
        /// Valid range is 1 to 255 when set. PER stores the value minus 1 in one 8-bit field, XER
        /// stores the value itself, and the printer writes 1 as oneKmPerHour.
        /// </summary>
        [DataMember(Name="speedLimit")]
        public Nullable<int> speedLimit {
            set;
            get;
        }
        /// <summary>
        /// Nested single type handled through EncodeType/DecodeType. Its error context reports the
        /// ASN.1 type name CauseCode.
        /// </summary>
        [DataMember(Name="incidentIndication")]
        public ITS_Application.ITS_Container.CauseCodeContainer incidentIndication {
            set;
            get;
        }
        /// <summary>
        /// Sequence of ReferencePosition entries. When set, Validate requires 1 to 40 of them.
        /// </summary>
        [DataMember(Name="recommendedPath")]
        public ITS_Application.ITS_Container.ItineraryPath recommendedPath {set; get;}
        /// <summary>
        /// Nested single type, checked by its own Validate when set.
        /// </summary>
        [DataMember(Name="startingPointSpeedLimit")]
        public ITS_Application.ITS_Container.DeltaReferencePosition startingPointSpeedLimit {
            set;
            get;
        }
        /// <summary>
        /// Nullable enum. The four named members are written by name in XER and value notation. Any
        /// other numeric value prints as an integer but makes EncodeXer throw.
        /// </summary>
        [DataMember(Name="trafficFlowRule")]
        public Nullable<ITS_Application.ITS_Container.TrafficRule> trafficFlowRule {
            set;
            get;
        }
        /// <summary>
        /// Sequence of ActionID entries. When set, Validate requires 1 to 8 of them.
        /// </summary>
        [DataMember(Name="referenceDenms")]
        public ReferenceDenms referenceDenms {set; get;}
        /// <summary>
        /// Compares the nine fields in declaration order and returns false at the first mismatch.
        /// Two nulls count as equal; one null against one set value counts as unequal. Sequences
        /// are compared element-wise by Comparer.CompareSeqOf, nested objects by their own Equals,
        /// and nullable values by value.
        /// </summary>
        public override bool Equals(object right) {
            if ((object)right == null) return false;
            if ((object)this == (object)right) return true;
            // The runtime types must match exactly, so a subclass instance never equals a base
            // instance, even with equal fields. This check also guarantees that the cast on the
            // next line is not null.
            if (this.GetType() != right.GetType()) return false;
            RoadWorksContainerExtended aRoadWorksContainerExtended = right as RoadWorksContainerExtended;
            if ((object)lightBarSirenInUse != null) {
                if (!((object)lightBarSirenInUse).Equals(aRoadWorksContainerExtended.lightBarSirenInUse))
                    return false;
            }
            else if ((object)aRoadWorksContainerExtended.lightBarSirenInUse != null) return false;
            if ((object)closedLanes != null) {
                if (!((object)closedLanes).Equals(aRoadWorksContainerExtended.closedLanes))
                    return false;
            }
            else if ((object)aRoadWorksContainerExtended.closedLanes != null) return false;
            // The list is compared element by element through CompareSeqOf, not through the list
            // object's own Equals.
            if (restriction != null) {
                if (!Comparer.CompareSeqOf<int>(restriction, aRoadWorksContainerExtended.restriction)) 
                    return false;
            }
            else if (aRoadWorksContainerExtended.restriction != null) return false;
            // First rejects a null on only one side. The next line then compares the two values
            // with the lifted != operator. Example: 50 against 50 passes both lines; 50 against
            // null fails here.
            if ((speedLimit == null && aRoadWorksContainerExtended.speedLimit != null) || (speedLimit != null && aRoadWorksContainerExtended.speedLimit == null)) return false;
            if (speedLimit != null && speedLimit != aRoadWorksContainerExtended.speedLimit) return false;
            if ((object)incidentIndication != null) {
                if (!((object)incidentIndication).Equals(aRoadWorksContainerExtended.incidentIndication))
                    return false;
            }
            else if ((object)aRoadWorksContainerExtended.incidentIndication != null) return false;
            if (recommendedPath != null) {
                if (!Comparer.CompareSeqOf<ITS_Application.ITS_Container.ReferencePosition>(recommendedPath, aRoadWorksContainerExtended.recommendedPath)) 
                    return false;
            }
            else if (aRoadWorksContainerExtended.recommendedPath != null) return false;
            if ((object)startingPointSpeedLimit != null) {
                if (!((object)startingPointSpeedLimit).Equals(aRoadWorksContainerExtended.startingPointSpeedLimit))
                    return false;
            }
            else if ((object)aRoadWorksContainerExtended.startingPointSpeedLimit != null) return false;
            // Same two-step null-then-value comparison as speedLimit, applied to the nullable
            // enum.
            if ((trafficFlowRule == null && aRoadWorksContainerExtended.trafficFlowRule != null) || (trafficFlowRule != null && aRoadWorksContainerExtended.trafficFlowRule == null)) return false;
            if (trafficFlowRule != null && trafficFlowRule != aRoadWorksContainerExtended.trafficFlowRule) return false;
            if (referenceDenms != null) {
                if (!Comparer.CompareSeqOf<ITS_Application.ITS_Container.ActionID>(referenceDenms, aRoadWorksContainerExtended.referenceDenms)) 
                    return false;
            }
            else if (aRoadWorksContainerExtended.referenceDenms != null) return false;
            // All nine fields matched under the rules above.
            return true;
        }
        /// <summary>
        /// Starts from the runtime type's hash and XORs in the hash of each set field; null fields
        /// contribute nothing. Sequences are hashed with Comparer.HashSeqOf, paired with the
        /// CompareSeqOf used in Equals. A field added to Equals must be folded in here as well, so
        /// that equal objects keep equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int myHash = this.GetType().GetHashCode();
            if ((object)lightBarSirenInUse != null) {
                myHash ^= lightBarSirenInUse.GetHashCode();
            }
            if ((object)closedLanes != null) {
                myHash ^= closedLanes.GetHashCode();
            }
            if (restriction != null) {
                myHash ^= Comparer.HashSeqOf<int>(restriction);
            }
            if (this.speedLimit != null) myHash ^= this.speedLimit.GetHashCode();
            if ((object)incidentIndication != null) {
                myHash ^= incidentIndication.GetHashCode();
            }
            if (recommendedPath != null) {
                myHash ^= Comparer.HashSeqOf<ITS_Application.ITS_Container.ReferencePosition>(recommendedPath);
            }
            if ((object)startingPointSpeedLimit != null) {
                myHash ^= startingPointSpeedLimit.GetHashCode();
            }
            if (this.trafficFlowRule != null) myHash ^= this.trafficFlowRule.GetHashCode();
            if (referenceDenms != null) {
                myHash ^= Comparer.HashSeqOf<ITS_Application.ITS_Container.ActionID>(referenceDenms);
            }
            return myHash;
        }
        /// <summary>
        /// Returns the same type name that appears as the XER wrapper tag and in the type-level
        /// error context.
        /// </summary>
        public override String GetAsn1TypeName() {
            return "RoadWorksContainerExtended";
        }

        /// <summary>
        /// Checks each set field in declaration order and stops at the first failure; null fields
        /// are skipped, so absent values always pass. Each field has its own catch that appends the
        /// field context. The outer catch then appends this type's context, so one exception
        /// carries both layers.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if ((object)lightBarSirenInUse != null) {
                        // The string must be exactly two bits long; a length of 1 or 3 throws the
                        // size-constraint error.
                        if (lightBarSirenInUse.Count != 2) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }
                try {
                    if ((object)closedLanes != null) {
                        closedLanes.Validate();
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                    throw;
                }
                try {
                    if (restriction != null) {
                        // Elements are validated before the count check, so an invalid element
                        // inside an over-long list is reported as an element problem first.
                        restriction.Validate();
                        // Allowed sizes are 1 to 3. An empty list throws here, and a list of 4
                        // throws at the next check.
                        if (restriction.Count < 1) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                        if (restriction.Count > 3) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "restriction", "ITS_Container.RestrictedTypes", "restriction", "RestrictedTypes", false);
                    throw;
                }
                try {
                    if (speedLimit != null) {
                        // Allowed range is 1 to 255. For example, 0 throws here and 256 throws at
                        // the upper check, both with _valueRange.
                        if (speedLimit.Value < 1) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                        if (speedLimit.Value > 255) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                    
                }
                catch (Exception __ex) {
                    // The context names speedLimit.Value because the range checks read the
                    // nullable's underlying value.
                    Asn1Exception.AppendContext(__ex, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                    throw;
                }
                try {
                    if ((object)incidentIndication != null) {
                        incidentIndication.Validate();
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                    throw;
                }
                try {
                    if (recommendedPath != null) {
                        recommendedPath.Validate();
                        // Allowed sizes are 1 to 40; for example, 41 positions throws at the upper
                        // check.
                        if (recommendedPath.Count < 1) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                        if (recommendedPath.Count > 40) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "recommendedPath", "ITS_Container.ItineraryPath", "recommendedPath", "ItineraryPath", false);
                    throw;
                }
                try {
                    if ((object)startingPointSpeedLimit != null) {
                        startingPointSpeedLimit.Validate();
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "startingPointSpeedLimit", "ITS_Container.DeltaReferencePosition", "startingPointSpeedLimit", "DeltaReferencePosition", false);
                    throw;
                }
                try {
                    // No check is made for the enum, so Validate accepts any TrafficRule value,
                    // including numbers outside the four named members. EncodeXer rejects those
                    // later.
                    if (trafficFlowRule != null) {
                        // Enumeration property is valid.
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "trafficFlowRule.Value", "ITS_Container.TrafficRule", "trafficFlowRule", "TrafficRule", false);
                    throw;
                }
                try {
                    if (referenceDenms != null) {
                        referenceDenms.Validate();
                        // Allowed sizes are 1 to 8, checked after the entries validate themselves.
                        if (referenceDenms.Count < 1) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                        if (referenceDenms.Count > 8) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "referenceDenms", "DENM_PDU_Descriptions.ReferenceDenms", "referenceDenms", "ReferenceDenms", false);
                    throw;
                }
            }
            catch (Exception __ex) {
                // Runs after any field-level catch has rethrown, adding this type's name as the
                // outer layer of context.
                Asn1Exception.AppendContext(__ex, "", "RoadWorksContainerExtended", null, "RoadWorksContainerExtended", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance field by field. Nested single types go through CopyUtil.CopyType
        /// and the bit string through CopyUtil.CopyBitString. Sequences use their own Copy behind a
        /// null guard, and the two Nullable value fields are plain assignments, which copy the
        /// value because Nullable&lt;T&gt; is a struct.
        /// </summary>
        public override Object Copy() {
            RoadWorksContainerExtended result = new RoadWorksContainerExtended();
            result.lightBarSirenInUse = CopyUtil.CopyBitString(lightBarSirenInUse);
            result.closedLanes = CopyUtil.CopyType(closedLanes);
            // The cast is needed because Copy returns Object; a null source stays null.
            result.restriction = (restriction == null ? null : (ITS_Application.ITS_Container.RestrictedTypes)restriction.Copy());
            result.speedLimit = speedLimit;
            result.incidentIndication = CopyUtil.CopyType(incidentIndication);
            result.recommendedPath = (recommendedPath == null ? null : (ITS_Application.ITS_Container.ItineraryPath)recommendedPath.Copy());
            result.startingPointSpeedLimit = CopyUtil.CopyType(startingPointSpeedLimit);
            result.trafficFlowRule = trafficFlowRule;
            result.referenceDenms = (referenceDenms == null ? null : (ReferenceDenms)referenceDenms.Copy());
            return result;
        }

        /// <summary>
        /// Prints set fields in declaration order and skips nulls. __firstField picks the
        /// separator: the first printed field gets a bare line break and every later field gets a
        /// comma then a line break. Example: with only speedLimit 80 and trafficFlowRule passToLeft
        /// set, the output is a line break, speedLimit 80, a comma and line break, then
        /// trafficFlowRule passToLeft.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                bool __firstField = true;
                prt.BeginConstructedValue();

                BitStringWithNamedBits __lightBarSirenInUse = this.lightBarSirenInUse;
                if ((object) (__lightBarSirenInUse) != null) {
                    // When lightBarSirenInUse is set it is always the first field printed, so no
                    // comma choice is needed here.
                    prt.WriteLine();
                    __firstField = false;
                    prt.Write("lightBarSirenInUse ");
                    // Maps a bit index to its name. Indices beyond 1 return null.
                    prt.PrintBitString(__lightBarSirenInUse, delegate(int index) {
                            switch (index) {
                                case 0 : { return "lightBarActivated"; }
                                case 1 : { return "sirenActivated"; }
                                default: { return null; }
                            }
                        });
                }

                ITS_Application.ITS_Container.ClosedLanes __closedLanes = this.closedLanes;
                if ((object) (__closedLanes) != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("closedLanes ");
                    prt.PrintContent(__closedLanes);
                }

                ITS_Application.ITS_Container.RestrictedTypes __restriction = this.restriction;
                if ((object) (__restriction) != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("restriction ");
                    // Sequence types print themselves through their own PrintAsn1ValueNotation,
                    // while nested single types go through prt.PrintContent.
                    __restriction.PrintAsn1ValueNotation(prt);
                }

                int? __speedLimit = this.speedLimit;
                if (__speedLimit != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("speedLimit ");
                    // The value 1 is printed by name and every other value as a number. For
                    // example, 1 gives speedLimit oneKmPerHour and 80 gives speedLimit 80.
                    if (__speedLimit.Value == (int) (1)) {
                        prt.Write("oneKmPerHour");
                    } else {
                        prt.Write((int) __speedLimit.Value);
                    }
                }

                ITS_Application.ITS_Container.CauseCodeContainer __incidentIndication = this.incidentIndication;
                if ((object) (__incidentIndication) != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("incidentIndication ");
                    prt.PrintContent(__incidentIndication);
                }

                ITS_Application.ITS_Container.ItineraryPath __recommendedPath = this.recommendedPath;
                if ((object) (__recommendedPath) != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("recommendedPath ");
                    __recommendedPath.PrintAsn1ValueNotation(prt);
                }

                ITS_Application.ITS_Container.DeltaReferencePosition __startingPointSpeedLimit = this.startingPointSpeedLimit;
                if ((object) (__startingPointSpeedLimit) != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("startingPointSpeedLimit ");
                    prt.PrintContent(__startingPointSpeedLimit);
                }

                ITS_Application.ITS_Container.TrafficRule? __trafficFlowRule = this.trafficFlowRule;
                if (__trafficFlowRule != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("trafficFlowRule ");
                    switch (__trafficFlowRule.Value) {
                        case ITS_Application.ITS_Container.TrafficRule.noPassing: { prt.Write("noPassing"); break; }
                        case ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks: { prt.Write("noPassingForTrucks"); break; }
                        case ITS_Application.ITS_Container.TrafficRule.passToRight: { prt.Write("passToRight"); break; }
                        case ITS_Application.ITS_Container.TrafficRule.passToLeft: { prt.Write("passToLeft"); break; }
                        // Numeric values without a name are printed as integers, so printing does
                        // not fail on them.
                        default: { prt.Write(((int) __trafficFlowRule.Value)); break; }
                    }
                }

                ReferenceDenms __referenceDenms = this.referenceDenms;
                if ((object) (__referenceDenms) != null) {
                    prt.WriteLine(__firstField ? "" : ",");
                    __firstField = false;
                    prt.Write("referenceDenms ");
                    __referenceDenms.PrintAsn1ValueNotation(prt);
                }

                // Closes the value after the last field, matching BeginConstructedValue above.
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Calls prt.ResetIndent before the exception continues, because
                // BeginConstructedValue ran without its matching EndConstructedValue.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes a 9-bit presence map, then each set field in the same order as the map. DecodePer
        /// reads in exactly this order, so reordering fields in either method breaks round trips.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                // The two-byte buffer holds the nine flags most significant bit first. Bits 7 to 0
                // of byte 0 cover the first eight fields, and bit 7 of byte 1 covers
                // referenceDenms. Example: with only speedLimit and referenceDenms set, byte 0 is
                // 0x10 and byte 1 is 0x80, giving the bits 000100001.
                byte[] ___preamble = new byte[2];
                ___preamble[0] |= (byte)((object)(this.lightBarSirenInUse) != null ? 0x80 : 0);
                ___preamble[0] |= (byte)((object)(this.closedLanes) != null ? 0x40 : 0);
                ___preamble[0] |= (byte)((object)(this.restriction) != null ? 0x20 : 0);
                // The (object) cast boxes the nullable, and a Nullable<int> without a value boxes
                // to null, so this test works like HasValue.
                ___preamble[0] |= (byte)((object)(this.speedLimit) != null ? 0x10 : 0);
                ___preamble[0] |= (byte)((object)(this.incidentIndication) != null ? 0x8 : 0);
                ___preamble[0] |= (byte)((object)(this.recommendedPath) != null ? 0x4 : 0);
                ___preamble[0] |= (byte)((object)(this.startingPointSpeedLimit) != null ? 0x2 : 0);
                ___preamble[0] |= (byte)((object)(this.trafficFlowRule) != null ? 0x1 : 0);
                ___preamble[1] |= (byte)((object)(this.referenceDenms) != null ? 0x80 : 0);
                // Writes 9 bits starting at offset 0, so only the top bit of byte 1 is output; the
                // other seven bits of that byte are not written.
                enc.Output.WriteBits(___preamble, 0, 9);

                try {
                    if ((object)(lightBarSirenInUse) != null) {
                        // The fixed length 2 matches the decoder's argument of 2 and the size
                        // check in Validate.
                        enc.EncodeBitStringWithNamedBits(lightBarSirenInUse, 2);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                try {
                    if ((object)(closedLanes) != null) {
                        // Nested single types go through enc.EncodeType, while sequence types call
                        // their own EncodePer directly.
                        enc.EncodeType(closedLanes);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                    throw;
                }

                try {
                    if ((object)(restriction) != null) {
                        restriction.EncodePer(enc);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "restriction", "ITS_Container.RestrictedTypes", "restriction", "RestrictedTypes", false);
                    throw;
                }

                try {
                    if (speedLimit != null) {
                        // Stores the value minus 1, so 1 to 255 map to 0 to 254. A value below 1,
                        // or one whose offset enc.BitCount reports as wider than 8 bits, throws
                        // with the value appended to the message. Example: 50 is written as 49; 0
                        // throws.
                        if (((enc.BitCount((System.Int32) (speedLimit.Value - 1)) > 8)) || (speedLimit.Value < 1)) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + speedLimit.Value);
                        }
                        // The decoder reads this with Read8BitInt alone, so both sides agree on
                        // one fixed 8-bit field with nothing before it.
                        enc.Output.Write8BitInt((System.Int32)(speedLimit.Value - 1));
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                    throw;
                }

                try {
                    if ((object)(incidentIndication) != null) {
                        enc.EncodeType(incidentIndication);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                    throw;
                }

                try {
                    if ((object)(recommendedPath) != null) {
                        recommendedPath.EncodePer(enc);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "recommendedPath", "ITS_Container.ItineraryPath", "recommendedPath", "ItineraryPath", false);
                    throw;
                }

                try {
                    if ((object)(startingPointSpeedLimit) != null) {
                        enc.EncodeType(startingPointSpeedLimit);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "startingPointSpeedLimit", "ITS_Container.DeltaReferencePosition", "startingPointSpeedLimit", "DeltaReferencePosition", false);
                    throw;
                }

                try {
                    if (trafficFlowRule != null) {
                        // The enum is encoded against two sorted metadata tables. DecodePer passes
                        // the same two tables plus UnknownExtensionEnum7, so all three must stay
                        // in step.
                        enc.EncodeEnumWithExtension((int)this.trafficFlowRule.Value, _InternalMetadata.PerCodecMetaData.SortedEnum7, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum7);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "trafficFlowRule.Value", "ITS_Container.TrafficRule", "trafficFlowRule", "TrafficRule", false);
                    throw;
                }

                try {
                    if ((object)(referenceDenms) != null) {
                        referenceDenms.EncodePer(enc);
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "referenceDenms", "DENM_PDU_Descriptions.ReferenceDenms", "referenceDenms", "ReferenceDenms", false);
                    throw;
                }
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "", "RoadWorksContainerExtended", null, "RoadWorksContainerExtended", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the same 9-bit map, then each present field in encoder order. Every property is
        /// assigned either a decoded value or null, so decoding into a previously used instance
        /// leaves no old values behind.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                byte[] ___preamble = new byte[2];
                // Reads nine bits into the buffer; the masks below mirror the encoder's bit
                // positions.
                dec.Input.ReadBits(___preamble, 9);
                bool __lightBarSirenInUsePresent = (___preamble[0] & 0x80) != 0;
                bool __closedLanesPresent = (___preamble[0] & 0x40) != 0;
                bool __restrictionPresent = (___preamble[0] & 0x20) != 0;
                bool __speedLimitPresent = (___preamble[0] & 0x10) != 0;
                bool __incidentIndicationPresent = (___preamble[0] & 0x8) != 0;
                bool __recommendedPathPresent = (___preamble[0] & 0x4) != 0;
                bool __startingPointSpeedLimitPresent = (___preamble[0] & 0x2) != 0;
                bool __trafficFlowRulePresent = (___preamble[0] & 0x1) != 0;
                bool __referenceDenmsPresent = (___preamble[1] & 0x80) != 0;

                if (__lightBarSirenInUsePresent) {
                    try {
                        lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                        throw;
                    }
                }
                else {
                    lightBarSirenInUse = null;
                }
                if (__closedLanesPresent) {
                    try {
                        // The new instance is decoded first and assigned only if decoding
                        // succeeds, so a failure leaves this property unchanged. Properties
                        // decoded earlier in this call are already overwritten by then.
                        ITS_Application.ITS_Container.ClosedLanes newclosedLanes = new ITS_Application.ITS_Container.ClosedLanes();
                        dec.DecodeType(newclosedLanes);
                        closedLanes = newclosedLanes;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                        throw;
                    }
                }
                else {
                    closedLanes = null;
                }
                if (__restrictionPresent) {
                    try {
                        ITS_Application.ITS_Container.RestrictedTypes newrestriction = new ITS_Application.ITS_Container.RestrictedTypes();
                        newrestriction.DecodePer(dec);
                        restriction = newrestriction;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "restriction", "ITS_Container.RestrictedTypes", "restriction", "RestrictedTypes", false);
                        throw;
                    }
                }
                else {
                    restriction = null;
                }
                if (__speedLimitPresent) {
                    try {
                        // Reverses the encoder's offset by adding 1. For example, a read value of
                        // 49 gives 50, and 0 gives 1.
                        speedLimit = dec.Input.Read8BitInt() + 1;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "speedLimit", "int", "speedLimit", "SpeedLimit", false);
                        throw;
                    }
                }
                else {
                    speedLimit = null;
                }
                if (__incidentIndicationPresent) {
                    try {
                        ITS_Application.ITS_Container.CauseCodeContainer newincidentIndication = new ITS_Application.ITS_Container.CauseCodeContainer();
                        dec.DecodeType(newincidentIndication);
                        incidentIndication = newincidentIndication;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                        throw;
                    }
                }
                else {
                    incidentIndication = null;
                }
                if (__recommendedPathPresent) {
                    try {
                        ITS_Application.ITS_Container.ItineraryPath newrecommendedPath = new ITS_Application.ITS_Container.ItineraryPath();
                        newrecommendedPath.DecodePer(dec);
                        recommendedPath = newrecommendedPath;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "recommendedPath", "ITS_Container.ItineraryPath", "recommendedPath", "ItineraryPath", false);
                        throw;
                    }
                }
                else {
                    recommendedPath = null;
                }
                if (__startingPointSpeedLimitPresent) {
                    try {
                        ITS_Application.ITS_Container.DeltaReferencePosition newstartingPointSpeedLimit = new ITS_Application.ITS_Container.DeltaReferencePosition();
                        dec.DecodeType(newstartingPointSpeedLimit);
                        startingPointSpeedLimit = newstartingPointSpeedLimit;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "startingPointSpeedLimit", "ITS_Container.DeltaReferencePosition", "startingPointSpeedLimit", "DeltaReferencePosition", false);
                        throw;
                    }
                }
                else {
                    startingPointSpeedLimit = null;
                }
                if (__trafficFlowRulePresent) {
                    try {
                        var tmp0 = dec.DecodeEnumWithExtension(
                            _InternalMetadata.PerCodecMetaData.SortedEnum7, 
                            _InternalMetadata.PerCodecMetaData.SortedExtensionEnum7
                            , _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum7);
                        // Casts the decoded integer to TrafficRule; no further check is made here.
                        trafficFlowRule = (ITS_Application.ITS_Container.TrafficRule) tmp0;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "trafficFlowRule", "ITS_Container.TrafficRule", "trafficFlowRule", "TrafficRule", false);
                        throw;
                    }
                }
                else {
                    trafficFlowRule = null;
                }
                if (__referenceDenmsPresent) {
                    try {
                        ReferenceDenms newreferenceDenms = new ReferenceDenms();
                        newreferenceDenms.DecodePer(dec);
                        referenceDenms = newreferenceDenms;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "referenceDenms", "DENM_PDU_Descriptions.ReferenceDenms", "referenceDenms", "ReferenceDenms", false);
                        throw;
                    }
                }
                else {
                    // An absent flag clears the property, as it does for every field above.
                    referenceDenms = null;
                }
            }
            catch (Exception __ex) {
                // Adds this type's name as the outer layer of context after any field-level
                // context.
                Asn1Exception.AppendContext(__ex, "", "RoadWorksContainerExtended", null, "RoadWorksContainerExtended", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is false, wraps the content in a RoadWorksContainerExtended
        /// element. Each set field becomes a child element in declaration order and null fields are
        /// omitted. Nested values receive true because this method writes their field tag itself.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {

                if (!encodeContentOnly) {
                    // The wrapper tag is opened only when the caller wants the full element; the
                    // matching close is guarded by the same flag.
                    enc.StartTag("RoadWorksContainerExtended");
                }
                if ((object)(lightBarSirenInUse) != null) {
                    try {
                        enc.StartTag("lightBarSirenInUse");
                        // Encoded without a size argument, unlike the fixed size 2 used by PER.
                        enc.EncodeBitString(lightBarSirenInUse);
                        enc.EndTag("lightBarSirenInUse");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                        throw;
                    }
                }

                if ((object)(closedLanes) != null) {
                    try {
                        enc.StartTag("closedLanes");
                        enc.EncodeType(closedLanes, true);
                        enc.EndTag("closedLanes");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                        throw;
                    }
                }

                if ((object)(restriction) != null) {
                    try {
                        // The local holds the reference used for the nested call.
                        var tmp = restriction;
                        enc.StartTag("restriction");
                        tmp.EncodeXer(enc, true);
                        enc.EndTag("restriction");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "restriction", "ITS_Container.RestrictedTypes", "restriction", "RestrictedTypes", false);
                        throw;
                    }
                }

                if (speedLimit != null) {
                    try {
                        enc.StartTag("speedLimit");
                        // Written as the plain value without PER's offset: 50 is encoded as 50
                        // here, where PER writes 49.
                        enc.EncodeInteger((long) speedLimit.Value);
                        enc.EndTag("speedLimit");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                        throw;
                    }
                }

                if ((object)(incidentIndication) != null) {
                    try {
                        enc.StartTag("incidentIndication");
                        enc.EncodeType(incidentIndication, true);
                        enc.EndTag("incidentIndication");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                        throw;
                    }
                }

                if ((object)(recommendedPath) != null) {
                    try {
                        var tmp = recommendedPath;
                        enc.StartTag("recommendedPath");
                        tmp.EncodeXer(enc, true);
                        enc.EndTag("recommendedPath");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "recommendedPath", "ITS_Container.ItineraryPath", "recommendedPath", "ItineraryPath", false);
                        throw;
                    }
                }

                if ((object)(startingPointSpeedLimit) != null) {
                    try {
                        enc.StartTag("startingPointSpeedLimit");
                        enc.EncodeType(startingPointSpeedLimit, true);
                        enc.EndTag("startingPointSpeedLimit");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "startingPointSpeedLimit", "ITS_Container.DeltaReferencePosition", "startingPointSpeedLimit", "DeltaReferencePosition", false);
                        throw;
                    }
                }

                if (trafficFlowRule != null) {
                    try {
                        enc.StartTag("trafficFlowRule");
                        // Each named member is written by its name through EncodeEnumerated. Any
                        // other value throws _not_enumerated, so unlike value notation, XER cannot
                        // carry a bare number.
                        switch (this.trafficFlowRule.Value) {                            case ITS_Application.ITS_Container.TrafficRule.noPassing: { enc.EncodeEnumerated("noPassing", false); break;}                            case ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks: { enc.EncodeEnumerated("noPassingForTrucks", false); break;}                            case ITS_Application.ITS_Container.TrafficRule.passToRight: { enc.EncodeEnumerated("passToRight", false); break;}                            case ITS_Application.ITS_Container.TrafficRule.passToLeft: { enc.EncodeEnumerated("passToLeft", false); break;}                            default: { throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated); }
                        }
                        enc.EndTag("trafficFlowRule");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "trafficFlowRule.Value", "ITS_Container.TrafficRule", "trafficFlowRule", "TrafficRule", false);
                        throw;
                    }
                }

                if ((object)(referenceDenms) != null) {
                    try {
                        var tmp = referenceDenms;
                        enc.StartTag("referenceDenms");
                        tmp.EncodeXer(enc, true);
                        enc.EndTag("referenceDenms");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "referenceDenms", "DENM_PDU_Descriptions.ReferenceDenms", "referenceDenms", "ReferenceDenms", false);
                        throw;
                    }
                }

                if (!encodeContentOnly) {
                    // Closes the wrapper only if it was opened above.
                    enc.EndTag("RoadWorksContainerExtended");
                }
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "", "RoadWorksContainerExtended", null, "RoadWorksContainerExtended", false);
                throw;
            }
        }

        /// <summary>
        /// Probes for each field's start tag in declaration order. A present field is decoded and
        /// its end tag consumed; an absent field is set to null. decodeContentOnly controls the
        /// wrapper element in the same way encodeContentOnly does in EncodeXer.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("RoadWorksContainerExtended");
                }

                if (dec.HasStartTag("lightBarSirenInUse", false)) {
                    try {
                        lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                        throw;
                    }
                    // The end tag is read only after the content has decoded without an exception.
                    dec.EndTag("lightBarSirenInUse");
                }
                else {
                    lightBarSirenInUse = null;
                }

                if (dec.HasStartTag("closedLanes", false)) {
                    try {
                        ITS_Application.ITS_Container.ClosedLanes newclosedLanes = new ITS_Application.ITS_Container.ClosedLanes();
                        // true is passed because this method reads the field element's tags itself
                        // through HasStartTag and EndTag.
                        dec.DecodeType(newclosedLanes, true);
                        closedLanes = newclosedLanes;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                        throw;
                    }
                    dec.EndTag("closedLanes");
                }
                else {
                    closedLanes = null;
                }

                if (dec.HasStartTag("restriction", false)) {
                    try {
                        ITS_Application.ITS_Container.RestrictedTypes newrestriction = new ITS_Application.ITS_Container.RestrictedTypes();
                        newrestriction.DecodeXer(dec, true);
                        restriction = newrestriction;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "restriction", "ITS_Container.RestrictedTypes", "restriction", "RestrictedTypes", false);
                        throw;
                    }
                    dec.EndTag("restriction");
                }
                else {
                    restriction = null;
                }

                if (dec.HasStartTag("speedLimit", false)) {
                    try {
                        // Read as a plain int without an offset, matching EncodeXer. The 1 to 255
                        // range is checked by Validate, not here.
                        speedLimit = dec.DecodeInt();
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                        throw;
                    }
                    dec.EndTag("speedLimit");
                }
                else {
                    speedLimit = null;
                }

                if (dec.HasStartTag("incidentIndication", false)) {
                    try {
                        ITS_Application.ITS_Container.CauseCodeContainer newincidentIndication = new ITS_Application.ITS_Container.CauseCodeContainer();
                        dec.DecodeType(newincidentIndication, true);
                        incidentIndication = newincidentIndication;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                        throw;
                    }
                    dec.EndTag("incidentIndication");
                }
                else {
                    incidentIndication = null;
                }

                if (dec.HasStartTag("recommendedPath", false)) {
                    try {
                        ITS_Application.ITS_Container.ItineraryPath newrecommendedPath = new ITS_Application.ITS_Container.ItineraryPath();
                        newrecommendedPath.DecodeXer(dec, true);
                        recommendedPath = newrecommendedPath;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "recommendedPath", "ITS_Container.ItineraryPath", "recommendedPath", "ItineraryPath", false);
                        throw;
                    }
                    dec.EndTag("recommendedPath");
                }
                else {
                    recommendedPath = null;
                }

                if (dec.HasStartTag("startingPointSpeedLimit", false)) {
                    try {
                        ITS_Application.ITS_Container.DeltaReferencePosition newstartingPointSpeedLimit = new ITS_Application.ITS_Container.DeltaReferencePosition();
                        dec.DecodeType(newstartingPointSpeedLimit, true);
                        startingPointSpeedLimit = newstartingPointSpeedLimit;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "startingPointSpeedLimit", "ITS_Container.DeltaReferencePosition", "startingPointSpeedLimit", "DeltaReferencePosition", false);
                        throw;
                    }
                    dec.EndTag("startingPointSpeedLimit");
                }
                else {
                    startingPointSpeedLimit = null;
                }

                if (dec.HasStartTag("trafficFlowRule", false)) {
                    try {

                        // The name returned by EmptyTag is matched against the four member names.
                        switch (dec.EmptyTag()) {                            
                            case "noPassing": {trafficFlowRule = ITS_Application.ITS_Container.TrafficRule.noPassing; break;}                            
                            case "noPassingForTrucks": {trafficFlowRule = ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks; break;}                            
                            case "passToRight": {trafficFlowRule = ITS_Application.ITS_Container.TrafficRule.passToRight; break;}                            
                            case "passToLeft": {trafficFlowRule = ITS_Application.ITS_Container.TrafficRule.passToLeft; break;}                            
                            // Any other name is stored as UnknownExtensionEnum7 cast to
                            // TrafficRule rather than failing. This is the same value passed to
                            // the PER decoder.
                            default: {trafficFlowRule = (ITS_Application.ITS_Container.TrafficRule) _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum7; break;}
                        }

                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "trafficFlowRule.Value", "ITS_Container.TrafficRule", "trafficFlowRule", "TrafficRule", false);
                        throw;
                    }
                    dec.EndTag("trafficFlowRule");
                }
                else {
                    trafficFlowRule = null;
                }

                if (dec.HasStartTag("referenceDenms", false)) {
                    try {
                        ReferenceDenms newreferenceDenms = new ReferenceDenms();
                        newreferenceDenms.DecodeXer(dec, true);
                        referenceDenms = newreferenceDenms;
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "referenceDenms", "DENM_PDU_Descriptions.ReferenceDenms", "referenceDenms", "ReferenceDenms", false);
                        throw;
                    }
                    dec.EndTag("referenceDenms");
                }
                else {
                    referenceDenms = null;
                }

                // After the last known field, any remaining element raises _xml_unknown_field,
                // with the name read by dec.StartTag() added to the message.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly) {
                    dec.EndTag("RoadWorksContainerExtended");
                }
            }
            catch (Asn1Exception __ex) {
                Asn1Exception.AppendContext(__ex, "", "RoadWorksContainerExtended", null, "RoadWorksContainerExtended", false);
                throw;
            }
        }
    } // RoadWorksContainerExtended
} // ITS_Application.DENM_PDU_Descriptions
