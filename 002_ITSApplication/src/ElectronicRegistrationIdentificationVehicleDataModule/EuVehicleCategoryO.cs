/*
 * Lists categories O1 to O4 for the ElectronicRegistrationIdentificationVehicleDataModule data
 * contract, serialized as o1 to o4.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule
{
    #region ENUM_EuVehicleCategoryO
    [System.Runtime.Serialization.DataContract( Namespace="ElectronicRegistrationIdentificationVehicleDataModule", Name="EuVehicleCategoryO")]
    [System.Serializable]
    public enum EuVehicleCategoryO : int {
        /// <summary>
        /// Values start at 0, so each value is one less than its digit: o1 is 0 and o4 is 3. The
        /// default of the type is o1.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="o1")]
        o1 = 0, // <O1> 
        [System.Runtime.Serialization.EnumMember(Value="o2")]
        o2 = 1, // <O2> 
        [System.Runtime.Serialization.EnumMember(Value="o3")]
        o3 = 2, // <O3> 
        [System.Runtime.Serialization.EnumMember(Value="o4")]
        o4 = 3, // <O4> 
    }
    #endregion
}
