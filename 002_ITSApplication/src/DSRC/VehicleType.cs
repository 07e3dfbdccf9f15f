/*
 * Classifies vehicles by an integer from 0 to 15, running from none and unknown through
 * motorcycle, car and bus to trucks by axle count and trailer. Each member carries the text the
 * data contract serializer writes in the DSRC namespace. Casts and stored integers depend on the
 * explicit numbers, so changing one number changes what existing values mean.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_VehicleType
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="VehicleType")]
    [System.Serializable]
    public enum VehicleType : int {
        /// <summary>
        /// none (0) is the default and is separate from unknown (1), so a field that is never
        /// assigned does not read as unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="none")]
        none = 0, // <NONE> 
        [System.Runtime.Serialization.EnumMember(Value="unknown")]
        unknown = 1, // <UNKNOWN> 
        [System.Runtime.Serialization.EnumMember(Value="special")]
        special = 2, // <SPECIAL> 
        [System.Runtime.Serialization.EnumMember(Value="moto")]
        moto = 3, // <MOTORCYCLE> 
        [System.Runtime.Serialization.EnumMember(Value="car")]
        car = 4, // <PASSENGER CAR> 
        [System.Runtime.Serialization.EnumMember(Value="carOther")]
        carOther = 5, // <PASSENGER CAR OTHER> 
        [System.Runtime.Serialization.EnumMember(Value="bus")]
        bus = 6, // <BUS> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt2")]
        axleCnt2 = 7, // <2 AXLE TRUCK> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt3")]
        axleCnt3 = 8, // <3 AXLE VEHICLE> 
        /// <summary>
        /// The axle-count members cover 2 to 7 axles at values 7 to 15. One axle count can appear
        /// twice, as with axleCnt4 (9) and axleCnt4Trailer (10), so the count alone does not pick a
        /// member.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="axleCnt4")]
        axleCnt4 = 9, // <4 AXLE TRUCK> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt4Trailer")]
        axleCnt4Trailer = 10, // <4 AXLE TRUCK + TRAILER> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt5Trailer")]
        axleCnt5Trailer = 11, // <5 AXLE TRUCK + TRAILER> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt6Trailer")]
        axleCnt6Trailer = 12, // <6 AXLE TRUCK + TRAILER> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt5MultiTrailer")]
        axleCnt5MultiTrailer = 13, // <5 AXLE TRUCK+ MULTI TRAILER> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt6MultiTrailer")]
        axleCnt6MultiTrailer = 14, // <6 AXLE TRUCK+ MULTI TRAILER> 
        [System.Runtime.Serialization.EnumMember(Value="axleCnt7MultiTrailer")]
        axleCnt7MultiTrailer = 15, // <7 AXLE TRUCK+ MULTI TRAILER> 
    }
    #endregion
}
