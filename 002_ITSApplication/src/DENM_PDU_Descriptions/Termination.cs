/*
 * Separates cancellation (0) from negation (1) in the DENM contract, and because isCancellation is
 * 0, an unset Termination reads as a cancellation.
 */
using System;
using System.Runtime.Serialization;

namespace ITS_Application.DENM_PDU_Descriptions
{
    [Serializable]
    [DataContract(Namespace = "DENM-PDU-Descriptions", Name = "Termination")]
    public enum Termination : int
    {
        [EnumMember(Value = "isCancellation")]
        isCancellation = 0,
        [EnumMember(Value = "isNegation")]
        isNegation = 1,
    }
}
