/*
 * Only oneMilliSec (1) carries an EnumMember, so NoValue, which is also the default 0, is outside
 * the data contract and DataContractSerializer throws when writing it.
 */
using System;
using System.Runtime.Serialization;

namespace ITS_Application.CAM_PDU_Descriptions
{
    [Serializable]
    [DataContract(Namespace = "CAM-PDU-Descriptions", Name = "GenerationDeltaTime")]
    public enum GenerationDeltaTime : int
    {
        NoValue = 0,
        [EnumMember(Value = "oneMilliSec")]
        oneMilliSec = 1,
    }
}
