using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_RequestSubRole
    /// <summary>
    /// Same layout as RequestImportanceLevel: 0 means unknown, 1 to 14 are sub-roles and 15 is
    /// reserved. All of them fit in four bits.
    /// </summary>
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="RequestSubRole")]
    [System.Serializable]
    public enum RequestSubRole : int {
        /// <summary>
        /// This value is the default for an unset field, so a sub-role that is never set decodes as
        /// unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="requestSubRoleUnKnown")]
        requestSubRoleUnKnown = 0, 
        /// <summary>
        /// The numbered sub-roles carry no meaning here beyond their value. Their meaning comes
        /// from whoever assigns them, so keep the numbers stable.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole1")]
        requestSubRole1 = 1, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole2")]
        requestSubRole2 = 2, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole3")]
        requestSubRole3 = 3, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole4")]
        requestSubRole4 = 4, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole5")]
        requestSubRole5 = 5, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole6")]
        requestSubRole6 = 6, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole7")]
        requestSubRole7 = 7, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole8")]
        requestSubRole8 = 8, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole9")]
        requestSubRole9 = 9, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole10")]
        requestSubRole10 = 10, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole11")]
        requestSubRole11 = 11, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole12")]
        requestSubRole12 = 12, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole13")]
        requestSubRole13 = 13, // <Evacuation vehicle specific role> 
        [System.Runtime.Serialization.EnumMember(Value="requestSubRole14")]
        requestSubRole14 = 14, // <Evacuation vehicle specific role> 
        /// <summary>
        /// Fifteen is the reserved top value of the four-bit range. Do not give it a meaning or
        /// reuse it.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="requestSubRoleReserved")]
        requestSubRoleReserved = 15, 
    }
    #endregion
}
