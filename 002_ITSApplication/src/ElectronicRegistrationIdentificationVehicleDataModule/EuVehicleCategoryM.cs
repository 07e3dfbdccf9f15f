/*
 * Lists categories M1 to M3 for the ElectronicRegistrationIdentificationVehicleDataModule data
 * contract, serialized as m1 to m3.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule
{
    #region ENUM_EuVehicleCategoryM
    [System.Runtime.Serialization.DataContract( Namespace="ElectronicRegistrationIdentificationVehicleDataModule", Name="EuVehicleCategoryM")]
    [System.Serializable]
    public enum EuVehicleCategoryM : int {
        /// <summary>
        /// Values start at 0, so m1 is 0 and m3 is 2, and m1 is the default.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="m1")]
        m1 = 0, // <M1> 
        [System.Runtime.Serialization.EnumMember(Value="m2")]
        m2 = 1, // <M2> 
        [System.Runtime.Serialization.EnumMember(Value="m3")]
        m3 = 2, // <M3> 
    }
    #endregion
}
