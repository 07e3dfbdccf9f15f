using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_SegmntAttributeXY
    /// <summary>
    /// The region label is spelled differently from the type name. Only the type name and the
    /// DataContract Name are used in serialization.
    /// </summary>
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="SegmentAttributeXY")]
    [System.Serializable]
    public enum SegmentAttributeXY : int {
        /// <summary>
        /// Zero is reserved but is also what an unset field holds, so a zero read from data may
        /// just mean "not filled".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="reserved")]
        reserved = 0, // <Reserved for future use> 
        /// <summary>
        /// Each value is one attribute of a lane segment. A segment that carries several attributes
        /// needs a list of these values, not one value.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="doNotBlock")]
        doNotBlock = 1, // <Do not block intersection> 
        /// <summary>
        /// The serialized name is "whiteLine" while its meaning is "do not pass". Code that matches
        /// on the string must use the name as it stands.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="whiteLine")]
        whiteLine = 2, // <Do not pass> 
        /// <summary>
        /// Left and right attributes come in adjacent pairs with the left value first, for example
        /// 3 and 4, 5 and 6, up to 17 and 18. Inserting a member would break this pairing and shift
        /// every value after it.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="mergingLaneLeft")]
        mergingLaneLeft = 3, // <Merging lane left> 
        [System.Runtime.Serialization.EnumMember(Value="mergingLaneRight")]
        mergingLaneRight = 4, // <Merging lane right> 
        [System.Runtime.Serialization.EnumMember(Value="curbOnLeft")]
        curbOnLeft = 5, // <Curb on left> 
        [System.Runtime.Serialization.EnumMember(Value="curbOnRight")]
        curbOnRight = 6, // <Curb on right> 
        [System.Runtime.Serialization.EnumMember(Value="loadingzoneOnLeft")]
        loadingzoneOnLeft = 7, // <Loading zone on left> 
        [System.Runtime.Serialization.EnumMember(Value="loadingzoneOnRight")]
        loadingzoneOnRight = 8, // <Loading zone on right> 
        [System.Runtime.Serialization.EnumMember(Value="turnOutPointOnLeft")]
        turnOutPointOnLeft = 9, // <Turnout point on left> 
        [System.Runtime.Serialization.EnumMember(Value="turnOutPointOnRight")]
        turnOutPointOnRight = 10, // <Turnout point on right> 
        [System.Runtime.Serialization.EnumMember(Value="adjacentParkingOnLeft")]
        adjacentParkingOnLeft = 11, // <Adjacent parking on left> 
        [System.Runtime.Serialization.EnumMember(Value="adjacentParkingOnRight")]
        adjacentParkingOnRight = 12, // <Adjacent parking on right> 
        [System.Runtime.Serialization.EnumMember(Value="adjacentBikeLaneOnLeft")]
        adjacentBikeLaneOnLeft = 13, // <Adjacent bike lane on left> 
        [System.Runtime.Serialization.EnumMember(Value="adjacentBikeLaneOnRight")]
        adjacentBikeLaneOnRight = 14, // <Adjacent bike lane on right> 
        [System.Runtime.Serialization.EnumMember(Value="sharedBikeLane")]
        sharedBikeLane = 15, // <Shared bike lane> 
        [System.Runtime.Serialization.EnumMember(Value="bikeBoxInFront")]
        bikeBoxInFront = 16, // <Bike box(SS) in front> 
        [System.Runtime.Serialization.EnumMember(Value="transitStopOnLeft")]
        transitStopOnLeft = 17, // <Transit stop on left> 
        [System.Runtime.Serialization.EnumMember(Value="transitStopOnRight")]
        transitStopOnRight = 18, // <Transit stop on right> 
        /// <summary>
        /// Value 19 completes the left, right and in-lane set for transit stops. Unlike the earlier
        /// pairs, it has no side counterpart.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="transitStopInLane")]
        transitStopInLane = 19, // <Transit stop inlane> 
        [System.Runtime.Serialization.EnumMember(Value="sharedWithTrackedVehicle")]
        sharedWithTrackedVehicle = 20, // <Shared with tracked vehicle> 
        /// <summary>
        /// Values 21 to 27 mark features that are present in or near the segment. Their absence is
        /// shown by omitting them, since there is no "not present" value.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="safeIsland")]
        safeIsland = 21, // <Safe Island in present> 
        [System.Runtime.Serialization.EnumMember(Value="lowCurbsPresent")]
        lowCurbsPresent = 22, // <Low curbs present > 
        [System.Runtime.Serialization.EnumMember(Value="rumbleStripPresent")]
        rumbleStripPresent = 23, // <Rumble strip> 
        [System.Runtime.Serialization.EnumMember(Value="audibleSignalingPresent")]
        audibleSignalingPresent = 24, // <Audible signal> 
        [System.Runtime.Serialization.EnumMember(Value="adaptiveTimingPresent")]
        adaptiveTimingPresent = 25, // <Adaptive timing present> 
        [System.Runtime.Serialization.EnumMember(Value="rfSignalRequestPresent")]
        rfSignalRequestPresent = 26, // <RF Signal request present> 
        [System.Runtime.Serialization.EnumMember(Value="partialCurbIntrusion")]
        partialCurbIntrusion = 27, // <Partial curb intrusion> 
        /// <summary>
        /// Taper values 28 to 30 give the direction the lane narrows toward. The center-line taper
        /// has no left or right twin.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="taperToLeft")]
        taperToLeft = 28, // <Taper to left> 
        [System.Runtime.Serialization.EnumMember(Value="taperToRight")]
        taperToRight = 29, // <Taper to right> 
        [System.Runtime.Serialization.EnumMember(Value="taperToCenterLine")]
        taperToCenterLine = 30, // <Taper to center line> 
        /// <summary>
        /// Values 31 to 35 describe parking layout and terms. No duration or price is carried here.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="parallelParking")]
        parallelParking = 31, // <Parallel parking> 
        [System.Runtime.Serialization.EnumMember(Value="headInParking")]
        headInParking = 32, // <Head in parking> 
        [System.Runtime.Serialization.EnumMember(Value="freeParking")]
        freeParking = 33, // <Free parking> 
        [System.Runtime.Serialization.EnumMember(Value="timeRestrictionsOnParking")]
        timeRestrictionsOnParking = 34, // <Time restrictions on parking> 
        [System.Runtime.Serialization.EnumMember(Value="costToPark")]
        costToPark = 35, // <Cost to park> 
        [System.Runtime.Serialization.EnumMember(Value="midBlockCurbPresent")]
        midBlockCurbPresent = 36, // <Mid Block curb present> 
        /// <summary>
        /// Value 37 is the highest defined. Data with a larger integer has no named member, and the
        /// enum will hold the raw number rather than fail.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="unEvenPavementPresent")]
        unEvenPavementPresent = 37, // <Uneven pavement present> 
    }
    #endregion
}
