namespace ITS_Application.ITSldm
{
    using System.Runtime.Serialization;
    using System;


    /// <summary>
    /// the type that is associated with a given dataObject. It reflects that this data structure may be used by various other ITSMessages in order therefore denote the type of dataObject that was triggered to be delivered to a dataConsumer.  Example values may be: CAM, DENM, POI, SPATEM … (in future values.)   ASN1 description of the data element:  Choice of arbitrary types for future expendabilities of dataModel
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataObjectType", Namespace="ITSldm")]
    public enum DataObjectType
    {

        /// <summary>
        /// Cooperative awareness message.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="cam")]
        cam,

        /// <summary>
        /// Decentralized environmental notification message.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="denm")]
        denm,
    }


    /// <summary>
    /// Result of process for 'deleteDataProvider' invocation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteDataProviderResult", Namespace="ITSldm")]
    public enum DeleteDataProviderResult
    {

        /// <summary>
        /// Succeeded.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="succeed")]
        succeed,

        /// <summary>
        /// Failed.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="failed")]
        failed,
    }


    /// <summary>
    /// Acknowledgement result for 'deregisterAsDataConsumer'.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeregisterDataConsumerAck", Namespace="ITSldm")]
    public enum DeregisterDataConsumerAck
    {

        /// <summary>
        /// Deregistration process succeeded.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="succeed")]
        succeed,

        /// <summary>
        /// Deredistration process failed.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="failed")]
        failed,
    }


    /// <summary>
    /// Acknowledgement result for 'notifyDeregisterAsDataProvider'.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeregisterDataProviderAck", Namespace="ITSldm")]
    public enum DeregisterDataProviderAck
    {

        /// <summary>
        /// Deregistration process accepted.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="accepted")]
        accepted,

        /// <summary>
        /// Deregistration process rejected.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="rejected")]
        rejected,
    }


    /// <summary>
    /// ASN1 description of the data element: "Enumeration for Heading"  The enumerated values indicates the heading of the vehicle in relation to a geographical nort (north, east, south, west) in the direction the vehicle is moving.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Direction", Namespace="ITSldm")]
    public enum Direction
    {

        /// <summary>
        /// Heading north (0).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="north")]
        north = 0,

        /// <summary>
        /// Heading east (7200).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="east")]
        east = 7200,

        /// <summary>
        /// Heading south (14400).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="south")]
        south = 14400,

        /// <summary>
        /// Heading west (21600).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="west")]
        west = 21600,
    }


    /// <summary>
    /// Different logical operators that may be used for the construction of predicates
    /// (e.g., for the construction of filter expressions and for the
    /// construction of ordering expressions). Allowed values are: AND, OR
    /// 
    /// This logicalOperators type provides different logical operators that may be used for the construction of predicates, e.g. for the construction of filter expressions and for the construction of ordering expressions
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogicalOperators", Namespace="ITSldm")]
    public enum LogicalOperators
    {

        /// <summary>
        /// The AND logical operator.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="and")]
        and,

        /// <summary>
        /// The OR logical operator.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="or")]
        or,
    }


    /// <summary>
    /// The ordering direction used for an 'ORDER BY' clause.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderingDirection", Namespace="ITSldm")]
    public enum OrderingDirection
    {

        /// <summary>
        /// Ascending.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ascending")]
        ascending,

        /// <summary>
        /// Descending.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="descending")]
        descending,
    }


    /// <summary>
    /// Acknowledgement result for 'registerAsDataConsumer'.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterDataConsumerResult", Namespace="ITSldm")]
    public enum RegisterDataConsumerResult
    {

        /// <summary>
        /// Completed and registration accepted.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="accepted")]
        accepted,

        /// <summary>
        /// Completed but a warning was generated.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="warning")]
        warning,

        /// <summary>
        /// Registration process rejected.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="rejected")]
        rejected,
    }


    /// <summary>
    /// Acknowledgement result for 'notifIdNotifyAsDataProvider'.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterDataProviderResult", Namespace="ITSldm")]
    public enum RegisterDataProviderResult
    {

        /// <summary>
        /// Completed and registration accepted.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="accepted")]
        accepted,

        /// <summary>
        /// Registration process rejected.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="rejected")]
        rejected,
    }


    /// <summary>
    /// Result of process for 'requestDataobjects' invocation by a data consumer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestedDataObjectsResult", Namespace="ITSldm")]
    public enum RequestedDataObjectsResult
    {

        /// <summary>
        /// Successful.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="successful")]
        successful,

        /// <summary>
        /// If the passed parameter for ITS-AID is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidITSAID")]
        invalidITSAID,

