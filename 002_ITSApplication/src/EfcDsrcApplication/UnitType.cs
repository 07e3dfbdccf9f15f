/*
 * Chooses between two units: mg_km is 0 and the default, and mg_kWh is 1. They serialize as mg-km
 * and mg-kWh.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.EfcDsrcApplication
{
    #region ENUM_UnitType
    [System.Runtime.Serialization.DataContract( Namespace="EfcDsrcApplication", Name="UnitType")]
    [System.Serializable]
    public enum UnitType : int {
        [System.Runtime.Serialization.EnumMember(Value="mg-km")]
        mg_km = 0, // <mg/km> 
        [System.Runtime.Serialization.EnumMember(Value="mg-kWh")]
        mg_kWh = 1, // <mg/kWh> 
    }
    #endregion
}
