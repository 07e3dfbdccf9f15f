namespace ITS_Application.ReportingAndMonitoring
{
    using System.Runtime.Serialization;
    using System;


    /// <summary>
    /// Identifies the source in which the data object was initially created.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataSourceType", Namespace="ReportingAndMonitoring")]
    public enum DataSourceType
    {

        /// <summary>
        /// Nationaal Dataportaal Wegverkeer (Dutch).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ndw")]
        ndw,

        /// <summary>
        /// Nationaal Wegenbestand.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="nwb")]
        nwb,

        /// <summary>
        /// Nationale parkeer registratie.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="npr")]
        npr,

        /// <summary>
        /// Centraal Haltes en Tripdata en Lokale Exploitatie.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="c1tlex")]
        c1tlex,

        /// <summary>
        /// Mobility as a service Google maps API.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="fortgang")]
        fortgang,
    }
}
