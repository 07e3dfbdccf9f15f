/*
 * Holds one AppDenm-trigger-request value and converts it between object form, PER bits and XER
 * elements through the BasePdu hooks of the ASN.1 runtime. The value has an API key, a detection
 * time, an event position, a destination area, a traffic class and nine optional DENM-related
 * fields. Validate checks each field's presence and range. EncodePer/DecodePer and
 * EncodeXer/DecodeXer walk the fields in one fixed order, and each decoder must keep its encoder's
 * order. Every step catches failures, appends the field name and then the type name, and rethrows,
 * so an error carries a path such as eventPosition inside AppDenm-trigger-request. Equals,
 * GetHashCode and Copy all cover the same fourteen fields.
 */
using System;
namespace ITS_Application.App_Rsu_CommunicationPDU
{
    /// <summary>
    /// The DataContract and DataMember names repeat the ASN.1 names, hyphenated type name included,
    /// so data-contract serialization and the ASN.1 codecs name things the same way; IsRequired is
    /// set on exactly the five members that Validate also treats as mandatory, namely apiKey,
    /// detectionTime, eventPosition, destinationArea and trafficClass.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract(Name="AppDenm-trigger-request",Namespace="App-Rsu-CommunicationPDU")]
    public class AppDenm_trigger_request : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required string; Validate rejects null before checking the text against the string
        /// metadata S0, and PER encoding and decoding use the same S0, so both sides apply one
        /// constraint. Error context labels it IA5String.
        /// </summary>
        private string _apiKey;
        [System.Runtime.Serialization.DataMember(Name="apiKey",IsRequired=true)]
        public string apiKey { get { return _apiKey; } set { _apiKey = value; }}

        /// <summary>
        /// Required; Validate accepts 0 through 4398046511103, which is 2^42 − 1, so every valid
        /// value fits the 42-bit unsigned field EncodePer writes and DecodePer reads back.
        /// </summary>
        private long _detectionTime;
        [System.Runtime.Serialization.DataMember(Name="detectionTime",IsRequired=true)]
        public long detectionTime { get { return _detectionTime; } set { _detectionTime = value; }}

        /// <summary>
        /// Required reference; null fails Validate with a null-component error, and a non-null
        /// value is validated, copied and encoded through its own BasePdu methods.
        /// </summary>
        private global::ITS_Application.ITS_Container.ReferencePosition _eventPosition;
        [System.Runtime.Serialization.DataMember(Name="eventPosition",IsRequired=true)]
        public global::ITS_Application.ITS_Container.ReferencePosition eventPosition { get { return _eventPosition; } set { _eventPosition = value; }}

        /// <summary>
        /// Optional; null means absent. When set it must lie in 0..86400, and PER gives it 17 bits
        /// because 2^16 = 65536 is too small while 2^17 = 131072 covers 86400.
        /// </summary>
        private int? _validityDuration;
        [System.Runtime.Serialization.DataMember(Name="validityDuration")]
        public int? validityDuration { get { return _validityDuration; } set { _validityDuration = value; }}

        /// <summary>
        /// Optional; allowed range is 0..4294967295, which is 2^32 − 1. That exceeds int.MaxValue,
        /// which is why this one is a nullable long while the other durations and intervals are
        /// nullable ints.
        /// </summary>
        private long? _repetitionDuration;
        [System.Runtime.Serialization.DataMember(Name="repetitionDuration")]
        public long? repetitionDuration { get { return _repetitionDuration; } set { _repetitionDuration = value; }}

        /// <summary>
        /// Optional; allowed range is 1..10000, so zero is invalid. PER stores value − 1 in 14
        /// bits, so 10000 becomes 9999, below the 14-bit maximum of 16383.
        /// </summary>
        private int? _transmissionInterval;
        [System.Runtime.Serialization.DataMember(Name="transmissionInterval")]
        public int? transmissionInterval { get { return _transmissionInterval; } set { _transmissionInterval = value; }}

        /// <summary>
        /// Optional; allowed range is 0..65535, exactly the 16 bits PER gives it.
        /// </summary>
        private int? _repetitionInterval;
        [System.Runtime.Serialization.DataMember(Name="repetitionInterval")]
        public int? repetitionInterval { get { return _repetitionInterval; } set { _repetitionInterval = value; }}

        /// <summary>
        /// Optional container; its presence is flagged by bit 0x08 of the first PER presence byte,
        /// and it is validated and encoded only when non-null.
        /// </summary>
        private global::ITS_Application.DENM_PDU_Descriptions.SituationContainer _situation;
        [System.Runtime.Serialization.DataMember(Name="situation")]
        public global::ITS_Application.DENM_PDU_Descriptions.SituationContainer situation { get { return _situation; } set { _situation = value; }}

        /// <summary>
        /// Optional container; PER presence flag 0x04 of the first presence byte.
        /// </summary>
        private global::ITS_Application.DENM_PDU_Descriptions.LocationContainer _location;
        [System.Runtime.Serialization.DataMember(Name="location")]
        public global::ITS_Application.DENM_PDU_Descriptions.LocationContainer location { get { return _location; } set { _location = value; }}

        /// <summary>
        /// Optional container; PER presence flag 0x02, the second-to-last bit of the first presence
        /// byte.
        /// </summary>
        private global::ITS_Application.DENM_PDU_Descriptions.AlacarteContainer _alacarte;
        [System.Runtime.Serialization.DataMember(Name="alacarte")]
        public global::ITS_Application.DENM_PDU_Descriptions.AlacarteContainer alacarte { get { return _alacarte; } set { _alacarte = value; }}

        /// <summary>
        /// Optional enumeration; Validate only accepts underlying values 0..7, and the printer and
        /// XER codec know eight named members, mapping each to its name.
        /// </summary>
        private global::ITS_Application.ITS_Container.RelevanceDistance? _relevanceDistance;
        [System.Runtime.Serialization.DataMember(Name="relevanceDistance")]
        public global::ITS_Application.ITS_Container.RelevanceDistance? relevanceDistance { get { return _relevanceDistance; } set { _relevanceDistance = value; }}

