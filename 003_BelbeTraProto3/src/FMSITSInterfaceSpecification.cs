/*
 * Two protobuf message types for speed data and traffic-light state, each holding a few int or
 * enum fields and reading and writing them in the proto3 binary format. To serialize, WriteTo
 * calls WriteRawMessage, which in turn calls InternalWriteTo. To parse,
 * MergeFrom(CodedInputStream) calls ReadRawMessage, which drives InternalMergeFrom, and each call
 * on the static Parser builds a fresh instance. A field equal to zero or to its enum's zero member
 * counts as unset, so it is left out of the output, CalculateSize, GetHashCode and
 * MergeFrom(other). Tags a type does not recognise are kept in _unknownFields, so they survive
 * parsing, copying, merging and serializing again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BelbeTra.Proto3 {

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class SpeedInfo : pb::IMessage<SpeedInfo>, pb::IBufferMessage {
        /// <summary>
        /// Shared by every parse; the factory lambda makes a new empty SpeedInfo each time, so
        /// parsed messages never share field state.
        /// </summary>
        private static readonly pb::MessageParser<SpeedInfo> _parser = new pb::MessageParser<SpeedInfo>(() => new SpeedInfo());
        /// <summary>
        /// Holds wire fields whose tags this type does not match; it stays null until one is read,
        /// which is why every use below checks for null or passes it to a null-tolerant
        /// UnknownFieldSet helper.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<SpeedInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Index 13 selects this message from the message types of the schema's file
            // descriptor, so it must keep matching the declaration order there;
            // TrafficLightInformation uses 14.
            get { return global::BelbeTra.Proto3.FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes[13]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SpeedInfo() {
          // A partial method with no implementing part is removed from the build, so in that case
          // construction does nothing beyond the field initialisers.
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SpeedInfo(SpeedInfo other) : this() {
          // Value fields are copied directly, but the unknown-field set is cloned rather than
          // shared, so a later merge into the copy cannot change the original.
          maximumSpeedLimit_ = other.maximumSpeedLimit_;
          optimalSpeed_ = other.optimalSpeed_;
          speedLimitUnit_ = other.speedLimitUnit_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SpeedInfo Clone() {
          return new SpeedInfo(this);
        }

        /// <summary>Field number for the "maximum_speed_limit" field.</summary>
        public const int MaximumSpeedLimitFieldNumber = 1;
        /// <summary>
        /// Zero means unset in proto3: a limit of 0 is never written, so after a round trip it
        /// cannot be told apart from an absent field.
        /// </summary>
        private int maximumSpeedLimit_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int MaximumSpeedLimit {
          get { return maximumSpeedLimit_; }
          set {
            maximumSpeedLimit_ = value;
          }
        }

        /// <summary>Field number for the "optimal_speed" field.</summary>
        public const int OptimalSpeedFieldNumber = 2;
        private int optimalSpeed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int OptimalSpeed {
          get { return optimalSpeed_; }
          set {
            optimalSpeed_ = value;
          }
        }

        /// <summary>Field number for the "speed_limit_unit" field.</summary>
        public const int SpeedLimitUnitFieldNumber = 3;
        /// <summary>
        /// Starts at Unknown, the enum's zero member, which is also what a parsed message keeps
        /// when field 3 is missing from the input.
        /// </summary>
        private global::BelbeTra.Proto3.MeasurementUnit speedLimitUnit_ = global::BelbeTra.Proto3.MeasurementUnit.Unknown;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::BelbeTra.Proto3.MeasurementUnit SpeedLimitUnit {
          get { return speedLimitUnit_; }
          set {
            speedLimitUnit_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // Any argument that is not a SpeedInfo becomes null through the as cast, so the typed
          // overload returns false for it.
          return Equals(other as SpeedInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(SpeedInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Fields are compared by value in declaration order, and the first difference ends the
          // check.
          if (MaximumSpeedLimit != other.MaximumSpeedLimit) return false;
          if (OptimalSpeed != other.OptimalSpeed) return false;
          if (SpeedLimitUnit != other.SpeedLimitUnit) return false;
          // Messages with equal fields still differ if they carry different unknown fields; when
          // both sets are null, object.Equals treats them as equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Starts at 1 and XORs in only non-default fields, matching how they are skipped when
          // written. Int32 hashes to its own value, so equal values cancel: MaximumSpeedLimit 50
          // and OptimalSpeed 50 give 1 ^ 50 ^ 50 = 1, the same hash as an empty message.
          int hash = 1;
          if (MaximumSpeedLimit != 0) hash ^= MaximumSpeedLimit.GetHashCode();
          if (OptimalSpeed != 0) hash ^= OptimalSpeed.GetHashCode();
          if (SpeedLimitUnit != global::BelbeTra.Proto3.MeasurementUnit.Unknown) hash ^= SpeedLimitUnit.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // Renders the message as JSON for debugging, which is also what the DebuggerDisplay
          // attribute on the class shows.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // WriteRawMessage gives the stream's buffer to InternalWriteTo below, so field layout
          // lives in one place.
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Each tag byte is the field number shifted left three bits plus wire type 0 (varint),
          // so field 1 gives 8, field 2 gives 16 and field 3 gives 24. Fields are emitted in
          // field-number order.
          if (MaximumSpeedLimit != 0) {
            output.WriteRawTag(8);
            // WriteInt32 sign-extends negative values to 64 bits, so a negative limit takes ten
            // bytes on the wire.
            output.WriteInt32(MaximumSpeedLimit);
          }
          if (OptimalSpeed != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(OptimalSpeed);
          }
          // Unknown is the zero member of MeasurementUnit, so it is treated as unset just like 0
          // for the integer fields.
          if (SpeedLimitUnit != global::BelbeTra.Proto3.MeasurementUnit.Unknown) {
            output.WriteRawTag(24);
            output.WriteEnum((int) SpeedLimitUnit);
          }
          // Unknown fields are written after the known ones, so data this type could not interpret
          // is passed on unchanged.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Must mirror InternalWriteTo exactly: each present field costs one tag byte plus its
          // varint length. For example, MaximumSpeedLimit 50 and OptimalSpeed 200 give (1+1)+(1+2)
          // = 5 bytes, since 200 is over 127 and needs two varint bytes.
          int size = 0;
          if (MaximumSpeedLimit != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaximumSpeedLimit);
          }
          if (OptimalSpeed != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OptimalSpeed);
          }
          if (SpeedLimitUnit != global::BelbeTra.Proto3.MeasurementUnit.Unknown) {
            // Enum values are sized as int32 varints, so an enum holding a negative number would
            // also cost ten bytes here.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SpeedLimitUnit);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(SpeedInfo other) {
          // Merging null is a no-op rather than an error.
          if (other == null) {
            return;
          }
          // Only non-default values overwrite, so merging can never reset a field to 0 or Unknown.
          // To do that, assign the property directly.
          if (other.MaximumSpeedLimit != 0) {
            MaximumSpeedLimit = other.MaximumSpeedLimit;
          }
          if (other.OptimalSpeed != 0) {
            OptimalSpeed = other.OptimalSpeed;
          }
          if (other.SpeedLimitUnit != global::BelbeTra.Proto3.MeasurementUnit.Unknown) {
            SpeedLimitUnit = other.SpeedLimitUnit;
          }
          // Unknown fields from other are added to this message's set, and a set is created if
          // this message had none.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Existing field values are replaced only by fields present in the input, so parsing
          // into a filled message merges rather than resets it.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
          // which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Any tag not matched below goes to unknown fields instead of failing. This
                // includes a known field number with an unexpected wire type, such as 10 (field 1,
                // length-delimited).
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // If the same field appears twice in the input, the later value wins.
                MaximumSpeedLimit = input.ReadInt32();
                break;
              }
              case 16: {
                OptimalSpeed = input.ReadInt32();
                break;
              }
              case 24: {
                // The cast keeps numbers that have no named MeasurementUnit member, so such a
                // value survives and is written back whenever it is non-zero.
                SpeedLimitUnit = (global::BelbeTra.Proto3.MeasurementUnit) input.ReadEnum();
                break;
              }
            }
          }
        }

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class TrafficLightInformation : pb::IMessage<TrafficLightInformation>, pb::IBufferMessage {
        /// <summary>
        /// As for SpeedInfo, each parse starts from a new empty instance.
        /// </summary>
        private static readonly pb::MessageParser<TrafficLightInformation> _parser = new pb::MessageParser<TrafficLightInformation>(() => new TrafficLightInformation());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<TrafficLightInformation> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Index 14 is the message that follows SpeedInfo in the file descriptor's message
            // list.
            get { return global::BelbeTra.Proto3.FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes[14]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TrafficLightInformation() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TrafficLightInformation(TrafficLightInformation other) : this() {
          // Both fields are enums, so plain assignment copies them; unknown fields are cloned as
          // in SpeedInfo.
          intersectionStatus_ = other.intersectionStatus_;
          whyWait_ = other.whyWait_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TrafficLightInformation Clone() {
          return new TrafficLightInformation(this);
        }

        /// <summary>Field number for the "intersection_status" field.</summary>
        public const int IntersectionStatusFieldNumber = 1;
        /// <summary>
        /// Defaults to UnknownIntersectionStatus (0), so that status is never written and is what a
        /// message without field 1 reports.
        /// </summary>
        private global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType intersectionStatus_ = global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType.UnknownIntersectionStatus;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType IntersectionStatus {
          get { return intersectionStatus_; }
          set {
            intersectionStatus_ = value;
          }
        }

        /// <summary>Field number for the "why_wait" field.</summary>
        public const int WhyWaitFieldNumber = 2;
        /// <summary>
        /// Defaults to NoWaitReason (0), the unset value. UnknownWaitReason (13) is an ordinary
        /// non-zero member and is serialized like any other reason.
        /// </summary>
        private global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait whyWait_ = global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait.NoWaitReason;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait WhyWait {
          get { return whyWait_; }
          set {
            whyWait_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as TrafficLightInformation);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(TrafficLightInformation other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compared in field order; unknown fields are checked last, as in SpeedInfo.
          if (IntersectionStatus != other.IntersectionStatus) return false;
          if (WhyWait != other.WhyWait) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Only non-default enum values enter the hash, so a message with both fields at their
          // zero members hashes like an empty one.
          if (IntersectionStatus != global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType.UnknownIntersectionStatus) hash ^= IntersectionStatus.GetHashCode();
          if (WhyWait != global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait.NoWaitReason) hash ^= WhyWait.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tags 8 and 16 are fields 1 and 2 as varints; each enum is written as its underlying
          // int.
          if (IntersectionStatus != global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType.UnknownIntersectionStatus) {
            output.WriteRawTag(8);
            output.WriteEnum((int) IntersectionStatus);
          }
          if (WhyWait != global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait.NoWaitReason) {
            output.WriteRawTag(16);
            output.WriteEnum((int) WhyWait);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (IntersectionStatus != global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType.UnknownIntersectionStatus) {
            // Every named member of both enums is below 128, so each named field set here costs 2
            // bytes, and a message with both set costs 4 plus any unknown fields.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IntersectionStatus);
          }
          if (WhyWait != global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait.NoWaitReason) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WhyWait);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(TrafficLightInformation other) {
          if (other == null) {
            return;
          }
          // As in SpeedInfo, only non-default values from other overwrite, so a merge cannot set
          // IntersectionStatus back to UnknownIntersectionStatus.
          if (other.IntersectionStatus != global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType.UnknownIntersectionStatus) {
            IntersectionStatus = other.IntersectionStatus;
          }
          if (other.WhyWait != global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait.NoWaitReason) {
            WhyWait = other.WhyWait;
          }
          // Unknown fields from both messages are combined rather than replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Same tag loop as SpeedInfo, but here tag 24 is not matched and goes to unknown fields.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // The cast keeps unnamed numbers, so a status of 9 read from the wire is held and
                // written back unchanged.
                IntersectionStatus = (global::BelbeTra.Proto3.TrafficLightInformation.Types.IntersectionStatusType) input.ReadEnum();
                break;
              }
              case 16: {
                WhyWait = (global::BelbeTra.Proto3.TrafficLightInformation.Types.WhyWait) input.ReadEnum();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the TrafficLightInformation message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static partial class Types {
          /// <summary>
          /// Zero is the unset value; the OriginalName strings are the schema names used when the
          /// message is formatted as JSON, as ToString does.
          /// </summary>
          public enum IntersectionStatusType {
            [pbr::OriginalName("UNKNOWN_INTERSECTION_STATUS")] UnknownIntersectionStatus = 0,
            [pbr::OriginalName("NORMAL_OPERATION")] NormalOperation = 1,
            [pbr::OriginalName("MANUAL_CONTROL_ENABLED")] ManualControlEnabled = 2,
            [pbr::OriginalName("STANDBY_OPERATION")] StandbyOperation = 3,
            [pbr::OriginalName("FAILURE_FLASH")] FailureFlash = 4,
            [pbr::OriginalName("OFF")] Off = 5,
            [pbr::OriginalName("NO_VALID_MAP_AVAILABLE")] NoValidMapAvailable = 6,
            [pbr::OriginalName("NO_VALID_SPAT_AVAILABLE")] NoValidSpatAvailable = 7,
          }

          /// <summary>
          /// NoWaitReason must stay the zero member, because the write, size, hash and merge code
          /// all test against it to decide whether the field is present.
          /// </summary>
          public enum WhyWait {
            [pbr::OriginalName("NO_WAIT_REASON")] NoWaitReason = 0,
            [pbr::OriginalName("PUBLIC_TRANSPORT_PRIORITY")] PublicTransportPriority = 1,
            [pbr::OriginalName("EMERGENCY_VEHICLE_PRIORITY")] EmergencyVehiclePriority = 2,
            [pbr::OriginalName("TRAIN_PRIORITY")] TrainPriority = 3,
            [pbr::OriginalName("BRIDGE_OPEN")] BridgeOpen = 4,
            [pbr::OriginalName("VEHICLE_HEIGHT")] VehicleHeight = 5,
            [pbr::OriginalName("WEATHER")] Weather = 6,
            [pbr::OriginalName("TRAFFIC_JAM")] TrafficJam = 7,
            [pbr::OriginalName("TUNNEL_CLOSURE")] TunnelClosure = 8,
            [pbr::OriginalName("METERING_ACTIVE")] MeteringActive = 9,
            [pbr::OriginalName("TRUCK_PRIORITY")] TruckPriority = 10,
            [pbr::OriginalName("BICYCLE_PLATOON_PRIORITY")] BicyclePlatoonPriority = 11,
            [pbr::OriginalName("VEHICLE_PLATOON_PRIORITY")] VehiclePlatoonPriority = 12,
            /// <summary>
            /// Setting this member writes tag 16 with value 13, while NoWaitReason writes nothing,
            /// so receivers can tell an unknown reason from having no reason.
            /// </summary>
            [pbr::OriginalName("UNKNOWN_WAIT_REASON")] UnknownWaitReason = 13,
          }

        }
        #endregion

    }
}

#endregion Designer generated code
