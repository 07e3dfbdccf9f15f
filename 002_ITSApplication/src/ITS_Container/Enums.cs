/*
 * Declares the ITS container value types as DataContract enums, whose EnumMember strings are what
 * DataContractSerializer writes in place of the number. Three kinds appear: code lists counted
 * from 0, confidence classes whose names carry a threshold, and measurement scales. In the scales,
 * a few members mark the unit step, the zero point and an unavailable sentinel just past the
 * range. These named members are markers, not the full value set: a difference of 37 cm still
 * casts into the type but has no member, and DataContractSerializer refuses to write unnamed
 * values of a non-flags enum.
 */
using System;

namespace ITS_Application.ITS_Container
{
    #region CauseCodeType
    /// <summary>
    /// Values are explicit and sparse (4, 5, 7, 8 and 28 to 90 are absent), so declaration order
    /// can change freely, but a cast such as (CauseCodeType)4 yields an unnamed value.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "CauseCodeType", Namespace = "ITS-Container")]
    public enum CauseCodeType
    {
        [System.Runtime.Serialization.EnumMember(Value = "reserved")]
        reserved = 0,

        [System.Runtime.Serialization.EnumMember(Value = "trafficCondition")]
        trafficCondition = 1,

        [System.Runtime.Serialization.EnumMember(Value = "accident")]
        accident = 2,

        [System.Runtime.Serialization.EnumMember(Value = "roadworks")]
        roadworks = 3,

        /// <summary>
        /// The EnumMember string keeps the hyphen while the identifier uses an underscore;
        /// serialized data must match the string, so renaming the identifier leaves the wire text
        /// unchanged but editing the string does not.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "adverseWeatherCondition-Adhesion")]
        adverseWeatherCondition_Adhesion = 6,

        [System.Runtime.Serialization.EnumMember(Value = "hazardousLocation-SurfaceCondition")]
        hazardousLocation_SurfaceCondition = 9,

        [System.Runtime.Serialization.EnumMember(Value = "hazardousLocation-ObstacleOnTheRoad")]
        hazardousLocation_ObstacleOnTheRoad = 10,

        [System.Runtime.Serialization.EnumMember(Value = "hazardousLocation-AnimalOnTheRoad")]
        hazardousLocation_AnimalOnTheRoad = 11,

        [System.Runtime.Serialization.EnumMember(Value = "humanPresenceOnTheRoad")]
        humanPresenceOnTheRoad = 12,

        [System.Runtime.Serialization.EnumMember(Value = "wrongWayDriving")]
        wrongWayDriving = 14,

        [System.Runtime.Serialization.EnumMember(Value = "rescueAndRecoveryWorkInProgress")]
        rescueAndRecoveryWorkInProgress = 15,

        [System.Runtime.Serialization.EnumMember(Value = "adverseWeatherCondition-ExtremeWeatherCondition")]
        adverseWeatherCondition_ExtremeWeatherCondition = 17,

        [System.Runtime.Serialization.EnumMember(Value = "adverseWeatherCondition-Visibility")]
        adverseWeatherCondition_Visibility = 18,

        [System.Runtime.Serialization.EnumMember(Value = "adverseWeatherCondition-Precipitation")]
        adverseWeatherCondition_Precipitation = 19,

        [System.Runtime.Serialization.EnumMember(Value = "slowVehicle")]
        slowVehicle = 26,

        [System.Runtime.Serialization.EnumMember(Value = "dangerousEndOfQueue")]
        dangerousEndOfQueue = 27,

        /// <summary>
        /// Numbering jumps from 27 to 91 here, and 91 to 99 then form one consecutive block.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "vehicleBreakdown")]
        vehicleBreakdown = 91,

        [System.Runtime.Serialization.EnumMember(Value = "postCrash")]
        postCrash = 92,

        [System.Runtime.Serialization.EnumMember(Value = "humanProblem")]
        humanProblem = 93,

        [System.Runtime.Serialization.EnumMember(Value = "stationaryVehicle")]
        stationaryVehicle = 94,

