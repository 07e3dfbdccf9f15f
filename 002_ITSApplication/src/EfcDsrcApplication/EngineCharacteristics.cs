/*
 * Maps engine or fuel kinds to integers 0 through 9, each with the text it serializes as in the
 * EfcDsrcApplication data contract namespace.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.EfcDsrcApplication
{
    #region ENUM_EngineCharacteristics
    [System.Runtime.Serialization.DataContract( Namespace="EfcDsrcApplication", Name="EngineCharacteristics")]
    [System.Serializable]
    public enum EngineCharacteristics : int {
        /// <summary>
        /// noEntry (0) is the default and is separate from noEngine (1). An unset field therefore
        /// means nothing was entered, not that the vehicle has no engine.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="noEntry")]
        noEntry = 0, // <No entry in this field> 
        [System.Runtime.Serialization.EnumMember(Value="noEngine")]
        noEngine = 1, // <no engine> 
        [System.Runtime.Serialization.EnumMember(Value="petrolUnleaded")]
        petrolUnleaded = 2, // <petrol (unleaded)> 
        [System.Runtime.Serialization.EnumMember(Value="petrolLeaded")]
        petrolLeaded = 3, // <petrol (leaded)> 
        [System.Runtime.Serialization.EnumMember(Value="diesel")]
        diesel = 4, // <diesel> 
        /// <summary>
        /// Both the C# name and the wire text are lPG, with a lower-case first letter.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="lPG")]
        lPG = 5, // <LPG> 
        [System.Runtime.Serialization.EnumMember(Value="battery")]
        battery = 6, // <battery> 
        [System.Runtime.Serialization.EnumMember(Value="solar")]
        solar = 7, // <solar> 
        [System.Runtime.Serialization.EnumMember(Value="hybrid")]
        hybrid = 8, // <hybrid> 
        [System.Runtime.Serialization.EnumMember(Value="hydrogen")]
        hydrogen = 9, // <hydrogen> 
    }
    #endregion
}
