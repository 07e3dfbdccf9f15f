/*
 * Holds one ASN.1 SEQUENCE value, the AppDenm-update-request PDU, as a data-contract class with
 * six required and nine optional members, and implements the runtime's per-type hooks for it.
 * Validate checks each member in turn. EncodePer and DecodePer write and read the packed-encoding
 * form: an extension bit, a nine-bit presence map, then the members in declaration order.
 * EncodeXer and DecodeXer do the same for the XML form. Equals, GetHashCode and Copy work member
 * by member, and PrintAsn1ValueNotation renders a readable dump. Each encoder and its decoder must
 * visit members in the same order, or the bit stream or element sequence no longer lines up.
 */
namespace ITS_Application.App_Rsu_CommunicationPDU
{
    /// <summary>
    /// The data-contract name uses the hyphenated ASN.1 type name, the same string GetAsn1TypeName
    /// returns and the XER encoder uses as the outer element. A serializer and the ASN.1 codecs
    /// therefore label the type identically.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace = "App-Rsu-CommunicationPDU", Name = @"AppDenm-update-request")]
    public class AppDenm_update_request : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required; error contexts give it the ASN.1 type IA5String. Validate rejects null and
        /// checks the characters against the shared S0 string metadata. The PER codec uses that
        /// same S0 metadata on both sides, so its permitted alphabet and size rules must stay in
        /// step.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "apiKey", IsRequired = true)]
        public string apiKey { get; set; }
        /// <summary>
        /// Required nested value. Validate, the codecs and Copy each delegate to its own
        /// implementation rather than inspecting its parts here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "actionId", IsRequired = true)]
        public ITS_Application.ITS_Container.ActionID actionId { get; set; }
        /// <summary>
        /// Required timestamp held in a long because its permitted range is 0 to 4398046511103,
        /// which is 2^42 − 1. PER therefore writes it as a fixed 42-bit field. The value printer
        /// shows 0 and 1 by their named values instead of digits.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "detectionTime", IsRequired = true)]
        public long detectionTime { get; set; }
        /// <summary>
        /// Required nested position. Like actionId, it is checked and encoded by delegation, and a
        /// null here fails both Validate and the encoders.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "eventPosition", IsRequired = true)]
        public ITS_Application.ITS_Container.ReferencePosition eventPosition { get; set; }
        /// <summary>
        /// Optional, and null means absent. Its range is 0 to 86400, which needs 17 bits, since
        /// 2^16 = 65536 is too small and 2^17 = 131072 is enough. Its presence is the 0x80 bit of
        /// the first optional byte.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityDuration")]
        public int? validityDuration { get; set; }
        /// <summary>
        /// Optional, range 0 to 4294967295 (2^32 − 1). It is a long because that upper bound
        /// exceeds int.MaxValue. PER writes it in 32 bits, and its presence is bit 0x40.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "repetitionDuration")]
        public long? repetitionDuration { get; set; }
        /// <summary>
        /// Optional, range 1 to 10000. PER stores value − 1 so the field starts at zero: 10000
        /// becomes 9999, which fits in 14 bits (16383 max). Its presence is bit 0x20.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "transmissionInterval")]
        public int? transmissionInterval { get; set; }
        /// <summary>
        /// Optional, range 0 to 65535, written as a full 16-bit field in PER. Its presence is bit
        /// 0x10.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "repetitionInterval")]
        public int? repetitionInterval { get; set; }
        /// <summary>
        /// Optional nested containers follow: situation (bit 0x08), location (bit 0x04) and
        /// alacarte (bit 0x02). Each is simply omitted from every encoding when null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "situation")]
        public ITS_Application.DENM_PDU_Descriptions.SituationContainer situation { get; set; }
        [System.Runtime.Serialization.DataMember(Name = "location")]
        public ITS_Application.DENM_PDU_Descriptions.LocationContainer location { get; set; }
        [System.Runtime.Serialization.DataMember(Name = "alacarte")]
        public ITS_Application.DENM_PDU_Descriptions.AlacarteContainer alacarte { get; set; }
        /// <summary>
        /// Optional enumeration whose underlying values must lie between 0 and 7, matching its
        /// eight named members. Its presence takes the last bit (0x01) of the first optional byte.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "relevanceDistance")]
        public ITS_Application.ITS_Container.RelevanceDistance? relevanceDistance { get; set; }
        /// <summary>
        /// Optional enumeration with underlying values 0 to 3. It is the ninth optional member, so
        /// its presence bit spills into the top bit (0x80) of the second optional byte.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "relevanceTrafficDirection")]
        public ITS_Application.ITS_Container.RelevanceTrafficDirection? relevanceTrafficDirection { get; set; }
        /// <summary>
        /// Required area value. As with the other required nested members, a null here fails
        /// Validate before any encoder sees it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "destinationArea", IsRequired = true)]
        public GnArea destinationArea { get; set; }
        /// <summary>
        /// Required plain int constrained to 0 to 255. PER writes it as a single octet, with
        /// alignment padding first when the encoder is aligned.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "trafficClass", IsRequired = true)]
        public int trafficClass { get; set; }
        /// <summary>
        /// Value equality across all fifteen members. Reference members compare through their own
        /// Equals and must be both null or equal. Nullable members must be both absent or both
        /// present with equal values. Value members compare directly. Any mismatch returns false at
        /// once, so the member order only affects how early it stops.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            // The exact runtime types must match. An instance of a derived class is therefore
            // never equal to a base instance even when all shared members agree, which keeps the
            // comparison symmetric.
            if (GetType() != right.GetType())
                return false;
            // The cast cannot fail, because the type test just above guarantees right is exactly
            // this class.
            AppDenm_update_request t = (AppDenm_update_request)right;
            // Pattern for reference members: if ours is non-null, delegate to its Equals, which
            // handles a null on the other side. If ours is null, equality needs theirs to be null
            // too.
            if (apiKey != null)
            {
                if (!apiKey.Equals(t.apiKey))
                    return false;
            }
            else if (t.apiKey != null)
                return false;
            if (actionId != null)
            {
                if (!actionId.Equals(t.actionId))
                    return false;
            }
            else if (t.actionId != null)
                return false;
            // Plain numeric comparison. Required value-type members have no null state to check.
            if (detectionTime != t.detectionTime)
                return false;
            if (eventPosition != null)
            {
                if (!eventPosition.Equals(t.eventPosition))
                    return false;
            }
            else if (t.eventPosition != null)
                return false;
            // Pattern for nullable members: absent on one side only is unequal. Once both are
            // present, the values are compared via GetValueOrDefault. For example, 3600 against
            // 3600 continues, while 3600 against null returns false from the inner null test.
            if (validityDuration != null)
            {
                if (t.validityDuration == null)
                    return false;
                if (!validityDuration.GetValueOrDefault().Equals(t.validityDuration.GetValueOrDefault()) || validityDuration.HasValue != t.validityDuration.HasValue)
                    return false;
            }
            else if (t.validityDuration != null)
                return false;
            if (repetitionDuration != null)
            {
                if (t.repetitionDuration == null)
                    return false;
                if (!repetitionDuration.GetValueOrDefault().Equals(t.repetitionDuration.GetValueOrDefault()) || repetitionDuration.HasValue != t.repetitionDuration.HasValue)
                    return false;
            }
            else if (t.repetitionDuration != null)
                return false;
            if (transmissionInterval != null)
            {
                if (t.transmissionInterval == null)
                    return false;
                if (!transmissionInterval.GetValueOrDefault().Equals(t.transmissionInterval.GetValueOrDefault()) || transmissionInterval.HasValue != t.transmissionInterval.HasValue)
                    return false;
            }
            else if (t.transmissionInterval != null)
                return false;
            if (repetitionInterval != null)
            {
                if (t.repetitionInterval == null)
                    return false;
                if (!repetitionInterval.GetValueOrDefault().Equals(t.repetitionInterval.GetValueOrDefault()) || repetitionInterval.HasValue != t.repetitionInterval.HasValue)
                    return false;
            }
            else if (t.repetitionInterval != null)
                return false;
            if (situation != null)
            {
                if (!situation.Equals(t.situation))
                    return false;
            }
            else if (t.situation != null)
                return false;
            if (location != null)
            {
                if (!location.Equals(t.location))
                    return false;
            }
            else if (t.location != null)
                return false;
            if (alacarte != null)
            {
                if (!alacarte.Equals(t.alacarte))
                    return false;
            }
            else if (t.alacarte != null)
                return false;
            if (relevanceDistance != null)
            {
                if (t.relevanceDistance == null)
                    return false;
                if (!relevanceDistance.GetValueOrDefault().Equals(t.relevanceDistance.GetValueOrDefault()) || relevanceDistance.HasValue != t.relevanceDistance.HasValue)
                    return false;
            }
            else if (t.relevanceDistance != null)
                return false;
            if (relevanceTrafficDirection != null)
            {
                if (t.relevanceTrafficDirection == null)
                    return false;
                if (!relevanceTrafficDirection.GetValueOrDefault().Equals(t.relevanceTrafficDirection.GetValueOrDefault()) || relevanceTrafficDirection.HasValue != t.relevanceTrafficDirection.HasValue)
                    return false;
            }
            else if (t.relevanceTrafficDirection != null)
                return false;
            // destinationArea uses the same reference pattern as the other nested members.
            if (destinationArea != null)
            {
                if (!destinationArea.Equals(t.destinationArea))
                    return false;
            }
            else if (t.destinationArea != null)
                return false;
            // trafficClass is the last check. Reaching the return below means every member
            // matched.
            if (trafficClass != t.trafficClass)
                return false;
            return true;
        }
        /// <summary>
        /// Combines the type's hash with the hash of every non-null member using XOR. The fields
        /// that feed it are exactly those Equals compares, so two instances Equals calls equal
        /// always produce the same hash. Null members contribute nothing, so they simply leave the
        /// running value unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            // Seeding with the runtime type's hash keeps the result tied to the exact type, in
            // line with the GetType test in Equals.
            int hash = GetType().GetHashCode();
            if (apiKey != null)
                hash ^= apiKey.GetHashCode();
            if (actionId != null)
                hash ^= actionId.GetHashCode();
            // Required value members are always mixed in, even when zero, since they have no null
            // state to skip.
            hash ^= detectionTime.GetHashCode();
            if (eventPosition != null)
                hash ^= eventPosition.GetHashCode();
            if (validityDuration != null)
                hash ^= validityDuration.GetHashCode();
            if (repetitionDuration != null)
                hash ^= repetitionDuration.GetHashCode();
            if (transmissionInterval != null)
                hash ^= transmissionInterval.GetHashCode();
            if (repetitionInterval != null)
                hash ^= repetitionInterval.GetHashCode();
            if (situation != null)
                hash ^= situation.GetHashCode();
            if (location != null)
                hash ^= location.GetHashCode();
            if (alacarte != null)
                hash ^= alacarte.GetHashCode();
            if (relevanceDistance != null)
                hash ^= relevanceDistance.GetHashCode();
            if (relevanceTrafficDirection != null)
                hash ^= relevanceTrafficDirection.GetHashCode();
            if (destinationArea != null)
                hash ^= destinationArea.GetHashCode();
            hash ^= trafficClass.GetHashCode();
            return hash;
        }
        /// <summary>
        /// Returns the hyphenated ASN.1 name. It is the same string used in the DataContract
        /// attribute, the XER outer element and the outermost error context.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "AppDenm-update-request";
        }
        /// <summary>
        /// Checks members in declaration order and throws at the first violation. Required members
        /// must be non-null, optional ones are checked only when present, integers are range-tested
        /// and nested values run their own Validate. Each member has its own try so the exception
        /// gains a field-level context. The outer try then adds the type name, so a failure deep
        /// inside a nested value reports its path.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A null required member throws the runtime's invalid-data exception with the
                    // null-component descriptor. It is reported through the apiKey context like
                    // any other failure.
                    if (apiKey == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    // Delegates the character and size rules for the string to the runtime, using
                    // the same S0 metadata the PER codec uses for this member.
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
                }
                catch (System.Exception ex)
                {
                    // The arguments give the C# member name, its C# type, the ASN.1 component name
                    // and the ASN.1 type. The rethrow keeps the original exception, which now
                    // carries this extra context.
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                try
                {
                    if (actionId == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    // Recursion point: the nested value's own Validate may throw, and the catch
                    // below prefixes the actionId context to its message.
                    actionId.Validate();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
                    throw;
                }
                try
                {
                    // Bounds are 0 and 2^42 − 1. For example, −1 or 4398046511104 throws the
                    // value-range constraint exception, while 4398046511103 passes.
                    if ((detectionTime < 0) || (detectionTime > 4398046511103L))
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }
                try
                {
                    if (eventPosition == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    eventPosition.Validate();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }
                try
                {
                    // Absent optional integers are skipped entirely. A present one is compared
                    // against its bounds, here 0 to 86400, so 86401 fails.
                    if (validityDuration != null)
                    {
                        if ((validityDuration < 0) || (validityDuration > 86400))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                    throw;
                }
                try
                {
                    if (repetitionDuration != null)
                    {
                        // The comparison runs on the long value, so 4294967295 passes and
                        // 4294967296 throws.
                        if ((repetitionDuration < 0) || (repetitionDuration > 4294967295L))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (transmissionInterval != null)
                    {
                        // The lower bound is 1, not 0. A present value of 0 fails here even though
                        // PER would store it as −1 after the offset.
                        if ((transmissionInterval < 1) || (transmissionInterval > 10000))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                    throw;
                }
                try
                {
                    if (repetitionInterval != null)
                    {
                        // Accepts 0 to 65535. A present value of 65536 throws the value-range
                        // exception.
                        if ((repetitionInterval < 0) || (repetitionInterval > 65535))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                    throw;
                }
                // Optional nested containers are validated only when present. Absence is never an
                // error for them.
                try
                {
                    if (situation != null)
                        situation.Validate();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                    throw;
                }
                try
                {
                    if (location != null)
                        location.Validate();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                    throw;
                }
                try
                {
                    if (alacarte != null)
                        alacarte.Validate();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                    throw;
                }
                try
                {
                    // The enumeration is cast to int so that values outside the declared members
                    // are caught. For example, (RelevanceDistance)9 passes the C# type system but
                    // fails here with the not-enumerated descriptor.
                    if (relevanceDistance != null)
                    {
                        ITS_Application.ITS_Container.RelevanceDistance i_relevanceDistance = relevanceDistance.Value;
                        if (((int)i_relevanceDistance < 0) || ((int)i_relevanceDistance > 7))
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                    throw;
                }
                try
                {
                    if (relevanceTrafficDirection != null)
                    {
                        ITS_Application.ITS_Container.RelevanceTrafficDirection i_relevanceTrafficDirection = relevanceTrafficDirection.Value;
                        // Same check as above with the narrower 0 to 3 range, so
                        // (RelevanceTrafficDirection)4 throws.
                        if (((int)i_relevanceTrafficDirection < 0) || ((int)i_relevanceTrafficDirection > 3))
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                    throw;
                }
                try
                {
                    // destinationArea is required: null throws before its own Validate is reached.
                    if (destinationArea == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    destinationArea.Validate();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }
                try
                {
                    // 0 to 255 is exactly what one unsigned octet holds. 256 throws here, and in
                    // EncodePer it would fail the 8-bit test.
                    if ((trafficClass < 0) || (trafficClass > 255))
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }
            }
            catch (System.Exception ex)
            {
                // An empty field name plus the type names adds the outermost context once, for any
                // failure in the members above.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_update_request", null, "AppDenm-update-request", false);
                throw;
            }
        }
        /// <summary>
        /// Builds a new instance member by member. The apiKey reference is shared, which matters
        /// little since .NET strings are immutable. Nullable and plain value members are copied by
        /// assignment. Each nested object goes through CopyUtil.CopyType, so Copy does not hand out
        /// this instance's nested references directly.
        /// </summary>
        public override object Copy()
        {
            return new AppDenm_update_request()
            {
                apiKey = this.apiKey,
                actionId = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.ActionID>(this.actionId),
                detectionTime = this.detectionTime,
                eventPosition = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.ReferencePosition>(this.eventPosition),
                validityDuration = this.validityDuration,
                repetitionDuration = this.repetitionDuration,
                transmissionInterval = this.transmissionInterval,
                repetitionInterval = this.repetitionInterval,
                situation = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DENM_PDU_Descriptions.SituationContainer>(this.situation),
                location = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DENM_PDU_Descriptions.LocationContainer>(this.location),
                alacarte = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DENM_PDU_Descriptions.AlacarteContainer>(this.alacarte),
                relevanceDistance = this.relevanceDistance,
                relevanceTrafficDirection = this.relevanceTrafficDirection,
                destinationArea = Lanviria.Asn1.Internal.CopyUtil.CopyType<GnArea>(this.destinationArea),
                trafficClass = this.trafficClass,
            };
        }
        /// <summary>
        /// Writes the value as a brace-delimited list of name-value pairs through the helper.
        /// Required members always appear, optional ones only when present, and named integer and
        /// enumeration values print by name. A comma is written before each member after the first,
        /// so the list never ends with a trailing comma whichever optional members are missing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Opens the constructed value. EndConstructedValue at the end must pair with it,
                // and any exception path resets the indentation instead.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("apiKey ");
                // A null required member prints a visible marker rather than throwing, so an
                // invalid value can still be dumped for inspection.
                if (apiKey == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString(apiKey);
                prt.WriteLine(",");
                prt.Write("actionId ");
                if (actionId == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(actionId);
                prt.WriteLine(",");
                prt.Write("detectionTime ");
                // Values 0 and 1 print by name, and any other timestamp prints as digits. For
                // example, 1 prints oneMillisecAfterUTCStartOf2004 and 1000 prints 1000.
                switch (detectionTime)
                {
                    case 0: prt.Write("utcStartOf2004"); break;
                    case 1: prt.Write("oneMillisecAfterUTCStartOf2004"); break;
                    default: prt.Write(detectionTime); break;
                }
                prt.WriteLine(",");
                prt.Write("eventPosition ");
                if (eventPosition == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(eventPosition);
                // Optional members print nothing at all when absent, separator included. The comma
                // for each present member is written just before its name.
                if (validityDuration != null)
                {
                    prt.WriteLine(",");
                    prt.Write("validityDuration ");
                    switch (validityDuration)
                    {
                        case 0: prt.Write("timeOfDetection"); break;
                        case 1: prt.Write("oneSecondAfterDetection"); break;
                        default: prt.Write(validityDuration.Value); break;
                    }
                }
                if (repetitionDuration != null)
                {
                    prt.WriteLine(",");
                    prt.Write("repetitionDuration ");
                    prt.Write(repetitionDuration.Value);
                }
                if (transmissionInterval != null)
                {
                    prt.WriteLine(",");
                    prt.Write("transmissionInterval ");
                    // Only the two range endpoints, 1 and 10000, have names. Any value in between
                    // prints as a number.
                    switch (transmissionInterval)
                    {
                        case 1: prt.Write("oneMilliSecond"); break;
                        case 10000: prt.Write("tenSeconds"); break;
                        default: prt.Write(transmissionInterval.Value); break;
                    }
                }
                if (repetitionInterval != null)
                {
                    prt.WriteLine(",");
                    prt.Write("repetitionInterval ");
                    prt.Write(repetitionInterval.Value);
                }
                if (situation != null)
                {
                    prt.WriteLine(",");
                    prt.Write("situation ");
                    prt.PrintContent(situation);
                }
                if (location != null)
                {
                    prt.WriteLine(",");
                    prt.Write("location ");
                    prt.PrintContent(location);
                }
                if (alacarte != null)
                {
                    prt.WriteLine(",");
                    prt.Write("alacarte ");
                    prt.PrintContent(alacarte);
                }
                if (relevanceDistance != null)
                {
                    prt.WriteLine(",");
                    prt.Write("relevanceDistance ");
                    // Known members print by name. An out-of-range value falls to the default
                    // branch and prints as its integer, instead of throwing as Validate and
                    // EncodeXer would.
                    switch (relevanceDistance)
                    {
                        case ITS_Application.ITS_Container.RelevanceDistance.lessThan50m: prt.Write("lessThan50m"); break;
                        case ITS_Application.ITS_Container.RelevanceDistance.lessThan100m: prt.Write("lessThan100m"); break;
                        case ITS_Application.ITS_Container.RelevanceDistance.lessThan200m: prt.Write("lessThan200m"); break;
                        case ITS_Application.ITS_Container.RelevanceDistance.lessThan500m: prt.Write("lessThan500m"); break;
                        case ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m: prt.Write("lessThan1000m"); break;
                        case ITS_Application.ITS_Container.RelevanceDistance.lessThan5km: prt.Write("lessThan5km"); break;
                        case ITS_Application.ITS_Container.RelevanceDistance.lessThan10km: prt.Write("lessThan10km"); break;
                        case ITS_Application.ITS_Container.RelevanceDistance.over10km: prt.Write("over10km"); break;
                        default: prt.Write((int)relevanceDistance.Value); break;
                    }
                }
                if (relevanceTrafficDirection != null)
                {
                    prt.WriteLine(",");
                    prt.Write("relevanceTrafficDirection ");
                    switch (relevanceTrafficDirection)
                    {
                        case ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections: prt.Write("allTrafficDirections"); break;
                        case ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic: prt.Write("upstreamTraffic"); break;
                        case ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic: prt.Write("downstreamTraffic"); break;
                        case ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic: prt.Write("oppositeTraffic"); break;
                        default: prt.Write((int)relevanceTrafficDirection.Value); break;
                    }
                }
                // destinationArea and trafficClass are required, so their separators are written
                // unconditionally.
                prt.WriteLine(",");
                prt.Write("destinationArea ");
                if (destinationArea == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(destinationArea);
                prt.WriteLine(",");
                prt.Write("trafficClass ");
                prt.Write(trafficClass);
                // Closes the value opened by BeginConstructedValue.
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation so a failed nested print does not leave later
                // output mis-indented, and then rethrows the original exception.
                prt.ResetIndent();
                throw;
            }
        }
        /// <summary>
        /// Writes the PER form in a fixed order: the extension bit, nine presence bits, then each
        /// member in declaration order, with absent optional members contributing no bits.
        /// Fixed-width integers are checked against their bit width before writing. DecodePer must
        /// read exactly this sequence, so any reordering or added member here needs the same change
        /// there.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // This type always writes its extension bit as false, so no extension additions
                // follow the root members in the output.
                bool hasExtensions = false;
                // Two bytes hold the nine presence flags, most significant bit first, following
                // the declaration order of the optional members. The first eight fill optionals[0]
                // from 0x80 down to 0x01, and the ninth takes the top bit of optionals[1].
                byte[] optionals = new byte[2];
                enc.Output.WriteBool(hasExtensions);
                optionals[0] |= (byte)(validityDuration != null ? 0x80 : 0);
                optionals[0] |= (byte)(repetitionDuration != null ? 0x40 : 0);
                optionals[0] |= (byte)(transmissionInterval != null ? 0x20 : 0);
                optionals[0] |= (byte)(repetitionInterval != null ? 0x10 : 0);
                optionals[0] |= (byte)(situation != null ? 0x8 : 0);
                optionals[0] |= (byte)(location != null ? 0x4 : 0);
                optionals[0] |= (byte)(alacarte != null ? 0x2 : 0);
                optionals[0] |= (byte)(relevanceDistance != null ? 0x1 : 0);
                optionals[1] |= (byte)(relevanceTrafficDirection != null ? 0x80 : 0);
                // Only nine bits are written, taken from the top of the buffer. With every
                // optional member present, the stream gets nine 1 bits. With only validityDuration
                // present, it gets 1 then eight 0s.
                enc.Output.WriteBits(optionals, 0, 9);
                try
                {
                    {
                        // Required members have no presence bit; they are written unconditionally.
                        enc.EncodeKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                try
                {
                    // EncodeType delegates to the nested value's own PER encoding at this point in
                    // the stream.
                    enc.EncodeType(actionId);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
                    throw;
                }
                try
                {
                    {
                        // The value must be non-negative and need no more than 42 bits. For
                        // example, 2^42 − 1 passes, while 2^42 needs 43 bits and throws, with the
                        // value appended to the message.
                        if ((enc.BitCount(detectionTime) > 42) || (detectionTime < 0))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + detectionTime);
                        enc.EncodeConstrainedLongInteger(detectionTime, 42);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(eventPosition);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }
                try
                {
                    if (validityDuration != null)
                    {
                        // The test here is the 17-bit field width. 86400 needs 17 bits and is
                        // written, and any negative value throws first.
                        if ((enc.BitCount(validityDuration.Value) > 17) || (validityDuration < 0))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + validityDuration.Value);
                        enc.EncodeConstrainedInteger(validityDuration.Value, 17);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                    throw;
                }
                try
                {
                    if (repetitionDuration != null)
                    {
                        // Same width test at 32 bits, done on the long value.
                        if ((enc.BitCount(repetitionDuration.Value) > 32) || (repetitionDuration < 0))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + repetitionDuration.Value);
                        enc.EncodeConstrainedLongInteger(repetitionDuration.Value, 32);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (transmissionInterval != null)
                    {
                        // The offset is applied before the width test, so the stored value is
                        // value − 1. For example, 1 is stored as 0 and 10000 as 9999, both within
                        // 14 bits. The separate check on value < 1 catches 0, which would
                        // otherwise become −1.
                        if ((enc.BitCount((int)(transmissionInterval.Value - 1)) > 14) || (transmissionInterval < 1))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + transmissionInterval.Value);
                        enc.EncodeConstrainedInteger(transmissionInterval.Value - 1, 14);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                    throw;
                }
                try
                {
                    if (repetitionInterval != null)
                    {
                        // A present value must fit 16 bits, which covers 0 to 65535.
                        if ((enc.BitCount(repetitionInterval.Value) > 16) || (repetitionInterval < 0))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + repetitionInterval.Value);
                        enc.EncodeConstrainedInteger(repetitionInterval.Value, 16);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                    throw;
                }
                try
                {
                    // Optional nested containers are encoded only when present. The decoder learns
                    // whether to expect one from the presence bit set above.
                    if (situation != null)
                        enc.EncodeType(situation);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                    throw;
                }
                try
                {
                    if (location != null)
                        enc.EncodeType(location);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                    throw;
                }
                try
                {
                    if (alacarte != null)
                        enc.EncodeType(alacarte);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                    throw;
                }
                try
                {
                    // The enumeration travels as an index resolved through the SortedEnum2
                    // metadata, and DecodePer uses the same table to map it back.
                    if (relevanceDistance != null)
                        enc.EncodeEnum((int)relevanceDistance.Value, _InternalMetadata.PerCodecMetaData.SortedEnum2);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                    throw;
                }
                try
                {
                    if (relevanceTrafficDirection != null)
                        enc.EncodeEnum((int)relevanceTrafficDirection.Value, _InternalMetadata.PerCodecMetaData.SortedEnum3);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                    throw;
                }
                try
                {
                    // destinationArea is required and written after all optional members, matching
                    // the declaration order.
                    enc.EncodeType(destinationArea);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }
                try
                {
                    // The value must fit 8 bits and be non-negative. In aligned mode the output
                    // first pads to an octet boundary, so the byte starts aligned. DecodePer skips
                    // the same padding under the same IsAligned condition.
                    if ((enc.BitCount(trafficClass) > 8) || (trafficClass < 0))
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + trafficClass);
                    if (enc.IsAligned)
                        enc.Output.WritePadding();
                    enc.Output.Write8BitInt(trafficClass);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }
            }
            catch (System.Exception ex)
            {
                // Context added here wraps every member-level failure during encoding with the
                // type name.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_update_request", null, "AppDenm-update-request", false);
                throw;
            }
        }
        /// <summary>
        /// Reads the PER form in exactly the order EncodePer writes it. The nine presence bits
        /// decide which optional members are read and which are set to null. Each nested member is
        /// decoded into a fresh instance and assigned only once its decode succeeds. Any extension
        /// additions are skipped after the root members.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The extension flag is read first but acted on only after all root members,
                // because extension data follows them in the stream.
                bool hasExtensions = dec.Input.ReadBool();
                byte[] optionals = new byte[2];
                // The nine presence bits land in the top bits of the two-byte buffer, in the same
                // layout EncodePer builds. The tests below therefore use the same masks.
                dec.Input.ReadBits(optionals, 9);
                try
                {
                    {
                        // Decoded with the same S0 metadata the encoder used.
                        apiKey = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                try
                {
                    // A new instance is filled by the decoder. Because actionId is assigned only
                    // after DecodeType returns, a failed decode does not replace an existing
                    // member with a partial object.
                    ITS_Application.ITS_Container.ActionID type = new ITS_Application.ITS_Container.ActionID();
                    dec.DecodeType(type);
                    actionId = type;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
                    throw;
                }
                try
                {
                    {
                        // Reads a 42-bit field and adds the lower bound 0, giving back the value
                        // EncodePer stored.
                        detectionTime = dec.DecodeConstrainedLongInteger(42, 0);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }
                try
                {
                    ITS_Application.ITS_Container.ReferencePosition type = new ITS_Application.ITS_Container.ReferencePosition();
                    dec.DecodeType(type);
                    eventPosition = type;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }
                // A set 0x80 bit means validityDuration follows as a 17-bit field. A clear bit
                // sets the member to null so that no stale value remains from an earlier use of
                // this instance.
                if ((optionals[0] & 0x80) != 0)
                {
                    try
                    {
                        {
                            validityDuration = dec.DecodeConstrainedInteger(17, 0);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }
                }
                else
                    validityDuration = null;
                if ((optionals[0] & 0x40) != 0)
                {
                    try
                    {
                        {
                            repetitionDuration = dec.DecodeConstrainedLongInteger(32, 0);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration", "long", "repetitionDuration", "INTEGER", false);
                        throw;
                    }
                }
                else
                    repetitionDuration = null;
                if ((optionals[0] & 0x20) != 0)
                {
                    try
                    {
                        {
                            // Reads 14 bits and adds the lower bound 1, undoing the encoder's
                            // offset: a stored 0 decodes to 1, and a stored 9999 decodes to 10000.
                            transmissionInterval = dec.DecodeConstrainedInteger(14, 1);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }
                }
                else
                    transmissionInterval = null;
                if ((optionals[0] & 0x10) != 0)
                {
                    try
                    {
                        {
                            repetitionInterval = dec.DecodeConstrainedInteger(16, 0);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval", "int", "repetitionInterval", "INTEGER", false);
                        throw;
                    }
                }
                else
                    repetitionInterval = null;
                if ((optionals[0] & 0x8) != 0)
                {
                    try
                    {
                        ITS_Application.DENM_PDU_Descriptions.SituationContainer type = new ITS_Application.DENM_PDU_Descriptions.SituationContainer();
                        dec.DecodeType(type);
                        situation = type;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }
                }
                else
                    situation = null;
                if ((optionals[0] & 0x4) != 0)
                {
                    try
                    {
                        ITS_Application.DENM_PDU_Descriptions.LocationContainer type = new ITS_Application.DENM_PDU_Descriptions.LocationContainer();
                        dec.DecodeType(type);
                        location = type;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }
                }
                else
                    location = null;
                if ((optionals[0] & 0x2) != 0)
                {
                    try
                    {
                        ITS_Application.DENM_PDU_Descriptions.AlacarteContainer type = new ITS_Application.DENM_PDU_Descriptions.AlacarteContainer();
                        dec.DecodeType(type);
                        alacarte = type;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }
                }
                else
                    alacarte = null;
                if ((optionals[0] & 0x1) != 0)
                {
                    try
                    {
                        // The index is mapped back through SortedEnum2, the table the encoder
                        // used, and cast to the enumeration type.
                        relevanceDistance = (ITS_Application.ITS_Container.RelevanceDistance)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum2);
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }
                }
                else
                    relevanceDistance = null;
                // The ninth presence bit sits in the top of the second byte, the same place
                // EncodePer set it.
                if ((optionals[1] & 0x80) != 0)
                {
                    try
                    {
                        relevanceTrafficDirection = (ITS_Application.ITS_Container.RelevanceTrafficDirection)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum3);
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }
                }
                else
                    relevanceTrafficDirection = null;
                try
                {
                    // destinationArea is always read, since required members have no presence bit.
                    GnArea type = new GnArea();
                    dec.DecodeType(type);
                    destinationArea = type;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }
                try
                {
                    {
                        // Mirrors the encoder: padding is skipped only in aligned mode, and then a
                        // single octet is read.
                        if (dec.IsAligned)
                            dec.Input.SkipPadding();
                        trafficClass = dec.Input.Read8BitInt();
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }
                // When the sender set the extension flag, the preamble telling which additions are
                // present is read. Every addition is then skipped, because this type defines none,
                // so newer encodings with added members still decode.
                if (hasExtensions)
                {
                    int bitPos = 0;
                    byte[] extBits = dec.DecodeExtensionPreamble(out bitPos);
                    dec.SkipUnknownExtensions(extBits, bitPos, 0);
                }
            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_update_request", null, "AppDenm-update-request", false);
                throw;
            }
        }
        /// <summary>
        /// Emits each member as a child element named after its ASN.1 component, in declaration
        /// order. Absent optional members produce no element. When encodeContentOnly is true the
        /// outer element is left out, because the caller supplies the surrounding tag, as this
        /// method does for its own nested members by passing true.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // The outer element name is the hyphenated ASN.1 type name, and EndTag near the
                // end must use the same name.
                if (!encodeContentOnly)
                    enc.StartTag("AppDenm-update-request");
                try
                {
                    {
                        // Required members are written without a null check, so their presence
                        // relies on Validate or on a prior decode.
                        enc.StartTag("apiKey");
                        enc.EncodeString(apiKey);
                        enc.EndTag("apiKey");
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("actionId");
                    enc.EncodeType(actionId, true);
                    enc.EndTag("actionId");
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
                    throw;
                }
                try
                {
                    {
                        enc.StartTag("detectionTime");
                        // Integers become the element's text content.
                        enc.EncodeInteger(detectionTime);
                        enc.EndTag("detectionTime");
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }
                try
                {
                    enc.StartTag("eventPosition");
                    enc.EncodeType(eventPosition, true);
                    enc.EndTag("eventPosition");
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }
                // Absent optional members are left out entirely, which is how DecodeXer's
                // HasStartTag probe tells that they are missing.
                if (validityDuration != null)
                {
                    try
                    {
                        {
                            enc.StartTag("validityDuration");
                            // The int is widened to long for the shared integer encoder, so the
                            // text matches what DecodeInt reads back.
                            enc.EncodeInteger((long)validityDuration.Value);
                            enc.EndTag("validityDuration");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }
                }
                if (repetitionDuration != null)
                {
                    try
                    {
                        {
                            enc.StartTag("repetitionDuration");
                            enc.EncodeInteger(repetitionDuration.Value);
                            enc.EndTag("repetitionDuration");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                        throw;
                    }
                }
                if (transmissionInterval != null)
                {
                    try
                    {
                        {
                            enc.StartTag("transmissionInterval");
                            enc.EncodeInteger((long)transmissionInterval.Value);
                            enc.EndTag("transmissionInterval");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }
                }
                if (repetitionInterval != null)
                {
                    try
                    {
                        {
                            enc.StartTag("repetitionInterval");
                            enc.EncodeInteger((long)repetitionInterval.Value);
                            enc.EndTag("repetitionInterval");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                        throw;
                    }
                }
                if (situation != null)
                {
                    try
                    {
                        enc.StartTag("situation");
                        enc.EncodeType(situation, true);
                        enc.EndTag("situation");
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }
                }
                if (location != null)
                {
                    try
                    {
                        enc.StartTag("location");
                        enc.EncodeType(location, true);
                        enc.EndTag("location");
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }
                }
                if (alacarte != null)
                {
                    try
                    {
                        enc.StartTag("alacarte");
                        enc.EncodeType(alacarte, true);
                        enc.EndTag("alacarte");
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }
                }
                if (relevanceDistance != null)
                {
                    try
                    {
                        {
                            // Enumerations are written as a named value inside the member element.
                            // Only declared members have names; any other underlying value throws
                            // rather than writing a number.
                            enc.StartTag("relevanceDistance");
                            switch (relevanceDistance.Value)
                            {
                                case ITS_Application.ITS_Container.RelevanceDistance.lessThan50m: enc.EncodeEnumerated("lessThan50m", false); break;
                                case ITS_Application.ITS_Container.RelevanceDistance.lessThan100m: enc.EncodeEnumerated("lessThan100m", false); break;
                                case ITS_Application.ITS_Container.RelevanceDistance.lessThan200m: enc.EncodeEnumerated("lessThan200m", false); break;
                                case ITS_Application.ITS_Container.RelevanceDistance.lessThan500m: enc.EncodeEnumerated("lessThan500m", false); break;
                                case ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m: enc.EncodeEnumerated("lessThan1000m", false); break;
                                case ITS_Application.ITS_Container.RelevanceDistance.lessThan5km: enc.EncodeEnumerated("lessThan5km", false); break;
                                case ITS_Application.ITS_Container.RelevanceDistance.lessThan10km: enc.EncodeEnumerated("lessThan10km", false); break;
                                case ITS_Application.ITS_Container.RelevanceDistance.over10km: enc.EncodeEnumerated("over10km", false); break;
                                // An out-of-range value such as (RelevanceDistance)9 fails here
                                // with the not-enumerated descriptor, which keeps the XML limited
                                // to names that DecodeXer accepts.
                                default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                            }
                            enc.EndTag("relevanceDistance");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }
                }
                if (relevanceTrafficDirection != null)
                {
                    try
                    {
                        {
                            enc.StartTag("relevanceTrafficDirection");
                            switch (relevanceTrafficDirection.Value)
                            {
                                case ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections: enc.EncodeEnumerated("allTrafficDirections", false); break;
                                case ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic: enc.EncodeEnumerated("upstreamTraffic", false); break;
                                case ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic: enc.EncodeEnumerated("downstreamTraffic", false); break;
                                case ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic: enc.EncodeEnumerated("oppositeTraffic", false); break;
                                default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                            }
                            enc.EndTag("relevanceTrafficDirection");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }
                }
                try
                {
                    // destinationArea is delegated with content-only set, so its own fields appear
                    // directly inside this element.
                    enc.StartTag("destinationArea");
                    enc.EncodeType(destinationArea, true);
                    enc.EndTag("destinationArea");
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }
                try
                {
                    {
                        enc.StartTag("trafficClass");
                        enc.EncodeInteger((long)trafficClass);
                        enc.EndTag("trafficClass");
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }
                // Closes the outer element opened at the start, only when it was opened.
                if (!encodeContentOnly)
                    enc.EndTag("AppDenm-update-request");
            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_update_request", null, "AppDenm-update-request", false);
                throw;
            }
        }
        /// <summary>
        /// Reads the XML form in the fixed order EncodeXer writes it. Required elements must appear
        /// where expected. Optional elements are probed by name, and a missing one sets the member
        /// to null. Enumerations are read by name. After trafficClass, any further child elements
        /// are skipped so the outer end tag can be matched.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Matches the outer element only when the caller has not already consumed it.
                if (!decodeContentOnly)
                    dec.StartTag("AppDenm-update-request");
                // Here the start and end tags sit outside the member's try. A missing or misnamed
                // required element therefore fails without the member-level context, receiving
                // only the outer one.
                dec.StartTag("apiKey");
                try
                {
                    {
                        apiKey = dec.DecodeString();
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }
                dec.EndTag("apiKey");
                dec.StartTag("actionId");
                try
                {
                    ITS_Application.ITS_Container.ActionID type = new ITS_Application.ITS_Container.ActionID();
                    dec.DecodeType(type, true);
                    actionId = type;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
                    throw;
                }
                dec.EndTag("actionId");
                dec.StartTag("detectionTime");
                try
                {
                    {
                        detectionTime = dec.DecodeLong();
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }
                dec.EndTag("detectionTime");
                dec.StartTag("eventPosition");
                try
                {
                    ITS_Application.ITS_Container.ReferencePosition type = new ITS_Application.ITS_Container.ReferencePosition();
                    dec.DecodeType(type, true);
                    eventPosition = type;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }
                dec.EndTag("eventPosition");
                // The probe checks whether the next element is validityDuration. When it is not,
                // the member becomes null and reading moves on to the next candidate. Because each
                // probe sees only the next element, optional elements must arrive in declaration
                // order to be recognised.
                if (dec.HasStartTag("validityDuration", false))
                {
                    try
                    {
                        {
                            validityDuration = dec.DecodeInt();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }
                    dec.EndTag("validityDuration");
                }
                else
                    validityDuration = null;
                if (dec.HasStartTag("repetitionDuration", false))
                {
                    try
                    {
                        {
                            repetitionDuration = dec.DecodeLong();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("repetitionDuration");
                }
                else
                    repetitionDuration = null;
                if (dec.HasStartTag("transmissionInterval", false))
                {
                    try
                    {
                        {
                            transmissionInterval = dec.DecodeInt();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }
                    dec.EndTag("transmissionInterval");
                }
                else
                    transmissionInterval = null;
                if (dec.HasStartTag("repetitionInterval", false))
                {
                    try
                    {
                        {
                            repetitionInterval = dec.DecodeInt();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("repetitionInterval");
                }
                else
                    repetitionInterval = null;
                if (dec.HasStartTag("situation", false))
                {
                    try
                    {
                        ITS_Application.DENM_PDU_Descriptions.SituationContainer type = new ITS_Application.DENM_PDU_Descriptions.SituationContainer();
                        dec.DecodeType(type, true);
                        situation = type;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }
                    dec.EndTag("situation");
                }
                else
                    situation = null;
                if (dec.HasStartTag("location", false))
                {
                    try
                    {
                        ITS_Application.DENM_PDU_Descriptions.LocationContainer type = new ITS_Application.DENM_PDU_Descriptions.LocationContainer();
                        dec.DecodeType(type, true);
                        location = type;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }
                    dec.EndTag("location");
                }
                else
                    location = null;
                if (dec.HasStartTag("alacarte", false))
                {
                    try
                    {
                        ITS_Application.DENM_PDU_Descriptions.AlacarteContainer type = new ITS_Application.DENM_PDU_Descriptions.AlacarteContainer();
                        dec.DecodeType(type, true);
                        alacarte = type;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }
                    dec.EndTag("alacarte");
                }
                else
                    alacarte = null;
                if (dec.HasStartTag("relevanceDistance", false))
                {
                    try
                    {
                        {
                            // The enumerated value is carried as the name of an empty element. The
                            // switch maps that name back to the enumeration member.
                            string element = dec.EmptyTag();
                            switch (element)
                            {
                                case "lessThan50m": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan50m; break;
                                case "lessThan100m": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan100m; break;
                                case "lessThan200m": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan200m; break;
                                case "lessThan500m": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan500m; break;
                                case "lessThan1000m": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m; break;
                                case "lessThan5km": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan5km; break;
                                case "lessThan10km": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan10km; break;
                                case "over10km": relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.over10km; break;
                                // An unrecognised name throws an invalid-encoding exception with
                                // the offending name quoted in the message.
                                default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": \'" + element + "\'");
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }
                    dec.EndTag("relevanceDistance");
                }
                else
                    relevanceDistance = null;
                if (dec.HasStartTag("relevanceTrafficDirection", false))
                {
                    try
                    {
                        {
                            string element = dec.EmptyTag();
                            switch (element)
                            {
                                case "allTrafficDirections": relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections; break;
                                case "upstreamTraffic": relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic; break;
                                case "downstreamTraffic": relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic; break;
                                case "oppositeTraffic": relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic; break;
                                default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": \'" + element + "\'");
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }
                    dec.EndTag("relevanceTrafficDirection");
                }
                else
                    relevanceTrafficDirection = null;
                dec.StartTag("destinationArea");
                try
                {
                    GnArea type = new GnArea();
                    dec.DecodeType(type, true);
                    destinationArea = type;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }
                dec.EndTag("destinationArea");
                dec.StartTag("trafficClass");
                try
                {
                    {
                        trafficClass = dec.DecodeInt();
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }
                dec.EndTag("trafficClass");
                // Any child elements left after trafficClass are read and discarded one by one, so
                // the end tag below lines up with the outer element.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());
                if (!decodeContentOnly)
                    dec.EndTag("AppDenm-update-request");
            }
            catch (Lanviria.Asn1.Asn1Exception ex)
            {
                // This handler catches only the runtime's ASN.1 exception type. Other exception
                // types leave the method without the type-level context that EncodeXer adds for
                // every exception.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_update_request", null, "AppDenm-update-request", false);
                throw;
            }
        }
        /// <summary>
        /// Leaves every member at its default: references null, optional values absent, and the
        /// required numbers zero. Validate rejects this state until the four required reference
        /// members are set.
        /// </summary>
        public AppDenm_update_request()
        {
        }
    }
}