        /// <summary>
        /// If the passed parameter for DataObject Type is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidDataObjectType")]
        invalidDataObjectType,

        /// <summary>
        /// If the passed parameter for Priority is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidPriority")]
        invalidPriority,

        /// <summary>
        /// If the passed parameter for Filter is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidFilter")]
        invalidFilter,

        /// <summary>
        /// If the passed parameter for Order is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidOrder")]
        invalidOrder,
    }


    /// <summary>
    /// ITS application object revocation reason, e.g. due to revocationAuthority requests.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RevocationReason", Namespace="ITSldm")]
    public enum RevocationReason
    {

        /// <summary>
        /// Revoked by issuing authority.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="registrationRevokedByRegistrationAuthority")]
        registrationRevokedByRegistrationAuthority,

        /// <summary>
        /// Expired.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="registrationPeriodExpired")]
        registrationPeriodExpired,
    }


    /// <summary>
    /// Result of process for 'revokeITSApplicationObject' invocation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RevocationResult", Namespace="ITSldm")]
    public enum RevocationResult
    {

        /// <summary>
        /// Successful.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="successful")]
        successful,

        /// <summary>
        /// The passed parameter for ITS-AID is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidITS-AID")]
        invalidITS_AID,

        /// <summary>
        /// The passed parameter for ITS-AID is not valid and registered.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="unknownITS-AID")]
        unknownITS_AID,
    }


    /// <summary>
    /// Result of process for 'subscribeDataobjects' invocation by a data consumer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscribeDataobjectsResult", Namespace="ITSldm")]
    public enum SubscribeDataobjectsResult
    {

        /// <summary>
        /// Successful.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="successful")]
        successful,

        /// <summary>
        /// If the passed parameter for ITS-AID is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidITSAID")]
        invalidITSAID,

        /// <summary>
        /// If the passed parameter for DataObject Type is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidDataObjectType")]
        invalidDataObjectType,

        /// <summary>
        /// If the passed parameter for Priority is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidPriority")]
        invalidPriority,

        /// <summary>
        /// If the passed parameter for Filter is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidFilter")]
        invalidFilter,

        /// <summary>
        /// If the passed parameter for Notification Interval is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidNotificationInterval")]
        invalidNotificationInterval,

        /// <summary>
        /// If the passed parameter for Multiplicity is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidMultiplicity")]
        invalidMultiplicity,

        /// <summary>
        /// If the passed parameter for Order is not valid.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="invalidOrder")]
        invalidOrder,
    }


    /// <summary>
    /// Shows how long the message will be available in seconds
    /// 
    /// [Optional]
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeValidity", Namespace="ITSldm")]
    public enum TimeValidity
    {

        /// <summary>
        /// NoValue is 0, which makes it the default for any TimeValidity field that is never
        /// assigned. It has no EnumMemberAttribute, so under DataContractSerializer it is not part
        /// of the "TimeValidity" contract. Serializing a field that still holds NoValue throws a
        /// SerializationException instead of writing a value, so set the field to oneMilliSec
        /// (serialized as "oneMilliSec") before sending. Incoming data likewise cannot carry
        /// NoValue: only "oneMilliSec" is accepted as text. Keep oneMilliSec at 1, and give any new
        /// member its own explicit number and an EnumMemberAttribute. Otherwise it will not be part
        /// of the contract, or its number could clash with 0.
        /// </summary>
        NoValue = 0,

        /// <summary>
        /// The information is valid for 1 millisec only, once the information is received by the ITS-S, the information MAY be deleted.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="oneMilliSec")]
        oneMilliSec = 1,
    }


    /// <summary>
    /// Acknowledgement result for 'unsubscribeDataobjects'.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnsubscribeDataobjectsResult", Namespace="ITSldm")]
    public enum UnsubscribeDataobjectsResult
    {

        /// <summary>
        /// Deregistration process was accepted.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="accepted")]
        accepted,

        /// <summary>
        /// Rejected and does not exist.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="rejected")]
        rejected,
    }


    /// <summary>
    /// Result of process for 'updateDataProvider' invocation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateDataProviderResult", Namespace="ITSldm")]
    public enum UpdateDataProviderResult
    {

        /// <summary>
        /// Succeeded.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="succeed")]
        succeed,

        /// <summary>
        /// Failed due to unknown data object ID.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="unknownDataObjectID")]
        unknownDataObjectID,

        /// <summary>
        /// Failed due to inconsistency with Data Object Type.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="inconsistentDataObjectType")]
        inconsistentDataObjectType,
    }
}
