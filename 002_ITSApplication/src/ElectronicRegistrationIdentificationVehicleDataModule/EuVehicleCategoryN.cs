/*
 * Lists categories N1 to N3 for the ElectronicRegistrationIdentificationVehicleDataModule data
 * contract, serialized as n1 to n3.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule
{
    #region ENUM_EuVehicleCategoryN
    [System.Runtime.Serialization.DataContract( Namespace="ElectronicRegistrationIdentificationVehicleDataModule", Name="EuVehicleCategoryN")]
    [System.Serializable]
    public enum EuVehicleCategoryN : int {
        /// <summary>
        /// Values start at 0, so n1 is 0 and n3 is 2, and n1 is the default.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="n1")]
        n1 = 0, // <N1> 
        [System.Runtime.Serialization.EnumMember(Value="n2")]
        n2 = 1, // <N2> 
        [System.Runtime.Serialization.EnumMember(Value="n3")]
        n3 = 2, // <N3> 
    }
    #endregion
}