        /// <summary>
        /// Optional enumeration with underlying values 0..3 and four named members. It is the ninth
        /// optional field, so its PER presence flag is the only bit used in the second presence
        /// byte, 0x80.
        /// </summary>
        private global::ITS_Application.ITS_Container.RelevanceTrafficDirection? _relevanceTrafficDirection;
        [System.Runtime.Serialization.DataMember(Name="relevanceTrafficDirection")]
        public global::ITS_Application.ITS_Container.RelevanceTrafficDirection? relevanceTrafficDirection { get { return _relevanceTrafficDirection; } set { _relevanceTrafficDirection = value; }}

        /// <summary>
        /// Required area; null fails Validate, and both decoders always create a fresh GnArea and
        /// fill it, because the encoders always emit it.
        /// </summary>
        private GnArea _destinationArea;
        [System.Runtime.Serialization.DataMember(Name="destinationArea",IsRequired=true)]
        public GnArea destinationArea { get { return _destinationArea; } set { _destinationArea = value; }}

        /// <summary>
        /// Required; allowed range is 0..255. PER writes it as one whole octet rather than as a
        /// constrained integer.
        /// </summary>
        private int _trafficClass;
        [System.Runtime.Serialization.DataMember(Name="trafficClass",IsRequired=true)]
        public int trafficClass { get { return _trafficClass; } set { _trafficClass = value; }}

        /// <summary>
        /// Value equality over all fourteen fields in declaration order; the first mismatch returns
        /// false, and two instances with the same field values compare equal even when they are
        /// distinct objects.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            // Types must match exactly, so an instance of a derived type never equals a plain
            // AppDenm_trigger_request even with identical fields, which also keeps Equals
            // symmetric.
            if (base.GetType() != right.GetType())
            {
                return false;
            }

            AppDenm_trigger_request tmp = (AppDenm_trigger_request )right;
            // Reference-typed fields follow one pattern: when this side is non-null the field's
            // own Equals decides, and when this side is null the other side must also be null, so
            // null equals only null.
            if (_apiKey != null)
            {
                if (!_apiKey.Equals(tmp._apiKey))
                {
                    return false;
                }

            }
            else if (tmp._apiKey != null)
            {
                return false;
            }

            // Plain value fields compare directly; detectionTime and trafficClass have no null
            // state.
            if (_detectionTime != tmp._detectionTime)
            {
                return false;
            }

            if (_eventPosition != null)
            {
                if (!_eventPosition.Equals(tmp._eventPosition))
                {
                    return false;
                }

            }
            else if (tmp._eventPosition != null)
            {
                return false;
            }

            if (_validityDuration != null)
            {
                // Nullable fields: a set value equals only a set value with the same Value, and an
                // unset value equals only an unset value, so 5 versus null fails and null versus
                // null passes.
                if (tmp._validityDuration == null || !_validityDuration.Value.Equals(tmp._validityDuration.Value))
                {
                    return false;
                }

            }
            else if (tmp._validityDuration != null)
            {
                return false;
            }

            if (_repetitionDuration != null)
            {
                if (tmp._repetitionDuration == null || !_repetitionDuration.Value.Equals(tmp._repetitionDuration.Value))
                {
                    return false;
                }

            }
            else if (tmp._repetitionDuration != null)
            {
                return false;
            }

            if (_transmissionInterval != null)
            {
                if (tmp._transmissionInterval == null || !_transmissionInterval.Value.Equals(tmp._transmissionInterval.Value))
                {
                    return false;
                }

            }
            else if (tmp._transmissionInterval != null)
            {
                return false;
            }

            if (_repetitionInterval != null)
            {
                if (tmp._repetitionInterval == null || !_repetitionInterval.Value.Equals(tmp._repetitionInterval.Value))
                {
                    return false;
                }

            }
            else if (tmp._repetitionInterval != null)
            {
                return false;
            }

            if (_situation != null)
            {
                if (!_situation.Equals(tmp._situation))
                {
                    return false;
                }

            }
            else if (tmp._situation != null)
            {
                return false;
            }

            if (_location != null)
            {
                if (!_location.Equals(tmp._location))
                {
                    return false;
                }

            }
            else if (tmp._location != null)
            {
                return false;
            }

            if (_alacarte != null)
            {
                if (!_alacarte.Equals(tmp._alacarte))
                {
                    return false;
                }

            }
            else if (tmp._alacarte != null)
            {
                return false;
            }

            // Enum fields compare by Value the same way, so two absent relevanceDistance values
            // are equal, but lessThan50m is not equal to absent.
            if (_relevanceDistance != null)
            {
                if (tmp._relevanceDistance == null || !_relevanceDistance.Value.Equals(tmp._relevanceDistance.Value))
                {
                    return false;
                }

            }
            else if (tmp._relevanceDistance != null)
            {
                return false;
            }

            if (_relevanceTrafficDirection != null)
            {
                if (tmp._relevanceTrafficDirection == null || !_relevanceTrafficDirection.Value.Equals(tmp._relevanceTrafficDirection.Value))
                {
                    return false;
                }

            }
            else if (tmp._relevanceTrafficDirection != null)
            {
                return false;
            }

            // destinationArea is required, yet the null-safe pattern still applies so that Equals
            // works on half-built or undecoded instances without throwing.
            if (_destinationArea != null)
            {
                if (!_destinationArea.Equals(tmp._destinationArea))
                {
                    return false;
                }

            }
            else if (tmp._destinationArea != null)
            {
                return false;
            }

            // trafficClass is the last field checked; reaching the final return means all fourteen
            // fields matched.
            if (_trafficClass != tmp._trafficClass)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in the hash of each non-null field, so
        /// equal instances, which share type and field values, produce equal hashes as Equals
        /// requires. A null field contributes nothing, leaving the hash as if that field were left
        /// out.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = base.GetType().GetHashCode();
            if (_apiKey != null)
            {
                hash ^= _apiKey.GetHashCode();
            }

