/*
 * Encodes transmission state as integers 0 through 7, each with its data contract text in the DSRC
 * namespace.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_TransmissionState
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="TransmissionState")]
    [System.Serializable]
    public enum TransmissionState : int {
        /// <summary>
        /// Neutral is 0, the type's default, so a state that is never set reads as neutral and not
        /// as unavailable (7).
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="neutral")]
        neutral = 0,
        [System.Runtime.Serialization.EnumMember(Value="park")]
        park = 1,
        [System.Runtime.Serialization.EnumMember(Value="forwardGears")]
        forwardGears = 2,
        [System.Runtime.Serialization.EnumMember(Value="reverseGears")]
        reverseGears = 3,
        /// <summary>
        /// Values 4 to 6 are the three reserved members. Together with unavailable (7), the members
        /// fill 0 to 7, the range of three bits.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="reserved1")]
        reserved1 = 4,
        [System.Runtime.Serialization.EnumMember(Value="reserved2")]
        reserved2 = 5,
        [System.Runtime.Serialization.EnumMember(Value="reserved3")]
        reserved3 = 6,
        [System.Runtime.Serialization.EnumMember(Value="unavailable")]
        unavailable = 7,
    }
    #endregion
}
