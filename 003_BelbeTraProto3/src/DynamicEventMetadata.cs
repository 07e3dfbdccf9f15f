/*
 * Holds an optional event speed and event heading, each a MeasurementType sub-message, and
 * converts them to and from the protobuf wire format through Google.Protobuf's buffer interfaces.
 * WriteTo and MergeFrom(CodedInputStream) hand the work to the library, which calls back into
 * InternalWriteTo and InternalMergeFrom. CalculateSize has to agree byte for byte with what
 * InternalWriteTo emits. A field is unset when it is null, and unset fields are skipped on write,
 * size, hash and merge. Unrecognised tags are kept in _unknownFields, so they survive a
 * read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BelbeTra.Proto3 {

  /// <summary>DynamicEventMetadata</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DynamicEventMetadata : pb::IMessage<DynamicEventMetadata>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory gives each parse a fresh empty instance to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<DynamicEventMetadata> _parser = new pb::MessageParser<DynamicEventMetadata>(() => new DynamicEventMetadata());
    private pb::UnknownFieldSet _unknownFields;


    public static pb::MessageParser<DynamicEventMetadata> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position (27) in the reflection class's list of
      // message types.
      get { return global::BelbeTra.Proto3.FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes[27]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DynamicEventMetadata() {
    }

    public DynamicEventMetadata(DynamicEventMetadata other) : this() {
      // Sub-messages are cloned rather than shared by reference, and a null field stays null in
      // the copy.
      eventSpeed_ = other.eventSpeed_ != null ? other.eventSpeed_.Clone() : null;
      eventHeading_ = other.eventHeading_ != null ? other.eventHeading_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DynamicEventMetadata Clone() {
      return new DynamicEventMetadata(this);
    }

    /// <summary>Field number for the "EventSpeed" field.</summary>
    public const int EventSpeedFieldNumber = 1;
    private global::BelbeTra.Proto3.MeasurementType eventSpeed_;
    public global::BelbeTra.Proto3.MeasurementType EventSpeed {
      get { return eventSpeed_; }
      set {
        eventSpeed_ = value;
      }
    }

    /// <summary>Field number for the "EventHeading" field.</summary>
    public const int EventHeadingFieldNumber = 2;
    private global::BelbeTra.Proto3.MeasurementType eventHeading_;
    public global::BelbeTra.Proto3.MeasurementType EventHeading {
      get { return eventHeading_; }
      set {
        eventHeading_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DynamicEventMetadata);
    }

    public bool Equals(DynamicEventMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(EventSpeed, other.EventSpeed)) return false;
      if (!object.Equals(EventHeading, other.EventHeading)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // A null field leaves the hash unchanged, and each set field is XORed into the starting
      // value 1.
      if (eventSpeed_ != null) hash ^= EventSpeed.GetHashCode();
      if (eventHeading_ != null) hash ^= EventHeading.GetHashCode();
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
      if (eventSpeed_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type, (1 << 3) | 2; heading uses 18,
        // which is (2 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(EventSpeed);
      }
      if (eventHeading_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EventHeading);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (eventSpeed_ != null) {
        // Each present field costs one tag byte plus the length-prefixed size of its sub-message.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EventSpeed);
      }
      if (eventHeading_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EventHeading);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(DynamicEventMetadata other) {
      if (other == null) {
        return;
      }
      if (other.eventSpeed_ != null) {
        // A set sub-message in other is merged field by field into this one, after an empty target
        // is created if none exists; it does not replace the existing object.
        if (eventSpeed_ == null) {
          EventSpeed = new global::BelbeTra.Proto3.MeasurementType();
        }
        EventSpeed.MergeFrom(other.EventSpeed);
      }
      if (other.eventHeading_ != null) {
        if (eventHeading_ == null) {
          EventHeading = new global::BelbeTra.Proto3.MeasurementType();
        }
        EventHeading.MergeFrom(other.EventHeading);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the message's bytes run out, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same field appears twice in the input, the second occurrence merges into the
            // sub-message already read.
            if (eventSpeed_ == null) {
              EventSpeed = new global::BelbeTra.Proto3.MeasurementType();
            }
            input.ReadMessage(EventSpeed);
            break;
          }
          case 18: {
            if (eventHeading_ == null) {
              EventHeading = new global::BelbeTra.Proto3.MeasurementType();
            }
            input.ReadMessage(EventHeading);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
