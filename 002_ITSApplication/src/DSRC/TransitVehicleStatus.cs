/*
 * Names transit vehicle status conditions as integers 0 through 5, each with its data contract
 * text in the DSRC namespace.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_TransitVehicleStatus
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="TransitVehicleStatus")]
    [System.Serializable]
    public enum TransitVehicleStatus : int {
        /// <summary>
        /// Zero is the default of the type, so a status that is never set reads as loading. No
        /// member stands for none or unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="loading")]
        loading = 0, // <Loading> 
        [System.Runtime.Serialization.EnumMember(Value="anADAuse")]
        anADAuse = 1, // <ADA Use> 
        [System.Runtime.Serialization.EnumMember(Value="aBikeLoad")]
        aBikeLoad = 2, // <Bike Load> 
        [System.Runtime.Serialization.EnumMember(Value="doorOpen")]
        doorOpen = 3, // <Door Open> 
        [System.Runtime.Serialization.EnumMember(Value="charging")]
        charging = 4, // <Charging> 
        [System.Runtime.Serialization.EnumMember(Value="atStopLine")]
        atStopLine = 5, // <VEH At Stop> 
    }

    #endregion
}
