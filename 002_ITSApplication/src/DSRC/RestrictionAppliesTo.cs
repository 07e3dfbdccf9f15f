using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_RestrictionAppliesTo
    /// <summary>
    /// Each value names one group that a lane restriction applies to. The integers and strings form
    /// the serialized contract, so append new groups at the end instead of inserting them.
    /// </summary>
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="RestrictionAppliesTo")]
    [System.Serializable]
    public enum RestrictionAppliesTo : int {
        /// <summary>
        /// Zero doubles as the default, so an uninitialized field means the restriction applies to
        /// no group.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="none")]
        none = 0, // <Applies to none> 
        [System.Runtime.Serialization.EnumMember(Value="equippedTransit")]
        equippedTransit = 1, // <Applies to transit vehicles> 
        [System.Runtime.Serialization.EnumMember(Value="equippedTaxis")]
        equippedTaxis = 2, // <Applies to taxis> 
        [System.Runtime.Serialization.EnumMember(Value="equippedOther")]
        equippedOther = 3, // <Applies to other equipped> 
        /// <summary>
        /// Values 4, 6 and 7 name a compliance test, not a vehicle kind. The limits themselves are
        /// not carried in this enum.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="emissionCompliant")]
        emissionCompliant = 4, // <Applies to vehicles with emission compliance> 
        [System.Runtime.Serialization.EnumMember(Value="equippedBicycle")]
        equippedBicycle = 5, // <Applies to equipped/unequipped bicycles> 
        [System.Runtime.Serialization.EnumMember(Value="weightCompliant")]
        weightCompliant = 6, // <Applies to vehicles with weight compliance> 
        [System.Runtime.Serialization.EnumMember(Value="heightCompliant")]
        heightCompliant = 7, // <Applies to vehicles with height compliance> 
        /// <summary>
        /// Values 8 to 13 refer to people rather than vehicles, so code that only expects vehicle
        /// groups must handle them.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="pedestrians")]
        pedestrians = 8, // <Applies to pedestrians> 
        [System.Runtime.Serialization.EnumMember(Value="slowMovingPersons")]
        slowMovingPersons = 9, // <Applies to slow moving persons> 
        [System.Runtime.Serialization.EnumMember(Value="wheelchairUsers")]
        wheelchairUsers = 10, // <Applies to wheelchair users> 
        [System.Runtime.Serialization.EnumMember(Value="visualDisabilities")]
        visualDisabilities = 11, // <Applies to persons with visual disabilities> 
        [System.Runtime.Serialization.EnumMember(Value="audioDisabilities")]
        audioDisabilities = 12, // <Applies to persons with audio disabilities> 
        [System.Runtime.Serialization.EnumMember(Value="otherUnknownDisabilities")]
        otherUnknownDisabilities = 13, // <Applies to other unknown disabilities> 
    }
    #endregion
}
