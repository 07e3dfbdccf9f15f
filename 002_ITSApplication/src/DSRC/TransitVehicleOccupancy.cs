/*
 * Lists transit vehicle occupancy steps as integers 0 through 7, ordered from unknown and empty up
 * to full. It also gives the text each step serializes as under the data contract namespace DSRC.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.DSRC
{
    #region ENUM_TransitVehicleOccupancy
    [System.Runtime.Serialization.DataContract( Namespace="DSRC", Name="TransitVehicleOccupancy")]
    [System.Serializable]
    public enum TransitVehicleOccupancy : int {
        /// <summary>
        /// Zero is the type's default, so an unassigned occupancy means unknown rather than empty,
        /// which is 1.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="occupancyUnknown")]
        occupancyUnknown = 0, // <Occupancy unknown> 
        [System.Runtime.Serialization.EnumMember(Value="occupancyEmpty")]
        occupancyEmpty = 1, // <Occupancy Empty> 
        [System.Runtime.Serialization.EnumMember(Value="occupancyVeryLow")]
        occupancyVeryLow = 2, // <Occupancy Very Low > 
        [System.Runtime.Serialization.EnumMember(Value="occupancyLow")]
        occupancyLow = 3, // <Occupancy Low> 
        [System.Runtime.Serialization.EnumMember(Value="occupancyMed")]
        occupancyMed = 4, // <Occupancy Med> 
        [System.Runtime.Serialization.EnumMember(Value="occupancyHigh")]
        occupancyHigh = 5, // <Occupancy High> 
        [System.Runtime.Serialization.EnumMember(Value="occupancyNearlyFull")]
        occupancyNearlyFull = 6, // <Occupancy Nearly Full> 
        /// <summary>
        /// Full is 7, the highest value, so the range 0 to 7 fits in three bits.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="occupancyFull")]
        occupancyFull = 7, // <Occupancy Full> 
    }
    #endregion
}