        [System.Runtime.Serialization.EnumMember(Value = "emergencyVehicleApproaching")]
        emergencyVehicleApproaching = 95,

        [System.Runtime.Serialization.EnumMember(Value = "hazardousLocation-DangerousCurve")]
        hazardousLocation_DangerousCurve = 96,

        [System.Runtime.Serialization.EnumMember(Value = "collisionRisk")]
        collisionRisk = 97,

        [System.Runtime.Serialization.EnumMember(Value = "signalViolation")]
        signalViolation = 98,

        [System.Runtime.Serialization.EnumMember(Value = "dangerousSituation")]
        dangerousSituation = 99
    };
    #endregion CauseCodeType

   
    #region DeltaAltitude
    /// <summary>
    /// Markers for a signed altitude difference in 1 cm steps, positive up and negative down, so a
    /// rise of 25 cm is 25 and a drop of 25 cm is -25, neither of them a named member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "DeltaAltitude", Namespace = "ITS-Container")]
    public enum DeltaAltitude
    {
        /// <summary>
        /// NoValue names the zero but has no EnumMember, so it is outside the data contract and the
        /// serializer rejects it; the same holds for every NoValue in this file.
        /// </summary>
        NoValue = 0x00,

        [System.Runtime.Serialization.EnumMember(Value = "oneCentimeterUp")]
        oneCentimeterUp = 1,

        [System.Runtime.Serialization.EnumMember(Value = "oneCentimeterDown")]
        oneCentimeterDown = -1,

        /// <summary>
        /// 0x3200 is 12800, which is 128 m in the 1 cm steps above, used as the sentinel for an
        /// unknown difference.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 0x3200
    };
    #endregion DeltaAltitude

    #region DeltaLongitude
    /// <summary>
    /// Steps are 0.1 microdegree: one microdegree east is +10, so 5 microdegrees west would be -50;
    /// 0x20000 (131072) marks unavailable.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "DeltaLongitude", Namespace = "ITS-Container")]
    public enum DeltaLongitude
    {
        NoValue = 0x00,

        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeEast")]
        oneMicrodegreeEast = 10,

        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeWest")]
        oneMicrodegreeWest = -10,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 0x20000 
    };
    #endregion DeltaLongitude

    #region DeltaLatitude
    /// <summary>
    /// Same layout as DeltaLongitude, with north positive and south negative.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "DeltaLatitude", Namespace = "ITS-Container")]
    public enum DeltaLatitude
    {
        NoValue = 0x00,

        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeNorth")]
        oneMicrodegreeNorth = 10,

        /// <summary>
        /// The space in "- 10" does not change the value, which is -10.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeSouth")]
        oneMicrodegreeSouth = - 10,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 0x20000
    };
    #endregion DeltaLatitude 