            // Value fields are always folded in; for example, two instances differing only in
            // detectionTime usually differ in hash because the long's hash changes.
            hash ^= _detectionTime.GetHashCode();
            if (_eventPosition != null)
            {
                hash ^= _eventPosition.GetHashCode();
            }

            if (_validityDuration != null)
            {
                // Hashing the nullable itself yields the hash of its Value, since the null case is
                // already excluded by the check above.
                hash ^= _validityDuration.GetHashCode();
            }

            if (_repetitionDuration != null)
            {
                hash ^= _repetitionDuration.GetHashCode();
            }

            if (_transmissionInterval != null)
            {
                hash ^= _transmissionInterval.GetHashCode();
            }

            if (_repetitionInterval != null)
            {
                hash ^= _repetitionInterval.GetHashCode();
            }

            if (_situation != null)
            {
                hash ^= _situation.GetHashCode();
            }

            if (_location != null)
            {
                hash ^= _location.GetHashCode();
            }

            if (_alacarte != null)
            {
                hash ^= _alacarte.GetHashCode();
            }

            if (_relevanceDistance != null)
            {
                hash ^= _relevanceDistance.GetHashCode();
            }

            if (_relevanceTrafficDirection != null)
            {
                hash ^= _relevanceTrafficDirection.GetHashCode();
            }

            if (_destinationArea != null)
            {
                hash ^= _destinationArea.GetHashCode();
            }

