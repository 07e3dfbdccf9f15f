/*
 * Lists the L vehicle categories for the ElectronicRegistrationIdentificationVehicleDataModule
 * data contract, serialized as the text l1 to l7.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule
{
    #region ENUM_EuVehicleCategoryL
    [System.Runtime.Serialization.DataContract( Namespace="ElectronicRegistrationIdentificationVehicleDataModule", Name="EuVehicleCategoryL")]
    [System.Serializable]
    public enum EuVehicleCategoryL : int {
        /// <summary>
        /// Numbering starts at 0, so each value is one less than its digit: l1 is 0 and l7 is 6.
        /// The type's default is therefore l1, and no member means none.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="l1")]
        l1 = 0, // <l1> 
        [System.Runtime.Serialization.EnumMember(Value="l2")]
        l2 = 1, // <l2> 
        [System.Runtime.Serialization.EnumMember(Value="l3")]
        l3 = 2, // <l3> 
        [System.Runtime.Serialization.EnumMember(Value="l4")]
        l4 = 3, // <l4> 
        [System.Runtime.Serialization.EnumMember(Value="l5")]
        l5 = 4, // <l5> 
        [System.Runtime.Serialization.EnumMember(Value="l6")]
        l6 = 5, // <l6> 
        [System.Runtime.Serialization.EnumMember(Value="l7")]
        l7 = 6, // <l7> 
    }
    #endregion
}
