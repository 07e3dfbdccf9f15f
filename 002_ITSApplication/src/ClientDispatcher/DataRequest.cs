/*
 * Models a request message that carries an optional ticket number, one required payload picked
 * from five kinds (intersection signal data, priority data, parking data, position search
 * parameters or floating-car data), and optional device id, GPS mode and vehicle role. The
 * dataTypeType holder keeps exactly one selected payload, and each payload setter both stores the
 * value and changes the selection. Validate, Copy, the value-notation printer and the PER and XER
 * encoders and decoders all walk the same structure in the same field order: ticketId, dataType,
 * deviceID, gpsMode, vehicleType. Each decoder reads fields back in the order its encoder writes
 * them, so a change to one must be matched in the other. On any failure each enclosing catch block
 * adds its own field context and rethrows the same exception, so the message names the full path
 * down to the failing field.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.ClientDispatcher
{
    /// <summary>
    /// The explicit DataContract Name and Namespace fix the element names the data contract
    /// serializer uses, so renaming the C# class does not change that output. The ASN.1 XER code
    /// below uses its own literal tag strings and does not read these attributes.
    /// </summary>
    [DataContract(Namespace="ClientDispatcher", Name="DataRequest")]
    [Serializable]
    public class DataRequest : BasePdu
    {
        /// <summary>
        /// Leaves every property at its default, so the required dataType starts as null. Validate
        /// reports that as a null component. EncodePer and EncodeXer read dataType.Selected without
        /// a null check, so dataType must be assigned before encoding.
        /// </summary>
        public DataRequest()
        {
        }

        /// <summary>
        /// Holds one choice among five payload kinds. The private pair _id and _contained records
        /// which kind is selected and the object for it. Only the public arm properties are data
        /// members, so the data contract serializer rebuilds the selection by calling the setter of
        /// whichever arm it finds.
        /// </summary>
        [DataContract(Namespace="ClientDispatcher")]
        [Serializable]
        public class dataTypeType
        {
            /// <summary>
            /// Sequence of an intersection reference and an arm identifier. Both members are marked
            /// IsRequired and are checked for null by Validate, and PER writes them in declaration
            /// order with no presence bits.
            /// </summary>
            [DataContract(Namespace="ClientDispatcher")]
            [Serializable]
            public class spatDataType
            {
                /// <summary>
                /// IsRequired makes data contract deserialization fail when this element is
                /// missing. It does not stop code from leaving the property null, which is why
                /// Validate checks it again.
                /// </summary>
                [DataMember(Name="intersectionID", IsRequired=true)]
                public ITS_Application.DSRC.IntersectionReferenceID intersectionID { get; set; }
                [DataMember(Name="armID", IsRequired=true)]
                public string armID { get; set; }
                /// <summary>
                /// Two instances are equal only when their runtime types match exactly and each
                /// field is equal, with two nulls counting as equal. The GetType comparison means a
                /// derived instance never equals a base instance, even with identical field values.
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
                    if (this.GetType() != right.GetType())
                    {
                        return false;
                    }
                    // The exact type check above guarantees this cast succeeds, so casted is never
                    // null past this point.
                    spatDataType casted = right as dataTypeType.spatDataType;

                    // Casting to object makes the call use the virtual Equals(object) overload, so
                    // equality is defined by the IntersectionReferenceID type itself.
                    if (this.intersectionID != null)
                    {
                        if (!this.intersectionID.Equals((object)casted.intersectionID)) { return false; }
                    }
                    else if (casted.intersectionID != null) { return false; }

                    // string.Equals(string) is an ordinal, case-sensitive comparison. For example,
                    // armID "A1" and "a1" make the two instances unequal.
                    if (this.armID != null)
                    {
                        if (!this.armID.Equals(casted.armID)) { return false; }
                    }
                    else if (casted.armID != null) { return false; }

                    return true;
                }

                /// <summary>
                /// Starts from the hash of the runtime type and XORs in each non-null field. Null
                /// fields add nothing, matching Equals, where two nulls are equal, so equal
                /// instances always produce equal hashes.
                /// </summary>
                public override int GetHashCode()
                {
                    int result = this.GetType().GetHashCode();

                    if (this.intersectionID != null)
                    {
                        result ^= this.intersectionID.GetHashCode();
                    }
                    if (this.armID != null)
                    {
                        result ^= this.armID.GetHashCode();
                    }

                    return result;
                }
            } // end of inner class spatDataType

            /// <summary>
            /// Sequence of two required identifier strings. Validate checks both for null and
            /// against the IA5String descriptor, and the encoders write customerId before
            /// vehicleId.
            /// </summary>
            [DataContract(Namespace="ClientDispatcher")]
            [Serializable]
            public class prioDataType
            {
                [DataMember(Name="customerId", IsRequired=true)]
                public string customerId { get; set; }
                [DataMember(Name="vehicleId", IsRequired=true)]
                public string vehicleId { get; set; }
                /// <summary>
                /// Same pattern as the other nested Equals: exact runtime type match, then
                /// field-by-field ordinal string comparison, where null equals only null.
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
                    if (this.GetType() != right.GetType())
                    {
                        return false;
                    }
                    prioDataType casted = right as dataTypeType.prioDataType;

                    if (this.customerId != null)
                    {
                        if (!this.customerId.Equals(casted.customerId)) { return false; }
                    }
                    else if (casted.customerId != null) { return false; }

                    if (this.vehicleId != null)
                    {
                        if (!this.vehicleId.Equals(casted.vehicleId)) { return false; }
                    }
                    else if (casted.vehicleId != null) { return false; }

                    return true;
                }

                /// <summary>
                /// XOR does not depend on order, so customerId "a" with vehicleId "b" hashes the
                /// same as the swapped pair. Equals still tells them apart because it compares
                /// field by field.
                /// </summary>
                public override int GetHashCode()
                {
                    int result = this.GetType().GetHashCode();

                    if (this.customerId != null)
                    {
                        result ^= this.customerId.GetHashCode();
                    }
                    if (this.vehicleId != null)
                    {
                        result ^= this.vehicleId.GetHashCode();
                    }

                    return result;
                }
            } // end of inner class prioDataType

            /// <summary>
            /// Sequence of a required enumerated content type, a required identifier string and an
            /// optional integer eta. Only eta can be absent, so it alone gets a presence bit in the
            /// PER form.
            /// </summary>
            [DataContract(Namespace="ClientDispatcher")]
            [Serializable]
            public class parkingDataType
            {
                /// <summary>
                /// EnumMember values set the names the data contract serializer writes. The PER,
                /// XER and value-notation code map these members to names through their own
                /// switches, so adding a member means updating those switches and the Validate
                /// range check too.
                /// </summary>
                [DataContract(Namespace="ClientDispatcher", Name="contentTypeType")]
                [Serializable]
                public enum contentTypeType
                {
                    [EnumMember(Value="dpd")]dpd = 0,
                    [EnumMember(Value="spd")]spd = 1
                }
                /// <summary>
                /// Being a non-nullable enum, contentType defaults to dpd (0) on a new instance. An
                /// object whose contentType was never set therefore validates and encodes as dpd
                /// rather than failing.
                /// </summary>
                [DataMember(Name="contentType", IsRequired=true)]
                public parkingDataType.contentTypeType contentType { get; set; }
                [DataMember(Name="identifier", IsRequired=true)]
                public string identifier { get; set; }
                /// <summary>
                /// Null means the optional eta is absent. With no IsRequired, data contract
                /// deserialization leaves it null when the element is missing. PER marks its
                /// presence with bit 0x80 of the parking sequence's own one-bit preamble.
                /// </summary>
                [DataMember(Name="eta")]
                public int? eta { get; set; }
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
                    if (this.GetType() != right.GetType())
                    {
                        return false;
                    }
                    parkingDataType casted = right as dataTypeType.parkingDataType;

                    // contentType is a value type, so it is compared directly with no null branch,
                    // unlike the reference and nullable fields that follow.
                    if (this.contentType != casted.contentType) { return false; }

                    if (this.identifier != null)
                    {
                        if (!this.identifier.Equals(casted.identifier)) { return false; }
                    }
                    else if (casted.identifier != null) { return false; }

                    // The lifted != on int? is false only when both sides hold equal values. For
                    // example, 5 against 5 continues, while 5 against 7, or 5 against null,
                    // returns false.
                    if (this.eta != null)
                    {
                        if (this.eta != casted.eta) { return false; }
                    }
                    else if (casted.eta != null) { return false; }

                    return true;
                }

                public override int GetHashCode()
                {
                    int result = this.GetType().GetHashCode();

                    // contentType is always mixed in because it cannot be null. This makes a dpd
                    // and an spd instance with the same identifier likely to hash differently.
                    result ^= this.contentType.GetHashCode();

                    if (this.identifier != null)
                    {
                        result ^= this.identifier.GetHashCode();
                    }
                    if (this.eta != null)
                    {
                        result ^= this.eta.GetHashCode();
                    }

                    return result;
                }
            } // end of inner class parkingDataType

            /// <summary>
            /// The numbers double as wire indexes. EncodePer writes value minus one (spatData 0
            /// through fcdData 4) and DecodePer adds one back. Reordering or renumbering members
            /// changes the encoding. Unselected has no wire form and is rejected with a bad-choice
            /// error by Validate, Copy and both encoders.
            /// </summary>
            public enum Id
            {
                Unselected = (int)(0),
                spatDataChosen = (int)(1),
                prioDataChosen = (int)(2),
                parkingDataChosen = (int)(3),
                positionDataChosen = (int)(4),
                fcdDataChosen = (int)(5)
            }

            /// <summary>
            /// Defaults to Unselected in a new holder. Only the arm setters and Clear change it.
            /// </summary>
            private Id _id;
            /// <summary>
            /// Stores the selected arm's object as a plain object. Each typed getter casts it with
            /// "as" after checking _id, so a getter never sees another arm's object.
            /// </summary>
            private object _contained;

            /// <summary>
            /// Read-only view of the current selection. Every switch in DataRequest branches on
            /// this value rather than probing the arm getters for null.
            /// </summary>
            public Id Selected
            {
                get { return _id; }
            }

            /// <summary>
            /// The getter returns null unless this arm is selected. With EmitDefaultValue=false,
            /// the four unselected arms are left out of data contract output. The setter selects
            /// this arm even when given null, so Selected can report spatDataChosen while the
            /// getter returns null. Validate reports that state as a null component.
            /// </summary>
            [DataMember(Name="spatData", EmitDefaultValue=false)]
            public spatDataType spatData
            {
                get { return (_id != Id.spatDataChosen) ? null : (_contained as spatDataType); }
                // Assigning any arm replaces whatever arm was selected before. If deserialization
                // meets more than one arm element, the last setter called decides the selection.
                set { _contained = value; _id = Id.spatDataChosen; }
            }

            [DataMember(Name="prioData", EmitDefaultValue=false)]
            public prioDataType prioData
            {
                get { return (_id != Id.prioDataChosen) ? null : (_contained as prioDataType); }
                set { _contained = value; _id = Id.prioDataChosen; }
            }

            [DataMember(Name="parkingData", EmitDefaultValue=false)]
            public parkingDataType parkingData
            {
                get { return (_id != Id.parkingDataChosen) ? null : (_contained as parkingDataType); }
                set { _contained = value; _id = Id.parkingDataChosen; }
            }

            /// <summary>
            /// This arm holds a type defined outside this file. Validate, Copy and the encoders
            /// delegate to that type's own Validate, CopyType and EncodeType or DecodeType instead
            /// of handling its fields here.
            /// </summary>
            [DataMember(Name="positionData", EmitDefaultValue=false)]
            public ITS_Application.ParkingData.SearchParameters positionData
            {
                get { return (_id != Id.positionDataChosen) ? null : (_contained as ITS_Application.ParkingData.SearchParameters); }
                set { _contained = value; _id = Id.positionDataChosen; }
            }

            /// <summary>
            /// Same delegation as positionData. Like the other setters, assigning null still marks
            /// fcdDataChosen as selected.
            /// </summary>
            [DataMember(Name="fcdData", EmitDefaultValue=false)]
            public ITS_Application.FloatingCarData.FloatingStation fcdData
            {
                get { return (_id != Id.fcdDataChosen) ? null : (_contained as ITS_Application.FloatingCarData.FloatingStation); }
                set { _contained = value; _id = Id.fcdDataChosen; }
            }

            /// <summary>
            /// Returns the holder to the state of a new instance. Afterwards every arm getter
            /// returns null, and Validate, Copy and the encoders reject it as a bad choice.
            /// </summary>
            public void Clear()
            {
                _id = Id.Unselected;
                _contained = null;
            }

            /// <summary>
            /// Two holders are equal when they have the same selection and equal contents. Two
            /// Unselected holders are equal, and so are two holders that select the same arm with
            /// null content.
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
                if (this.GetType() != right.GetType())
                {
                    return false;
                }
                dataTypeType casted = right as dataTypeType;

                if (_id != casted._id) { return false; }
                // object.Equals returns true for two nulls, false for one null, and otherwise
                // calls the contained object's virtual Equals. The comparison therefore uses the
                // nested types' own Equals overrides shown above.
                return object.Equals(_contained, casted._contained);
            }

            /// <summary>
            /// Mixes the type hash, the selection and the contained object's hash. A null content
            /// adds 0, which keeps the hash consistent with Equals for selected-but-null arms.
            /// </summary>
            public override int GetHashCode()
            {
                int result = this.GetType().GetHashCode();

                result ^= this._id.GetHashCode();
                result ^= (this._contained != null) ? this._contained.GetHashCode() : 0;
                return result;
            }
        } // end of inner class dataTypeType

        /// <summary>
        /// Enumerated GPS mode with three named values, 0 to 2. Validate uses that range in its
        /// unsigned check, and the XER and print switches name exactly these three members.
        /// </summary>
        [DataContract(Namespace="ClientDispatcher", Name="gpsModeType")]
        [Serializable]
        public enum gpsModeType
        {
            [EnumMember(Value="real")]real = 0,
            [EnumMember(Value="mock")]mock = 1,
            [EnumMember(Value="unknown")]unknown = 2
        }

        /// <summary>
        /// Optional unconstrained integer: any int value is valid. Null means absent and clears the
        /// 0x80 bit of the PER preamble.
        /// </summary>
        [DataMember(Name="ticketId")]
        public int? ticketId { get; set; }
        /// <summary>
        /// The one required member of the request. It has no preamble bit in PER, and DecodeXer
        /// always expects a dataType element.
        /// </summary>
        [DataMember(Name="dataType", IsRequired=true)]
        public dataTypeType dataType { get; set; }
        /// <summary>
        /// Optional IA5String. When present, Validate, EncodePer and DecodePer all check it against
        /// the same string descriptor used for the nested identifier strings.
        /// </summary>
        [DataMember(Name="deviceID")]
        public string deviceID { get; set; }
        /// <summary>
        /// Optional enumerated value. Null means absent, which maps to PER preamble bit 0x20 and to
        /// omitting the gpsMode element in XER.
        /// </summary>
        [DataMember(Name="gpsMode")]
        public DataRequest.gpsModeType? gpsMode { get; set; }
        /// <summary>
        /// Optional vehicle role from the DSRC types. It is encoded as an extensible enumeration,
        /// so decoders map unrecognised roles to a placeholder value instead of failing.
        /// </summary>
        [DataMember(Name="vehicleType")]
        public ITS_Application.DSRC.BasicVehicleRole? vehicleType { get; set; }
        /// <summary>
        /// Compares all five members in declaration order and returns at the first difference. Each
        /// nullable or reference member treats two nulls as equal and one null as a difference.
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
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            DataRequest casted = right as DataRequest;

            if (this.ticketId != null)
            {
                if (this.ticketId != casted.ticketId) { return false; }
            }
            else if (casted.ticketId != null) { return false; }

            if (this.dataType != null)
            {
                // Delegates to dataTypeType.Equals, which compares the selection and then the
                // contained arm's own Equals.
                if (!this.dataType.Equals((object)casted.dataType)) { return false; }
            }
            else if (casted.dataType != null) { return false; }

            if (this.deviceID != null)
            {
                if (!this.deviceID.Equals(casted.deviceID)) { return false; }
            }
            else if (casted.deviceID != null) { return false; }

            if (this.gpsMode != null)
            {
                if (this.gpsMode != casted.gpsMode) { return false; }
            }
            else if (casted.gpsMode != null) { return false; }

            if (this.vehicleType != null)
            {
                if (this.vehicleType != casted.vehicleType) { return false; }
            }
            else if (casted.vehicleType != null) { return false; }

            return true;
        }

        /// <summary>
        /// XOR of the type hash with each present member's hash. Absent members contribute nothing,
        /// so the result stays consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();

            if (this.ticketId != null)
            {
                result ^= this.ticketId.GetHashCode();
            }
            if (this.dataType != null)
            {
                result ^= this.dataType.GetHashCode();
            }
            if (this.deviceID != null)
            {
                result ^= this.deviceID.GetHashCode();
            }
            if (this.gpsMode != null)
            {
                result ^= this.gpsMode.GetHashCode();
            }
            if (this.vehicleType != null)
            {
                result ^= this.vehicleType.GetHashCode();
            }

            return result;
        }

        /// <summary>
        /// This name matches the literal outer tag used by EncodeXer and DecodeXer and the type
        /// name given in each error context below.
        /// </summary>
        public override System.String GetAsn1TypeName()
        {
            return "DataRequest";
        }

        /// <summary>
        /// Checks, without changing anything, that every required member is non-null, that the
        /// selected choice arm is filled and valid, that enumerations are within range, and that
        /// strings pass the IA5String descriptor. Nested try blocks let each level add context as
        /// the exception rises. A bad armID, for example, passes through the armID, spatData,
        /// dataType and DataRequest handlers in that order.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // Any int is a legal unconstrained INTEGER, so a present ticketId only has its
                    // value read and no range is enforced.
                    if (ticketId != null)
                    {
                        int tmp = ticketId.Value;
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "ticketId.Value", "int", "ticketId", "INTEGER");
                    throw;
                }
                try
                {
                    // dataType is mandatory, so null fails here with a null-component error before
                    // the selection is examined.
                    if (dataType == null)
                    {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Only the selected arm is checked. The other arm getters would return null
                    // anyway, so checking them would add nothing.
                    switch (dataType.Selected)
                    {
                        case dataTypeType.Id.spatDataChosen:
                            try
                            {
                                // Catches a holder whose selection was set by assigning null to
                                // the arm property, which leaves the choice selected but empty.
                                if (dataType.spatData == null)
                                {
                                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                try
                                {
                                    if (dataType.spatData.intersectionID == null)
                                    {
                                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    // Validation of the nested intersection reference is delegated
                                    // to its own Validate. Its errors pick up the intersectionID
                                    // context and then the spatData context on the way out.
                                    dataType.spatData.intersectionID.Validate();
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID");
                                    throw;
                                }
                                try
                                {
                                    if (dataType.spatData.armID == null)
                                    {
                                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    // Every IA5String field in this type is checked against the
                                    // same shared descriptor, which EncodePer and DecodePer also
                                    // pass. Changing it affects all of these fields together.
                                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(dataType.spatData.armID, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, "armID", "string", "armID", "IA5String");
                                    throw;
                                }
                            }
                            catch (Exception e2)
                            {
                                Asn1Exception.AppendContext(e2, "spatData", "dataTypeType.spatDataType", "spatData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.prioDataChosen:
                            try
                            {
                                if (dataType.prioData == null)
                                {
                                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                try
                                {
                                    if (dataType.prioData.customerId == null)
                                    {
                                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(dataType.prioData.customerId, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, "customerId", "string", "customerId", "IA5String");
                                    throw;
                                }
                                try
                                {
                                    if (dataType.prioData.vehicleId == null)
                                    {
                                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(dataType.prioData.vehicleId, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, "vehicleId", "string", "vehicleId", "IA5String");
                                    throw;
                                }
                            }
                            catch (Exception e2)
                            {
                                Asn1Exception.AppendContext(e2, "prioData", "dataTypeType.prioDataType", "prioData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.parkingDataChosen:
                            try
                            {
                                if (dataType.parkingData == null)
                                {
                                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                try
                                {
                                    // Casting to uint turns any negative enum value into a large
                                    // number, so one comparison rejects both negatives and values
                                    // above spd. For example, (contentTypeType)(-1) becomes
                                    // 4294967295, which is greater than 1 and raises
                                    // not_enumerated.
                                    dataTypeType.parkingDataType.contentTypeType tmp = dataType.parkingData.contentType;
                                    if ((uint)tmp > 1u) { throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); }
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, "contentType", "dataTypeType.parkingDataType.contentTypeType", "contentType", "ENUMERATED");
                                    throw;
                                }
                                try
                                {
                                    if (dataType.parkingData.identifier == null)
                                    {
                                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }
                                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(dataType.parkingData.identifier, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, "identifier", "string", "identifier", "IA5String");
                                    throw;
                                }
                                try
                                {
                                    // eta is an unconstrained INTEGER like ticketId, so when
                                    // present any int value passes.
                                    if (dataType.parkingData.eta != null)
                                    {
                                        int tmp = dataType.parkingData.eta.Value;
                                    }
                                }
                                catch (Exception e1)
                                {
                                    Asn1Exception.AppendContext(e1, "eta.Value", "int", "eta", "INTEGER");
                                    throw;
                                }
                            }
                            catch (Exception e2)
                            {
                                Asn1Exception.AppendContext(e2, "parkingData", "dataTypeType.parkingDataType", "parkingData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.positionDataChosen:
                            try
                            {
                                if (dataType.positionData == null)
                                {
                                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                // Position data validates itself. The null check just above covers
                                // the case where the arm was selected with a null value.
                                dataType.positionData.Validate();
                            }
                            catch (Exception e2)
                            {
                                Asn1Exception.AppendContext(e2, "positionData", "ParkingData.SearchParameters", "positionData", "SearchParameters");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.fcdDataChosen:
                            try
                            {
                                if (dataType.fcdData == null)
                                {
                                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                dataType.fcdData.Validate();
                            }
                            catch (Exception e2)
                            {
                                Asn1Exception.AppendContext(e2, "fcdData", "FloatingCarData.FloatingStation", "fcdData", "FloatingStation");
                                throw;
                            }
                            break;
                        // Reached for Unselected and for any Id value outside the five defined
                        // arms, since no arm object can be checked in either case.
                        default:
                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                }
                catch (Exception e1)
                {
                    // Adds the CHOICE-level context to any failure raised inside the selected arm,
                    // or to the null and bad-choice errors raised directly above.
                    Asn1Exception.AppendContext(e1, "dataType", "dataTypeType", "dataType", "CHOICE");
                    throw;
                }
                try
                {
                    // Absent is valid for this optional field. Only a present string is checked
                    // against the IA5String descriptor.
                    if (deviceID != null)
                    {
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(deviceID, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "deviceID", "string", "deviceID", "IA5String");
                    throw;
                }
                try
                {
                    if (gpsMode != null)
                    {
                        DataRequest.gpsModeType tmp = gpsMode.Value;
                        // Same unsigned trick as contentType, with an upper bound of 2 for the
                        // three GPS modes. For example, (gpsModeType)3 fails and (gpsModeType)(-2)
                        // becomes a huge uint and also fails.
                        if ((uint)tmp > 2u) { throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); }
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "gpsMode.Value", "gpsModeType", "gpsMode", "ENUMERATED");
                    throw;
                }
                try
                {
                    // Only the value is read here. Whether the role is one the codecs accept is
                    // decided during encoding: EncodeXer throws not_enumerated for roles its
                    // switch does not name.
                    if (vehicleType != null)
                    {
                        ITS_Application.DSRC.BasicVehicleRole tmp = vehicleType.Value;
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "vehicleType.Value", "DSRC.BasicVehicleRole", "vehicleType", "BasicVehicleRole");
                    throw;
                }
            }
            catch (Exception e1)
            {
                // The outermost handler uses an empty field path and a null field name, marking
                // the DataRequest itself as the root of the context chain.
                Asn1Exception.AppendContext(e1, "", "DataRequest", null, "DataRequest");
                throw;
            }
        }

        /// <summary>
        /// Builds a new DataRequest with the same values. Plain values and strings are assigned
        /// directly (strings are immutable, so sharing them is harmless). The nested DSRC,
        /// ParkingData and FloatingCarData objects go through CopyUtil.CopyType, and the three
        /// local sequence types are rebuilt field by field.
        /// </summary>
        public override object Copy()
        {
            DataRequest o = new DataRequest();
            o.ticketId = this.ticketId;
            if (this.dataType != null)
            {
                // A fresh holder is created so the copy never shares a dataTypeType with the
                // source. Setting an arm on it then records the same selection as the source.
                o.dataType = new dataTypeType();
                switch (this.dataType.Selected)
                {
                    case dataTypeType.Id.spatDataChosen:
                        if (this.dataType.spatData != null)
                        {
                            o.dataType.spatData = new dataTypeType.spatDataType();
                            // The CopyType result is cast back to the concrete type because the
                            // arm property needs an IntersectionReferenceID.
                            o.dataType.spatData.intersectionID = (ITS_Application.DSRC.IntersectionReferenceID)(Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DSRC.IntersectionReferenceID>(this.dataType.spatData.intersectionID));
                            o.dataType.spatData.armID = this.dataType.spatData.armID;
                        }
                        else
                        {
                            // Assigning null through the setter keeps the copy's selection equal
                            // to the source's, so a selected-but-empty arm stays that way and
                            // Equals still matches.
                            o.dataType.spatData = null;
                        }
                        break;
                    case dataTypeType.Id.prioDataChosen:
                        if (this.dataType.prioData != null)
                        {
                            o.dataType.prioData = new dataTypeType.prioDataType();
                            o.dataType.prioData.customerId = this.dataType.prioData.customerId;
                            o.dataType.prioData.vehicleId = this.dataType.prioData.vehicleId;
                        }
                        else
                        {
                            o.dataType.prioData = null;
                        }
                        break;
                    case dataTypeType.Id.parkingDataChosen:
                        if (this.dataType.parkingData != null)
                        {
                            o.dataType.parkingData = new dataTypeType.parkingDataType();
                            o.dataType.parkingData.contentType = this.dataType.parkingData.contentType;
                            o.dataType.parkingData.identifier = this.dataType.parkingData.identifier;
                            o.dataType.parkingData.eta = this.dataType.parkingData.eta;
                        }
                        else
                        {
                            o.dataType.parkingData = null;
                        }
                        break;
                    case dataTypeType.Id.positionDataChosen:
                        // Unlike the three local sequence arms, the position and floating-car arms
                        // are passed to CopyType without a null branch of their own.
                        o.dataType.positionData = (ITS_Application.ParkingData.SearchParameters)(Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ParkingData.SearchParameters>(this.dataType.positionData));
                        break;
                    case dataTypeType.Id.fcdDataChosen:
                        o.dataType.fcdData = (ITS_Application.FloatingCarData.FloatingStation)(Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.FloatingCarData.FloatingStation>(this.dataType.fcdData));
                        break;
                    default:
                        // Copying a request whose choice was never selected fails here rather than
                        // producing an empty holder, matching how Validate and the encoders treat
                        // Unselected.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            else
            {
                // A missing dataType is carried over as null instead of being rejected, so Copy
                // works on requests that would fail Validate.
                o.dataType = null;
            }
            // deviceID, gpsMode and vehicleType are a string and nullable enums, so direct
            // assignment copies them completely.
            o.deviceID = this.deviceID;
            o.gpsMode = this.gpsMode;
            o.vehicleType = this.vehicleType;
            return o;
        }

        /// <summary>
        /// Writes the request in ASN.1 value notation for display. Unlike the encoders it never
        /// rejects data: null required members print as &lt;&lt;&lt;NULL&gt;&gt;&gt;, unknown enum
        /// values print as integers, and an unselected choice prints as &lt;unknown choice&gt;.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // s stays true until a field has been written, so the first printed field gets no
                // leading comma. If ticketId is absent, dataType is the first field and starts
                // with a bare line break.
                bool s = true;
                prt.BeginConstructedValue();
                if (ticketId != null)
                {
                    prt.WriteLine();
                    s = false;
                    prt.Write("ticketId ");
                    prt.Write(ticketId.Value);
                }
                {
                    dataTypeType itm_tmp = dataType;
                    // dataType is always printed, so every optional field after it can safely
                    // start with a comma without checking s.
                    prt.WriteLine(s ? "" : ",");
                    prt.Write("dataType ");
                    if (itm_tmp == null)
                    {
                        // A visible marker in place of a missing required value, so the printout
                        // still shows the field name and where the structure is incomplete.
                        prt.Write("<<<NULL>>>");
                    }
                    else switch (itm_tmp.Selected)
                    {
                        case dataTypeType.Id.fcdDataChosen:
                            prt.Write("fcdData : ");
                            if (itm_tmp.fcdData == null)
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                                prt.PrintContent(itm_tmp.fcdData);
                            }
                            break;
                        case dataTypeType.Id.positionDataChosen:
                            prt.Write("positionData : ");
                            if (itm_tmp.positionData == null)
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                                prt.PrintContent(itm_tmp.positionData);
                            }
                            break;
                        case dataTypeType.Id.parkingDataChosen:
                            {
                                dataTypeType.parkingDataType seq_tmp = itm_tmp.parkingData;
                                prt.Write("parkingData : ");
                                if (seq_tmp == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                    // This break leaves the enclosing choice switch before
                                    // BeginConstructedValue. An empty parking arm therefore prints
                                    // only the marker, and the Begin and End calls stay balanced.
                                    break;
                                }
                                prt.BeginConstructedValue();
                                prt.WriteLine();
                                prt.Write("contentType ");
                                switch (seq_tmp.contentType)
                                {
                                    case dataTypeType.parkingDataType.contentTypeType.dpd:
                                        prt.Write("dpd");
                                        break;
                                    case dataTypeType.parkingDataType.contentTypeType.spd:
                                        prt.Write("spd");
                                        break;
                                    default:
                                        // Values outside dpd and spd print as their integer, so a
                                        // corrupted contentType of 7 appears as "contentType 7"
                                        // instead of throwing.
                                        prt.Write((int)seq_tmp.contentType);
                                        break;
                                }
                                prt.WriteLine(",");
                                prt.Write("identifier ");
                                if (seq_tmp.identifier == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                }
                                else
                                {
                                    prt.PrintString(seq_tmp.identifier);
                                }
                                // The optional eta is printed only when present, and its own comma
                                // is added first so no trailing comma is left when it is absent.
                                if (seq_tmp.eta != null)
                                {
                                    prt.WriteLine(",");
                                    prt.Write("eta ");
                                    prt.Write(seq_tmp.eta.Value);
                                }
                                prt.EndConstructedValue();
                            }
                            break;
                        case dataTypeType.Id.prioDataChosen:
                            {
                                dataTypeType.prioDataType seq_tmp = itm_tmp.prioData;
                                prt.Write("prioData : ");
                                if (seq_tmp == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                    break;
                                }
                                prt.BeginConstructedValue();
                                prt.WriteLine();
                                prt.Write("customerId ");
                                if (seq_tmp.customerId == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                }
                                else
                                {
                                    prt.PrintString(seq_tmp.customerId);
                                }
                                prt.WriteLine(",");
                                prt.Write("vehicleId ");
                                if (seq_tmp.vehicleId == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                }
                                else
                                {
                                    prt.PrintString(seq_tmp.vehicleId);
                                }
                                prt.EndConstructedValue();
                            }
                            break;
                        case dataTypeType.Id.spatDataChosen:
                            {
                                dataTypeType.spatDataType seq_tmp = itm_tmp.spatData;
                                prt.Write("spatData : ");
                                if (seq_tmp == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                    break;
                                }
                                prt.BeginConstructedValue();
                                prt.WriteLine();
                                prt.Write("intersectionID ");
                                if (seq_tmp.intersectionID == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                }
                                else
                                {
                                    prt.PrintContent(seq_tmp.intersectionID);
                                }
                                prt.WriteLine(",");
                                prt.Write("armID ");
                                if (seq_tmp.armID == null)
                                {
                                    prt.Write("<<<NULL>>>");
                                }
                                else
                                {
                                    prt.PrintString(seq_tmp.armID);
                                }
                                prt.EndConstructedValue();
                            }
                            break;
                        default:
                            // Covers Unselected or an undefined Id. Printing continues so the
                            // remaining optional fields still appear.
                            prt.Write("<unknown choice>");
                            break;
                    }
                }
                // The remaining optional fields follow the same pattern: each prints only when
                // non-null and is preceded by a comma, because dataType always comes before them.
                if (deviceID != null)
                {
                    prt.WriteLine(",");
                    prt.Write("deviceID ");
                    prt.PrintString(deviceID);
                }
                if (gpsMode != null)
                {
                    prt.WriteLine(",");
                    prt.Write("gpsMode ");
                    switch (gpsMode.Value)
                    {
                        case DataRequest.gpsModeType.real:
                            prt.Write("real");
                            break;
                        case DataRequest.gpsModeType.mock:
                            prt.Write("mock");
                            break;
                        case DataRequest.gpsModeType.unknown:
                            prt.Write("unknown");
                            break;
                        default:
                            // Values outside the three named modes print as their integer,
                            // mirroring the contentType fallback.
                            prt.Write((int)gpsMode.Value);
                            break;
                    }
                }
                if (vehicleType != null)
                {
                    prt.WriteLine(",");
                    prt.Write("vehicleType ");
                    switch (vehicleType.Value)
                    {
                        case ITS_Application.DSRC.BasicVehicleRole.basicVehicle:
                            prt.Write("basicVehicle");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.publicTransport:
                            prt.Write("publicTransport");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.specialTransport:
                            prt.Write("specialTransport");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.dangerousGoods:
                            prt.Write("dangerousGoods");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.roadWork:
                            prt.Write("roadWork");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.roadRescue:
                            prt.Write("roadRescue");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.emergency:
                            prt.Write("emergency");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.safetyCar:
                            prt.Write("safetyCar");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.none_unknown:
                            // The ASN.1 name contains a hyphen that a C# identifier cannot. The
                            // printer, EncodeXer and DecodeXer all map none_unknown to
                            // "none-unknown".
                            prt.Write("none-unknown");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.truck:
                            prt.Write("truck");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.motorcycle:
                            prt.Write("motorcycle");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.roadSideSource:
                            prt.Write("roadSideSource");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.police:
                            prt.Write("police");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.fire:
                            prt.Write("fire");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.ambulance:
                            prt.Write("ambulance");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.dot:
                            prt.Write("dot");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.transit:
                            prt.Write("transit");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.slowMoving:
                            prt.Write("slowMoving");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.stopNgo:
                            prt.Write("stopNgo");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.cyclist:
                            prt.Write("cyclist");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.pedestrian:
                            prt.Write("pedestrian");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.nonMotorized:
                            prt.Write("nonMotorized");
                            break;
                        case ITS_Application.DSRC.BasicVehicleRole.military:
                            prt.Write("military");
                            break;
                        default:
                            // Unrecognised roles print as integers. This includes the placeholder
                            // the decoders assign for unknown extension values.
                            prt.Write((int)vehicleType.Value);
                            break;
                    }
                }
                // Closes the constructed value opened at the start. Each nested sequence arm above
                // opens and closes its own pair inside it.
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // On any exception the helper's indentation is reset before rethrowing, so a
                // failure partway through a nested value does not leave later output shifted.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the request in ASN.1 PER. It first writes a four-bit presence preamble for the
        /// optional members, then each member in declaration order, then the choice index and the
        /// selected arm. Absent optional members write nothing after their preamble bit, so
        /// DecodePer must read the bits first to know which fields follow.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Presence bits are packed from the top of one byte: 0x80 ticketId, 0x40 deviceID,
                // 0x20 gpsMode, 0x10 vehicleType. For example, with ticketId and gpsMode present
                // the byte is 0xA0 and the four bits written are 1010. dataType has no bit because
                // it is always present.
                byte[] seqBits = new byte[1];
                seqBits[0] |= (ticketId != null) ? (byte)0x80 : (byte)0;
                seqBits[0] |= (deviceID != null) ? (byte)0x40 : (byte)0;
                seqBits[0] |= (gpsMode != null) ? (byte)0x20 : (byte)0;
                seqBits[0] |= (vehicleType != null) ? (byte)0x10 : (byte)0;
                // Only the first four bits of the byte are emitted, from bit offset 0. DecodePer
                // reads exactly four bits and tests the same masks, so the mask order here fixes
                // the field order on the wire.
                enc.Output.WriteBits(seqBits, 0, 4);
                try
                {
                    if (ticketId != null)
                    {
                        // ticketId is written only when its preamble bit was set above. Skipping
                        // it when absent keeps the stream aligned with what DecodePer expects.
                        enc.EncodeUnconstrainedInteger(ticketId.Value);
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "ticketId.Value", "int", "ticketId", "INTEGER");
                    throw;
                }
                try
                {
                    // Writes the choice index as Selected minus one. For example,
                    // parkingDataChosen (3) becomes 2 and fcdDataChosen (5) becomes 4. This runs
                    // before the switch, so Unselected is passed as -1 before the default case can
                    // reject it.
                    enc.Output.Write3BitInt((int)dataType.Selected - 1);

                    switch (dataType.Selected)
                    {
                        case dataTypeType.Id.spatDataChosen:
                            try
                            {
                                // c is used without a null check, so a spat arm selected with null
                                // content fails on the first field access. Validate reports that
                                // state with a clearer error.
                                dataTypeType.spatDataType c = dataType.spatData;
                                try
                                {
                                    // The nested intersection reference writes its own PER
                                    // encoding into the same stream, directly after the choice
                                    // index.
                                    enc.EncodeType(c.intersectionID);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID");
                                    throw;
                                }
                                try
                                {
                                    enc.EncodeKMCString(c.armID, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "armID", "string", "armID", "IA5String");
                                    throw;
                                }
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "spatData", "dataTypeType.spatDataType", "spatData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.prioDataChosen:
                            try
                            {
                                dataTypeType.prioDataType c = dataType.prioData;
                                try
                                {
                                    enc.EncodeKMCString(c.customerId, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "customerId", "string", "customerId", "IA5String");
                                    throw;
                                }
                                try
                                {
                                    enc.EncodeKMCString(c.vehicleId, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "vehicleId", "string", "vehicleId", "IA5String");
                                    throw;
                                }
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "prioData", "dataTypeType.prioDataType", "prioData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.parkingDataChosen:
                            try
                            {
                                dataTypeType.parkingDataType c = dataType.parkingData;
                                // The parking sequence has its own one-bit preamble for eta. It is
                                // written before contentType, even though eta's value comes last.
                                byte[] seqBits_1 = new byte[1];
                                seqBits_1[0] |= (c.eta != null) ? (byte)0x80 : (byte)0;
                                enc.Output.WriteBits(seqBits_1, 0, 1);
                                try
                                {
                                    // contentType is encoded against a fixed enumeration table.
                                    // DecodePer uses the same table, so the mapping from enum
                                    // value to wire form must stay the same on both sides.
                                    enc.EncodeEnum((int)c.contentType, _InternalMetadata.PerCodecMetaData.SortedEnum100);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "contentType", "dataTypeType.parkingDataType.contentTypeType", "contentType", "ENUMERATED");
                                    throw;
                                }
                                try
                                {
                                    enc.EncodeKMCString(c.identifier, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "identifier", "string", "identifier", "IA5String");
                                    throw;
                                }
                                try
                                {
                                    if (c.eta != null)
                                    {
                                        // eta comes after identifier, matching the order DecodePer
                                        // reads, and is skipped when its bit was clear.
                                        enc.EncodeUnconstrainedInteger(c.eta.Value);
                                    }
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "eta.Value", "int", "eta", "INTEGER");
                                    throw;
                                }
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "parkingData", "dataTypeType.parkingDataType", "parkingData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.positionDataChosen:
                            try
                            {
                                enc.EncodeType(dataType.positionData);
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "positionData", "ParkingData.SearchParameters", "positionData", "SearchParameters");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.fcdDataChosen:
                            try
                            {
                                enc.EncodeType(dataType.fcdData);
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "fcdData", "FloatingCarData.FloatingStation", "fcdData", "FloatingStation");
                                throw;
                            }
                            break;
                        default:
                            // Reached for Unselected or an undefined Id, after the minus-one index
                            // has already been written. The exception stops the encoding.
                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "dataType", "dataTypeType", "dataType", "CHOICE");
                    throw;
                }
                try
                {
                    if (deviceID != null)
                    {
                        // The optional members after the choice are each written only when their
                        // preamble bit is set, in the same order as the bits: deviceID, gpsMode,
                        // vehicleType.
                        enc.EncodeKMCString(deviceID, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "deviceID", "string", "deviceID", "IA5String");
                    throw;
                }
                try
                {
                    if (gpsMode != null)
                    {
                        // gpsMode uses its own enumeration table, separate from contentType's, so
                        // the two enumerations map to the wire independently.
                        enc.EncodeEnum((int)gpsMode.Value, _InternalMetadata.PerCodecMetaData.SortedEnum101);
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "gpsMode.Value", "gpsModeType", "gpsMode", "ENUMERATED");
                    throw;
                }
                try
                {
                    if (vehicleType != null)
                    {
                        // vehicleType is encoded as an extensible enumeration. It is given both a
                        // root table and an extension table, so a role can be found in either.
                        enc.EncodeEnumWithExtension((int)vehicleType.Value, _InternalMetadata.PerCodecMetaData.SortedEnum36, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum36);
                    }
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "vehicleType.Value", "DSRC.BasicVehicleRole", "vehicleType", "BasicVehicleRole");
                    throw;
                }
            }
            catch (Exception e1)
            {
                Asn1Exception.AppendContext(e1, "", "DataRequest", null, "DataRequest");
                throw;
            }
        }

        /// <summary>
        /// Reads the PER form written by EncodePer and overwrites every member. Absent optional
        /// members are set to null explicitly, so decoding into an object that already held values
        /// leaves none of the old values behind. dataType is replaced only after its arm decodes
        /// fully.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] seqBits = new byte[1];
                // Reads the four presence bits into the top of seqBits[0], so they can be tested
                // with the same masks EncodePer used to set them.
                dec.Input.ReadBits(seqBits, 4);
                if ((seqBits[0] & 0x80) != 0)
                {
                    try
                    {
                        // Present only when bit 0x80 was set. A failure here adds the ticketId
                        // context and aborts the whole decode.
                        ticketId = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "ticketId", "int", "ticketId", "INTEGER");
                        throw;
                    }
                }
                else
                {
                    // Clearing the field here is what makes reusing an instance for decoding safe.
                    // The same applies to deviceID, gpsMode and vehicleType below.
                    ticketId = null;
                }
                try
                {
                    // The choice is built in a new holder and assigned to dataType only once its
                    // arm decodes completely, so a failure leaves the previous dataType in place.
                    dataTypeType choice_tmp = new dataTypeType();
                    // Adds one to the decoded index to get back the Id value. For example, 0 gives
                    // spatDataChosen and 4 gives fcdDataChosen. Any other result falls to the
                    // default case.
                    switch ((dataTypeType.Id)(1 + dec.Input.Read3BitInt()))
                    {
                        case dataTypeType.Id.spatDataChosen:
                            try
                            {
                                dataTypeType.spatDataType c = new dataTypeType.spatDataType();
                                try
                                {
                                    ITS_Application.DSRC.IntersectionReferenceID t = new ITS_Application.DSRC.IntersectionReferenceID();
                                    // A fresh intersection reference is filled in by its own PER
                                    // decoding, then attached to the sequence.
                                    dec.DecodeType(t);
                                    c.intersectionID = t;
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID");
                                    throw;
                                }
                                try
                                {
                                    c.armID = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "armID", "string", "armID", "IA5String");
                                    throw;
                                }
                                // Selecting the arm only after both fields are read means the
                                // holder never records spatData as selected with half-built
                                // content.
                                choice_tmp.spatData = c;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "spatData", "dataTypeType.spatDataType", "spatData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.prioDataChosen:
                            try
                            {
                                dataTypeType.prioDataType c = new dataTypeType.prioDataType();
                                try
                                {
                                    c.customerId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "customerId", "string", "customerId", "IA5String");
                                    throw;
                                }
                                try
                                {
                                    c.vehicleId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "vehicleId", "string", "vehicleId", "IA5String");
                                    throw;
                                }
                                choice_tmp.prioData = c;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "prioData", "dataTypeType.prioDataType", "prioData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.parkingDataChosen:
                            try
                            {
                                dataTypeType.parkingDataType c = new dataTypeType.parkingDataType();
                                byte[] seqBits_1 = new byte[1];
                                // Reads the eta presence bit before any parking field. The bit is
                                // not tested until after identifier, matching where EncodePer
                                // placed eta's value.
                                dec.Input.ReadBits(seqBits_1, 1);
                                try
                                {
                                    c.contentType = (dataTypeType.parkingDataType.contentTypeType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum100);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "contentType", "dataTypeType.parkingDataType.contentTypeType", "contentType", "ENUMERATED");
                                    throw;
                                }
                                try
                                {
                                    c.identifier = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "identifier", "string", "identifier", "IA5String");
                                    throw;
                                }
                                // eta is decoded only when its bit was set, otherwise it is
                                // cleared, in the same way as the top-level optional fields.
                                if ((seqBits_1[0] & 0x80) != 0)
                                {
                                    try
                                    {
                                        c.eta = dec.DecodeUnconstrainedInteger();
                                    }
                                    catch (Exception e2)
                                    {
                                        Asn1Exception.AppendContext(e2, "eta", "int", "eta", "INTEGER");
                                        throw;
                                    }
                                }
                                else
                                {
                                    c.eta = null;
                                }
                                choice_tmp.parkingData = c;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "parkingData", "dataTypeType.parkingDataType", "parkingData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.positionDataChosen:
                            try
                            {
                                ITS_Application.ParkingData.SearchParameters t = new ITS_Application.ParkingData.SearchParameters();
                                dec.DecodeType(t);
                                choice_tmp.positionData = t;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "positionData", "ParkingData.SearchParameters", "positionData", "SearchParameters");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.fcdDataChosen:
                            try
                            {
                                ITS_Application.FloatingCarData.FloatingStation t = new ITS_Application.FloatingCarData.FloatingStation();
                                dec.DecodeType(t);
                                choice_tmp.fcdData = t;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "fcdData", "FloatingCarData.FloatingStation", "fcdData", "FloatingStation");
                                throw;
                            }
                            break;
                        default:
                            // Raises Asn1InvalidEncodingException rather than the data exception
                            // used by Validate and the encoders, marking the fault as one in the
                            // incoming bytes.
                            throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                    // Commits the fully decoded choice. From here on, dataType.Selected matches
                    // the index read from the stream.
                    dataType = choice_tmp;
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "dataType", "dataTypeType", "dataType", "CHOICE");
                    throw;
                }
                if ((seqBits[0] & 0x40) != 0)
                {
                    try
                    {
                        deviceID = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "deviceID", "string", "deviceID", "IA5String");
                        throw;
                    }
                }
                else
                {
                    deviceID = null;
                }
                if ((seqBits[0] & 0x20) != 0)
                {
                    try
                    {
                        gpsMode = (DataRequest.gpsModeType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum101);
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "gpsMode", "gpsModeType", "gpsMode", "ENUMERATED");
                        throw;
                    }
                }
                else
                {
                    gpsMode = null;
                }
                if ((seqBits[0] & 0x10) != 0)
                {
                    try
                    {
                        // The decoder returns a long. The third table supplies the value to use
                        // when the encoded role is an extension this code does not list, so
                        // unknown roles decode to a placeholder instead of failing.
                        long v_tmp = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum36, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum36, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36);
                        // The placeholder or known role is cast directly to the enum. The
                        // value-notation printer then shows an unlisted value as an integer.
                        vehicleType = (ITS_Application.DSRC.BasicVehicleRole)v_tmp;
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "vehicleType", "DSRC.BasicVehicleRole", "vehicleType", "BasicVehicleRole");
                        throw;
                    }
                }
                else
                {
                    vehicleType = null;
                }
            }
            catch (Exception e1)
            {
                Asn1Exception.AppendContext(e1, "", "DataRequest", null, "DataRequest");
                throw;
            }
        }

        /// <summary>
        /// Writes the request as XML in ASN.1 XER form. When encodeContentOnly is true the outer
        /// DataRequest tags are left out, so a caller that has already opened an element can embed
        /// this content inside it. Unlike the printer, it throws on enum values it cannot name.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // The outer tag is written only when this request is encoded on its own. Nested
                // types are called with true below because the field tag is already open.
                if (!encodeContentOnly)
                {
                    enc.StartTag("DataRequest");
                }
                if (ticketId != null)
                {
                    try
                    {
                        enc.StartTag("ticketId");
                        enc.EncodeInteger(ticketId.Value);
                        enc.EndTag("ticketId");
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "ticketId.Value", "int", "ticketId", "INTEGER");
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("dataType");
                    // Like EncodePer, this reads dataType.Selected directly, so dataType must be
                    // non-null. Unselected reaches the default case and throws.
                    switch (dataType.Selected)
                    {
                        case dataTypeType.Id.spatDataChosen:
                            try
                            {
                                dataTypeType.spatDataType c = dataType.spatData;
                                enc.StartTag("spatData");
                                try
                                {
                                    enc.StartTag("intersectionID");
                                    // Passing true makes the nested type write only its content,
                                    // since the intersectionID tag was opened just above and is
                                    // closed just after.
                                    enc.EncodeType(c.intersectionID, true);
                                    enc.EndTag("intersectionID");
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID");
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("armID");
                                    enc.EncodeString(c.armID);
                                    enc.EndTag("armID");
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "armID", "string", "armID", "IA5String");
                                    throw;
                                }
                                enc.EndTag("spatData");
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "spatData", "dataTypeType.spatDataType", "spatData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.prioDataChosen:
                            try
                            {
                                dataTypeType.prioDataType c = dataType.prioData;
                                enc.StartTag("prioData");
                                try
                                {
                                    enc.StartTag("customerId");
                                    enc.EncodeString(c.customerId);
                                    enc.EndTag("customerId");
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "customerId", "string", "customerId", "IA5String");
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("vehicleId");
                                    enc.EncodeString(c.vehicleId);
                                    enc.EndTag("vehicleId");
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "vehicleId", "string", "vehicleId", "IA5String");
                                    throw;
                                }
                                enc.EndTag("prioData");
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "prioData", "dataTypeType.prioDataType", "prioData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.parkingDataChosen:
                            try
                            {
                                dataTypeType.parkingDataType c = dataType.parkingData;
                                enc.StartTag("parkingData");
                                try
                                {
                                    enc.StartTag("contentType");
                                    switch (c.contentType)
                                    {
                                        case dataTypeType.parkingDataType.contentTypeType.dpd:
                                            enc.EncodeEnumerated("dpd");
                                            break;
                                        case dataTypeType.parkingDataType.contentTypeType.spd:
                                            enc.EncodeEnumerated("spd");
                                            break;
                                        default:
                                            // XER needs a name for every enumerated value, so a
                                            // contentType outside dpd and spd cannot be written
                                            // and fails here, while the printer would just show
                                            // the integer.
                                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                                    }
                                    enc.EndTag("contentType");
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "contentType", "dataTypeType.parkingDataType.contentTypeType", "contentType", "ENUMERATED");
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("identifier");
                                    enc.EncodeString(c.identifier);
                                    enc.EndTag("identifier");
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "identifier", "string", "identifier", "IA5String");
                                    throw;
                                }
                                if (c.eta != null)
                                {
                                    try
                                    {
                                        enc.StartTag("eta");
                                        enc.EncodeInteger(c.eta.Value);
                                        enc.EndTag("eta");
                                    }
                                    catch (Exception e2)
                                    {
                                        Asn1Exception.AppendContext(e2, "eta.Value", "int", "eta", "INTEGER");
                                        throw;
                                    }
                                }
                                enc.EndTag("parkingData");
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "parkingData", "dataTypeType.parkingDataType", "parkingData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.positionDataChosen:
                            try
                            {
                                enc.StartTag("positionData");
                                enc.EncodeType(dataType.positionData, true);
                                enc.EndTag("positionData");
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "positionData", "ParkingData.SearchParameters", "positionData", "SearchParameters");
                                throw;
                            }
                            break;
                        case dataTypeType.Id.fcdDataChosen:
                            try
                            {
                                enc.StartTag("fcdData");
                                enc.EncodeType(dataType.fcdData, true);
                                enc.EndTag("fcdData");
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "fcdData", "FloatingCarData.FloatingStation", "fcdData", "FloatingStation");
                                throw;
                            }
                            break;
                        default:
                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }
                    // Closes the dataType wrapper around the single arm element, giving a form
                    // like dataType containing spatData, which DecodeXer expects.
                    enc.EndTag("dataType");
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "dataType", "dataTypeType", "dataType", "CHOICE");
                    throw;
                }
                if (deviceID != null)
                {
                    try
                    {
                        enc.StartTag("deviceID");
                        enc.EncodeString(deviceID);
                        enc.EndTag("deviceID");
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "deviceID", "string", "deviceID", "IA5String");
                        throw;
                    }
                }
                if (gpsMode != null)
                {
                    try
                    {
                        enc.StartTag("gpsMode");
                        switch (gpsMode.Value)
                        {
                            case DataRequest.gpsModeType.real:
                                enc.EncodeEnumerated("real");
                                break;
                            case DataRequest.gpsModeType.mock:
                                enc.EncodeEnumerated("mock");
                                break;
                            case DataRequest.gpsModeType.unknown:
                                enc.EncodeEnumerated("unknown");
                                break;
                            default:
                                // As with contentType, a gpsMode with no name cannot be written as
                                // XER, so any value other than the three modes throws.
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("gpsMode");
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "gpsMode.Value", "gpsModeType", "gpsMode", "ENUMERATED");
                        throw;
                    }
                }
                if (vehicleType != null)
                {
                    try
                    {
                        enc.StartTag("vehicleType");
                        switch (vehicleType.Value)
                        {
                            case ITS_Application.DSRC.BasicVehicleRole.basicVehicle:
                                enc.EncodeEnumerated("basicVehicle");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.publicTransport:
                                enc.EncodeEnumerated("publicTransport");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.specialTransport:
                                enc.EncodeEnumerated("specialTransport");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.dangerousGoods:
                                enc.EncodeEnumerated("dangerousGoods");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.roadWork:
                                enc.EncodeEnumerated("roadWork");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.roadRescue:
                                enc.EncodeEnumerated("roadRescue");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.emergency:
                                enc.EncodeEnumerated("emergency");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.safetyCar:
                                enc.EncodeEnumerated("safetyCar");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.none_unknown:
                                // XER writes the hyphenated ASN.1 name, and DecodeXer matches that
                                // same string when reading.
                                enc.EncodeEnumerated("none-unknown");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.truck:
                                enc.EncodeEnumerated("truck");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.motorcycle:
                                enc.EncodeEnumerated("motorcycle");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.roadSideSource:
                                enc.EncodeEnumerated("roadSideSource");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.police:
                                enc.EncodeEnumerated("police");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.fire:
                                enc.EncodeEnumerated("fire");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.ambulance:
                                enc.EncodeEnumerated("ambulance");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.dot:
                                enc.EncodeEnumerated("dot");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.transit:
                                enc.EncodeEnumerated("transit");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.slowMoving:
                                enc.EncodeEnumerated("slowMoving");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.stopNgo:
                                enc.EncodeEnumerated("stopNgo");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.cyclist:
                                enc.EncodeEnumerated("cyclist");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.pedestrian:
                                enc.EncodeEnumerated("pedestrian");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.nonMotorized:
                                enc.EncodeEnumerated("nonMotorized");
                                break;
                            case ITS_Application.DSRC.BasicVehicleRole.military:
                                enc.EncodeEnumerated("military");
                                break;
                            default:
                                // A role not listed in this switch, including the placeholder from
                                // decoding an unknown extension, cannot be written as XER and
                                // raises not_enumerated.
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("vehicleType");
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "vehicleType.Value", "DSRC.BasicVehicleRole", "vehicleType", "BasicVehicleRole");
                        throw;
                    }
                }
                // Closes the outer tag only when it was opened, keeping the start and end tags
                // paired for both values of encodeContentOnly.
                if (!encodeContentOnly)
                {
                    enc.EndTag("DataRequest");
                }
            }
            catch (Exception e1)
            {
                Asn1Exception.AppendContext(e1, "", "DataRequest", null, "DataRequest");
                throw;
            }
        }

        /// <summary>
        /// Reads the XER form written by EncodeXer, expecting elements in the same order. Each
        /// absent optional member is set to null, and unknown or extra elements are rejected. When
        /// decodeContentOnly is true the outer DataRequest tags are neither expected nor consumed.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("DataRequest");
                }
                // An optional element is decoded only when its start tag comes next. Otherwise the
                // field is cleared, so decoding into an existing instance leaves no stale value.
                if (dec.HasStartTag("ticketId", false))
                {
                    try
                    {
                        ticketId = dec.DecodeInt();
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "ticketId.Value", "int", "ticketId", "INTEGER");
                        throw;
                    }
                    dec.EndTag("ticketId");
                }
                else
                {
                    ticketId = null;
                }
                // dataType is mandatory, so its start tag is required here with no presence check.
                dec.StartTag("dataType");
                try
                {
                    dataTypeType choice_tmp = new dataTypeType();
                    // Reads the next start tag without naming it and returns its name, which then
                    // picks the choice arm. An unrecognised name reaches the default case and is
                    // reported with the tag text.
                    string tag0 = dec.StartTag();
                    switch (tag0)
                    {
                        case "spatData":
                            try
                            {
                                dataTypeType.spatDataType c = new dataTypeType.spatDataType();
                                dec.StartTag("intersectionID");
                                try
                                {
                                    ITS_Application.DSRC.IntersectionReferenceID t = new ITS_Application.DSRC.IntersectionReferenceID();
                                    dec.DecodeType(t, true);
                                    c.intersectionID = t;
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID");
                                    throw;
                                }
                                dec.EndTag("intersectionID");
                                dec.StartTag("armID");
                                try
                                {
                                    c.armID = dec.DecodeString();
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "armID", "string", "armID", "IA5String");
                                    throw;
                                }
                                dec.EndTag("armID");
                                // After the last expected field any remaining child element is an
                                // error. The name of the unexpected tag is added to the message.
                                if (dec.HasMoreItems())
                                {
                                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                }
                                choice_tmp.spatData = c;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "spatData", "dataTypeType.spatDataType", "spatData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case "prioData":
                            try
                            {
                                dataTypeType.prioDataType c = new dataTypeType.prioDataType();
                                dec.StartTag("customerId");
                                try
                                {
                                    c.customerId = dec.DecodeString();
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "customerId", "string", "customerId", "IA5String");
                                    throw;
                                }
                                dec.EndTag("customerId");
                                dec.StartTag("vehicleId");
                                try
                                {
                                    c.vehicleId = dec.DecodeString();
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "vehicleId", "string", "vehicleId", "IA5String");
                                    throw;
                                }
                                dec.EndTag("vehicleId");
                                if (dec.HasMoreItems())
                                {
                                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                }
                                // As in the PER decoder, the arm is selected only after all its
                                // fields were read without error.
                                choice_tmp.prioData = c;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "prioData", "dataTypeType.prioDataType", "prioData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case "parkingData":
                            try
                            {
                                dataTypeType.parkingDataType c = new dataTypeType.parkingDataType();
                                dec.StartTag("contentType");
                                try
                                {
                                    // The enumerated value is read as the name of an empty
                                    // element, so contentType holding an empty dpd element decodes
                                    // to dpd. Only dpd and spd are accepted.
                                    string val_tmp = dec.EmptyTag();
                                    switch (val_tmp)
                                    {
                                        case "dpd":
                                            c.contentType = dataTypeType.parkingDataType.contentTypeType.dpd;
                                            break;
                                        case "spd":
                                            c.contentType = dataTypeType.parkingDataType.contentTypeType.spd;
                                            break;
                                        default:
                                            // An unknown name is rejected with the offending text
                                            // included in the message, unlike vehicleType below,
                                            // which falls back to a placeholder.
                                            throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + val_tmp + "'");
                                    }
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "contentType", "dataTypeType.parkingDataType.contentTypeType", "contentType", "ENUMERATED");
                                    throw;
                                }
                                dec.EndTag("contentType");
                                dec.StartTag("identifier");
                                try
                                {
                                    c.identifier = dec.DecodeString();
                                }
                                catch (Exception e2)
                                {
                                    Asn1Exception.AppendContext(e2, "identifier", "string", "identifier", "IA5String");
                                    throw;
                                }
                                dec.EndTag("identifier");
                                // eta is the only optional field in the parking sequence. When its
                                // tag is absent it is cleared before the check for extra items.
                                if (dec.HasStartTag("eta", false))
                                {
                                    try
                                    {
                                        c.eta = dec.DecodeInt();
                                    }
                                    catch (Exception e2)
                                    {
                                        Asn1Exception.AppendContext(e2, "eta.Value", "int", "eta", "INTEGER");
                                        throw;
                                    }
                                    dec.EndTag("eta");
                                }
                                else
                                {
                                    c.eta = null;
                                }
                                if (dec.HasMoreItems())
                                {
                                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                }
                                choice_tmp.parkingData = c;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "parkingData", "dataTypeType.parkingDataType", "parkingData", "SEQUENCE");
                                throw;
                            }
                            break;
                        case "positionData":
                            try
                            {
                                ITS_Application.ParkingData.SearchParameters t = new ITS_Application.ParkingData.SearchParameters();
                                dec.DecodeType(t, true);
                                choice_tmp.positionData = t;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "positionData", "ParkingData.SearchParameters", "positionData", "SearchParameters");
                                throw;
                            }
                            break;
                        case "fcdData":
                            try
                            {
                                ITS_Application.FloatingCarData.FloatingStation t = new ITS_Application.FloatingCarData.FloatingStation();
                                dec.DecodeType(t, true);
                                choice_tmp.fcdData = t;
                            }
                            catch (Exception e1)
                            {
                                Asn1Exception.AppendContext(e1, "fcdData", "FloatingCarData.FloatingStation", "fcdData", "FloatingStation");
                                throw;
                            }
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + tag0 + "'");
                    }
                    // Closes the arm element using the name that was read, so the closing tag must
                    // match the arm that was opened.
                    dec.EndTag(tag0);
                    // dataType is replaced only after the arm element has been fully read and
                    // closed.
                    dataType = choice_tmp;
                }
                catch (Exception e1)
                {
                    Asn1Exception.AppendContext(e1, "dataType", "dataTypeType", "dataType", "CHOICE");
                    throw;
                }
                dec.EndTag("dataType");
                if (dec.HasStartTag("deviceID", false))
                {
                    try
                    {
                        deviceID = dec.DecodeString();
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "deviceID", "string", "deviceID", "IA5String");
                        throw;
                    }
                    dec.EndTag("deviceID");
                }
                else
                {
                    deviceID = null;
                }
                if (dec.HasStartTag("gpsMode", false))
                {
                    try
                    {
                        string val_tmp = dec.EmptyTag();
                        switch (val_tmp)
                        {
                            case "real":
                                gpsMode = DataRequest.gpsModeType.real;
                                break;
                            case "mock":
                                gpsMode = DataRequest.gpsModeType.mock;
                                break;
                            case "unknown":
                                gpsMode = DataRequest.gpsModeType.unknown;
                                break;
                            default:
                                // gpsMode is not extensible, so any name other than real, mock and
                                // unknown fails the decode.
                                throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + val_tmp + "'");
                        }
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "gpsMode.Value", "gpsModeType", "gpsMode", "ENUMERATED");
                        throw;
                    }
                    dec.EndTag("gpsMode");
                }
                else
                {
                    gpsMode = null;
                }
                if (dec.HasStartTag("vehicleType", false))
                {
                    try
                    {
                        string val_tmp = dec.EmptyTag();
                        switch (val_tmp)
                        {
                            case "basicVehicle":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.basicVehicle;
                                break;
                            case "publicTransport":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.publicTransport;
                                break;
                            case "specialTransport":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.specialTransport;
                                break;
                            case "dangerousGoods":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.dangerousGoods;
                                break;
                            case "roadWork":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.roadWork;
                                break;
                            case "roadRescue":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.roadRescue;
                                break;
                            case "emergency":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.emergency;
                                break;
                            case "safetyCar":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.safetyCar;
                                break;
                            case "none-unknown":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.none_unknown;
                                break;
                            case "truck":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.truck;
                                break;
                            case "motorcycle":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.motorcycle;
                                break;
                            case "roadSideSource":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.roadSideSource;
                                break;
                            case "police":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.police;
                                break;
                            case "fire":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.fire;
                                break;
                            case "ambulance":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.ambulance;
                                break;
                            case "dot":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.dot;
                                break;
                            case "transit":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.transit;
                                break;
                            case "slowMoving":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.slowMoving;
                                break;
                            case "stopNgo":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.stopNgo;
                                break;
                            case "cyclist":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.cyclist;
                                break;
                            case "pedestrian":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.pedestrian;
                                break;
                            case "nonMotorized":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.nonMotorized;
                                break;
                            case "military":
                                vehicleType = ITS_Application.DSRC.BasicVehicleRole.military;
                                break;
                            default:
                                // vehicleType is extensible, so an unrecognised role name maps to
                                // the same placeholder the PER decoder uses rather than throwing.
                                // Note that EncodeXer cannot write that placeholder back out.
                                vehicleType = (ITS_Application.DSRC.BasicVehicleRole)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36;
                                break;
                        }
                    }
                    catch (Exception e1)
                    {
                        Asn1Exception.AppendContext(e1, "vehicleType.Value", "DSRC.BasicVehicleRole", "vehicleType", "BasicVehicleRole");
                        throw;
                    }
                    dec.EndTag("vehicleType");
                }
                else
                {
                    vehicleType = null;
                }
                // Any element left after vehicleType is unknown and rejected. This also catches
                // optional elements that appear out of order, since each optional check above
                // looks only at the next tag.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("DataRequest");
                }
            }
            catch (Asn1Exception e1)
            {
                // This handler catches only Asn1Exception and its subtypes, so only those
                // exceptions get the DataRequest root context added before being rethrown.
                Asn1Exception.AppendContext(e1, "", "DataRequest", null, "DataRequest");
                throw;
            }
        }
    } // end of class DataRequest
} // end of namespace ITS_Application.ClientDispatcher
#pragma warning restore  1591
