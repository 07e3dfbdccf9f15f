/*
 * Names emergency vehicle kinds as integers 0 through 3, each with its data contract text in the
 * FloatingCarData namespace.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.FloatingCarData
{
    #region ENUM_EmergencyType
    [System.Runtime.Serialization.DataContract( Namespace="FloatingCarData", Name="EmergencyType")]
    [System.Serializable]
    public enum EmergencyType : int {
        /// <summary>
        /// unknown is 0 and therefore the default, so a field that is never set reads as unknown
        /// rather than as any service.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="unknown")]
        unknown = 0, // <Emergency Unknown> 
        [System.Runtime.Serialization.EnumMember(Value="ambulance")]
        ambulance = 1, // <Ambulance in emergency > 
        [System.Runtime.Serialization.EnumMember(Value="police")]
        police = 2, // <Police in emergency > 
        [System.Runtime.Serialization.EnumMember(Value="firebrigade")]
        firebrigade = 3, // <Fire Brigade in emergency > 
    }
    #endregion
}
