/*
 * Holds one detector report: a required identifier, state and duration, plus five optional vehicle
 * and detector fields. It validates ranges and enum membership, compares and copies by value, and
 * prints ASN.1 value notation. It also converts to and from PER bits and XML through the encoder
 * and decoder objects passed in. Every codec method walks the fields in declaration order, and
 * EncodePer and DecodePer share a five-bit presence map whose bit positions must match. Decoders
 * overwrite this instance in place and set absent optional fields to null. Errors get field and
 * type names added by AppendContext before being rethrown, so a message traces the path to the bad
 * field.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Internal = Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU {
///
///<summary>
///<para>
///App-TLC-FIQ-CommunicationPDU.DetectorState
///<code>
///DetectorState ::= {
///  detectorId     IA5String,
///  currentState   ENUMERATED  {occupied, free, fault, unknown},
///  stateDuration  INTEGER     {start(0), oneDecisecondSinceStart(1), durable(1023)} (0..1023),
///  vehicleSpeed   SpeedValue  OPTIONAL,
///  vehicleLength  INTEGER     (1..1023)     OPTIONAL,
///  vehicleClass   VehicleClass  OPTIONAL,
///  faultState     ENUMERATED  { none, overlyActive, inactive, flutter, hardwareFailure} OPTIONAL,
///  operationalMode  ENUMERATED  { trafficDependent, manualOverride, manualOff, illegalMode } OPTIONAL
///}
///</code>
///</para>
///</summary>
///
[Serializable]
[DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="DetectorState")]
public class DetectorState : Lanviria.Asn1.BaseType
{
    /// <summary>
    /// Required identifier. Validate rejects null, and both Validate and the PER string codec check
    /// the content against the shared S0 metadata, so the permitted characters and length come from
    /// there rather than from this class.
    /// </summary>
    [DataMember(Name="detectorId", IsRequired=true)]
    public string detectorId{ get; set; }
    
    
    /// <summary>
    /// State reported by the detector, with integers 0 to 3 in declaration order. PER passes the
    /// integer to EncodeEnum with the SortedEnum79 table and casts the decoded integer back, so
    /// renumbering members changes the wire form. XER and value notation use their own literal
    /// names in switch statements, not these EnumMember strings, so a rename must be made in each
    /// place.
    /// </summary>
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="currentStateType")]
    [Serializable]
    public enum currentStateType
    {
        [EnumMember(Value = "occupied")]
        occupied = 0,
        [EnumMember(Value = "free")]
        free = 1,
        [EnumMember(Value = "fault")]
        fault = 2,
        [EnumMember(Value = "unknown")]
        unknown = 3
    }
    
    /// <summary>
    /// Required. An integer outside 0 to 3 can be cast in and stored. Validate and EncodeXer then
    /// throw, while PrintAsn1ValueNotation writes it as a bare number.
    /// </summary>
    [DataMember(Name="currentState", IsRequired=true)]
    public DetectorState.currentStateType currentState{ get; set; }
    
    /// <summary>
    /// Named points of the stateDuration range. Within this class they appear only in
    /// PrintAsn1ValueNotation, which prints 0, 1 and 1023 by these names and any other value as a
    /// number. The property itself stays a plain int.
    /// </summary>
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="stateDurationNumbers")]
    [Serializable]
    public enum stateDurationNumbers
    {
        [EnumMember(Value = "start")]
        start = 0,
        [EnumMember(Value = "oneDecisecondSinceStart")]
        oneDecisecondSinceStart = 1,
        [EnumMember(Value = "durable")]
        durable = 1023
    }
    
    /// <summary>
    /// Required and kept between 0 and 1023 inclusive. Validate enforces both bounds, and PER
    /// encodes it with a width argument of 10, since 1023 is 2 to the 10th minus 1, the largest
    /// 10-bit value.
    /// </summary>
    [DataMember(Name="stateDuration", IsRequired=true)]
    public int stateDuration{ get; set; }
    
    
    /// <summary>
    /// Optional; null means absent and clears presence bit 7 in EncodePer. A present value must lie
    /// in 0 to 16383, which is 2 to the 14th minus 1, so PER encodes it with width 14. Value
    /// notation prints 0, 1 and 16383 by name.
    /// </summary>
    [DataMember(Name="vehicleSpeed")]
    public int? vehicleSpeed{ get; set; }
    
    
    /// <summary>
    /// Optional, 1 to 1023 per Validate. PER sends the value minus 1 with width 10, so a stored 1
    /// travels as 0 and 1023 as 1022. Value notation prints 1, 1022 and 1023 by name.
    /// </summary>
    [DataMember(Name="vehicleLength")]
    public int? vehicleLength{ get; set; }
    
    
    /// <summary>
    /// Optional category from VehicleClass. Validate, PrintAsn1ValueNotation, EncodeXer and
    /// DecodeXer each list its ten members by name, and PER uses the SortedEnum80 table. Adding a
    /// member means updating all of those.
    /// </summary>
    [DataMember(Name="vehicleClass")]
    public VehicleClass? vehicleClass{ get; set; }
    
    /// <summary>
    /// Optional detector fault reason, integers 0 to 4 in declaration order. PER pairs it with the
    /// SortedEnum81 table.
    /// </summary>
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="faultStateType")]
    [Serializable]
    public enum faultStateType
    {
        [EnumMember(Value = "none")]
        none = 0,
        [EnumMember(Value = "overlyActive")]
        overlyActive = 1,
        [EnumMember(Value = "inactive")]
        inactive = 2,
        [EnumMember(Value = "flutter")]
        flutter = 3,
        [EnumMember(Value = "hardwareFailure")]
        hardwareFailure = 4
    }
    
    /// <summary>
    /// Null means absent and clears presence bit 4. A non-null value outside the five members fails
    /// Validate and EncodeXer.
    /// </summary>
    [DataMember(Name="faultState")]
    public DetectorState.faultStateType? faultState{ get; set; }
    
    /// <summary>
    /// Optional operating mode, integers 0 to 3. PER pairs it with the SortedEnum82 table.
    /// </summary>
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="operationalModeType")]
    [Serializable]
    public enum operationalModeType
    {
        [EnumMember(Value = "trafficDependent")]
        trafficDependent = 0,
        [EnumMember(Value = "manualOverride")]
        manualOverride = 1,
        [EnumMember(Value = "manualOff")]
        manualOff = 2,
        [EnumMember(Value = "illegalMode")]
        illegalMode = 3
    }
    
    /// <summary>
    /// Null means absent and clears presence bit 3, the last of the five presence bits.
    /// </summary>
    [DataMember(Name="operationalMode")]
    public DetectorState.operationalModeType? operationalMode{ get; set; }
    
    /// <summary>
    /// Value equality over all eight properties. Objects of different runtime types are never
    /// equal, even a subclass holding the same values, because GetType is compared exactly. Two
    /// absent optional fields count as equal; absent against present is unequal.
    /// </summary>
    public override bool Equals(object right)
    {
        // A null argument never equals an existing instance.
        if (right == null)
        {
            return false;
        }
        // The same reference skips the field-by-field walk.
        if (object.ReferenceEquals(this, right))
        {
            return true;
        }
        // The exact type match guarantees the cast below succeeds.
        if (this.GetType() != right.GetType())
        {
            return false;
        }
        DetectorState other = (DetectorState)right;
        // string.Equals(object) compares ordinally. Two null identifiers are equal, and one null
        // against a non-null is unequal.
        if (detectorId != null)
        {
            if (!this.detectorId.Equals(other.detectorId))
            {
                return false;
            }
        }
        else if (other.detectorId != null)
        {
            return false;
        }
        // Required enum and int fields have no absent state, so a plain value comparison suffices.
        if (this.currentState != other.currentState)
        {
            return false;
        }
        if (this.stateDuration != other.stateDuration)
        {
            return false;
        }
        // For each nullable field, present here means the lifted != compares values and also
        // returns true when the other side is null. Absent here fails only if the other side is
        // present.
        if (this.vehicleSpeed != null)
        {
            if (this.vehicleSpeed != other.vehicleSpeed)
            {
                return false;
            }
        }
        else if (other.vehicleSpeed != null)
        {
            return false;
        }
        if (this.vehicleLength != null)
        {
            if (this.vehicleLength != other.vehicleLength)
            {
                return false;
            }
        }
        else if (other.vehicleLength != null)
        {
            return false;
        }
        if (this.vehicleClass != null)
        {
            if (this.vehicleClass != other.vehicleClass)
            {
                return false;
            }
        }
        else if (other.vehicleClass != null)
        {
            return false;
        }
        if (this.faultState != null)
        {
            if (this.faultState != other.faultState)
            {
                return false;
            }
        }
        else if (other.faultState != null)
        {
            return false;
        }
        if (this.operationalMode != null)
        {
            if (this.operationalMode != other.operationalMode)
            {
                return false;
            }
        }
        else if (other.operationalMode != null)
        {
            return false;
        }
        // Reached only when all eight fields match.
        return true;
    }
    
    /// <summary>
    /// Combines the type hash with every present field by XOR, so objects equal under Equals hash
    /// alike. They share a type and identical field values, and absent fields contribute nothing on
    /// either side.
    /// </summary>
    public override int GetHashCode()
    {
        // Starting from the type hash mirrors the exact type test in Equals.
        int hash_ = this.GetType().GetHashCode();
        if (this.detectorId != null)
        {
            hash_ ^= this.detectorId.GetHashCode();
        }
        // XOR lets equal contributions cancel. For example, currentState free (underlying 1) and
        // stateDuration 1 each add 1, and 1 XOR 1 is 0. That only produces collisions, which
        // Equals then separates.
        hash_ ^= this.currentState.GetHashCode();
        hash_ ^= this.stateDuration.GetHashCode();
        if (this.vehicleSpeed != null)
        {
            hash_ ^= this.vehicleSpeed.GetHashCode();
        }
        if (this.vehicleLength != null)
        {
            hash_ ^= this.vehicleLength.GetHashCode();
        }
        if (this.vehicleClass != null)
        {
            hash_ ^= this.vehicleClass.GetHashCode();
        }
        if (this.faultState != null)
        {
            hash_ ^= this.faultState.GetHashCode();
        }
        if (this.operationalMode != null)
        {
            hash_ ^= this.operationalMode.GetHashCode();
        }
        return hash_;
    }
    
    /// <summary>
    /// Returns the fixed type name, the same literal used for the outer XML tag and the type level
    /// of error context in this class.
    /// </summary>
    public override string GetAsn1TypeName()
    {
        return "DetectorState";
    }
    
    /// <summary>
    /// Checks every field against its constraint without changing anything, in declaration order,
    /// throwing at the first violation. With several bad fields, only the first is reported. Each
    /// field's check has its own try, whose catch adds the field and ASN.1 type names and rethrows
    /// with throw, keeping the original stack trace. The outer try then adds the DetectorState
    /// level.
    /// </summary>
    public override void Validate()
    {
        try
        {
        try
        {
            {
                // detectorId is the only reference-type field and is required, so null is rejected
                // before its content is checked.
                if (detectorId == null)
                {
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                }
                // Uses the same S0 metadata passed to EncodeKMCString in EncodePer, so Validate
                // and PER encoding apply one string rule.
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(detectorId, _InternalMetadata.CommonMetaData.S0);
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "detectorId", "string", "detectorId", "IA5String", false);
            throw;
        }
        try
        {
            {
                // A C# enum can hold any integer through a cast, so this switch confirms the value
                // is one of the four named members. For instance, (currentStateType)7 reaches
                // default and throws.
                switch (this.currentState)
                {
                    case currentStateType.occupied:
                        break;
                    case currentStateType.free:
                        break;
                    case currentStateType.fault:
                        break;
                    case currentStateType.unknown:
                        break;
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                }
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "currentState", "currentStateType", "currentState", "ENUMERATED", false);
            throw;
        }
        try
        {
            {
                // Two separate bounds checks raise the same range exception: -1 fails the first,
                // 1024 the second, and 0 and 1023 both pass.
                if (this.stateDuration < (int)(0))
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                }
                if (this.stateDuration > (int)(1023))
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                }
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "stateDuration", "int", "stateDuration", "INTEGER", false);
            throw;
        }
        try
        {
            {
                // Absent optional fields have no constraint; only present values are range
                // checked.
                if (this.vehicleSpeed != null)
                {
                    if ((int)this.vehicleSpeed < (int)(0))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                    // 16383 is the upper bound that the width 14 in EncodePer is sized for.
                    if ((int)this.vehicleSpeed > (int)(16383))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                }
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleSpeed.Value", "int", "vehicleSpeed", "SpeedValue", false);
            throw;
        }
        try
        {
            {
                if (this.vehicleLength != null)
                {
                    // The lower bound is 1, not 0, which is why EncodePer subtracts 1 before
                    // encoding.
                    if ((int)this.vehicleLength < (int)(1))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                    if ((int)this.vehicleLength > (int)(1023))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                }
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleLength.Value", "int", "vehicleLength", "VehicleLengthValue", false);
            throw;
        }
        try
        {
            {
                // Same membership test as currentState, over the ten VehicleClass members.
                if (this.vehicleClass != null)
                {
                    switch (this.vehicleClass)
                    {
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.truck:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.truckWithTrailer:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.motorBicycle:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.car:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.carWithTrailer:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.van:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.coach:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.tractorTrailer:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.other:
                            break;
                        case ITS_Application.App_TLC_FIQ_CommunicationPDU.VehicleClass.unavailable:
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleClass.Value", "App_TLC_FIQ_CommunicationPDU.VehicleClass", "vehicleClass", "VehicleClass", false);
            throw;
        }
        try
        {
            {
                // Five named fault values are accepted; any other integer cast into the nullable
                // enum throws.
                if (this.faultState != null)
                {
                    switch (this.faultState)
                    {
                        case faultStateType.none:
                            break;
                        case faultStateType.overlyActive:
                            break;
                        case faultStateType.inactive:
                            break;
                        case faultStateType.flutter:
                            break;
                        case faultStateType.hardwareFailure:
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "faultState.Value", "faultStateType", "faultState", "ENUMERATED", false);
            throw;
        }
        try
        {
            {
                // Last field checked; returning normally after it means every field met its
                // constraint.
                if (this.operationalMode != null)
                {
                    switch (this.operationalMode)
                    {
                        case operationalModeType.trafficDependent:
                            break;
                        case operationalModeType.manualOverride:
                            break;
                        case operationalModeType.manualOff:
                            break;
                        case operationalModeType.illegalMode:
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "operationalMode.Value", "operationalModeType", "operationalMode", "ENUMERATED", false);
            throw;
        }
        }
        catch (Exception _e)
        {
            // Adds the enclosing type level, with an empty field path, to any error from the field
            // checks above.
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "DetectorState", null, "DetectorState", false);
            throw;
        }
    }
    
    /// <summary>
    /// Builds a new instance with every property assigned from this one. All fields are value types
    /// or nullable value types except detectorId, whose string reference is shared. .NET strings
    /// are immutable, so later property changes on either object never affect the other.
    /// </summary>
    public override object Copy()
    {
        return new DetectorState()
        {
            detectorId = this.detectorId, 
            currentState = this.currentState, 
            stateDuration = this.stateDuration, 
            vehicleSpeed = this.vehicleSpeed, 
            vehicleLength = this.vehicleLength, 
            vehicleClass = this.vehicleClass, 
            faultState = this.faultState, 
            operationalMode = this.operationalMode
        };
    }
    
    /// <summary>
    /// Writes the value in ASN.1 value notation through the helper. Required fields are always
    /// written and optional ones only when non-null. Each field after the first is preceded by a
    /// comma and line break, so the last field written has no trailing comma whichever optionals
    /// are absent. Unlike EncodeXer, enum values outside the named members print as numbers instead
    /// of throwing, so an object that fails Validate can still be printed.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
    try
    {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("detectorId ");
        // Null is shown as a marker, so printing does not stop on an object that Validate would
        // reject.
        if (detectorId == null)
        {
            prt.Write("<<<NULL>>>");
        }
        else
        {
            prt.PrintString(this.detectorId);
        }
        prt.WriteLine(",");
        prt.Write("currentState ");
        switch (currentState)
        {
            case currentStateType.occupied:
                prt.Write("occupied");
                break;
            case currentStateType.free:
                prt.Write("free");
                break;
            case currentStateType.fault:
                prt.Write("fault");
                break;
            case currentStateType.unknown:
                prt.Write("unknown");
                break;
            // Cast values outside the enum print as their integer, for example 7.
            default:
                prt.Write((int)this.currentState);
                break;
        }
        prt.WriteLine(",");
        prt.Write("stateDuration ");
        // Named numbers print by name: 1 prints oneDecisecondSinceStart, while 500 prints 500.
        switch (((int)stateDuration))
        {
            case (int)stateDurationNumbers.start:
                prt.Write("start");
                break;
            case (int)stateDurationNumbers.oneDecisecondSinceStart:
                prt.Write("oneDecisecondSinceStart");
                break;
            case (int)stateDurationNumbers.durable:
                prt.Write("durable");
                break;
            default:
                prt.Write(this.stateDuration);
                break;
        }
        if (vehicleSpeed != null)
        {
            // The separator for the previous field is written only when this field will be
            // printed.
            prt.WriteLine(",");
            prt.Write("vehicleSpeed ");
            // Speeds 0, 1 and 16383 print by the names below; any other speed, such as 250, prints
            // as a number.
            switch ((int)this.vehicleSpeed)
            {
                case 0:
                    prt.Write("standstill");
                    break;
                case 1:
                    prt.Write("oneCentimeterPerSec");
                    break;
                case 16383:
                    prt.Write("unavailable");
                    break;
                default:
                    prt.Write((int)this.vehicleSpeed);
                    break;
            }
        }
        if (vehicleLength != null)
        {
            prt.WriteLine(",");
            prt.Write("vehicleLength ");
            // Prints the stored length, not the minus-1 PER form; 1 prints tenCentimeters, while 2
            // prints as 2.
            switch ((int)vehicleLength)
            {
                case 1:
                    prt.Write("tenCentimeters");
                    break;
                case 1022:
                    prt.Write("outOfRange");
                    break;
                case 1023:
                    prt.Write("unavailable");
                    break;
                default:
                    prt.Write((int)this.vehicleLength);
                    break;
            }
        }
        if (vehicleClass != null)
        {
            prt.WriteLine(",");
            prt.Write("vehicleClass ");
            switch (this.vehicleClass)
            {
                case VehicleClass.truck:
                    prt.Write("truck");
                    break;
                case VehicleClass.truckWithTrailer:
                    prt.Write("truckWithTrailer");
                    break;
                case VehicleClass.motorBicycle:
                    prt.Write("motorBicycle");
                    break;
                case VehicleClass.car:
                    prt.Write("car");
                    break;
                case VehicleClass.carWithTrailer:
                    prt.Write("carWithTrailer");
                    break;
                case VehicleClass.van:
                    prt.Write("van");
                    break;
                case VehicleClass.coach:
                    prt.Write("coach");
                    break;
                case VehicleClass.tractorTrailer:
                    prt.Write("tractorTrailer");
                    break;
                case VehicleClass.other:
                    prt.Write("other");
                    break;
                case VehicleClass.unavailable:
                    prt.Write("unavailable");
                    break;
                default:
                    prt.Write((int)this.vehicleClass);
                    break;
            }
        }
        if (faultState != null)
        {
            prt.WriteLine(",");
            prt.Write("faultState ");
            switch (this.faultState)
            {
                case faultStateType.none:
                    prt.Write("none");
                    break;
                case faultStateType.overlyActive:
                    prt.Write("overlyActive");
                    break;
                case faultStateType.inactive:
                    prt.Write("inactive");
                    break;
                case faultStateType.flutter:
                    prt.Write("flutter");
                    break;
                case faultStateType.hardwareFailure:
                    prt.Write("hardwareFailure");
                    break;
                default:
                    prt.Write((int)this.faultState);
                    break;
            }
        }
        if (operationalMode != null)
        {
            prt.WriteLine(",");
            prt.Write("operationalMode ");
            switch (this.operationalMode)
            {
                case operationalModeType.trafficDependent:
                    prt.Write("trafficDependent");
                    break;
                case operationalModeType.manualOverride:
                    prt.Write("manualOverride");
                    break;
                case operationalModeType.manualOff:
                    prt.Write("manualOff");
                    break;
                case operationalModeType.illegalMode:
                    prt.Write("illegalMode");
                    break;
                default:
                    prt.Write((int)this.operationalMode);
                    break;
            }
        }
        // Closes the structure opened by BeginConstructedValue at the start.
        prt.EndConstructedValue();
    }
    catch(Exception) {prt.ResetIndent();
    throw;
    }
    }
    
    /// <summary>
    /// Writes the PER form in a fixed order: one leading bit, five presence bits, the three
    /// required fields, then the present optional fields in declaration order. DecodePer reads
    /// exactly this order, so any change to field order, bit positions or widths must be made in
    /// both methods. Range checks are repeated here, so encoding an unvalidated object fails
    /// instead of writing a value outside its width.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
    try
    {
        // Always false here. DecodePer treats true in this leading bit as a sign that further
        // content follows the last optional field, which it reads and skips.
        bool optionalsOnly = false;
        byte[] pdu = new byte[1];
        enc.Output.WriteBool(optionalsOnly);
        // Presence bits fill pdu[0] from the top, vehicleSpeed at bit 7 down to operationalMode at
        // bit 3. With vehicleSpeed and faultState present, the byte is 0x90 (binary 10010000) and
        // the five bits written are 10010.
        pdu[0] |= (byte)(this.vehicleSpeed != null ? 1 << 7 : 0);
        pdu[0] |= (byte)(this.vehicleLength != null ? 1 << 6 : 0);
        pdu[0] |= (byte)(this.vehicleClass != null ? 1 << 5 : 0);
        pdu[0] |= (byte)(this.faultState != null ? 1 << 4 : 0);
        pdu[0] |= (byte)(this.operationalMode != null ? 1 << 3 : 0);
        // Only five bits of the byte are written; bits 2 to 0 of pdu[0] are never set.
        enc.Output.WriteBits(pdu, (int)0, (int)5);
        try
        {
            // Required fields have no presence bit; their values always follow the presence bits.
            enc.EncodeKMCString(this.detectorId, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "detectorId", "string", "detectorId", "IA5String", false);
            throw;
        }
        try
        {
            // The enum goes out as its underlying integer together with SortedEnum79, the same
            // table DecodeEnum uses to read it back.
            enc.EncodeEnum((int)this.currentState, _InternalMetadata.PerCodecMetaData.SortedEnum79);
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "currentState", "currentStateType", "currentState", "ENUMERATED", false);
            throw;
        }
        try
        {
            // A negative value, or one whose BitCount exceeds the width of 10, throws with the
            // value appended to the message before anything is written.
            if (enc.BitCount(this.stateDuration) > 10 || this.stateDuration < 0)
            {
                throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + this.stateDuration);
            }
            enc.EncodeConstrainedInteger(this.stateDuration, 10);
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "stateDuration", "int", "stateDuration", "INTEGER", false);
            throw;
        }
        try
        {
            if(this.vehicleSpeed != null) {
                // Same pattern with width 14, matching the 0 to 16383 range checked by Validate.
                if (enc.BitCount((int)(this.vehicleSpeed)) > 14 || (int)this.vehicleSpeed < 0)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleSpeed);
                }
                enc.EncodeConstrainedInteger((int)this.vehicleSpeed, 14);
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleSpeed.Value", "int", "vehicleSpeed", "SpeedValue", false);
            throw;
        }
        try
        {
            if(this.vehicleLength != null) {
                // The offset is applied before the width test, so the test runs on the value minus
                // 1. A stored 0 is caught by the separate lower-bound test.
                if (enc.BitCount((int)(vehicleLength - 1)) > 10 || (int)this.vehicleLength < 1)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleLength);
                }
                enc.EncodeConstrainedInteger((int)(this.vehicleLength - 1), 10);
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleLength.Value", "int", "vehicleLength", "VehicleLengthValue", false);
            throw;
        }
        try
        {
            if(this.vehicleClass != null) {
                // Optional enums are written only when present; their presence bit has already
                // told the decoder whether to expect them.
                enc.EncodeEnum((int)this.vehicleClass, _InternalMetadata.PerCodecMetaData.SortedEnum80);
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleClass.Value", "App_TLC_FIQ_CommunicationPDU.VehicleClass", "vehicleClass", "VehicleClass", false);
            throw;
        }
        try
        {
            if(this.faultState != null) {
                enc.EncodeEnum((int)this.faultState, _InternalMetadata.PerCodecMetaData.SortedEnum81);
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "faultState.Value", "faultStateType", "faultState", "ENUMERATED", false);
            throw;
        }
        try
        {
            if(this.operationalMode != null) {
                enc.EncodeEnum((int)this.operationalMode, _InternalMetadata.PerCodecMetaData.SortedEnum82);
            }
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "operationalMode.Value", "operationalModeType", "operationalMode", "ENUMERATED", false);
            throw;
        }
        }
        catch (Exception _e)
        {
            // Adds the enclosing type level to errors from any field above.
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "DetectorState", null, "DetectorState", false);
            throw;
		}
    }
    
    /// <summary>
    /// Reads the PER form into this instance's properties in the order EncodePer writes it. Each
    /// optional field is set to null when its presence bit is clear, so decoding into a reused
    /// object leaves no stale values. If an exception is thrown partway, fields already read keep
    /// their new values and later ones keep their old ones. No range tests appear in this method;
    /// Validate holds those rules.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
    try
    {
    // Read first because the encoder writes it first, but acted on only after every field has been
    // read.
    bool optionalsOnly = dec.Input.ReadBool();
    byte[] pdu = new byte[1];
    // The five presence bits fill the top of pdu[0], so the encoder's masks, 1 << 7 down to 1 <<
    // 3, test them.
    dec.Input.ReadBits(pdu, 5);
    try
    {
        detectorId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
    }
    catch (Exception _e)
    {
        Lanviria.Asn1.Asn1Exception.AppendContext(_e, "detectorId", "string", "detectorId", "IA5String", false);
        throw;
    }
    try
    {
        currentState = ((currentStateType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum79));
    }
    catch (Exception _e)
    {
        Lanviria.Asn1.Asn1Exception.AppendContext(_e, "currentState", "currentStateType", "currentState", "ENUMERATED", false);
        throw;
    }
    try
    {
        // The second argument differs by field: 0 here and for vehicleSpeed, and 1 for
        // vehicleLength, whose encoder subtracted 1 before writing.
        stateDuration = dec.DecodeConstrainedInteger(10, (int)(0));
    }
    catch (Exception _e)
    {
        Lanviria.Asn1.Asn1Exception.AppendContext(_e, "stateDuration", "int", "stateDuration", "INTEGER", false);
        throw;
    }
    // Presence bits 10010, for example, restore vehicleSpeed and faultState and set the other
    // three optional fields to null.
    if ((pdu[0] & (int)(1 << 7)) != 0)
    {
        try
        {
            vehicleSpeed = dec.DecodeConstrainedInteger(14, (int)(0));
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleSpeed", "int", "vehicleSpeed", "SpeedValue", false);
            throw;
        }
    }
    else
    {
        // Explicit null, so an earlier decode into this object leaves no speed behind.
        vehicleSpeed = null;
    }
    if ((pdu[0] & (int)(1 << 6)) != 0)
    {
        try
        {
            // Uses 1 where the other integers use 0, matching the minus 1 applied in EncodePer.
            vehicleLength = dec.DecodeConstrainedInteger(10, (int)(1));
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleLength", "int", "vehicleLength", "VehicleLengthValue", false);
            throw;
        }
    }
    else
    {
        vehicleLength = null;
    }
    if ((pdu[0] & (int)(1 << 5)) != 0)
    {
        try
        {
            vehicleClass = ((VehicleClass)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum80));
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleClass", "App_TLC_FIQ_CommunicationPDU.VehicleClass", "vehicleClass", "VehicleClass", false);
            throw;
        }
    }
    else
    {
        vehicleClass = null;
    }
    if ((pdu[0] & (int)(1 << 4)) != 0)
    {
        try
        {
            faultState = ((faultStateType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum81));
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "faultState", "faultStateType", "faultState", "ENUMERATED", false);
            throw;
        }
    }
    else
    {
        faultState = null;
    }
    if ((pdu[0] & (int)(1 << 3)) != 0)
    {
        try
        {
            operationalMode = ((operationalModeType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum82));
        }
        catch (Exception _e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "operationalMode", "operationalModeType", "operationalMode", "ENUMERATED", false);
            throw;
        }
    }
    else
    {
        operationalMode = null;
    }
    // Content after the last optional field is read through its preamble and discarded, so it is
    // consumed rather than left in the input.
    if (optionalsOnly == true)
    {
    // Skip unknown extensions
    int numberOfBits;
    byte[] content = dec.DecodeExtensionPreamble(out numberOfBits);
    dec.SkipUnknownExtensions(content, numberOfBits, 0);
    }
        }
        catch (Exception _e)
        {
            // Adds the enclosing type level to any error raised while decoding.
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "DetectorState", null, "DetectorState", false);
            throw;
        }
    }
    
    /// <summary>
    /// Writes the XML form: an optional outer DetectorState element, then one element per field in
    /// declaration order, with absent optional fields omitted entirely. Integers are written as
    /// numbers and enums as named values; an enum outside its named members throws here. With
    /// encodeContentOnly true, the outer start and end tags are skipped and only the field elements
    /// are written.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
            {
                enc.StartTag("DetectorState");
            }
            try
            {
                // Each required field is written inside its own start and end tag, with no
                // presence test.
                enc.StartTag("detectorId");
                enc.EncodeString(detectorId);
                enc.EndTag("detectorId");
            }
            catch (Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "detectorId", "string", "detectorId", "IA5String", false);
                throw;
            }
            try
            {
                enc.StartTag("currentState");
                // Each enum becomes a named value through EncodeEnumerated. These names must match
                // the strings DecodeXer switches on, or a round trip fails.
                switch (currentState)
                {
                    case currentStateType.occupied:
                        enc.EncodeEnumerated("occupied", false);
                        break;
                    case currentStateType.free:
                        enc.EncodeEnumerated("free", false);
                        break;
                    case currentStateType.fault:
                        enc.EncodeEnumerated("fault", false);
                        break;
                    case currentStateType.unknown:
                        enc.EncodeEnumerated("unknown", false);
                        break;
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("currentState");
            }
            catch (Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "currentState", "currentStateType", "currentState", "ENUMERATED", false);
                throw;
            }
            try
            {
                enc.StartTag("stateDuration");
                // Widened to long for the encoder. Unlike EncodePer, no range test runs before
                // this write; Validate is where the 0 to 1023 bound is checked.
                enc.EncodeInteger((long)stateDuration);
                enc.EndTag("stateDuration");
            }
            catch (Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "stateDuration", "int", "stateDuration", "INTEGER", false);
                throw;
            }
            if(this.vehicleSpeed != null)
            {
                try
                {
                    enc.StartTag("vehicleSpeed");
                    enc.EncodeInteger((long)this.vehicleSpeed);
                    enc.EndTag("vehicleSpeed");
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleSpeed.Value", "int", "vehicleSpeed", "SpeedValue", false);
                    throw;
                }
            }
            if(this.vehicleLength != null)
            {
                try
                {
                    enc.StartTag("vehicleLength");
                    // The stored length is written, not the minus-1 PER form, so 1 appears as 1.
                    enc.EncodeInteger((long)this.vehicleLength);
                    enc.EndTag("vehicleLength");
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleLength.Value", "int", "vehicleLength", "VehicleLengthValue", false);
                    throw;
                }
            }
            if(this.vehicleClass != null)
            {
                try
                {
                    enc.StartTag("vehicleClass");
                    // Ten names, the same set DecodeXer accepts for vehicleClass.
                    switch (vehicleClass)
                    {
                        case VehicleClass.truck:
                            enc.EncodeEnumerated("truck", false);
                            break;
                        case VehicleClass.truckWithTrailer:
                            enc.EncodeEnumerated("truckWithTrailer", false);
                            break;
                        case VehicleClass.motorBicycle:
                            enc.EncodeEnumerated("motorBicycle", false);
                            break;
                        case VehicleClass.car:
                            enc.EncodeEnumerated("car", false);
                            break;
                        case VehicleClass.carWithTrailer:
                            enc.EncodeEnumerated("carWithTrailer", false);
                            break;
                        case VehicleClass.van:
                            enc.EncodeEnumerated("van", false);
                            break;
                        case VehicleClass.coach:
                            enc.EncodeEnumerated("coach", false);
                            break;
                        case VehicleClass.tractorTrailer:
                            enc.EncodeEnumerated("tractorTrailer", false);
                            break;
                        case VehicleClass.other:
                            enc.EncodeEnumerated("other", false);
                            break;
                        case VehicleClass.unavailable:
                            enc.EncodeEnumerated("unavailable", false);
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("vehicleClass");
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleClass.Value", "App_TLC_FIQ_CommunicationPDU.VehicleClass", "vehicleClass", "VehicleClass", false);
                    throw;
                }
            }
            if(this.faultState != null)
            {
                try
                {
                    enc.StartTag("faultState");
                    switch (faultState)
                    {
                        case faultStateType.none:
                            enc.EncodeEnumerated("none", false);
                            break;
                        case faultStateType.overlyActive:
                            enc.EncodeEnumerated("overlyActive", false);
                            break;
                        case faultStateType.inactive:
                            enc.EncodeEnumerated("inactive", false);
                            break;
                        case faultStateType.flutter:
                            enc.EncodeEnumerated("flutter", false);
                            break;
                        case faultStateType.hardwareFailure:
                            enc.EncodeEnumerated("hardwareFailure", false);
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("faultState");
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "faultState.Value", "faultStateType", "faultState", "ENUMERATED", false);
                    throw;
                }
            }
            if(this.operationalMode != null)
            {
                try
                {
                    enc.StartTag("operationalMode");
                    switch (operationalMode)
                    {
                        case operationalModeType.trafficDependent:
                            enc.EncodeEnumerated("trafficDependent", false);
                            break;
                        case operationalModeType.manualOverride:
                            enc.EncodeEnumerated("manualOverride", false);
                            break;
                        case operationalModeType.manualOff:
                            enc.EncodeEnumerated("manualOff", false);
                            break;
                        case operationalModeType.illegalMode:
                            enc.EncodeEnumerated("illegalMode", false);
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("operationalMode");
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "operationalMode.Value", "operationalModeType", "operationalMode", "ENUMERATED", false);
                    throw;
                }
            }
            // Closes the outer element only when it was opened at the start.
            if (!encodeContentOnly)
            {
                enc.EndTag("DetectorState");
            }
        }
        catch (Exception _e)
        {
            // Adds the enclosing type level to errors from any field above.
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "DetectorState", null, "DetectorState", false);
            throw;
        }
    }
    
    /// <summary>
    /// Reads the XML form into this instance in the fixed field order. Required elements are opened
    /// directly, and HasStartTag decides whether each optional element is present; missing ones are
    /// set to null. After the last known field, remaining child elements are skipped, and the outer
    /// end tag is consumed when decodeContentOnly is false. The outer catch handles only
    /// Asn1Exception, so other exception types leave without the DetectorState context.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("DetectorState");
            }
            // Opened directly, with no HasStartTag test, because the field is required.
            dec.StartTag("detectorId");
            try
            {
                detectorId = dec.DecodeString();
            }
            catch (Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "detectorId", "string", "detectorId", "IA5String", false);
                throw;
            }
            dec.EndTag("detectorId");
            dec.StartTag("currentState");
            try
            {
                // An enum is carried as an empty element whose tag name is the value's name, such
                // as <free/>; this switch maps the name back.
                string tagName = dec.EmptyTag();
                switch (tagName)
                {
                    case "occupied":
                        currentState = currentStateType.occupied;
                        break;
                    case "free":
                        currentState = currentStateType.free;
                        break;
                    case "fault":
                        currentState = currentStateType.fault;
                        break;
                    case "unknown":
                        currentState = currentStateType.unknown;
                        break;
                    default:
                        // An unrecognised name is an encoding error, and the name is quoted in the
                        // message.
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" + tagName + "'");
                }
            }
            catch (Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "currentState", "currentStateType", "currentState", "ENUMERATED", false);
                throw;
            }
            dec.EndTag("currentState");
            dec.StartTag("stateDuration");
            try
            {
                // No range test runs on decoded integers here; Validate applies the limits.
                stateDuration = dec.DecodeInt();
            }
            catch (Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "stateDuration", "int", "stateDuration", "INTEGER", false);
                throw;
            }
            dec.EndTag("stateDuration");
            // A true result means HasStartTag has already taken the start tag, so only the value
            // and end tag remain to be read.
            if (dec.HasStartTag("vehicleSpeed", false))
            {
                try
                {
                    vehicleSpeed = dec.DecodeInt();
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleSpeed.Value", "int", "vehicleSpeed", "SpeedValue", false);
                    throw;
                }
                dec.EndTag("vehicleSpeed");
            }
            else
            {
                // Absent optional fields are cleared, so a reused object keeps no older value.
                this.vehicleSpeed = null;
            }
            if (dec.HasStartTag("vehicleLength", false))
            {
                try
                {
                    // Read as the stored length with no offset, matching EncodeXer.
                    vehicleLength = dec.DecodeInt();
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleLength.Value", "int", "vehicleLength", "VehicleLengthValue", false);
                    throw;
                }
                dec.EndTag("vehicleLength");
            }
            else
            {
                this.vehicleLength = null;
            }
            if (dec.HasStartTag("vehicleClass", false))
            {
                try
                {
                    // Accepts the same ten names that EncodeXer writes for vehicleClass.
                    string tagName = dec.EmptyTag();
                    switch (tagName)
                    {
                        case "truck":
                            vehicleClass = VehicleClass.truck;
                            break;
                        case "truckWithTrailer":
                            vehicleClass = VehicleClass.truckWithTrailer;
                            break;
                        case "motorBicycle":
                            vehicleClass = VehicleClass.motorBicycle;
                            break;
                        case "car":
                            vehicleClass = VehicleClass.car;
                            break;
                        case "carWithTrailer":
                            vehicleClass = VehicleClass.carWithTrailer;
                            break;
                        case "van":
                            vehicleClass = VehicleClass.van;
                            break;
                        case "coach":
                            vehicleClass = VehicleClass.coach;
                            break;
                        case "tractorTrailer":
                            vehicleClass = VehicleClass.tractorTrailer;
                            break;
                        case "other":
                            vehicleClass = VehicleClass.other;
                            break;
                        case "unavailable":
                            vehicleClass = VehicleClass.unavailable;
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" + tagName + "'");
                    }
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "vehicleClass.Value", "App_TLC_FIQ_CommunicationPDU.VehicleClass", "vehicleClass", "VehicleClass", false);
                    throw;
                }
                dec.EndTag("vehicleClass");
            }
            else
            {
                this.vehicleClass = null;
            }
            if (dec.HasStartTag("faultState", false))
            {
                try
                {
                    // Five fault names are accepted; any other tag name raises the same encoding
                    // error as the enums above.
                    string tagName = dec.EmptyTag();
                    switch (tagName)
                    {
                        case "none":
                            faultState = faultStateType.none;
                            break;
                        case "overlyActive":
                            faultState = faultStateType.overlyActive;
                            break;
                        case "inactive":
                            faultState = faultStateType.inactive;
                            break;
                        case "flutter":
                            faultState = faultStateType.flutter;
                            break;
                        case "hardwareFailure":
                            faultState = faultStateType.hardwareFailure;
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" + tagName + "'");
                    }
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "faultState.Value", "faultStateType", "faultState", "ENUMERATED", false);
                    throw;
                }
                dec.EndTag("faultState");
            }
            else
            {
                this.faultState = null;
            }
            if (dec.HasStartTag("operationalMode", false))
            {
                try
                {
                    // Four mode names are accepted, matching the names EncodeXer writes for
                    // operationalMode.
                    string tagName = dec.EmptyTag();
                    switch (tagName)
                    {
                        case "trafficDependent":
                            operationalMode = operationalModeType.trafficDependent;
                            break;
                        case "manualOverride":
                            operationalMode = operationalModeType.manualOverride;
                            break;
                        case "manualOff":
                            operationalMode = operationalModeType.manualOff;
                            break;
                        case "illegalMode":
                            operationalMode = operationalModeType.illegalMode;
                            break;
                        default:
                            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" + tagName + "'");
                    }
                }
                catch (Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "operationalMode.Value", "operationalModeType", "operationalMode", "ENUMERATED", false);
                    throw;
                }
                dec.EndTag("operationalMode");
            }
            else
            {
                this.operationalMode = null;
            }
            // Child elements after the known fields are skipped one at a time until none remain,
            // so XML carrying extra elements still decodes.
            while (dec.HasMoreItems()) {
            dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly)
            {
                dec.EndTag("DetectorState");
            }
        }
        catch (Lanviria.Asn1.Asn1Exception _e)
        {
            // Adds the enclosing type level to ASN.1 errors from any field above.
            Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "DetectorState", null, "DetectorState", false);
            throw;
        }
    }
    
}
}
