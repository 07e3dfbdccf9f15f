/*
 * Lists vehicle types as integers 0 through 40 for the
 * ElectronicRegistrationIdentificationVehicleDataModule data contract, each serialized as its own
 * camel-case name. The list is flat, with general kinds and narrower ones side by side. Nothing in
 * the type relates, say, minibus to bus, so a caller who wants a whole group has to name every
 * member of it or test a numeric range.
 */
using System;
using System.Xml.Serialization;
namespace ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule
{
    #region ENUM_Iso3833VehicleType
    [System.Runtime.Serialization.DataContract( Namespace="ElectronicRegistrationIdentificationVehicleDataModule", Name="Iso3833VehicleType")]
    [System.Serializable]
    public enum Iso3833VehicleType : int {
        /// <summary>
        /// passengerCar is 0 and therefore the default. There is no none or unknown member, so a
        /// field that is never set reads as passengerCar.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="passengerCar")]
        passengerCar = 0,
        [System.Runtime.Serialization.EnumMember(Value="saloon")]
        saloon = 1,
        [System.Runtime.Serialization.EnumMember(Value="convertibleSaloon")]
        convertibleSaloon = 2,
        [System.Runtime.Serialization.EnumMember(Value="pullmanSaloon")]
        pullmanSaloon = 3,
        [System.Runtime.Serialization.EnumMember(Value="stationWagon")]
        stationWagon = 4,
        [System.Runtime.Serialization.EnumMember(Value="truckStationWagon")]
        truckStationWagon = 5,
        [System.Runtime.Serialization.EnumMember(Value="coupe")]
        coupe = 6,
        [System.Runtime.Serialization.EnumMember(Value="convertible")]
        convertible = 7,
        /// <summary>
        /// multipurposePassengerCar through specialPassengerCar (8 to 10) end the passenger-car
        /// values 0 to 10.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="multipurposePassengerCar")]
        multipurposePassengerCar = 8,
        [System.Runtime.Serialization.EnumMember(Value="forwardControlPassengerCar")]
        forwardControlPassengerCar = 9,
        [System.Runtime.Serialization.EnumMember(Value="specialPassengerCar")]
        specialPassengerCar = 10,
        /// <summary>
        /// The bus members take 11 to 18, with bus itself first. A test for any of them can compare
        /// the value against 11 and 18.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="bus")]
        bus = 11,
        [System.Runtime.Serialization.EnumMember(Value="minibus")]
        minibus = 12,
        [System.Runtime.Serialization.EnumMember(Value="urbanBus")]
        urbanBus = 13,
        [System.Runtime.Serialization.EnumMember(Value="interurbanCoach")]
        interurbanCoach = 14,
        [System.Runtime.Serialization.EnumMember(Value="longDistanceCoach")]
        longDistanceCoach = 15,
        [System.Runtime.Serialization.EnumMember(Value="articulatedBus")]
        articulatedBus = 16,
        [System.Runtime.Serialization.EnumMember(Value="trolleyBus")]
        trolleyBus = 17,
        [System.Runtime.Serialization.EnumMember(Value="specialBus")]
        specialBus = 18,
        /// <summary>
        /// Commercial and special vehicles take 19 to 21, and the two towing vehicles follow at 22
        /// and 23.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="commercialVehicle")]
        commercialVehicle = 19,
        [System.Runtime.Serialization.EnumMember(Value="specialCommercialVehicle")]
        specialCommercialVehicle = 20,
        [System.Runtime.Serialization.EnumMember(Value="specialVehicle")]
        specialVehicle = 21,
        [System.Runtime.Serialization.EnumMember(Value="trailingTowingVehicle")]
        trailingTowingVehicle = 22,
        [System.Runtime.Serialization.EnumMember(Value="semiTrailerTowingVehicle")]
        semiTrailerTowingVehicle = 23,
        /// <summary>
        /// The trailer members fill 24 to 28 and the semi-trailer members fill 29 to 32. The
        /// semi-trailer members are values of their own, not variants of trailer (24).
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="trailer")]
        trailer = 24,
        [System.Runtime.Serialization.EnumMember(Value="busTrailer")]
        busTrailer = 25,
        [System.Runtime.Serialization.EnumMember(Value="generalPurposeTrailer")]
        generalPurposeTrailer = 26,
        [System.Runtime.Serialization.EnumMember(Value="caravan")]
        caravan = 27,
        [System.Runtime.Serialization.EnumMember(Value="specialTrailer")]
        specialTrailer = 28,
        [System.Runtime.Serialization.EnumMember(Value="semiTrailer")]
        semiTrailer = 29,
        [System.Runtime.Serialization.EnumMember(Value="busSemiTrailer")]
        busSemiTrailer = 30,
        [System.Runtime.Serialization.EnumMember(Value="generalPurposeSemiTrailer")]
        generalPurposeSemiTrailer = 31,
        [System.Runtime.Serialization.EnumMember(Value="specialSemiTrailer")]
        specialSemiTrailer = 32,
        /// <summary>
        /// The road-train members take 33 to 38, each a value of its own beside roadTrain (33).
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="roadTrain")]
        roadTrain = 33,
        [System.Runtime.Serialization.EnumMember(Value="passengerRoadTrain")]
        passengerRoadTrain = 34,
        [System.Runtime.Serialization.EnumMember(Value="articulatedRoadTrain")]
        articulatedRoadTrain = 35,
        [System.Runtime.Serialization.EnumMember(Value="doubleRoadTrain")]
        doubleRoadTrain = 36,
        [System.Runtime.Serialization.EnumMember(Value="compositeRoadTrain")]
        compositeRoadTrain = 37,
        [System.Runtime.Serialization.EnumMember(Value="specialRoadTrain")]
        specialRoadTrain = 38,
        /// <summary>
        /// moped (39) and motorCycle (40) close the list. A new member given 41 leaves every
        /// existing value unchanged, while renumbering any member changes what stored integers
        /// mean.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="moped")]
        moped = 39,
        [System.Runtime.Serialization.EnumMember(Value="motorCycle")]
        motorCycle = 40,
    }
    #endregion
}