            // trafficClass is folded in last; XOR order does not matter, so reordering these steps
            // would not change the result.
            hash ^= _trafficClass.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns the ASN.1 type name, the same string used for the XER root element and for the
        /// type-level error context.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "AppDenm-trigger-request";
        }

        /// <summary>
        /// Checks every field against its constraints and throws on the first violation. Each
        /// field's check sits in its own try so the field name is appended, and the outer try then
        /// appends the type name, giving errors a two-level path.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A missing required string is reported as a null component before any content
                    // check, so ValidateKMCString never receives null.
                    if (_apiKey == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    // Content of the key is checked against the same S0 metadata that EncodePer
                    // and DecodePer pass for this field.
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(_apiKey, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }

                try
                {
                    // Lower and upper bounds are tested separately; both raise the same
                    // value-range constraint error, for example −1 or 4398046511104.
                    if (_detectionTime < 0)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }

                    if (_detectionTime > 4398046511103L)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    if (_eventPosition == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    // Nested validation runs inside this field's try, so a failure deep in the
                    // position gains the prefix eventPosition before the type name is added.
                    _eventPosition.Validate();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                try
                {
                    // Optional numeric fields are only range-checked when set; null is always
                    // valid for them.
                    if (_validityDuration != null)
                    {
                        if (_validityDuration.Value < 0)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                        // 86401 is the first value rejected here; 86400 itself passes.
                        if (_validityDuration.Value > 86400)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                    throw;
                }

                try
                {
                    if (_repetitionDuration != null)
                    {
                        if (_repetitionDuration.Value < 0)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                        // The bound 4294967295 is a long literal; a value such as 4294967296 fits
                        // the long field but is rejected here.
                        if (_repetitionDuration.Value > 4294967295L)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                    throw;
                }

                try
                {
                    if (_transmissionInterval != null)
                    {
                        // The range starts at 1, so 0 fails here even though it would fit 14 bits;
                        // EncodePer rejects it too, because it tests value < 1 before subtracting
                        // the offset.
                        if (_transmissionInterval.Value < 1)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                        if (_transmissionInterval.Value > 10000)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                    throw;
                }

                try
                {
                    if (_repetitionInterval != null)
                    {
                        if (_repetitionInterval.Value < 0)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                        // Upper bound 65535, the largest value the 16-bit PER field can hold.
                        if (_repetitionInterval.Value > 65535)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                    throw;
                }

                try
                {
                    // Optional containers are validated only when present, and each nested
                    // Validate adds its own context before this field's name is appended.
                    if (_situation != null)
                    {
                        _situation.Validate();
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                    throw;
                }

                try
                {
                    if (_location != null)
                    {
                        _location.Validate();
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                    throw;
                }

                try
                {
                    if (_alacarte != null)
                    {
                        _alacarte.Validate();
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                    throw;
                }

                try
                {
                    if (_relevanceDistance != null)
                    {
                        // The enum value is copied to a local and cast to uint, so a negative
                        // underlying value such as −1 becomes 4294967295 and fails the same > 7
                        // test as a too-large value like 8.
                        global::ITS_Application.ITS_Container.RelevanceDistance _tmpEnum = _relevanceDistance.Value;
                        if (((uint)_tmpEnum) > 7)
                        {
                            // Values outside the named range are reported as not-enumerated rather
                            // than as a range error.
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                    throw;
                }

                try
                {
                    if (_relevanceTrafficDirection != null)
                    {
                        global::ITS_Application.ITS_Container.RelevanceTrafficDirection _tmpEnum = _relevanceTrafficDirection.Value;
                        // Same uint trick with upper bound 3, covering the four named traffic
                        // directions.
                        if (((uint)_tmpEnum) > 3)
                        {
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                    throw;
                }

                try
                {
                    // destinationArea is required, so null fails before its own Validate runs.
                    if (_destinationArea == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    _destinationArea.Validate();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }

                try
                {
                    // trafficClass must fit one unsigned octet; 256 and −1 both fail.
                    if (_trafficClass < 0)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }

                    if (_trafficClass > 255)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Outer handler for every field block above; it appends the type-level context to
                // whatever field context is already there and rethrows the same exception object.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_trigger_request", null, "AppDenm-trigger-request", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance field by field. Strings and nullable values are assigned directly,
        /// which is enough because strings are immutable and nullable values are copied by value.
        /// The five class-typed members go through CopyUtil.CopyType instead of sharing the
        /// reference.
        /// </summary>
        public override object Copy()
        {
            AppDenm_trigger_request copy = new AppDenm_trigger_request();
            copy._apiKey = _apiKey;
            copy._detectionTime = _detectionTime;
            // CopyType receives the field even when it is null, as it may be for optional
            // containers or an unset required one, so it is relied on to handle a null argument.
            copy._eventPosition = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITS_Container.ReferencePosition>(_eventPosition);
            copy._validityDuration = _validityDuration;
            copy._repetitionDuration = _repetitionDuration;
            copy._transmissionInterval = _transmissionInterval;
            copy._repetitionInterval = _repetitionInterval;
            copy._situation = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.DENM_PDU_Descriptions.SituationContainer>(_situation);
            copy._location = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.DENM_PDU_Descriptions.LocationContainer>(_location);
            copy._alacarte = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.DENM_PDU_Descriptions.AlacarteContainer>(_alacarte);
            copy._relevanceDistance = _relevanceDistance;
            copy._relevanceTrafficDirection = _relevanceTrafficDirection;
            copy._destinationArea = Lanviria.Asn1.Internal.CopyUtil.CopyType<GnArea>(_destinationArea);
            copy._trafficClass = _trafficClass;
            return copy;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation through the helper's construct and indent
        /// methods. Required fields are always printed, with a &lt;&lt;&lt;NULL&gt;&gt;&gt;
        /// placeholder when unset, while optional fields are printed only when set.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                // The opening brace line is followed by apiKey with no leading comma; every later
                // field writes ",\n" before itself, so separators come out right whether or not
                // optional fields are present.
                prt.WriteLine();
                prt.Write("apiKey ");
                if (_apiKey == null)
                {
                    // A null required field prints a visible placeholder instead of throwing, so a
                    // half-filled value can still be dumped for inspection.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(_apiKey);
                }

                prt.WriteLine(",");
                prt.Write("detectionTime ");
                // Values 0 and 1 print as their named identifiers; any other timestamp, for
                // example 5000, prints as the plain number.
                switch (_detectionTime)
                {
                    case 0:
                    {
                        prt.Write("utcStartOf2004");
                        break;
                    }

                    case 1:
                    {
                        prt.Write("oneMillisecAfterUTCStartOf2004");
                        break;
                    }

                    default:
                    {
                        prt.Write(_detectionTime);
                        break;
                    }

                }

                prt.WriteLine(",");
                prt.Write("eventPosition ");
                if (_eventPosition == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(_eventPosition);
                }

                // Each optional field starts with the comma that ends the previous field, so an
                // absent field leaves no stray separator.
                if (_validityDuration != null)
                {
                    prt.WriteLine(",");
                    prt.Write("validityDuration ");
                    switch (_validityDuration.Value)
                    {
                        case 0:
                        {
                            prt.Write("timeOfDetection");
                            break;
                        }

                        case 1:
                        {
                            prt.Write("oneSecondAfterDetection");
                            break;
                        }

                        default:
                        {
                            prt.Write(_validityDuration.Value);
                            break;
                        }

                    }

                }

                if (_repetitionDuration != null)
                {
                    prt.WriteLine(",");
                    prt.Write("repetitionDuration ");
                    prt.Write(_repetitionDuration.Value);
                }

                if (_transmissionInterval != null)
                {
                    prt.WriteLine(",");
                    prt.Write("transmissionInterval ");
                    // The two ends of the range, 1 and 10000, print as names, and values in
                    // between print as numbers.
                    switch (_transmissionInterval.Value)
                    {
                        case 1:
                        {
                            prt.Write("oneMilliSecond");
                            break;
                        }

                        case 10000:
                        {
                            prt.Write("tenSeconds");
                            break;
                        }

                        default:
                        {
                            prt.Write(_transmissionInterval.Value);
                            break;
                        }

                    }

                }

                if (_repetitionInterval != null)
                {
                    prt.WriteLine(",");
                    prt.Write("repetitionInterval ");
                    prt.Write(_repetitionInterval.Value);
                }

                if (_situation != null)
                {
                    prt.WriteLine(",");
                    prt.Write("situation ");
                    prt.PrintContent(_situation);
                }

                if (_location != null)
                {
                    prt.WriteLine(",");
                    prt.Write("location ");
                    prt.PrintContent(_location);
                }

                if (_alacarte != null)
                {
                    prt.WriteLine(",");
                    prt.Write("alacarte ");
                    prt.PrintContent(_alacarte);
                }

                if (_relevanceDistance != null)
                {
                    prt.WriteLine(",");
                    prt.Write("relevanceDistance ");
                    // Named enum members print by name; the default branch prints the raw integer,
                    // so an out-of-range value such as 9 still appears instead of failing.
                    switch (_relevanceDistance.Value)
                    {
                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
                        {
                            prt.Write("lessThan50m");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
                        {
                            prt.Write("lessThan100m");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
                        {
                            prt.Write("lessThan200m");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
                        {
                            prt.Write("lessThan500m");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
                        {
                            prt.Write("lessThan1000m");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
                        {
                            prt.Write("lessThan5km");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
                        {
                            prt.Write("lessThan10km");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceDistance.over10km:
                        {
                            prt.Write("over10km");
                            break;
                        }

                        default:
                        {
                            prt.Write((int)_relevanceDistance.Value);
                            break;
                        }

                    }

                }

                if (_relevanceTrafficDirection != null)
                {
                    prt.WriteLine(",");
                    prt.Write("relevanceTrafficDirection ");
                    switch (_relevanceTrafficDirection.Value)
                    {
                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
                        {
                            prt.Write("allTrafficDirections");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
                        {
                            prt.Write("upstreamTraffic");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
                        {
                            prt.Write("downstreamTraffic");
                            break;
                        }

                        case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
                        {
                            prt.Write("oppositeTraffic");
                            break;
                        }

                        default:
                        {
                            prt.Write((int)_relevanceTrafficDirection.Value);
                            break;
                        }

                    }

                }

                // destinationArea is required and printed unconditionally, again with the null
                // placeholder.
                prt.WriteLine(",");
                prt.Write("destinationArea ");
                if (_destinationArea == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(_destinationArea);
                }

                prt.WriteLine(",");
                prt.Write("trafficClass ");
                prt.Write(_trafficClass);
                // Closes the construct opened at the start; trafficClass has no named values and
                // prints as a number.
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // On any failure the helper's indentation is reset before rethrowing, so a later
                // print through the same helper does not start mid-indent.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form: one extension bit, nine presence bits for the optional fields, then
        /// each field in declaration order. DecodePer reads them back in the same order, so the two
        /// must change together.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Extensions are never written, so the leading bit is always 0 and no extension
                // preamble follows at the end.
                bool hasExtensions = false;
                // Nine presence flags need two bytes. Flags fill the first byte from its top bit
                // down, and the ninth flag takes the top bit of the second byte.
                byte[] bitFields = new byte[2];
                enc.Output.WriteBool(hasExtensions);
                // Example: only validityDuration and relevanceTrafficDirection set gives
                // bitFields[0] = 0x80 and bitFields[1] = 0x80, so the nine bits written are 1
                // 0000000 1.
                bitFields[0] |= (_validityDuration != null) ? (byte)0x80 : (byte)0;
                bitFields[0] |= (_repetitionDuration != null) ? (byte)0x40 : (byte)0;
                bitFields[0] |= (_transmissionInterval != null) ? (byte)0x20 : (byte)0;
                bitFields[0] |= (_repetitionInterval != null) ? (byte)0x10 : (byte)0;
                bitFields[0] |= (_situation != null) ? (byte)0x8 : (byte)0;
                bitFields[0] |= (_location != null) ? (byte)0x4 : (byte)0;
                bitFields[0] |= (_alacarte != null) ? (byte)0x2 : (byte)0;
                bitFields[0] |= (_relevanceDistance != null) ? (byte)0x1 : (byte)0;
                bitFields[1] |= (_relevanceTrafficDirection != null) ? (byte)0x80 : (byte)0;
                // Only the first 9 bits of the two bytes are emitted; the unused low bits of
                // bitFields[1] never reach the output.
                enc.Output.WriteBits(bitFields, 0, 9);
                try
                {
                    // The string is encoded under the S0 metadata, the same one Validate and
                    // DecodePer use.
                    enc.EncodeKMCString(_apiKey, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }

                try
                {
                    // Range is re-checked here even if Validate ran: a value needing more than 42
                    // bits, such as 2^42, or a negative value, is rejected before encoding, and
                    // the message carries the offending number.
                    if ((enc.BitCount(_detectionTime) > 42) || (_detectionTime < 0))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + _detectionTime.ToString());
                    }

                    // Written as a 42-bit unsigned field; DecodePer reads 42 bits with lower bound
                    // 0.
                    enc.EncodeConstrainedLongInteger(_detectionTime, 42);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    // Required container fields are encoded unconditionally, with no presence bit,
                    // so the decoder always expects them.
                    enc.EncodeType(_eventPosition);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                try
                {
                    if (_validityDuration != null)
                    {
                        // Same BitCount-plus-sign guard as detectionTime; 86401 passes this 17-bit
                        // check, so only Validate enforces the tighter 86400 bound.
                        if ((enc.BitCount(_validityDuration.Value) > 17) || (_validityDuration.Value < 0))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +
                                _validityDuration.Value.ToString());
                        }

                        enc.EncodeConstrainedInteger(_validityDuration.Value, 17);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                    throw;
                }

                try
                {
                    if (_repetitionDuration != null)
                    {
                        if ((enc.BitCount(_repetitionDuration.Value) > 32) || (_repetitionDuration.Value < 0))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +
                                _repetitionDuration.Value.ToString());
                        }

                        // 32-bit field; 4294967295 is the largest value that passes the guard.
                        enc.EncodeConstrainedLongInteger(_repetitionDuration.Value, 32);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                    throw;
                }

                try
                {
                    if (_transmissionInterval != null)
                    {
                        // The offset is applied before the bit check, so 10000 is tested as 9999;
                        // the separate value < 1 test catches 0 and negatives before they would
                        // become −1 or below.
                        if ((enc.BitCount(_transmissionInterval.Value - 1) > 14) || (_transmissionInterval.Value < 1))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +
                                _transmissionInterval.Value.ToString());
                        }

                        // Writes value − 1 in 14 bits, for example 1 as 0 and 100 as 99; DecodePer
                        // adds the lower bound 1 back.
                        enc.EncodeConstrainedInteger(_transmissionInterval.Value - 1, 14);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                    throw;
                }

                try
                {
                    if (_repetitionInterval != null)
                    {
                        if ((enc.BitCount(_repetitionInterval.Value) > 16) || (_repetitionInterval.Value < 0))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +
                                _repetitionInterval.Value.ToString());
                        }

                        // 16 bits cover 0..65535, matching Validate's range exactly.
                        enc.EncodeConstrainedInteger(_repetitionInterval.Value, 16);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                    throw;
                }

                try
                {
                    // Optional containers are written only when present, matching the presence
                    // bits already emitted; the decoder uses those bits to know whether to read
                    // them.
                    if (_situation != null)
                    {
                        enc.EncodeType(_situation);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                    throw;
                }

                try
                {
                    if (_location != null)
                    {
                        enc.EncodeType(_location);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                    throw;
                }

                try
                {
                    if (_alacarte != null)
                    {
                        enc.EncodeType(_alacarte);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                    throw;
                }

                try
                {
                    if (_relevanceDistance != null)
                    {
                        // Enum values are encoded through the runtime's sorted-enum metadata
                        // SortedEnum2, which DecodePer also uses, so both sides map values the
                        // same way.
                        enc.EncodeEnum((int)_relevanceDistance.Value, _InternalMetadata.PerCodecMetaData.SortedEnum2);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                    throw;
                }

                try
                {
                    if (_relevanceTrafficDirection != null)
                    {
                        // relevanceTrafficDirection uses its own metadata SortedEnum3, mirrored in
                        // DecodePer.
                        enc.EncodeEnum((int)_relevanceTrafficDirection.Value, _InternalMetadata.PerCodecMetaData.SortedEnum3);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                    throw;
                }

                try
                {
                    // destinationArea is required and always encoded, after all optional fields,
                    // exactly where DecodePer reads it.
                    enc.EncodeType(_destinationArea);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }

                try
                {
                    // trafficClass must fit 8 bits and not be negative; 256 or −1 raise a range
                    // error with the value in the message.
                    if ((enc.BitCount(_trafficClass) > 8) || (_trafficClass < 0))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + _trafficClass.ToString())
                        ;
                    }

                    // In aligned mode the output is padded to an octet boundary before the byte,
                    // and DecodePer skips the same padding, so both sides must check IsAligned
                    // alike.
                    if (enc.IsAligned == true)
                    {
                        enc.Output.WritePadding();
                    }

                    // The value is written as one full octet, matching Read8BitInt in the decoder.
                    enc.Output.Write8BitInt(_trafficClass);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_trigger_request", null, "AppDenm-trigger-request", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the PER form in the order EncodePer writes it and overwrites every field: required
        /// fields always, and optional fields from their presence bits, set to null when absent. A
        /// reused instance keeps nothing from earlier data.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The extension bit is kept until all root fields are read, because any extension
                // additions follow them in the stream.
                bool hasExtensions = dec.Input.ReadBool();
                byte[] bitFields = new byte[2];
                // Fills the same two-byte layout EncodePer built, so each flag is tested below
                // with the mask used to set it.
                dec.Input.ReadBits(bitFields, 9);
                try
                {
                    // Decoded under S0, the metadata the encoder used for this field.
                    _apiKey = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }

                try
                {
                    // Reads 42 bits with lower bound 0, so the result lies in 0..2^42 − 1.
                    _detectionTime = dec.DecodeConstrainedLongInteger(42, 0L);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    // A fresh instance is created before decoding so nothing from a previous value
                    // survives inside the nested position.
                    _eventPosition = new global::ITS_Application.ITS_Container.ReferencePosition();
                    dec.DecodeType(_eventPosition);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                // Top bit of the first presence byte; when clear, the field is set to null so a
                // reused instance does not keep an older value.
                if ((bitFields[0] & 0x80) != 0x0)
                {
                    try
                    {
                        // 17 bits with lower bound 0; this decode alone does not enforce the 86400
                        // ceiling Validate checks.
                        _validityDuration = (int?)dec.DecodeConstrainedInteger(17, 0);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }
                }
                else
                {
                    _validityDuration = null;
                }

                if ((bitFields[0] & 0x40) != 0x0)
                {
                    try
                    {
                        _repetitionDuration = (long?)dec.DecodeConstrainedLongInteger(32, 0L);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration", "long", "repetitionDuration", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    _repetitionDuration = null;
                }

                if ((bitFields[0] & 0x20) != 0x0)
                {
                    try
                    {
                        // Lower bound 1 restores the offset EncodePer subtracted, so a raw 99
                        // becomes 100.
                        _transmissionInterval = (int?)dec.DecodeConstrainedInteger(14, 1);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }
                }
                else
                {
                    _transmissionInterval = null;
                }

                if ((bitFields[0] & 0x10) != 0x0)
                {
                    try
                    {
                        _repetitionInterval = (int?)dec.DecodeConstrainedInteger(16, 0);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval", "int", "repetitionInterval", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    _repetitionInterval = null;
                }

                if ((bitFields[0] & 0x8) != 0x0)
                {
                    try
                    {
                        // A present optional container is rebuilt from scratch before decoding
                        // into it.
                        _situation = new global::ITS_Application.DENM_PDU_Descriptions.SituationContainer();
                        dec.DecodeType(_situation);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }
                }
                else
                {
                    _situation = null;
                }

                if ((bitFields[0] & 0x4) != 0x0)
                {
                    try
                    {
                        _location = new global::ITS_Application.DENM_PDU_Descriptions.LocationContainer();
                        dec.DecodeType(_location);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }
                }
                else
                {
                    _location = null;
                }

                if ((bitFields[0] & 0x2) != 0x0)
                {
                    try
                    {
                        _alacarte = new global::ITS_Application.DENM_PDU_Descriptions.AlacarteContainer();
                        dec.DecodeType(_alacarte);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }
                }
                else
                {
                    _alacarte = null;
                }

                // The lowest bit of the first byte is the eighth optional field,
                // relevanceDistance.
                if ((bitFields[0] & 0x1) != 0x0)
                {
                    try
                    {
                        // The decoded integer is cast to the nullable enum through the same
                        // SortedEnum2 metadata the encoder used.
                        _relevanceDistance = (global::ITS_Application.ITS_Container.RelevanceDistance?)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum2);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }
                }
                else
                {
                    _relevanceDistance = null;
                }

                // The ninth flag lives in the top bit of the second presence byte.
                if ((bitFields[1] & 0x80) != 0x0)
                {
                    try
                    {
                        _relevanceTrafficDirection = (global::ITS_Application.ITS_Container.RelevanceTrafficDirection?)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum3);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }
                }
                else
                {
                    _relevanceTrafficDirection = null;
                }

                try
                {
                    // destinationArea has no presence bit and is always decoded, after all
                    // optional fields.
                    _destinationArea = new GnArea();
                    dec.DecodeType(_destinationArea);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }

                try
                {
                    // Mirrors the encoder: in aligned mode the padding is skipped before the octet
                    // is read, or the byte would be read from the wrong bit position.
                    if (dec.IsAligned == true)
                    {
                        dec.Input.SkipPadding();
                    }

                    // One full octet, so the result is always 0..255.
                    _trafficClass = dec.Input.Read8BitInt();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }

                // A set extension bit means unknown additions follow; their preamble is read and
                // the additions are skipped, so data from an extended schema still decodes into
                // the known fields.
                if (hasExtensions == true)
                {
                    int num;
                    byte[] extensionBits = dec.DecodeExtensionPreamble(out num);
                    dec.SkipUnknownExtensions(extensionBits, num, 0);
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_trigger_request", null, "AppDenm-trigger-request", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the XER form as nested elements named after the fields. Required fields always
        /// appear and optional fields appear only when set. Values are written as they are, with no
        /// range checks here, so callers wanting constraint errors run Validate first.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly the outer element is left out so a parent that already
                // opened its own tag can embed just these child elements.
                if (!encodeContentOnly)
                {
                    enc.StartTag("AppDenm-trigger-request");
                }

                try
                {
                    enc.StartTag("apiKey");
                    // apiKey is written as element text; this method does not check for null
                    // itself.
                    enc.EncodeString(_apiKey);
                    enc.EndTag("apiKey");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }

                try
                {
                    enc.StartTag("detectionTime");
                    enc.EncodeInteger(_detectionTime);
                    enc.EndTag("detectionTime");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                try
                {
                    enc.StartTag("eventPosition");
                    // Nested types are encoded content-only, because the field's own start and end
                    // tags are written around them here.
                    enc.EncodeType(_eventPosition, true);
                    enc.EndTag("eventPosition");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                // Absent optional fields produce no element at all, which DecodeXer detects with
                // HasStartTag.
                if (_validityDuration != null)
                {
                    try
                    {
                        enc.StartTag("validityDuration");
                        // Int fields are widened to long to use the single integer writer.
                        enc.EncodeInteger((long)(_validityDuration.Value));
                        enc.EndTag("validityDuration");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }

                }

                if (_repetitionDuration != null)
                {
                    try
                    {
                        enc.StartTag("repetitionDuration");
                        enc.EncodeInteger(_repetitionDuration.Value);
                        enc.EndTag("repetitionDuration");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                        throw;
                    }

                }

                if (_transmissionInterval != null)
                {
                    try
                    {
                        enc.StartTag("transmissionInterval");
                        enc.EncodeInteger((long)(_transmissionInterval.Value));
                        enc.EndTag("transmissionInterval");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }

                }

                if (_repetitionInterval != null)
                {
                    try
                    {
                        enc.StartTag("repetitionInterval");
                        enc.EncodeInteger((long)(_repetitionInterval.Value));
                        enc.EndTag("repetitionInterval");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                        throw;
                    }

                }

                if (_situation != null)
                {
                    try
                    {
                        enc.StartTag("situation");
                        enc.EncodeType(_situation, true);
                        enc.EndTag("situation");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }

                }

                if (_location != null)
                {
                    try
                    {
                        enc.StartTag("location");
                        enc.EncodeType(_location, true);
                        enc.EndTag("location");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }

                }

                if (_alacarte != null)
                {
                    try
                    {
                        enc.StartTag("alacarte");
                        enc.EncodeType(_alacarte, true);
                        enc.EndTag("alacarte");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }

                }

                if (_relevanceDistance != null)
                {
                    try
                    {
                        enc.StartTag("relevanceDistance");
                        // Enumerations are written by member name through EncodeEnumerated; an
                        // unnamed underlying value such as 8 reaches the default and throws
                        // not-enumerated rather than writing a number.
                        switch (_relevanceDistance.Value)
                        {
                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
                            {
                                enc.EncodeEnumerated("lessThan50m", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
                            {
                                enc.EncodeEnumerated("lessThan100m", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
                            {
                                enc.EncodeEnumerated("lessThan200m", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
                            {
                                enc.EncodeEnumerated("lessThan500m", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
                            {
                                enc.EncodeEnumerated("lessThan1000m", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
                            {
                                enc.EncodeEnumerated("lessThan5km", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
                            {
                                enc.EncodeEnumerated("lessThan10km", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceDistance.over10km:
                            {
                                enc.EncodeEnumerated("over10km", false);
                                break;
                            }

                            default:
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                            }

                        }

                        enc.EndTag("relevanceDistance");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }

                }

                if (_relevanceTrafficDirection != null)
                {
                    try
                    {
                        enc.StartTag("relevanceTrafficDirection");
                        switch (_relevanceTrafficDirection.Value)
                        {
                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
                            {
                                enc.EncodeEnumerated("allTrafficDirections", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
                            {
                                enc.EncodeEnumerated("upstreamTraffic", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
                            {
                                enc.EncodeEnumerated("downstreamTraffic", false);
                                break;
                            }

                            case global::ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
                            {
                                enc.EncodeEnumerated("oppositeTraffic", false);
                                break;
                            }

                            default:
                            {
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                            }

                        }

                        enc.EndTag("relevanceTrafficDirection");
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }

                }

                // destinationArea and trafficClass are required and always written, last, matching
                // the order DecodeXer expects.
                try
                {
                    enc.StartTag("destinationArea");
                    enc.EncodeType(_destinationArea, true);
                    enc.EndTag("destinationArea");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }

                try
                {
                    enc.StartTag("trafficClass");
                    enc.EncodeInteger((long)(_trafficClass));
                    enc.EndTag("trafficClass");
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }

                // Closes the outer element only if this call opened it.
                if (!encodeContentOnly)
                {
                    enc.EndTag("AppDenm-trigger-request");
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_trigger_request", null, "AppDenm-trigger-request", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the XER form in the encoder's order. Required elements are opened with StartTag
        /// and closed with EndTag, optional ones are probed with HasStartTag and set to null when
        /// missing, and extra trailing elements are skipped.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // When decodeContentOnly is set, the caller has already consumed the outer tag and
                // this method reads only the child elements.
                if (!decodeContentOnly)
                {
                    dec.StartTag("AppDenm-trigger-request");
                }

                // Each required element is opened before its content is decoded and closed after;
                // the tag calls sit outside the field's try, so a tag error lacks the field-level
                // context but still gains the type context.
                dec.StartTag("apiKey");
                try
                {
                    _apiKey = dec.DecodeString();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "apiKey", "string", "apiKey", "IA5String", false);
                    throw;
                }

                dec.EndTag("apiKey");
                dec.StartTag("detectionTime");
                try
                {
                    _detectionTime = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "detectionTime", "long", "detectionTime", "TimestampIts", false);
                    throw;
                }

                dec.EndTag("detectionTime");
                dec.StartTag("eventPosition");
                try
                {
                    // A fresh nested object is created and filled content-only, since this method
                    // handles the eventPosition tags itself.
                    _eventPosition = new global::ITS_Application.ITS_Container.ReferencePosition();
                    dec.DecodeType(_eventPosition, true);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "eventPosition", "ITS_Container.ReferencePosition", "eventPosition", "ReferencePosition", false);
                    throw;
                }

                dec.EndTag("eventPosition");
                // Each optional element is probed by name in schema order; when absent the field
                // is reset to null so a reused instance does not keep a stale value.
                if (dec.HasStartTag("validityDuration", false))
                {
                    try
                    {
                        // Numbers are read without range checks, so a value such as 0 or 99999
                        // decodes here and is caught only by Validate.
                        _validityDuration = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "validityDuration.Value", "int", "validityDuration", "ValidityDuration", false);
                        throw;
                    }

                    dec.EndTag("validityDuration");
                }
                else
                {
                    _validityDuration = null;
                }

                if (dec.HasStartTag("repetitionDuration", false))
                {
                    try
                    {
                        _repetitionDuration = dec.DecodeLong();
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long", "repetitionDuration", "INTEGER", false);
                        throw;
                    }

                    dec.EndTag("repetitionDuration");
                }
                else
                {
                    _repetitionDuration = null;
                }

                if (dec.HasStartTag("transmissionInterval", false))
                {
                    try
                    {
                        _transmissionInterval = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int", "transmissionInterval", "TransmissionInterval", false);
                        throw;
                    }

                    dec.EndTag("transmissionInterval");
                }
                else
                {
                    _transmissionInterval = null;
                }

                if (dec.HasStartTag("repetitionInterval", false))
                {
                    try
                    {
                        _repetitionInterval = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int", "repetitionInterval", "INTEGER", false);
                        throw;
                    }

                    dec.EndTag("repetitionInterval");
                }
                else
                {
                    _repetitionInterval = null;
                }

                if (dec.HasStartTag("situation", false))
                {
                    try
                    {
                        _situation = new global::ITS_Application.DENM_PDU_Descriptions.SituationContainer();
                        dec.DecodeType(_situation, true);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "situation", "DENM_PDU_Descriptions.SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }

                    dec.EndTag("situation");
                }
                else
                {
                    _situation = null;
                }

                if (dec.HasStartTag("location", false))
                {
                    try
                    {
                        _location = new global::ITS_Application.DENM_PDU_Descriptions.LocationContainer();
                        dec.DecodeType(_location, true);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "location", "DENM_PDU_Descriptions.LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }

                    dec.EndTag("location");
                }
                else
                {
                    _location = null;
                }

                if (dec.HasStartTag("alacarte", false))
                {
                    try
                    {
                        _alacarte = new global::ITS_Application.DENM_PDU_Descriptions.AlacarteContainer();
                        dec.DecodeType(_alacarte, true);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "alacarte", "DENM_PDU_Descriptions.AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }

                    dec.EndTag("alacarte");
                }
                else
                {
                    _alacarte = null;
                }

                if (dec.HasStartTag("relevanceDistance", false))
                {
                    try
                    {
                        // Enumerated values arrive as an empty child element whose name is the
                        // member name, for example <lessThan50m/>; EmptyTag returns that name for
                        // the switch below.
                        string _tmpElement = dec.EmptyTag();
                        switch (_tmpElement)
                        {
                            case "lessThan50m":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan50m;
                                break;
                            }

                            case "lessThan100m":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan100m;
                                break;
                            }

                            case "lessThan200m":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan200m;
                                break;
                            }

                            case "lessThan500m":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan500m;
                                break;
                            }

                            case "lessThan1000m":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m;
                                break;
                            }

                            case "lessThan5km":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan5km;
                                break;
                            }

                            case "lessThan10km":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.lessThan10km;
                                break;
                            }

                            case "over10km":
                            {
                                _relevanceDistance = global::ITS_Application.ITS_Container.RelevanceDistance.over10km;
                                break;
                            }

                            default:
                            {
                                // An unknown member name is an encoding error, not a data error,
                                // and its message quotes the name that was read.
                                throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + _tmpElement + "'");
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance", false);
                        throw;
                    }

                    dec.EndTag("relevanceDistance");
                }
                else
                {
                    _relevanceDistance = null;
                }

                if (dec.HasStartTag("relevanceTrafficDirection", false))
                {
                    try
                    {
                        // Same empty-element form as relevanceDistance, with the four direction
                        // names.
                        string _tmpElement = dec.EmptyTag();
                        switch (_tmpElement)
                        {
                            case "allTrafficDirections":
                            {
                                _relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections;
                                break;
                            }

                            case "upstreamTraffic":
                            {
                                _relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic;
                                break;
                            }

                            case "downstreamTraffic":
                            {
                                _relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic;
                                break;
                            }

                            case "oppositeTraffic":
                            {
                                _relevanceTrafficDirection = global::ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic;
                                break;
                            }

                            default:
                            {
                                throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + _tmpElement + "'");
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection", false);
                        throw;
                    }

                    dec.EndTag("relevanceTrafficDirection");
                }
                else
                {
                    _relevanceTrafficDirection = null;
                }

                // destinationArea and trafficClass are required and expected last, in the
                // encoder's order.
                dec.StartTag("destinationArea");
                try
                {
                    _destinationArea = new GnArea();
                    dec.DecodeType(_destinationArea, true);
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "destinationArea", "GnArea", "destinationArea", "GnArea", false);
                    throw;
                }

                dec.EndTag("destinationArea");
                dec.StartTag("trafficClass");
                try
                {
                    _trafficClass = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "trafficClass", "int", "trafficClass", "TrafficClass", false);
                    throw;
                }

                dec.EndTag("trafficClass");
                // Any remaining child elements are opened and skipped, so unknown trailing
                // elements are ignored instead of failing the decode.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                // The outer end tag is consumed only when this call consumed the start tag.
                if (!decodeContentOnly)
                {
                    dec.EndTag("AppDenm-trigger-request");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ex)
            {
                // This handler catches only Asn1Exception, so only those exceptions gain the
                // type-level context before being rethrown.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "AppDenm_trigger_request", null, "AppDenm-trigger-request", false);
                throw;
            }
        }

    }

}
