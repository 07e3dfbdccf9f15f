namespace ITS_Application.ParkingData
{
    using System.Runtime.Serialization;
    using System;


    /// <summary>
    /// The data request types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataRequestType", Namespace="ParkingData")]
    public enum DataRequestType
    {

        /// <summary>
        /// Spot search.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="pdSpotSearch")]
        pdSpotSearch,

        /// <summary>
        /// Static Data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="pdStatic")]
        pdStatic,

        /// <summary>
        /// Dynamic Data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="pdDynamic")]
        pdDynamic,
    }


    /// <summary>
    /// The time types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeType", Namespace="ParkingData")]
    public enum TimeType
    {

        /// <summary>
        /// Days.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="days")]
        days = 0,

        /// <summary>
        /// Hours.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="hours")]
        hours = 1,

        /// <summary>
        /// Minutes.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="minutes")]
        minutes = 2,

        /// <summary>
        /// Seconds.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="seconds")]
        seconds = 3,

        /// <summary>
        /// Weeks.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="weeks")]
        weeks = 4,
    }
}
