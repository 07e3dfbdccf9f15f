/*
 * Declares the GeoNetworking transfer settings as data-contract enums: security profile, BTP port,
 * transport type, channel and area shape. Each member carries an EnumMember string, so
 * DataContractSerializer reads and writes the hyphenated text (such as "gn-gbc") rather than the
 * number. C# code uses the underscore name instead, because hyphens are not legal in identifiers.
 * No enum here refers to another.
 */
using System;

namespace ITS_Application.GEONETWORK
{
    #region ItsXferSecurityData
    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so inserting a member mid-list
    /// renumbers every member after it for any code that stores the integer.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "ItsXferSecurityData", Namespace = "GEONETWORK")]
    public enum ItsXferSecurityData
    {
        [System.Runtime.Serialization.EnumMember(Value = "sec-none")]
        sec_none,

        [System.Runtime.Serialization.EnumMember(Value = "sec-cam")]
        sec_cam,

        [System.Runtime.Serialization.EnumMember(Value = "sec-denm")]
        sec_denm,

        [System.Runtime.Serialization.EnumMember(Value = "sec-general")]
        sec_general
    };

    #endregion ItsXferSecurityData

    #region ItsXferPort
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "ItsXferPort", Namespace = "GEONETWORK")]
    public enum ItsXferPort
    {
        /// <summary>
        /// btp_port_invalid is the implicit 0 and so the default of an unset field; the other ports
        /// are pinned to 2001 through 2006, so their numbers stay fixed in any member order.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "btp-port-invalid")]
        btp_port_invalid,

        [System.Runtime.Serialization.EnumMember(Value = "btp-port-cam")]
         btp_port_cam = 2001,

        [System.Runtime.Serialization.EnumMember(Value = "btp-port-denm")]
        btp_port_denm = 2002,

        [System.Runtime.Serialization.EnumMember(Value = "btp-port-map")]
        btp_port_map = 2003,

        [System.Runtime.Serialization.EnumMember(Value = "btp-port-spat")]
        btp_port_spat = 2004,

        [System.Runtime.Serialization.EnumMember(Value = "btp-port-sam")]
        btp_port_sam = 2005,

        [System.Runtime.Serialization.EnumMember(Value = "btp-port-ivi")]
        btp_port_ivi = 2006
        
    };

    #endregion ItsXferPort

    #region ItXferTransportType
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "ItsXferTransportType", Namespace = "GEONETWORK")]
    public enum ItsXferTransportType
    {
        /// <summary>
        /// Values run 0 to 4 by position; gn_shb is 0 and therefore what an uninitialised field
        /// holds.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "gn-shb")]
        gn_shb,

        [System.Runtime.Serialization.EnumMember(Value = "gn-tsb")]
        gn_tsb,

        [System.Runtime.Serialization.EnumMember(Value = "gn-gbc")]
        gn_gbc,

        [System.Runtime.Serialization.EnumMember(Value = "gn-gac")]
        gn_gac,

        [System.Runtime.Serialization.EnumMember(Value = "gn-guc")]
        gn_guc
    };
    #endregion ItXferTransportType

    #region ItsXferGnChannel

    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "ItsXferGnChannel", Namespace = "GEONETWORK")]
    public enum ItsXferGnChannel
    {
        /// <summary>
        /// chan_cch is 0, the default; chan_sch1 to chan_sch6 are 1 to 6, so the integer equals the
        /// digit in the name.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "chan-cch")]
        chan_cch,

        [System.Runtime.Serialization.EnumMember(Value = "chan-sch1")]
        chan_sch1,

        [System.Runtime.Serialization.EnumMember(Value = "chan-sch2")]
        chan_sch2,

        [System.Runtime.Serialization.EnumMember(Value = "chan-sch3")]
        chan_sch3,

        [System.Runtime.Serialization.EnumMember(Value = "chan-sch4")]
        chan_sch4,

        [System.Runtime.Serialization.EnumMember(Value = "chan-sch5")]
        chan_sch5,

        [System.Runtime.Serialization.EnumMember(Value = "chan-sch6")]
        chan_sch6
    };

    #endregion ItsXferGnChannel

    #region ItsXferAreaShape

    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "ItsXferAreaShape", Namespace = "GEONETWORK")]
    public enum ItsXferAreaShape
    {
        [System.Runtime.Serialization.EnumMember(Value = "circle")]
        circle,

        [System.Runtime.Serialization.EnumMember(Value = "rectangle")]
        rectangle,

        [System.Runtime.Serialization.EnumMember(Value = "ellipsis")]
        ellipsis
    };

    #endregion ItsXferAreaShape

}
