using System;
using System.Xml.Serialization;
namespace ITS_Application.EfcDsrcApplication
{
    #region ENUM_CopValue
    /// <summary>
    /// Values 1 to 4 and 5 to 7 are two separate class sets, tagged 1-250 and 2-750. Pick a class
    /// within the set that applies, and do not compare numbers across sets.
    /// </summary>
    [System.Runtime.Serialization.DataContract( Namespace="EfcDsrcApplication", Name="CopValue")]
    [System.Serializable]
    public enum CopValue : int {
        /// <summary>
        /// Zero means the field was left empty, and it is also the default value.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="noEntry")]
        noEntry = 0, // <No entry in this field> 
        [System.Runtime.Serialization.EnumMember(Value="co2class1")]
        co2class1 = 1, // <COP Class 1 [1-250]: 0-149 g/km> 
        [System.Runtime.Serialization.EnumMember(Value="co2class2")]
        co2class2 = 2, // <COP Class 2 [1-250]: 150-174 g/km> 
        [System.Runtime.Serialization.EnumMember(Value="co2class3")]
        co2class3 = 3, // <COP Class 3 [1-250]: 175-199 g/km> 
        [System.Runtime.Serialization.EnumMember(Value="co2class4")]
        co2class4 = 4, // <COP Class 4 [1-250]: >= 200 g/km> 
        /// <summary>
        /// The second set uses lower g/km bands. For example, 110 g/km falls in class 6 here but in
        /// class 1 in the first set.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="co2class5")]
        co2class5 = 5, // <COP Class 5 [2-750]: 0-99 g/km> 
        [System.Runtime.Serialization.EnumMember(Value="co2class6")]
        co2class6 = 6, // <COP Class 6 [2-750]: 100-119 g/km> 
        [System.Runtime.Serialization.EnumMember(Value="co2class7")]
        co2class7 = 7, // <COP Class 7 [2-750]: >= 120 g/km> 
        /// <summary>
        /// Eight is reserved. Do not give it a meaning.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="reservedforUse")]
        reservedforUse = 8, // <reservedforUse> 
    }
    #endregion
}
