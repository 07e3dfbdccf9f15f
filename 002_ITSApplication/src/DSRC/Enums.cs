/*
 * Defines the enumerated codes of the DSRC contract namespace: speed advice, allowed maneuvers,
 * vehicle roles, intersection status, per-kind lane attributes, lane direction and sharing, map
 * layer types, signal phase states, node attributes, and priority request and response codes. Each
 * member has a fixed integer and an EnumMember string. DataContractSerializer uses the string, and
 * formatters that honor [Serializable] use the integer, so both must stay stable. None of the
 * enums has [Flags], and their values run 0, 1, 2 and so on, so a single value names one item and
 * cannot hold a set of them.
 */
using System;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// none is 0 and is therefore the default value. The "transit" string also appears in
    /// BasicVehicleRole, but the separate contract names keep the two apart.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "AdvisorySpeedType")]
    public enum AdvisorySpeedType : int
    {
        [EnumMember(Value = "none")]
        none = 0,
        [EnumMember(Value = "greenwave")]
        greenwave = 1,
        [EnumMember(Value = "ecoDrive")]
        ecoDrive = 2,
        [EnumMember(Value = "transit")]
        transit = 3,
    }

    /// <summary>
    /// The values are consecutive integers, not powers of two, so OR-ing them produces a different
    /// member instead of a set: maneuverLeftAllowed (1) | maneuverRightAllowed (2) yields 3, which
    /// is maneuverUTurnAllowed.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "AllowedManeuvers")]
    public enum AllowedManeuvers : int
    {
        [EnumMember(Value = "maneuverStraightAllowed")]
        maneuverStraightAllowed = 0,
        [EnumMember(Value = "maneuverLeftAllowed")]
        maneuverLeftAllowed = 1,
        [EnumMember(Value = "maneuverRightAllowed")]
        maneuverRightAllowed = 2,
        [EnumMember(Value = "maneuverUTurnAllowed")]
        maneuverUTurnAllowed = 3,
        [EnumMember(Value = "maneuverLeftTurnOnRedAllowed")]
        maneuverLeftTurnOnRedAllowed = 4,
        [EnumMember(Value = "maneuverRightTurnOnRedAllowed")]
        maneuverRightTurnOnRedAllowed = 5,
        [EnumMember(Value = "maneuverLaneChangeAllowed")]
        maneuverLaneChangeAllowed = 6,
        [EnumMember(Value = "maneuverNoStoppingAllowed")]
        maneuverNoStoppingAllowed = 7,
        [EnumMember(Value = "yieldAllwaysRequired")]
        yieldAllwaysRequired = 8,
        [EnumMember(Value = "goWithHalt")]
        goWithHalt = 9,
        [EnumMember(Value = "caution")]
        caution = 10,
        /// <summary>
        /// reserved1 (11) has its own wire string, so it round-trips through serialization like any
        /// other member.
        /// </summary>
        [EnumMember(Value = "reserved1")]
        reserved1 = 11,
    }

    /// <summary>
    /// Twenty-three members are numbered 0 to 22 with no gaps, so Enum.IsDefined accepts an int
    /// cast only in that range.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "BasicVehicleRole")]
    public enum BasicVehicleRole : int
    {
        [EnumMember(Value = "basicVehicle")]
        basicVehicle = 0,
        [EnumMember(Value = "publicTransport")]
        publicTransport = 1,
        [EnumMember(Value = "specialTransport")]
        specialTransport = 2,
        [EnumMember(Value = "dangerousGoods")]
        dangerousGoods = 3,
        [EnumMember(Value = "roadWork")]
        roadWork = 4,
        [EnumMember(Value = "roadRescue")]
        roadRescue = 5,
        [EnumMember(Value = "emergency")]
        emergency = 6,
        [EnumMember(Value = "safetyCar")]
        safetyCar = 7,
        /// <summary>
        /// ToString() gives "none_unknown" while the contract string is "none-unknown", so text
        /// conversion has to go through the EnumMember value; Enum.Parse on the hyphenated form
        /// throws.
        /// </summary>
        [EnumMember(Value = "none-unknown")]
        none_unknown = 8,
        [EnumMember(Value = "truck")]
        truck = 9,
        [EnumMember(Value = "motorcycle")]
        motorcycle = 10,
        [EnumMember(Value = "roadSideSource")]
        roadSideSource = 11,
        [EnumMember(Value = "police")]
        police = 12,
        [EnumMember(Value = "fire")]
        fire = 13,
        [EnumMember(Value = "ambulance")]
        ambulance = 14,
        [EnumMember(Value = "dot")]
        dot = 15,
        [EnumMember(Value = "transit")]
        transit = 16,
        [EnumMember(Value = "slowMoving")]
        slowMoving = 17,
        [EnumMember(Value = "stopNgo")]
        stopNgo = 18,
        [EnumMember(Value = "cyclist")]
        cyclist = 19,
        [EnumMember(Value = "pedestrian")]
        pedestrian = 20,
        [EnumMember(Value = "nonMotorized")]
        nonMotorized = 21,
        [EnumMember(Value = "military")]
        military = 22,
    }

    /// <summary>
    /// These are numbered 0 to 13 without [Flags], so combining them loses information:
    /// failureFlash (2) | preemptIsActive (3) is 3, which reads back as preemptIsActive alone.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "IntersectionStatusObject")]
    public enum IntersectionStatusObject : int
    {
        [EnumMember(Value = "manualControlIsEnabled")]
        manualControlIsEnabled = 0,
        [EnumMember(Value = "stopTimeIsActivated")]
        stopTimeIsActivated = 1,
        [EnumMember(Value = "failureFlash")]
        failureFlash = 2,
        [EnumMember(Value = "preemptIsActive")]
        preemptIsActive = 3,
        [EnumMember(Value = "signalPriorityIsActive")]
        signalPriorityIsActive = 4,
        [EnumMember(Value = "fixedTimeOperation")]
        fixedTimeOperation = 5,
        [EnumMember(Value = "trafficDependentOperation")]
        trafficDependentOperation = 6,
        [EnumMember(Value = "standbyOperation")]
        standbyOperation = 7,
        [EnumMember(Value = "failureMode")]
        failureMode = 8,
        [EnumMember(Value = "off")]
        off = 9,
        [EnumMember(Value = "recentMAPmessageUpdate")]
        recentMAPmessageUpdate = 10,
        [EnumMember(Value = "recentChangeInMAPassignedLanesIDsUsed")]
        recentChangeInMAPassignedLanesIDsUsed = 11,
        [EnumMember(Value = "noValidMAPisAvailableAtThisTime")]
        noValidMAPisAvailableAtThisTime = 12,
        [EnumMember(Value = "noValidSPATisAvailableAtThisTime")]
        noValidSPATisAvailableAtThisTime = 13,
    }

    /// <summary>
    /// Each LaneAttributes_ enum keeps the underscore in its contract Name, so the data contract
    /// name matches the C# type name exactly.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_Barrier")]
    public enum LaneAttributes_Barrier : int
    {
        /// <summary>
        /// The wire string "median-RevocableLane" differs from the identifier, so Enum.Parse
        /// accepts only "median_RevocableLane" and the serializer accepts only the hyphenated form.
        /// </summary>
        [EnumMember(Value = "median-RevocableLane")]
        median_RevocableLane = 0,
        [EnumMember(Value = "median")]
        median = 1,
        [EnumMember(Value = "whiteLineHashing")]
        whiteLineHashing = 2,
        [EnumMember(Value = "stripedLines")]
        stripedLines = 3,
        [EnumMember(Value = "doubleStripedLines")]
        doubleStripedLines = 4,
        [EnumMember(Value = "trafficCones")]
        trafficCones = 5,
        [EnumMember(Value = "constructionBarrier")]
        constructionBarrier = 6,
        [EnumMember(Value = "trafficChannels")]
        trafficChannels = 7,
        [EnumMember(Value = "lowCurbs")]
        lowCurbs = 8,
        [EnumMember(Value = "highCurbs")]
        highCurbs = 9,
    }

    /// <summary>
    /// fixedCycleTime (3) and biDirectionalCycleTimes (4) share their strings and numbers with
    /// LaneAttributes_Crosswalk, but the later members do not line up: casting Bike
    /// unsignalizedSegmentsPresent (6) through int to LaneAttributes_Crosswalk gives audioSupport.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_Bike")]
    public enum LaneAttributes_Bike : int
    {
        [EnumMember(Value = "bikeRevocableLane")]
        bikeRevocableLane = 0,
        [EnumMember(Value = "pedestrianUseAllowed")]
        pedestrianUseAllowed = 1,
        [EnumMember(Value = "isBikeFlyOverLane")]
        isBikeFlyOverLane = 2,
        [EnumMember(Value = "fixedCycleTime")]
        fixedCycleTime = 3,
        [EnumMember(Value = "biDirectionalCycleTimes")]
        biDirectionalCycleTimes = 4,
        [EnumMember(Value = "isolatedByBarrier")]
        isolatedByBarrier = 5,
        [EnumMember(Value = "unsignalizedSegmentsPresent")]
        unsignalizedSegmentsPresent = 6,
    }

    /// <summary>
    /// Nine members run from 0 to 8. The wire strings match the identifiers letter for letter, so
    /// ToString() and the EnumMember value agree for every member here.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_Crosswalk")]
    public enum LaneAttributes_Crosswalk : int
    {
        [EnumMember(Value = "crosswalkRevocableLane")]
        crosswalkRevocableLane = 0,
        [EnumMember(Value = "bicyleUseAllowed")]
        bicyleUseAllowed = 1,
        [EnumMember(Value = "isXwalkFlyOverLane")]
        isXwalkFlyOverLane = 2,
        [EnumMember(Value = "fixedCycleTime")]
        fixedCycleTime = 3,
        [EnumMember(Value = "biDirectionalCycleTimes")]
        biDirectionalCycleTimes = 4,
        [EnumMember(Value = "hasPushToWalkButton")]
        hasPushToWalkButton = 5,
        [EnumMember(Value = "audioSupport")]
        audioSupport = 6,
        [EnumMember(Value = "rfSignalRequestPresent")]
        rfSignalRequestPresent = 7,
        [EnumMember(Value = "unsignalizedSegmentsPresent")]
        unsignalizedSegmentsPresent = 8,
    }

    /// <summary>
    /// parkingRevocableLane sits at 0, so an unset parking attribute reads as that member rather
    /// than as no attribute.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_Parking")]
    public enum LaneAttributes_Parking : int
    {
        [EnumMember(Value = "parkingRevocableLane")]
        parkingRevocableLane = 0,
        [EnumMember(Value = "parallelParkingInUse")]
        parallelParkingInUse = 1,
        [EnumMember(Value = "headInParkingInUse")]
        headInParkingInUse = 2,
        [EnumMember(Value = "doNotParkZone")]
        doNotParkZone = 3,
        [EnumMember(Value = "parkingForBusUse")]
        parkingForBusUse = 4,
        [EnumMember(Value = "parkingForTaxiUse")]
        parkingForTaxiUse = 5,
        [EnumMember(Value = "noPublicParkingUse")]
        noPublicParkingUse = 6,
    }

    /// <summary>
    /// Four members run from 0 to 3; only sidewalk_RevocableLane has a hyphen in its wire string.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_Sidewalk")]
    public enum LaneAttributes_Sidewalk : int
    {
        [EnumMember(Value = "sidewalk-RevocableLane")]
        sidewalk_RevocableLane = 0,
        [EnumMember(Value = "bicyleUseAllowed")]
        bicyleUseAllowed = 1,
        [EnumMember(Value = "isSidewalkFlyOverLane")]
        isSidewalkFlyOverLane = 2,
        [EnumMember(Value = "walkBikes")]
        walkBikes = 3,
    }

    /// <summary>
    /// The three stripeToConnectingLanes direction members (3, 4 and 5) are separate values, so one
    /// field can hold only one of left, right or ahead.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_Striping")]
    public enum LaneAttributes_Striping : int
    {
        [EnumMember(Value = "stripeToConnectingLanesRevocableLane")]
        stripeToConnectingLanesRevocableLane = 0,
        [EnumMember(Value = "stripeDrawOnLeft")]
        stripeDrawOnLeft = 1,
        [EnumMember(Value = "stripeDrawOnRight")]
        stripeDrawOnRight = 2,
        [EnumMember(Value = "stripeToConnectingLanesLeft")]
        stripeToConnectingLanesLeft = 3,
        [EnumMember(Value = "stripeToConnectingLanesRight")]
        stripeToConnectingLanesRight = 4,
        [EnumMember(Value = "stripeToConnectingLanesAhead")]
        stripeToConnectingLanesAhead = 5,
    }

    /// <summary>
    /// Every wire string uses a "spec-" prefix while the identifiers use "spec_", so ToString()
    /// never produces the contract string for any member.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_TrackedVehicle")]
    public enum LaneAttributes_TrackedVehicle : int
    {
        [EnumMember(Value = "spec-RevocableLane")]
        spec_RevocableLane = 0,
        [EnumMember(Value = "spec-commuterRailRoadTrack")]
        spec_commuterRailRoadTrack = 1,
        [EnumMember(Value = "spec-lightRailRoadTrack")]
        spec_lightRailRoadTrack = 2,
        [EnumMember(Value = "spec-heavyRailRoadTrack")]
        spec_heavyRailRoadTrack = 3,
        [EnumMember(Value = "spec-otherRailType")]
        spec_otherRailType = 4,
    }

    /// <summary>
    /// Eight members run from 0 to 7, and none has a hyphen, so ToString() and the wire string
    /// agree for all of them.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneAttributes_Vehicle")]
    public enum LaneAttributes_Vehicle : int
    {
        [EnumMember(Value = "isVehicleRevocableLane")]
        isVehicleRevocableLane = 0,
        [EnumMember(Value = "isVehicleFlyOverLane")]
        isVehicleFlyOverLane = 1,
        [EnumMember(Value = "hovLaneUseOnly")]
        hovLaneUseOnly = 2,
        [EnumMember(Value = "restrictedToBusUse")]
        restrictedToBusUse = 3,
        [EnumMember(Value = "restrictedToTaxiUse")]
        restrictedToTaxiUse = 4,
        [EnumMember(Value = "restrictedFromPublicUse")]
        restrictedFromPublicUse = 5,
        [EnumMember(Value = "hasIRbeaconCoverage")]
        hasIRbeaconCoverage = 6,
        [EnumMember(Value = "permissionOnRequest")]
        permissionOnRequest = 7,
    }

    /// <summary>
    /// Two values, ingressPath (0) and egressPath (1); an unset direction reads as ingressPath.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneDirection")]
    public enum LaneDirection : int
    {
        [EnumMember(Value = "ingressPath")]
        ingressPath = 0,
        [EnumMember(Value = "egressPath")]
        egressPath = 1,
    }

    /// <summary>
    /// pedestriansTraffic (6) and pedestrianTraffic (9) are distinct members with distinct wire
    /// strings, so each string parses only to its own number.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LaneSharing")]
    public enum LaneSharing : int
    {
        [EnumMember(Value = "overlappingLaneDescriptionProvided")]
        overlappingLaneDescriptionProvided = 0,
        [EnumMember(Value = "multipleLanesTreatedAsOneLane")]
        multipleLanesTreatedAsOneLane = 1,
        [EnumMember(Value = "otherNonMotorizedTrafficTypes")]
        otherNonMotorizedTrafficTypes = 2,
        [EnumMember(Value = "individualMotorizedVehicleTraffic")]
        individualMotorizedVehicleTraffic = 3,
        [EnumMember(Value = "busVehicleTraffic")]
        busVehicleTraffic = 4,
        [EnumMember(Value = "taxiVehicleTraffic")]
        taxiVehicleTraffic = 5,
        [EnumMember(Value = "pedestriansTraffic")]
        pedestriansTraffic = 6,
        [EnumMember(Value = "cyclistVehicleTraffic")]
        cyclistVehicleTraffic = 7,
        [EnumMember(Value = "trackedVehicleTraffic")]
        trackedVehicleTraffic = 8,
        [EnumMember(Value = "pedestrianTraffic")]
        pedestrianTraffic = 9,
    }

    /// <summary>
    /// Values run from 0 to 7 with no gaps, and none (0) is the default.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "LayerType")]
    public enum LayerType : int
    {
        [EnumMember(Value = "none")]
        none = 0,
        [EnumMember(Value = "mixedContent")]
        mixedContent = 1,
        [EnumMember(Value = "generalMapData")]
        generalMapData = 2,
        [EnumMember(Value = "intersectionData")]
        intersectionData = 3,
        [EnumMember(Value = "curveData")]
        curveData = 4,
        [EnumMember(Value = "roadwaySectionData")]
        roadwaySectionData = 5,
        [EnumMember(Value = "parkingAreaData")]
        parkingAreaData = 6,
        [EnumMember(Value = "sharedLaneData")]
        sharedLaneData = 7,
    }

    /// <summary>
    /// unavailable (0) is the default. Most wire strings are hyphenated, such as "stop-And-Remain"
    /// for stop_And_Remain, but the two PreClearance members (10 and 11) have no hyphens, so the
    /// wire names cannot be derived from the identifiers by a single rule.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "MovementPhaseState")]
    public enum MovementPhaseState : int
    {
        [EnumMember(Value = "unavailable")]
        unavailable = 0,
        [EnumMember(Value = "dark")]
        dark = 1,
        [EnumMember(Value = "stop-Then-Proceed")]
        stop_Then_Proceed = 2,
        [EnumMember(Value = "stop-And-Remain")]
        stop_And_Remain = 3,
        [EnumMember(Value = "pre-Movement")]
        pre_Movement = 4,
        [EnumMember(Value = "permissive-Movement-Allowed")]
        permissive_Movement_Allowed = 5,
        [EnumMember(Value = "protected-Movement-Allowed")]
        protected_Movement_Allowed = 6,
        [EnumMember(Value = "permissive-clearance")]
        permissive_clearance = 7,
        [EnumMember(Value = "protected-clearance")]
        protected_clearance = 8,
        [EnumMember(Value = "caution-Conflicting-Traffic")]
        caution_Conflicting_Traffic = 9,
        [EnumMember(Value = "permissiveMovementPreClearance")]
        permissiveMovementPreClearance = 10,
        [EnumMember(Value = "protectedMovementPreClearance")]
        protectedMovementPreClearance = 11,
    }

    /// <summary>
    /// reserved holds 0 and is therefore the default, so an attribute that was never set serializes
    /// as "reserved".
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "NodeAttributeXY")]
    public enum NodeAttributeXY : int
    {
        [EnumMember(Value = "reserved")]
        reserved = 0,
        [EnumMember(Value = "stopLine")]
        stopLine = 1,
        [EnumMember(Value = "roundedCapStyleA")]
        roundedCapStyleA = 2,
        [EnumMember(Value = "roundedCapStyleB")]
        roundedCapStyleB = 3,
        [EnumMember(Value = "mergePoint")]
        mergePoint = 4,
        [EnumMember(Value = "divergePoint")]
        divergePoint = 5,
        [EnumMember(Value = "downstreamStopLine")]
        downstreamStopLine = 6,
        [EnumMember(Value = "downstreamStartNode")]
        downstreamStartNode = 7,
        [EnumMember(Value = "closedToTraffic")]
        closedToTraffic = 8,
        [EnumMember(Value = "safeIsland")]
        safeIsland = 9,
        [EnumMember(Value = "curbPresentAtStepOff")]
        curbPresentAtStepOff = 10,
        [EnumMember(Value = "hydrantPresent")]
        hydrantPresent = 11,
    }

    /// <summary>
    /// unknown (0) is the default, so a status that was never set serializes as "unknown".
    /// Relational operators compare the declared integers, for example granted (4) &gt; processing
    /// (2).
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "PrioritizationResponseStatus")]
    public enum PrioritizationResponseStatus : int
    {
        [EnumMember(Value = "unknown")]
        unknown = 0,
        [EnumMember(Value = "requested")]
        requested = 1,
        [EnumMember(Value = "processing")]
        processing = 2,
        [EnumMember(Value = "watchOtherTraffic")]
        watchOtherTraffic = 3,
        [EnumMember(Value = "granted")]
        granted = 4,
        [EnumMember(Value = "rejected")]
        rejected = 5,
        [EnumMember(Value = "maxPresence")]
        maxPresence = 6,
        [EnumMember(Value = "reserviceLocked")]
        reserviceLocked = 7,
    }

    /// <summary>
    /// priorityRequestTypeReserved is 0, so default(PriorityRequestType) is the reserved value and
    /// not priorityRequest (1).
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "PriorityRequestType")]
    public enum PriorityRequestType : int
    {
        [EnumMember(Value = "priorityRequestTypeReserved")]
        priorityRequestTypeReserved = 0,
        [EnumMember(Value = "priorityRequest")]
        priorityRequest = 1,
        [EnumMember(Value = "priorityRequestUpdate")]
        priorityRequestUpdate = 2,
        [EnumMember(Value = "priorityCancellation")]
        priorityCancellation = 3,
    }
}
