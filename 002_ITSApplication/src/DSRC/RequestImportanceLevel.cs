/*
 * Defines the integer importance levels a request can carry, 0 through 15, and fixes the text the
 * data contract serializer writes for each of them under the contract namespace DSRC. Each
 * member's EnumMember Value is the text in serialized data. Renaming a C# member therefore leaves
 * serialized output unchanged, but editing a Value string changes it, and data written with the
 * old text no longer reads back.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_RequestImportanceLevel
    /// <summary>
    /// The contract Name and Namespace given here, not the CLR namespace, identify the type in
    /// serialized data. Changing either one stops data written under the other pair from being
    /// read.
    /// </summary>
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="RequestImportanceLevel")]
    [System.Serializable]
    public enum RequestImportanceLevel : int {
        /// <summary>
        /// Zero is the default of the type, so a field of this type that is never assigned reads as
        /// requestImportanceLevelUnKnown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevelUnKnown")]
        requestImportanceLevelUnKnown = 0, // <Requst presedence> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel1")]
        requestImportanceLevel1 = 1, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel2")]
        requestImportanceLevel2 = 2, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel3")]
        requestImportanceLevel3 = 3, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel4")]
        requestImportanceLevel4 = 4, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel5")]
        requestImportanceLevel5 = 5, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel6")]
        requestImportanceLevel6 = 6, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel7")]
        requestImportanceLevel7 = 7, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel8")]
        requestImportanceLevel8 = 8, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel9")]
        requestImportanceLevel9 = 9, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel10")]
        requestImportanceLevel10 = 10, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel11")]
        requestImportanceLevel11 = 11, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel12")]
        requestImportanceLevel12 = 12, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel13")]
        requestImportanceLevel13 = 13, // <Mission efficency importance> 
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceLevel14")]
        requestImportanceLevel14 = 14, // <Mission efficency importance> 
        /// <summary>
        /// The values run from 0 to 15, which is the whole range of four bits. An integer above 15
        /// cast to this type matches no member and has no EnumMember text to serialize.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="requestImportanceReserved")]
        requestImportanceReserved = 15, 
    }
    #endregion
}
