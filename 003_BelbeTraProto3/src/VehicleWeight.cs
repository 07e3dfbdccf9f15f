/*
 * Defines two messages: VehicleWeight holds an axle count and a repeated list of
 * WeightMeasurements, and each WeightMeasurements pairs an axle number with an optional
 * MeasurementType weight. Both classes serialise through Google.Protobuf. WriteTo and
 * MergeFrom(CodedInputStream) delegate to the library, which calls back into InternalWriteTo and
 * InternalMergeFrom, and CalculateSize mirrors the bytes those writers emit. An integer field
 * equal to 0 is treated as unset: it is not written, not hashed, and not merged over a nonzero
 * value. The weight sub-message is unset when it is null. The list uses a static codec bound to
 * tag 18, and unrecognised tags are kept in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BelbeTra.Proto3 {

  /// <summary>VehicleWeight</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class VehicleWeight : pb::IMessage<VehicleWeight>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<VehicleWeight> _parser = new pb::MessageParser<VehicleWeight>(() => new VehicleWeight());
    private pb::UnknownFieldSet _unknownFields;


    public static pb::MessageParser<VehicleWeight> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position (25) in the reflection class's list of
      // message types.
      get { return global::BelbeTra.Proto3.FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public VehicleWeight() {
    }

    public VehicleWeight(VehicleWeight other) : this() {
      axleCount_ = other.axleCount_;
      // The list is cloned rather than shared. It is never null here because the field is readonly
      // and initialised where it is declared.
      weightMeasurements_ = other.weightMeasurements_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public VehicleWeight Clone() {
      return new VehicleWeight(this);
    }

    /// <summary>Field number for the "AxleCount" field.</summary>
    public const int AxleCountFieldNumber = 1;
    private int axleCount_;
    public int AxleCount {
      get { return axleCount_; }
      set {
        axleCount_ = value;
      }
    }

    /// <summary>Field number for the "WeightMeasurements" field.</summary>
    public const int WeightMeasurementsFieldNumber = 2;
    /// <summary>
    /// This codec for field 2 uses tag 18, which is (2 &lt;&lt; 3) | 2 for the length-delimited
    /// type, and reads each element with WeightMeasurements.Parser. InternalWriteTo, CalculateSize
    /// and InternalMergeFrom all rely on this one instance.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelbeTra.Proto3.WeightMeasurements> _repeated_weightMeasurements_codec
        = pb::FieldCodec.ForMessage(18, global::BelbeTra.Proto3.WeightMeasurements.Parser);
    /// <summary>
    /// The list always exists and the property has no setter, so callers change its contents with
    /// Add or Clear rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::BelbeTra.Proto3.WeightMeasurements> weightMeasurements_ = new pbc::RepeatedField<global::BelbeTra.Proto3.WeightMeasurements>();
    public pbc::RepeatedField<global::BelbeTra.Proto3.WeightMeasurements> WeightMeasurements {
      get { return weightMeasurements_; }
    }

    public override bool Equals(object other) {
      return Equals(other as VehicleWeight);
    }

    public bool Equals(VehicleWeight other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AxleCount != other.AxleCount) return false;
      // Lists are equal only if they have the same count and equal elements in the same order.
      if(!weightMeasurements_.Equals(other.weightMeasurements_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero count adds nothing to the hash, which matches the write path, where zero is not
      // emitted.
      if (AxleCount != 0) hash ^= AxleCount.GetHashCode();
      hash ^= weightMeasurements_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (AxleCount != 0) {
        // Tag 8 is field 1 with the varint wire type, (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(AxleCount);
      }
      // Writes one tag-18, length-prefixed record per element; an empty list writes nothing.
      weightMeasurements_.WriteTo(ref output, _repeated_weightMeasurements_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (AxleCount != 0) {
        // The cost is one tag byte plus the varint length. For example, AxleCount 3 takes 1 + 1 =
        // 2 bytes, while a negative value takes 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AxleCount);
      }
      size += weightMeasurements_.CalculateSize(_repeated_weightMeasurements_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(VehicleWeight other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so it cannot overwrite a nonzero count here.
      if (other.AxleCount != 0) {
        AxleCount = other.AxleCount;
      }
      // The lists are concatenated: elements from other are appended after the existing ones.
      weightMeasurements_.Add(other.weightMeasurements_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            AxleCount = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record is parsed into a new element and appended to the list.
            weightMeasurements_.AddEntriesFrom(ref input, _repeated_weightMeasurements_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>WeightMeasurements</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class WeightMeasurements : pb::IMessage<WeightMeasurements>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<WeightMeasurements> _parser = new pb::MessageParser<WeightMeasurements>(() => new WeightMeasurements());
    private pb::UnknownFieldSet _unknownFields;


    public static pb::MessageParser<WeightMeasurements> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position (26) in the reflection class's list of
      // message types.
      get { return global::BelbeTra.Proto3.FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes[26]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WeightMeasurements() {
    }

    public WeightMeasurements(WeightMeasurements other) : this() {
      axle_ = other.axle_;
      // Axle is copied as a plain int. Weight is cloned, and a null weight stays null.
      weight_ = other.weight_ != null ? other.weight_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public WeightMeasurements Clone() {
      return new WeightMeasurements(this);
    }

    /// <summary>Field number for the "Axle" field.</summary>
    public const int AxleFieldNumber = 1;
    private int axle_;
    public int Axle {
      get { return axle_; }
      set {
        axle_ = value;
      }
    }

    /// <summary>Field number for the "Weight" field.</summary>
    public const int WeightFieldNumber = 2;
    private global::BelbeTra.Proto3.MeasurementType weight_;
    public global::BelbeTra.Proto3.MeasurementType Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WeightMeasurements);
    }

    public bool Equals(WeightMeasurements other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Axle != other.Axle) return false;
      if (!object.Equals(Weight, other.Weight)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Axle != 0) hash ^= Axle.GetHashCode();
      if (weight_ != null) hash ^= Weight.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An Axle of 0 is not written, so on the wire it cannot be told apart from an unset axle.
      if (Axle != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Axle);
      }
      if (weight_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Weight);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Axle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Axle);
      }
      if (weight_ != null) {
        // The weight costs one tag byte plus its length-prefixed size, and only while it is not
        // null.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Weight);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(WeightMeasurements other) {
      if (other == null) {
        return;
      }
      // As with AxleCount, a zero Axle in other leaves this Axle as it is.
      if (other.Axle != 0) {
        Axle = other.Axle;
      }
      if (other.weight_ != null) {
        // The weight is merged into the existing sub-message, or into a new empty one if none
        // exists, rather than replaced.
        if (weight_ == null) {
          Weight = new global::BelbeTra.Proto3.MeasurementType();
        }
        Weight.MergeFrom(other.Weight);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            Axle = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated weight record merges into the weight already read instead of replacing
            // it.
            if (weight_ == null) {
              Weight = new global::BelbeTra.Proto3.MeasurementType();
            }
            input.ReadMessage(Weight);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
