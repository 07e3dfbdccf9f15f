namespace ITS_Application.PublicTransport
{
    using System.Runtime.Serialization;
    using System;


    /// <summary>
    /// Types of 'PublicTransportPosition'.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublicTransportPositionType", Namespace="PublicTransport")]
    public enum PublicTransportPositionType
    {

        /// <summary>
        /// Station.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="station")]
        station,
    }
}