    #region Latitude
    /// <summary>
    /// Absolute latitude in 0.1 microdegree units: 90° is 90 × 10,000,000 = 900,000,000, so
    /// unavailable at 900000001 is the first value past the pole.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "Latitude", Namespace = "ITS-Container")]
    public enum Latitude
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeNorth")]
        oneMicrodegreeNorth = 10,

        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeSouth")]
        oneMicrodegreeSouth = -10,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 900000001
    };
    #endregion Latitude

    #region Longitude
    /// <summary>
    /// Same unit as Latitude: 180° is 1,800,000,000 and unavailable is one more, which still fits
    /// the int underlying type (maximum 2,147,483,647).
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "Longitude", Namespace = "ITS-Container")]
    public enum Longitude
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeEast")]
        oneMicrodegreeEast = 10,

        [System.Runtime.Serialization.EnumMember(Value = "oneMicrodegreeWest")]
        oneMicrodegreeWest = -10,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 1800000001
    };
    #endregion Longitude

    #region AltitudeValue
    /// <summary>
    /// Altitude in 1 cm steps from the ellipsoid surface at 0; unavailable is 800001, so 8000 m
    /// (800000) is the value just below the sentinel.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "AltitudeValue", Namespace = "ITS-Container")]
    public enum AltitudeValue
    {
        [System.Runtime.Serialization.EnumMember(Value = "referenceEllipsoidSurface")]
        referenceEllipsoidSurface = 0,

        [System.Runtime.Serialization.EnumMember(Value = "oneCentimeter")]
        oneCentimeter = 1,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 800001
    };
    #endregion AltitudeValue



    #region AltitudeConfidence
    /// <summary>
    /// Classes numbered 0 to 15 by position, so the number is an index and not a distance:
    /// alt_000_05 is 2, and only the name carries the threshold text; outOfRange 14 and unavailable
    /// 15 close the set.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "AltitudeConfidence", Namespace = "ITS-Container")]
    public enum AltitudeConfidence
    {
        [System.Runtime.Serialization.EnumMember(Value = "alt-000-01")]
        alt_000_01 = 0,

        [System.Runtime.Serialization.EnumMember(Value = "alt-000-02")]
        alt_000_02 = 1,

        /// <summary>
        /// Attribute and member share one line here; the attribute still applies to alt_000_05.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "alt-000-05")]alt_000_05 = 2,

        [System.Runtime.Serialization.EnumMember(Value = "alt-000-10")]
        alt_000_10 = 3,

        [System.Runtime.Serialization.EnumMember(Value = "alt-000-20")]
        alt_000_20 = 4,

        [System.Runtime.Serialization.EnumMember(Value = "alt-000-50")]
        alt_000_50 = 5,

        [System.Runtime.Serialization.EnumMember(Value = "alt-001-00")]
        alt_001_00 = 6,

        [System.Runtime.Serialization.EnumMember(Value = "alt-002-00")]
        alt_002_00 = 7,

        [System.Runtime.Serialization.EnumMember(Value = "alt-005-00")]
        alt_005_00 = 8,

        [System.Runtime.Serialization.EnumMember(Value = "alt-010-00")]
        alt_010_00 = 9,

        [System.Runtime.Serialization.EnumMember(Value = "alt-020-00")]
        alt_020_00 = 10,

        [System.Runtime.Serialization.EnumMember(Value = "alt-050-00")]
        alt_050_00 = 11,

        [System.Runtime.Serialization.EnumMember(Value = "alt-100-00")]
        alt_100_00 = 12,

        [System.Runtime.Serialization.EnumMember(Value = "alt-200-00")]
        alt_200_00 = 13,

        [System.Runtime.Serialization.EnumMember(Value = "outOfRange")]
        outOfRange = 14,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 15
    };
    #endregion AltitudeConfidence

    #region DriveDirection
    /// <summary>
    /// forward and backward take 0 and 1, and 0x2 (2) adds a third state for an unknown direction.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "DriveDirection", Namespace = "ITS-Container")]
    public enum DriveDirection
    {
        [System.Runtime.Serialization.EnumMember(Value = "forward")]
        forward = 0,

        [System.Runtime.Serialization.EnumMember(Value = "backward")]
        backward = 1,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 0x2
    };
    #endregion DriveDirection

    #region HeadingConfidence
    /// <summary>
    /// Confidence in 0.1° steps: 1 is within 0.1° and 10 within 1°, so within 2.5° would be 25; 126
    /// and 127 sit past the scale for out of range and unavailable.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "HeadingConfidence", Namespace = "ITS-Container")]
    public enum HeadingConfidence
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "equalOrWithinZeroPointOneDegree")]
        equalOrWithinZeroPointOneDegree = 1,

        [System.Runtime.Serialization.EnumMember(Value = "equalOrWithinOneDegree")]
        equalOrWithinOneDegree = 10,

        [System.Runtime.Serialization.EnumMember(Value = "outOfRange")]
        outOfRange = 126,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 127
    };
    #endregion HeadingConfidence

    #region HeadingValue
    /// <summary>
    /// Heading in 0.1° steps turning clockwise from north: east 900 is 90°, south 1800, west 2700,
    /// so 45° is 450 and unnamed; 3601 lies just past the full turn at 3600.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "HeadingValue", Namespace = "ITS-Container")]
    public enum HeadingValue
    {
        [System.Runtime.Serialization.EnumMember(Value = "wgs84North")]
        wgs84North = 0,

        [System.Runtime.Serialization.EnumMember(Value = "wgs84East")]
        wgs84East = 900,

        [System.Runtime.Serialization.EnumMember(Value = "wgs84South")]
        wgs84South = 1800,

        [System.Runtime.Serialization.EnumMember(Value = "wgs84West")]
        wgs84West = 2700,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 3601
    };
    #endregion HeadingValue

    #region CurvatureCalculationMode
    /// <summary>
    /// Same three-state pattern as DriveDirection: 0 and 1 for the two modes, 2 for unavailable.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "CurvatureCalculationMode", Namespace = "ITS-Container")]
    public enum CurvatureCalculationMode
    {
        [System.Runtime.Serialization.EnumMember(Value = "yawRateUsed")]
        yawRateUsed = 0,

        [System.Runtime.Serialization.EnumMember(Value = "yawRateNotUsed")]
        yawRateNotUsed = 1,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 0x2
    };
    #endregion CurvatureCalculationMode

    #region CurvatureValue
    /// <summary>
    /// ±30000 stands for the curvature of a 1 m radius, negative to the right and positive to the
    /// left, so one unit is 1/30000 per metre and a 10 m left bend would be 3000; unavailable 30001
    /// is one past the largest left value.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "CurvatureValue", Namespace = "ITS-Container")]
    public enum CurvatureValue
    {
        [System.Runtime.Serialization.EnumMember(Value = "straight")]
        straight = 0,

        [System.Runtime.Serialization.EnumMember(Value = "reciprocalOf1MeterRadiusToRight")]
        reciprocalOf1MeterRadiusToRight = -30000,

        [System.Runtime.Serialization.EnumMember(Value = "reciprocalOf1MeterRadiusToLeft")]
        reciprocalOf1MeterRadiusToLeft = 30000,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 30001
    };
    #endregion CurvatureValue

    #region CurvatureConfidence
    /// <summary>
    /// Classes 0 to 5 whose names write the per-metre bound with hyphens for the decimal point; 6
    /// and 7 are out of range and unavailable.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "CurvatureConfidence", Namespace = "ITS-Container")]
    public enum CurvatureConfidence
    {
        [System.Runtime.Serialization.EnumMember(Value = "onePerMeter-0-00002")]
        onePerMeter_0_00002 = 0,

        [System.Runtime.Serialization.EnumMember(Value = "onePerMeter-0-0001")]
        onePerMeter_0_0001 = 1,

        [System.Runtime.Serialization.EnumMember(Value = "onePerMeter-0-0005")]
        onePerMeter_0_0005 = 2,

        [System.Runtime.Serialization.EnumMember(Value = "onePerMeter-0-002")]
        onePerMeter_0_002 = 3,

        [System.Runtime.Serialization.EnumMember(Value = "onePerMeter-0-01")]
        onePerMeter_0_01 = 4,

        [System.Runtime.Serialization.EnumMember(Value = "onePerMeter-0-1")]
        onePerMeter_0_1 = 5,

        [System.Runtime.Serialization.EnumMember(Value = "outOfRange")]
        outOfRange = 6,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 7
    };
    #endregion CurvatureConfidence

    #region LateralAccelerationValue
    /// <summary>
    /// Lateral acceleration in 0.1 m/s² steps, left positive and right negative, so 2.3 m/s² to the
    /// right is -23; unavailable at 161 is one step past 160.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "LateralAccelerationValue", Namespace = "ITS-Container")]
    public enum LateralAccelerationValue
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "pointOneMeterPerSecSquaredToRight")]
        pointOneMeterPerSecSquaredToRight = -1,

        [System.Runtime.Serialization.EnumMember(Value = "pointOneMeterPerSecSquaredToLeft")]
        pointOneMeterPerSecSquaredToLeft = 1,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 161
    };
    #endregion LateralAccelerationValue

    #region LongitudinalAccelerationValue
    /// <summary>
    /// Same scale along the vehicle axis, forward positive and backward negative, with unavailable
    /// also at 161.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "LongitudinalAccelerationValue", Namespace = "ITS-Container")]
    public enum LongitudinalAccelerationValue
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "pointOneMeterPerSecSquaredForward")]
        pointOneMeterPerSecSquaredForward = 1,

        [System.Runtime.Serialization.EnumMember(Value = "pointOneMeterPerSecSquaredBackward")]
        pointOneMeterPerSecSquaredBackward = -1,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 161
    };
    #endregion LongitudinalAccelerationValue

    #region AccelerationConfidence
    /// <summary>
    /// 0.1 m/s² steps; outOfRange is 101 and unavailable 0x66 (102), so 1 to 100 cover 0.1 to 10.0
    /// m/s².
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "AccelerationConfidence", Namespace = "ITS-Container")]
    public enum AccelerationConfidence
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "pointOneMeterPerSecSquared")]
        pointOneMeterPerSecSquared = 1,

        [System.Runtime.Serialization.EnumMember(Value = "outOfRange")]
        outOfRange = 101,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 0x66
    };
    #endregion AccelerationConfidence
    
    #region AccelerationControl
    /// <summary>
    /// Values are positions 0 to 6 and the type has no [Flags], so one value names one control:
    /// OR-ing gasPedalEngaged (1) with emergencyBrakeEngaged (2) gives 3, which reads back as
    /// collisionWarningEngaged.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "AccelerationControl", Namespace = "ITS-Container")]
    public enum AccelerationControl
    {
        [System.Runtime.Serialization.EnumMember(Value = "brakePedalEngaged")]
        brakePedalEngaged = 0,

        [System.Runtime.Serialization.EnumMember(Value = "gasPedalEngaged")]
        gasPedalEngaged = 1,

        [System.Runtime.Serialization.EnumMember(Value = "emergencyBrakeEngaged")]
        emergencyBrakeEngaged = 2,

        [System.Runtime.Serialization.EnumMember(Value = "collisionWarningEngaged")]
        collisionWarningEngaged = 3,

        [System.Runtime.Serialization.EnumMember(Value = "accEngaged")]
        accEngaged = 4,

        [System.Runtime.Serialization.EnumMember(Value = "cruiseControlEngaged")]
        cruiseControlEngaged = 5,

        [System.Runtime.Serialization.EnumMember(Value = "speedLimiterEngaged")]
        speedLimiterEngaged = 6
    };
    #endregion AccelerationControl

    #region InformationQuality
    /// <summary>
    /// Only 0, 1 and 7 are named; the levels 2 to 6 between lowest and highest cast in but have no
    /// member and cannot be serialized.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "InformationQuality", Namespace = "ITS-Container")]
    public enum InformationQuality
    {
        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 0,

        [System.Runtime.Serialization.EnumMember(Value = "lowest")]
        lowest = 1,

        [System.Runtime.Serialization.EnumMember(Value = "highest")]
        highest = 7
    };
    #endregion InformationQuality

    #region HeightLonCarr
    /// <summary>
    /// Height in 1 cm steps with 100 as unavailable, so measured heights use 1 to 99.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "HeightLonCarr", Namespace = "ITS-Container")]
    public enum HeightLonCarr
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "oneCentimeter")]
        oneCentimeter = 1,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 100
    };

    #endregion HeightLonCarr

    #region PathDeltaTime
    /// <summary>
    /// The only enum here backed by long; one unit is 10 ms into the past, so 250 ms back is 25L,
    /// an unnamed value.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "PathDeltaTime", Namespace = "ITS-Container")]
    public enum PathDeltaTime : long
    {
        NoValue = 0L,

        [System.Runtime.Serialization.EnumMember(Value = "tenMilliSecondsInPast")]
        tenMilliSecondsInPast = 1L
    };
    #endregion PathDeltaTime

    #region DangerousGoodsBasic
    /// <summary>
    /// Class list 0 to 19 with each value written out, so reordering lines does not renumber it.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "DangerousGoodsBasic", Namespace = "ITS-Container")]
    public enum DangerousGoodsBasic
    {
        [System.Runtime.Serialization.EnumMember(Value = "explosives1")]
        explosives1 = 0,

        [System.Runtime.Serialization.EnumMember(Value = "explosives2")]
        explosives2 = 1,

        [System.Runtime.Serialization.EnumMember(Value = "explosives3")]
        explosives3 = 2,

        [System.Runtime.Serialization.EnumMember(Value = "explosives4")]
        explosives4 = 3,

        [System.Runtime.Serialization.EnumMember(Value = "explosives5")]
        explosives5 = 4,

        [System.Runtime.Serialization.EnumMember(Value = "explosives6")]
        explosives6 = 5,

        [System.Runtime.Serialization.EnumMember(Value = "flammableGases")]
        flammableGases = 6,

        [System.Runtime.Serialization.EnumMember(Value = "nonFlammableGases")]
        nonFlammableGases = 7,

        [System.Runtime.Serialization.EnumMember(Value = "toxicGases")]
        toxicGases = 8,

        [System.Runtime.Serialization.EnumMember(Value = "flammableLiquids")]
        flammableLiquids = 9,

        [System.Runtime.Serialization.EnumMember(Value = "flammableSolids")]
        flammableSolids = 10,

        [System.Runtime.Serialization.EnumMember(Value = "substancesLiableToSpontaneousCombustion")]
        substancesLiableToSpontaneousCombustion = 11,

        [System.Runtime.Serialization.EnumMember(Value = "substancesEmittingFlammableGasesUponContactWithWater")]
        substancesEmittingFlammableGasesUponContactWithWater = 12,

        [System.Runtime.Serialization.EnumMember(Value = "oxidizingSubstances")]
        oxidizingSubstances = 13,

        [System.Runtime.Serialization.EnumMember(Value = "organicPeroxides")]
        organicPeroxides = 14,

        [System.Runtime.Serialization.EnumMember(Value = "toxicSubstances")]
        toxicSubstances = 15,

        [System.Runtime.Serialization.EnumMember(Value = "infectiousSubstances")]
        infectiousSubstances = 16,

        [System.Runtime.Serialization.EnumMember(Value = "radioactiveMaterial")]
        radioactiveMaterial = 17,

        [System.Runtime.Serialization.EnumMember(Value = "corrosiveSubstances")]
        corrosiveSubstances = 18,

        [System.Runtime.Serialization.EnumMember(Value = "miscellaneousDangerousSubstances")]
        miscellaneousDangerousSubstances = 19
    };
    #endregion DangerousGoodsBasic

    #region EmergencyPriority
    /// <summary>
    /// Two explicit codes; a default-initialised field reads as requestForRightOfWay.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "EmergencyPriority", Namespace = "ITS-Container")]
    public enum EmergencyPriority
    {
        [System.Runtime.Serialization.EnumMember(Value = "requestForRightOfWay")]
        requestForRightOfWay = 0,

        [System.Runtime.Serialization.EnumMember(Value = "requestForFreeCrossingAtATrafficLight")]
         requestForFreeCrossingAtATrafficLight = 1
     };

    #endregion EmergencyPriority

    #region EnergyStorageType
    /// <summary>
    /// Kinds 0 to 6; hydrogenStorage is 0, which is also what an unset field holds.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "EnergyStorageType", Namespace = "ITS-Container")]
    public enum EnergyStorageType
    {
        [System.Runtime.Serialization.EnumMember(Value = "hydrogenStorage")]
        hydrogenStorage = 0,

        [System.Runtime.Serialization.EnumMember(Value = "electricEnergyStorage")]
        electricEnergyStorage = 1,

        [System.Runtime.Serialization.EnumMember(Value = "liquidPropaneGas")]
        liquidPropaneGas = 2,

        [System.Runtime.Serialization.EnumMember(Value = "compressedNaturalGas")]
        compressedNaturalGas = 3,

        [System.Runtime.Serialization.EnumMember(Value = "diesel")]
        diesel = 4,

        [System.Runtime.Serialization.EnumMember(Value = "gasoline")]
        gasoline = 5,

        [System.Runtime.Serialization.EnumMember(Value = "ammonia")]
        ammonia = 6
     };

    #endregion EnergyStorageType

    #region ExteriorLights
    /// <summary>
    /// Not [Flags]: OR-ing lowBeamHeadlightsOn (0) with another value leaves that value unchanged,
    /// so several lit lights cannot be packed into one value of this type.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "ExteriorLights", Namespace = "ITS-Container")]
    public enum ExteriorLights
    {
        [System.Runtime.Serialization.EnumMember(Value = "lowBeamHeadlightsOn")]
        lowBeamHeadlightsOn = 0,

        [System.Runtime.Serialization.EnumMember(Value = "highBeamHeadlightsOn")]
        highBeamHeadlightsOn = 1,

        [System.Runtime.Serialization.EnumMember(Value = "leftTurnSignalOn")]
        leftTurnSignalOn = 2,

        [System.Runtime.Serialization.EnumMember(Value = "rightTurnSignalOn")]
        rightTurnSignalOn = 3,

        [System.Runtime.Serialization.EnumMember(Value = "daytimeRunningLightsOn")]
        daytimeRunningLightsOn = 4,

        [System.Runtime.Serialization.EnumMember(Value = "reverseLightOn")]
        reverseLightOn = 5,

        [System.Runtime.Serialization.EnumMember(Value = "fogLightOn")]
        fogLightOn = 6,

        [System.Runtime.Serialization.EnumMember(Value = "parkingLightsOn")]
        parkingLightsOn = 7
     };
    #endregion ExteriorLights

    #region LightBarSirenInUse

    /// <summary>
    /// lightBarActivated is 0, the default, and sirenActivated 1; both at once has no value of its
    /// own.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "LightBarSirenInUse", Namespace = "ITS-Container")]
    public enum LightBarSirenInUse
    {
        [System.Runtime.Serialization.EnumMember(Value = "lightBarActivated")]
        lightBarActivated = 0,

        [System.Runtime.Serialization.EnumMember(Value = "sirenActivated")]
        sirenActivated = 1
     };

    #endregion LightBarSirenInUse

    #region LanePosition
    /// <summary>
    /// Hard shoulder is 0, driving lanes count from the outside starting at 1, and -1 means off the
    /// road; a third lane from outside (3) has no member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "LanePosition", Namespace = "ITS-Container")]
    public enum LanePosition
    {
        [System.Runtime.Serialization.EnumMember(Value = "offTheRoad")]
        offTheRoad = -1,

        [System.Runtime.Serialization.EnumMember(Value = "hardShoulder")]
        hardShoulder = 0,

        [System.Runtime.Serialization.EnumMember(Value = "outermostDrivingLane")]
        outermostDrivingLane = 1,

        [System.Runtime.Serialization.EnumMember(Value = "secondLaneFromOutside")]
        secondLaneFromOutside = 2
    };
    #endregion LanePosition
    
    #region NumberOfOccupants
    /// <summary>
    /// One unit per occupant with unavailable at 127, so 4 occupants is the unnamed value 4.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "NumberOfOccupants", Namespace = "ITS-Container")]
    public enum NumberOfOccupants
    {
        NoValue = 0,

        [System.Runtime.Serialization.EnumMember(Value = "oneOccupant")]
        oneOccupant = 1,

        [System.Runtime.Serialization.EnumMember(Value = "unavailable")]
        unavailable = 127
    };

    #endregion NumberOfOccupants

    #region HardShoulderStatus
    /// <summary>
    /// Three explicit states 0 to 2, with availableForStopping as the default zero.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "HardShoulderStatus", Namespace = "ITS-Container")]
    public enum HardShoulderStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = "availableForStopping")]
        availableForStopping = 0,

        [System.Runtime.Serialization.EnumMember(Value = "closed")]
        closed = 1,

        [System.Runtime.Serialization.EnumMember(Value = "availableForDriving")]
        availableForDriving = 2
     };
    #endregion HardShoulderStatus
}
