/*
 * Defines two message types that read and write the Protocol Buffers wire format: FmsItsMessage,
 * an envelope holding a message-type enum, a vehicle id string and one nested FmsItsContainer, and
 * FmsItsContainer, which holds five independent optional sub-messages that may all be set at once.
 * Parsing starts at Parser or MergeFrom(CodedInputStream), which hand the stream to
 * InternalMergeFrom; that loop dispatches on each tag, and field 3 of the envelope recurses into
 * the container's own loop. Writing mirrors this: InternalWriteTo emits each set field in
 * field-number order, and CalculateSize must predict exactly the bytes it writes. Unknown tags are
 * kept in _unknownFields so that a parse followed by a write preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BelbeTra.Proto3 {

  #region Messages
  /// <summary>
  /// Envelope message: fields left at their defaults (enum 0, empty string, null container) are
  /// skipped when writing, hashing and merging, so after a round trip an unset field cannot be told
  /// apart from one set to its default.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class FmsItsMessage : pb::IMessage<FmsItsMessage>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds a blank message that parsing then fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<FmsItsMessage> _parser = new pb::MessageParser<FmsItsMessage>(() => new FmsItsMessage());
    /// <summary>
    /// Fields read under tags this type does not know; null until the first one arrives, and
    /// written back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<FmsItsMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this type to the first message in the reflection descriptor; if the
      // declaration order in the schema changes, this index must change with it.
      get { return global::BelbeTra.Proto3.FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FmsItsMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FmsItsMessage(FmsItsMessage other) : this() {
      messageType_ = other.messageType_;
      vehicleId_ = other.vehicleId_;
      // The container is cloned rather than shared, so editing the copy's container leaves the
      // source untouched; the enum and the immutable string are copied directly.
      container_ = other.container_ != null ? other.container_.Clone() : null;
      // Unknown fields are cloned as well, so the copy writes the same extra bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FmsItsMessage Clone() {
      return new FmsItsMessage(this);
    }

    /// <summary>Field number for the "MessageType" field.</summary>
    public const int MessageTypeFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the value treated as unset in every presence check below.
    /// </summary>
    private global::BelbeTra.Proto3.MessageType messageType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::BelbeTra.Proto3.MessageType MessageType {
      get { return messageType_; }
      set {
        messageType_ = value;
      }
    }

    /// <summary>Field number for the "VehicleID" field.</summary>
    public const int VehicleIdFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null; the Length checks below depend on this field never being
    /// null.
    /// </summary>
    private string vehicleId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string VehicleId {
      get { return vehicleId_; }
      set {
        // Throws ArgumentNullException on null, which keeps the non-null rule above; clear the
        // field by assigning an empty string.
        vehicleId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "container" field.</summary>
    public const int ContainerFieldNumber = 3;
    /// <summary>
    /// Null means absent; unlike the two scalars, an empty container that is present is still
    /// written, as tag plus zero length.
    /// </summary>
    private global::BelbeTra.Proto3.FmsItsContainer container_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::BelbeTra.Proto3.FmsItsContainer Container {
      get { return container_; }
      set {
        // Stores the caller's instance as is, so later changes to that object show up in this
        // message.
        container_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null or non-FmsItsMessage argument becomes null through the cast and yields false.
      return Equals(other as FmsItsMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(FmsItsMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageType != other.MessageType) return false;
      // String comparison by value, ordinal; case differences make two messages unequal.
      if (VehicleId != other.VehicleId) return false;
      // object.Equals handles one or both containers being null before calling the container's own
      // Equals.
      if (!object.Equals(Container, other.Container)) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different extra bytes compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Hashing XORs only the fields that would be written, matching Equals; a message with
      // nothing set hashes to 1.
      int hash = 1;
      if (MessageType != 0) hash ^= MessageType.GetHashCode();
      if (VehicleId.Length != 0) hash ^= VehicleId.GetHashCode();
      if (container_ != null) hash ^= Container.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for display; the debugger attribute on the class shows this
      // text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to InternalWriteTo through the buffer-based write path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MessageType != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint).
        output.WriteRawTag(8);
        // The enum is written as its integer value, so values outside the declared members are
        // written unchanged.
        output.WriteEnum((int) MessageType);
      }
      if (VehicleId.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): a length prefix, then UTF-8
        // bytes.
        output.WriteRawTag(18);
        output.WriteString(VehicleId);
      }
      if (container_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes the container's length before its bytes, which is why CalculateSize
        // counts the nested size.
        output.WriteMessage(Container);
      }
      if (_unknownFields != null) {
        // Unknown fields come last, after every known field, whatever their position in the input.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each known field adds one byte for its tag, since field numbers up to 15 fit in a single
      // tag byte. Example: enum value 2 and VehicleId "AB" give (1+1) + (1+1+2) = 6 bytes.
      int size = 0;
      if (MessageType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MessageType);
      }
      if (VehicleId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VehicleId);
      }
      if (container_ != null) {
        // ComputeMessageSize adds the varint length prefix: a 200-byte container costs 2 prefix
        // bytes plus 200, so 203 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Container);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(FmsItsMessage other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset MessageType to 0 or
      // VehicleId to empty.
      if (other.MessageType != 0) {
        MessageType = other.MessageType;
      }
      if (other.VehicleId.Length != 0) {
        VehicleId = other.VehicleId;
      }
      if (other.container_ != null) {
        // A fresh container is created instead of taking the source's, so this message never
        // shares the source's object.
        if (container_ == null) {
          Container = new global::BelbeTra.Proto3.FmsItsContainer();
        }
        // The containers are merged field by field recursively, not replaced, so sub-messages
        // already set here survive unless the source sets them too.
        Container.MergeFrom(other.Container);
      }
      // Returns a new or updated set; the result must be stored back because the field may have
      // been null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the stream to InternalMergeFrom; existing field values are merged with, not cleared
      // by, the input.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends this
      // message's loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is kept whole as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The integer is cast without a range check, so unknown enum values are stored and
            // written back unchanged.
            MessageType = (global::BelbeTra.Proto3.MessageType) input.ReadEnum();
            break;
          }
          case 18: {
            // A later occurrence of tag 18 replaces the earlier value: the last one wins.
            VehicleId = input.ReadString();
            break;
          }
          case 26: {
            // Repeated occurrences of tag 26 merge into the same container rather than replacing
            // it, as the wire format requires for embedded messages.
            if (container_ == null) {
              Container = new global::BelbeTra.Proto3.FmsItsContainer();
            }
            input.ReadMessage(Container);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Body of the envelope: five independent sub-message slots, each null when absent, with no rule
  /// that only one is set.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class FmsItsContainer : pb::IMessage<FmsItsContainer>, pb::IBufferMessage {
    /// <summary>
    /// Same blank-instance parser pattern as the envelope's.
    /// </summary>
    private static readonly pb::MessageParser<FmsItsContainer> _parser = new pb::MessageParser<FmsItsContainer>(() => new FmsItsContainer());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<FmsItsContainer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type in the same reflection descriptor.
      get { return global::BelbeTra.Proto3.FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FmsItsContainer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FmsItsContainer(FmsItsContainer other) : this() {
      // Each present sub-message is deep-cloned; absent ones stay null.
      timestampMessage_ = other.timestampMessage_ != null ? other.timestampMessage_.Clone() : null;
      infoContainer_ = other.infoContainer_ != null ? other.infoContainer_.Clone() : null;
      contentContainer_ = other.contentContainer_ != null ? other.contentContainer_.Clone() : null;
      locationUpdate_ = other.locationUpdate_ != null ? other.locationUpdate_.Clone() : null;
      errorMessage_ = other.errorMessage_ != null ? other.errorMessage_.Clone() : null;
      // Unknown fields are copied so the clone serializes byte for byte like the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FmsItsContainer Clone() {
      return new FmsItsContainer(this);
    }

    /// <summary>Field number for the "timestampMessage" field.</summary>
    public const int TimestampMessageFieldNumber = 1;
    /// <summary>
    /// Slot for field 1; null means it was not received or not assigned.
    /// </summary>
    private global::BelbeTra.Proto3.TimestampMessage timestampMessage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::BelbeTra.Proto3.TimestampMessage TimestampMessage {
      get { return timestampMessage_; }
      set {
        // Like the other four setters, this stores the given reference and allows null to clear
        // the slot.
        timestampMessage_ = value;
      }
    }

    /// <summary>Field number for the "InfoContainer" field.</summary>
    public const int InfoContainerFieldNumber = 2;
    private global::BelbeTra.Proto3.InfoContainer infoContainer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::BelbeTra.Proto3.InfoContainer InfoContainer {
      get { return infoContainer_; }
      set {
        infoContainer_ = value;
      }
    }

    /// <summary>Field number for the "contentContainer" field.</summary>
    public const int ContentContainerFieldNumber = 3;
    private global::BelbeTra.Proto3.ContentContainer contentContainer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::BelbeTra.Proto3.ContentContainer ContentContainer {
      get { return contentContainer_; }
      set {
        contentContainer_ = value;
      }
    }

    /// <summary>Field number for the "locationUpdate" field.</summary>
    public const int LocationUpdateFieldNumber = 4;
    private global::BelbeTra.Proto3.LocationUpdateEvent locationUpdate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::BelbeTra.Proto3.LocationUpdateEvent LocationUpdate {
      get { return locationUpdate_; }
      set {
        locationUpdate_ = value;
      }
    }

    /// <summary>Field number for the "errorMessage" field.</summary>
    public const int ErrorMessageFieldNumber = 5;
    private global::BelbeTra.Proto3.ErrorMessage errorMessage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::BelbeTra.Proto3.ErrorMessage ErrorMessage {
      get { return errorMessage_; }
      set {
        errorMessage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Cast to null for foreign types, which the typed overload rejects.
      return Equals(other as FmsItsContainer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(FmsItsContainer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each slot is compared with object.Equals, so two nulls match and null against present does
      // not.
      if (!object.Equals(TimestampMessage, other.TimestampMessage)) return false;
      if (!object.Equals(InfoContainer, other.InfoContainer)) return false;
      if (!object.Equals(ContentContainer, other.ContentContainer)) return false;
      if (!object.Equals(LocationUpdate, other.LocationUpdate)) return false;
      if (!object.Equals(ErrorMessage, other.ErrorMessage)) return false;
      // Extra unknown bytes alone make two containers unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only present slots contribute to the XOR, which keeps hashing consistent with Equals.
      int hash = 1;
      if (timestampMessage_ != null) hash ^= TimestampMessage.GetHashCode();
      if (infoContainer_ != null) hash ^= InfoContainer.GetHashCode();
      if (contentContainer_ != null) hash ^= ContentContainer.GetHashCode();
      if (locationUpdate_ != null) hash ^= LocationUpdate.GetHashCode();
      if (errorMessage_ != null) hash ^= ErrorMessage.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Uses the same buffer-based path as the envelope's WriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (timestampMessage_ != null) {
        // Tags 10, 18, 26, 34, 42 are fields 1 to 5 shifted left three bits with wire type 2
        // (length-delimited).
        output.WriteRawTag(10);
        output.WriteMessage(TimestampMessage);
      }
      if (infoContainer_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(InfoContainer);
      }
      if (contentContainer_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ContentContainer);
      }
      if (locationUpdate_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(LocationUpdate);
      }
      if (errorMessage_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ErrorMessage);
      }
      if (_unknownFields != null) {
        // Unknown fields are re-emitted after all five known slots.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each present slot costs one tag byte plus the nested size with its length prefix; an empty
      // but present slot costs 2 bytes.
      int size = 0;
      if (timestampMessage_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimestampMessage);
      }
      if (infoContainer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InfoContainer);
      }
      if (contentContainer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContentContainer);
      }
      if (locationUpdate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocationUpdate);
      }
      if (errorMessage_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorMessage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(FmsItsContainer other) {
      // Null source leaves this container unchanged.
      if (other == null) {
        return;
      }
      // For each slot present in the source, a missing local slot is created first so the merge
      // never aliases the source's object.
      if (other.timestampMessage_ != null) {
        if (timestampMessage_ == null) {
          TimestampMessage = new global::BelbeTra.Proto3.TimestampMessage();
        }
        // Merges recursively, so fields already set in the local sub-message survive unless the
        // source sets them.
        TimestampMessage.MergeFrom(other.TimestampMessage);
      }
      if (other.infoContainer_ != null) {
        if (infoContainer_ == null) {
          InfoContainer = new global::BelbeTra.Proto3.InfoContainer();
        }
        InfoContainer.MergeFrom(other.InfoContainer);
      }
      if (other.contentContainer_ != null) {
        if (contentContainer_ == null) {
          ContentContainer = new global::BelbeTra.Proto3.ContentContainer();
        }
        ContentContainer.MergeFrom(other.ContentContainer);
      }
      if (other.locationUpdate_ != null) {
        if (locationUpdate_ == null) {
          LocationUpdate = new global::BelbeTra.Proto3.LocationUpdateEvent();
        }
        LocationUpdate.MergeFrom(other.LocationUpdate);
      }
      if (other.errorMessage_ != null) {
        if (errorMessage_ == null) {
          ErrorMessage = new global::BelbeTra.Proto3.ErrorMessage();
        }
        ErrorMessage.MergeFrom(other.ErrorMessage);
      }
      // The merged set has to be stored back, since this container's set may start as null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from the stream into the existing slots without clearing them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until the end of this container's length-limited region, which the envelope's
      // ReadMessage sets.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags, including fields 1 to 5 arriving with another wire type, are
            // preserved rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Creating the slot only if missing makes a repeated tag 10 merge into the existing
            // timestamp instead of replacing it.
            if (timestampMessage_ == null) {
              TimestampMessage = new global::BelbeTra.Proto3.TimestampMessage();
            }
            input.ReadMessage(TimestampMessage);
            break;
          }
          case 18: {
            if (infoContainer_ == null) {
              InfoContainer = new global::BelbeTra.Proto3.InfoContainer();
            }
            input.ReadMessage(InfoContainer);
            break;
          }
          case 26: {
            if (contentContainer_ == null) {
              ContentContainer = new global::BelbeTra.Proto3.ContentContainer();
            }
            input.ReadMessage(ContentContainer);
            break;
          }
          case 34: {
            // Same merge-on-repeat rule for the location update slot, tag 34.
            if (locationUpdate_ == null) {
              LocationUpdate = new global::BelbeTra.Proto3.LocationUpdateEvent();
            }
            input.ReadMessage(LocationUpdate);
            break;
          }
          case 42: {
            // Tag 42, field 5: an error message read twice merges both occurrences into one
            // object.
            if (errorMessage_ == null) {
              ErrorMessage = new global::BelbeTra.Proto3.ErrorMessage();
            }
            input.ReadMessage(ErrorMessage);
            break;
          }
        }
      }
    }
  }
  #endregion
}
#endregion Designer generated code
