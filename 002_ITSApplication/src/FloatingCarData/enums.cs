using System;

namespace ITS_Application.FloatingCarData
{
    #region PrioritizationResponseStatus
    /// <summary>
    /// The EnumMember labels are the exact text written and read for each state, so renaming a
    /// member is safe but changing a label breaks existing messages; the numeric values run 0 to 13
    /// in declaration order, so inserting a member shifts every later number.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "PrioritizationResponseStatus", Namespace = "FloatingCarData")]
    public enum PrioritizationResponseStatus
    {
        /// <summary>
        /// Being the first member with value 0, this is also what an uninitialised field of this
        /// type holds.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "unknown")] //Unknown state.
        unknown,

        [System.Runtime.Serialization.EnumMember(Value = "requested")] //The LLC State is this State from the reception of a valid Emergency Vehicle Request message sent from an in - vehicle device to an RSU.
        requested,

        [System.Runtime.Serialization.EnumMember(Value = "processing")] //The LLC State is this State from the reception of a valid Emergency Vehicle Request message from some other source, in the article 131, in the Requested State.
        processing,

        [System.Runtime.Serialization.EnumMember(Value = "watchOtherTraffic")] //The LLC has entered this State when the Watch Other Traffic field is 1.
        watchOtherTraffic,

        [System.Runtime.Serialization.EnumMember(Value = "granted")] //The LLC has entered this State if the Information Source provides indication that Emergency Vehicle Request will be granted.
        granted,

        [System.Runtime.Serialization.EnumMember(Value = "rejected")] //The LLC has entered this State if the Information Source provides indication that Emergency Vehicle Request will be rejected.
        rejected,

        [System.Runtime.Serialization.EnumMember(Value = "maxPresence")] //The LLC has entered this State when a Priority Request has not been submitted since the max presence time as specified in the Resource Management Module has elapsed. The LLC will remain in this state until the Information Source submits a ServiceLockDuration or in the absence of such submission in the Service Unlocked State.
        maxPresence,

        /// <summary>
        /// Reached only through a ServiceLockDuration above 0 and left only when 0 is submitted, so
        /// a zero duration never locks.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "reserviceLocked")] //The LLC has entered this State when the Information Source has submitted ServiceLockDuration greater than “0”. The LLC will remain in this State until the information Source submits ServiceLockDuration of “0”.
        reserviceLocked,

        [System.Runtime.Serialization.EnumMember(Value = "cancelled")] //The LLC has entered this State from any State when the Information Source provides indication that a previously submitted but ungranted or unterminated Emergency Request message be cancelled.
        cancelled,

        [System.Runtime.Serialization.EnumMember(Value = "noAnswer")] //The LLC has entered this State if the Information Source fails to provide a valid status response to a submitted Emergency Vehicle Request as defined by the Hard Timeout value.
        noAnswer,

        /// <summary>
        /// Set when no PBC ID in the SPAT data equals the pbcId of the request.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "noPbcMatch")] //The LLC has entered this State if the Update_SPATEM_PBC_Data function in Priority Request Generator detected no PBC ID in SPAT message is equal to Pattern Request message pbcId.
        noPbcMatch,

        [System.Runtime.Serialization.EnumMember(Value = "maxEtaExceeded")] //The LLC has entered this State if the Information Source provides indication that the EVA time is greater than the Maximum ETA value in the EV request message.
        maxEtaExceeded,

        [System.Runtime.Serialization.EnumMember(Value = "wrongSeqNo")] //The LLC has entered this State if the Information Source provides indication that the request is not valid due to missing previous request (Emergency Only).
        wrongSeqNo,

        [System.Runtime.Serialization.EnumMember(Value = "noRoute")] //The LLC has entered this State if the Information Source provides indication that the route cannot be resolved.
        noRoute
    };

    #endregion PrioritizationResponseStatus

    #region VehicleType
    /// <summary>
    /// Numbers 12 to 14 are left unused, so a received 13 has no named member and converts to text
    /// as its number; the explicit values must be kept when members are added.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "VehicleType", Namespace = "FloatingCarData")]
    public enum VehicleType
    {
        [System.Runtime.Serialization.EnumMember(Value = "unknown")] //Unknown.
        unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = "pedestrian")]//Pedestrian.
        pedestrian,

        [System.Runtime.Serialization.EnumMember(Value = "cyclist")]//Cyclist.
        cyclist,

        [System.Runtime.Serialization.EnumMember(Value = "moped")]//Moped.
        moped,

        [System.Runtime.Serialization.EnumMember(Value = "motorcycle")]//Motorcycle.
        motorcycle,

        [System.Runtime.Serialization.EnumMember(Value = "passengerCar")]//Passenger.Car.
        passengerCar,

        [System.Runtime.Serialization.EnumMember(Value = "bus")] //Bus.
        bus,

        [System.Runtime.Serialization.EnumMember(Value = "lightTruck")]//Light.Truck.
        lightTruck,

        [System.Runtime.Serialization.EnumMember(Value = "heavyTruck")] //Heavy.Truck.
        heavyTruck,

        [System.Runtime.Serialization.EnumMember(Value = "trailer")] //Trailer.
        trailer,

        [System.Runtime.Serialization.EnumMember(Value = "specialVehicles")] //Special vehicles.
        specialVehicles,

        [System.Runtime.Serialization.EnumMember(Value = "tram")] //Tram.
        tram,

        /// <summary>
        /// The jump from 11 to 15 is deliberate; removing the initialiser would renumber this and
        /// the later members.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "roadSideUnit")] //Road side unit.
        roadSideUnit = 15,

        [System.Runtime.Serialization.EnumMember(Value = "trolleyBus")] // Trolley bus
        trolleyBus = 16,

        [System.Runtime.Serialization.EnumMember(Value = "taxi")] // Taxi
        taxi = 17, 

        /// <summary>
        /// 255 is a catch-all for any vehicle type rather than a real category, so code matching
        /// one type must test for it separately.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = "all")] //Any vehicle type.
        all = 255
    };
    #endregion VehicleType
}
