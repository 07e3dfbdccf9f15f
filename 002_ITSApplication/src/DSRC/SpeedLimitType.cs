using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_SpeedLimitType
    /// <summary>
    /// Each value names the kind of limit, and the speed itself travels in a separate field. The
    /// type only says what that number means.
    /// </summary>
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="SpeedLimitType")]
    [System.Serializable]
    public enum SpeedLimitType : int {
        /// <summary>
        /// The default zero is unknown, so a limit with no type set cannot be told apart from one
        /// that was explicitly marked unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="unknown")]
        unknown = 0, // <Unknown> 
        [System.Runtime.Serialization.EnumMember(Value="maxSpeedInSchoolZone")]
        maxSpeedInSchoolZone = 1, // <Any vehicle in school zone> 
        [System.Runtime.Serialization.EnumMember(Value="maxSpeedInSchoolZoneWhenChildrenArePresent")]
        maxSpeedInSchoolZoneWhenChildrenArePresent = 2, // <Any vehicle in school zone when children are present> 
        [System.Runtime.Serialization.EnumMember(Value="maxSpeedInConstructionZone")]
        maxSpeedInConstructionZone = 3, // <Any vehicle in construction zone> 
        /// <summary>
        /// Values 4 to 12 repeat a min, max, night-max pattern for all vehicles, trucks and
        /// vehicles with trailers, in that order. For example, truck values are 7 to 9 and trailer
        /// values are 10 to 12.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="vehicleMinSpeed")]
        vehicleMinSpeed = 4, // <Minimum speed for any vehicle> 
        [System.Runtime.Serialization.EnumMember(Value="vehicleMaxSpeed")]
        vehicleMaxSpeed = 5, // <Maximum speed for any vehicle> 
        [System.Runtime.Serialization.EnumMember(Value="vehicleNightMaxSpeed")]
        vehicleNightMaxSpeed = 6, // <Maximum speed for any vehicle at night> 
        /// <summary>
        /// The truck limits apply in addition to the general vehicle limits. This enum only names
        /// which limit is meant.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="truckMinSpeed")]
        truckMinSpeed = 7, // <Minimum speed for trucks> 
        [System.Runtime.Serialization.EnumMember(Value="truckMaxSpeed")]
        truckMaxSpeed = 8, // <Maximum speed for trucks> 
        [System.Runtime.Serialization.EnumMember(Value="truckNightMaxSpeed")]
        truckNightMaxSpeed = 9, // <Maximum speed for trucks at night> 
        [System.Runtime.Serialization.EnumMember(Value="vehiclesWithTrailersMinSpeed")]
        vehiclesWithTrailersMinSpeed = 10, // <Minimum speed for vehicle with trailers> 
        [System.Runtime.Serialization.EnumMember(Value="vehiclesWithTrailersMaxSpeed")]
        vehiclesWithTrailersMaxSpeed = 11, // <Maximum speed for vehicle with trailers> 
        [System.Runtime.Serialization.EnumMember(Value="vehiclesWithTrailersNightMaxSpeed")]
        vehiclesWithTrailersNightMaxSpeed = 12, // <Maximum speed for vehicle with trailers at night> 
    }
    #endregion
}
