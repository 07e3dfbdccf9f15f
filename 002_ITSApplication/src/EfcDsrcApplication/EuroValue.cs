/*
 * Maps emission classes to integers 0 through 15 for the EfcDsrcApplication data contract. noEntry
 * is 0, the euro classes take 1 to 6, eight reserved slots take 7 to 14, and eev is 15.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.EfcDsrcApplication
{
    #region ENUM_EuroValue
    [System.Runtime.Serialization.DataContract( Namespace="EfcDsrcApplication", Name="EuroValue")]
    [System.Serializable]
    public enum EuroValue : int {
        [System.Runtime.Serialization.EnumMember(Value="noEntry")]
        noEntry = 0, // <No entry in this field> 
        /// <summary>
        /// The wire text keeps a hyphen, as in euro-1. A C# name cannot contain a hyphen, so the
        /// member is called euro_1, and the data contract serializer reads and writes the
        /// EnumMember text, not the name. XmlSerializer does not look at EnumMember, so it would
        /// use the member name.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="euro-1")]
        euro_1 = 1, // <Euro - 1> 
        [System.Runtime.Serialization.EnumMember(Value="euro-2")]
        euro_2 = 2, // <Euro - 2> 
        [System.Runtime.Serialization.EnumMember(Value="euro-3")]
        euro_3 = 3, // <Euro - 3> 
        [System.Runtime.Serialization.EnumMember(Value="euro-4")]
        euro_4 = 4, // <Euro - 4> 
        [System.Runtime.Serialization.EnumMember(Value="euro-5")]
        euro_5 = 5, // <Euro - 5> 
        [System.Runtime.Serialization.EnumMember(Value="euro-6")]
        euro_6 = 6, // <Euro - 6> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse1")]
        reservedForUse1 = 7, // <reserved for use.> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse2")]
        reservedForUse2 = 8, // <reserved for use.> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse3")]
        reservedForUse3 = 9, // <reserved for use.> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse4")]
        reservedForUse4 = 10, // <reserved for use.> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse5")]
        reservedForUse5 = 11, // <reserved for use.> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse6")]
        reservedForUse6 = 12, // <reserved for use.> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse7")]
        reservedForUse7 = 13, // <reserved for use.> 
        [System.Runtime.Serialization.EnumMember(Value="reservedForUse8")]
        reservedForUse8 = 14, // <reserved for use.> 
        /// <summary>
        /// eev sits at 15, the top of the four-bit range, after the reserved slots. Its number is
        /// therefore not one above euro_6 (6).
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="eev")]
        eev = 15, // <EEV> 
    }
    #endregion
}
