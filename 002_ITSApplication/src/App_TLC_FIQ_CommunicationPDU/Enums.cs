/*
 * Defines seven enums for the App-TLC-FIQ-CommunicationPDU contract namespace, each member tied to
 * a fixed integer and a fixed EnumMember string. DataContractSerializer writes and parses only the
 * string, so renaming a C# member has no effect on the wire, while editing a Value or renumbering
 * breaks data already written in the old form. None of these enums has [Flags], so a value names
 * one member rather than a combination.
 */
using System;
using System.Runtime.Serialization;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// The numbering jumps from startControl (4) to error (10). An int such as 5 can still be cast
    /// to ApplicationCurrentState, but Enum.IsDefined rejects it and DataContractSerializer throws
    /// when asked to write it.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "ApplicationCurrentState")]
    public enum ApplicationCurrentState : int
    {
        [EnumMember(Value = "notConnected")]
        notConnected = 0,
        [EnumMember(Value = "connected")]
        connected = 1,
        [EnumMember(Value = "readyForControl")]
        readyForControl = 2,
        [EnumMember(Value = "inControl")]
        inControl = 3,
        [EnumMember(Value = "startControl")]
        startControl = 4,
        [EnumMember(Value = "error")]
        error = 10,
    }

    /// <summary>
    /// idle is 0, so default(ApplicationRequestedState) is idle, not control.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "ApplicationRequestedState")]
    public enum ApplicationRequestedState : int
    {
        [EnumMember(Value = "idle")]
        idle = 0,
        [EnumMember(Value = "control")]
        control = 1,
        [EnumMember(Value = "stopNormal")]
        stopNormal = 2,
        [EnumMember(Value = "stopImmediately")]
        stopImmediately = 3,
        [EnumMember(Value = "selectedToControl")]
        selectedToControl = 4,
    }

    /// <summary>
    /// "control" is also a Value in ApplicationRequestedState, but each enum has its own contract
    /// name, so the two never collide during deserialization.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "ApplicationType")]
    public enum ApplicationType : int
    {
        [EnumMember(Value = "consumer")]
        consumer = 0,
        [EnumMember(Value = "provider")]
        provider = 1,
        [EnumMember(Value = "control")]
        control = 2,
    }

    /// <summary>
    /// all is the ordinary value 5, not a bitwise union of the other members: mapTopology (0) |
    /// detectionTopology (1) gives 1, which is detectionTopology, not mapAndDetectionTopology (2),
    /// so every request kind is matched by equality.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "DataRequestType")]
    public enum DataRequestType : int
    {
        [EnumMember(Value = "mapTopology")]
        mapTopology = 0,
        [EnumMember(Value = "detectionTopology")]
        detectionTopology = 1,
        [EnumMember(Value = "mapAndDetectionTopology")]
        mapAndDetectionTopology = 2,
        [EnumMember(Value = "mapLightTopology")]
        mapLightTopology = 3,
        [EnumMember(Value = "mapDataUltraLight")]
        mapDataUltraLight = 4,
        [EnumMember(Value = "all")]
        all = 5,
        [EnumMember(Value = "connectionParameters")]
        connectionParameters = 6,
        [EnumMember(Value = "staticParkingData")]
        staticParkingData = 7,
        [EnumMember(Value = "dynamicParkingData")]
        dynamicParkingData = 8,
    }

    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "HandoverCapability")]
    public enum HandoverCapability : int
    {
        [EnumMember(Value = "cleared")]
        cleared = 0,
        [EnumMember(Value = "preDefined")]
        preDefined = 1,
        [EnumMember(Value = "direct")]
        direct = 2,
    }

    /// <summary>
    /// Only 0 and 255 are named, so an integer in between cast to PriorityValue is undefined and
    /// cannot be written by DataContractSerializer.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "PriorityValue")]
    public enum PriorityValue : int
    {
        [EnumMember(Value = "lowPriority")]
        lowPriority = 0,
        [EnumMember(Value = "highPriority")]
        highPriority = 255,
    }

    /// <summary>
    /// truck is 0, so an unset VehicleClass reads as truck; unavailable (9) has to be assigned
    /// explicitly.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "VehicleClass")]
    public enum VehicleClass : int
    {
        [EnumMember(Value = "truck")]
        truck = 0,
        [EnumMember(Value = "truckWithTrailer")]
        truckWithTrailer = 1,
        [EnumMember(Value = "motorBicycle")]
        motorBicycle = 2,
        [EnumMember(Value = "car")]
        car = 3,
        [EnumMember(Value = "carWithTrailer")]
        carWithTrailer = 4,
        [EnumMember(Value = "van")]
        van = 5,
        [EnumMember(Value = "coach")]
        coach = 6,
        [EnumMember(Value = "tractorTrailer")]
        tractorTrailer = 7,
        [EnumMember(Value = "other")]
        other = 8,
        [EnumMember(Value = "unavailable")]
        unavailable = 9,
    }
}
