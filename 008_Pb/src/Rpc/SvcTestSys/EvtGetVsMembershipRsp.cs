/*
 * Defines three protobuf messages: a get-membership response and a pop-membership response that
 * each carry one optional VsConfiguration submessage, and a pop-membership request holding an
 * optional uint32 TimeoutMs and an optional bytes ServiceId. In each class, WriteTo and
 * MergeFrom(CodedInputStream) hand off to InternalWriteTo and InternalMergeFrom through
 * Google.Protobuf's buffer path. CalculateSize has to count exactly the bytes InternalWriteTo
 * emits. Unset fields are skipped on the wire. Tags a class does not recognize are kept in
 * _unknownFields and written back out, so a message round-trips without losing them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.SvcTestSys {
  /// <summary>
  /// Response carrying an optional VsConfiguration in field 1; PopVsMembershipRsp below repeats the
  /// same encoding, merge and parse logic.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class GetVsMembershipRsp : pb::IMessage<GetVsMembershipRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The shared parser builds instances with the parameterless constructor, and parsing then
    /// fills them through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GetVsMembershipRsp> _parser = new pb::MessageParser<GetVsMembershipRsp>(() => new GetVsMembershipRsp());
    /// <summary>
    /// Stays null until an unrecognized field is parsed or merged in; null means there is nothing
    /// extra to write or hash.
    /// </summary>
    pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<GetVsMembershipRsp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the file descriptor's MessageTypes; the three
      // classes here use positions 20, 21 and 22.
      get { return global::Pb.Rpc.SvcTestSys.CmnServSvcTestSysReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetVsMembershipRsp() {
    }

    /// <summary>
    /// Deep copy: Membership is cloned, not shared, so editing the copy's submessage leaves the
    /// source untouched, and a null Membership stays null.
    /// </summary>
    public GetVsMembershipRsp(GetVsMembershipRsp other) : this() {
      membership_ = other.membership_ != null ? other.membership_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GetVsMembershipRsp Clone() {
      return new GetVsMembershipRsp(this);
    }

    /// <summary>Field number for the "Membership" field.</summary>
    public const int MembershipFieldNumber = 1;
    private global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration membership_;
    /// <summary>
    /// No default instance is substituted: the getter returns null while unset, and assigning null
    /// clears the field.
    /// </summary>
    public global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration Membership {
      get { return membership_; }
      set {
        membership_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetVsMembershipRsp);
    }

    public bool Equals(GetVsMembershipRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with null on either side, so two messages without Membership compare
      // equal, and present submessages are compared by value.
      if (!object.Equals(Membership, other.Membership)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (membership_ != null) hash ^= Membership.GetHashCode();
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
      if (membership_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), (1 << 3) | 2; WriteMessage then
        // writes the submessage's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Membership);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (membership_ != null) {
        // The 1 is the one-byte tag; ComputeMessageSize adds the length prefix to the submessage's
        // own size, matching what InternalWriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Membership);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GetVsMembershipRsp other) {
      if (other == null) {
        return;
      }
      if (other.membership_ != null) {
        // Merges into the existing submessage instead of replacing it, so fields set only on this
        // side survive; a fresh instance is created first when this side has none.
        if (membership_ == null) {
          Membership = new global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration();
        }
        Membership.MergeFrom(other.Membership);
      }
      // Unknown fields from other are added to this message's set, which is created if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10, including field 1 sent with another wire type, is kept as an
            // unknown field and re-emitted by InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field-1 entry merges into the same instance, so later occurrences add to
            // earlier ones rather than replacing them.
            if (membership_ == null) {
              Membership = new global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration();
            }
            input.ReadMessage(Membership);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Request with two optional scalar fields, each tracking whether it was set separately from its
  /// value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class PopVsMembershipReq : pb::IMessage<PopVsMembershipReq>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PopVsMembershipReq> _parser = new pb::MessageParser<PopVsMembershipReq>(() => new PopVsMembershipReq());
    pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit value 1 records whether TimeoutMs was set; ServiceId instead uses a null serviceId_ as
    /// its not-set marker.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<PopVsMembershipReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.Rpc.SvcTestSys.CmnServSvcTestSysReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PopVsMembershipReq() {
    }

    public PopVsMembershipReq(PopVsMembershipReq other) : this() {
      // Copies the presence bits along with the values so the clone reports the same Has results;
      // ByteString is immutable, so both copies can hold the same instance.
      _hasBits0 = other._hasBits0;
      timeoutMs_ = other.timeoutMs_;
      serviceId_ = other.serviceId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public PopVsMembershipReq Clone() {
      return new PopVsMembershipReq(this);
    }

    /// <summary>Field number for the "TimeoutMs" field.</summary>
    public const int TimeoutMsFieldNumber = 1;
    private readonly static uint TimeoutMsDefaultValue = 0;

    private uint timeoutMs_;
    public uint TimeoutMs {
      // Returns the default 0 when the bit is clear, even if timeoutMs_ still holds an older
      // value, because ClearTimeoutMs only drops the bit.
      get { if ((_hasBits0 & 1) != 0) { return timeoutMs_; } else { return TimeoutMsDefaultValue; } }
      set {
        // Setting marks the field present even for 0, so an explicit 0 is written on the wire
        // while an unset field is not.
        _hasBits0 |= 1;
        timeoutMs_ = value;
      }
    }
    /// <summary>Gets whether the "TimeoutMs" field is set</summary>
    public bool HasTimeoutMs {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "TimeoutMs" field</summary>
    public void ClearTimeoutMs() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "ServiceId" field.</summary>
    public const int ServiceIdFieldNumber = 2;
    private readonly static pb::ByteString ServiceIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString serviceId_;
    public pb::ByteString ServiceId {
      // Reads as ByteString.Empty while unset, so callers never see null; HasServiceId tells the
      // two cases apart.
      get { return serviceId_ ?? ServiceIdDefaultValue; }
      set {
        // Null is rejected here, leaving ClearServiceId as the way to unset; assigning
        // ByteString.Empty counts as set and is written as tag 18 with length 0.
        serviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ServiceId" field is set</summary>
    public bool HasServiceId {
      get { return serviceId_ != null; }
    }
    /// <summary>Clears the value of the "ServiceId" field</summary>
    public void ClearServiceId() {
      serviceId_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as PopVsMembershipReq);
    }

    public bool Equals(PopVsMembershipReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an unset TimeoutMs equals an explicit 0 and an unset
      // ServiceId equals an empty one; presence itself is not compared.
      if (TimeoutMs != other.TimeoutMs) return false;
      if (ServiceId != other.ServiceId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1, XORs in the hash of each field that is present.
      if (HasTimeoutMs) hash ^= TimeoutMs.GetHashCode();
      if (HasServiceId) hash ^= ServiceId.GetHashCode();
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
      if (HasTimeoutMs) {
        // Tag 8 is field 1 as a varint, (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt32(TimeoutMs);
      }
      if (HasServiceId) {
        // Tag 18 is field 2, length-delimited, (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteBytes(ServiceId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HasTimeoutMs) {
        // Example: TimeoutMs = 300 needs two varint bytes, so this adds 3; a 5-byte ServiceId
        // below adds 1 tag + 1 length + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeoutMs);
      }
      if (HasServiceId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServiceId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(PopVsMembershipReq other) {
      if (other == null) {
        return;
      }
      // Only fields present on other are copied, and they overwrite this message's values.
      if (other.HasTimeoutMs) {
        TimeoutMs = other.TimeoutMs;
      }
      if (other.HasServiceId) {
        ServiceId = other.ServiceId;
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
            // Going through the setter sets the presence bit, so a parsed 0 still counts as
            // present.
            TimeoutMs = input.ReadUInt32();
            break;
          }
          case 18: {
            // If tag 8 or 18 appears more than once, each read overwrites the previous value, so
            // the last one wins.
            ServiceId = input.ReadBytes();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same single-field layout and wire format as GetVsMembershipRsp, looked up at descriptor
  /// position 22.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class PopVsMembershipRsp : pb::IMessage<PopVsMembershipRsp>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PopVsMembershipRsp> _parser = new pb::MessageParser<PopVsMembershipRsp>(() => new PopVsMembershipRsp());
    pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<PopVsMembershipRsp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.Rpc.SvcTestSys.CmnServSvcTestSysReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PopVsMembershipRsp() {
    }

    public PopVsMembershipRsp(PopVsMembershipRsp other) : this() {
      // Clones the submessage so the copy and the source never share a VsConfiguration instance.
      membership_ = other.membership_ != null ? other.membership_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public PopVsMembershipRsp Clone() {
      return new PopVsMembershipRsp(this);
    }

    /// <summary>Field number for the "Membership" field.</summary>
    public const int MembershipFieldNumber = 1;
    private global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration membership_;
    /// <summary>
    /// Null while unset; the null check in InternalWriteTo and CalculateSize is what omits field 1
    /// from the output.
    /// </summary>
    public global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration Membership {
      get { return membership_; }
      set {
        membership_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PopVsMembershipRsp);
    }

    public bool Equals(PopVsMembershipRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Membership, other.Membership)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (membership_ != null) hash ^= Membership.GetHashCode();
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
      if (membership_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Membership);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (membership_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Membership);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(PopVsMembershipRsp other) {
      if (other == null) {
        return;
      }
      // Recursively merges other's submessage into this one, creating it first if absent, rather
      // than taking other's reference.
      if (other.membership_ != null) {
        if (membership_ == null) {
          Membership = new global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration();
        }
        Membership.MergeFrom(other.Membership);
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
          case 10: {
            // Each field-1 occurrence in the input is merged into the same VsConfiguration
            // instance.
            if (membership_ == null) {
              Membership = new global::Pb.CmnSys.VirtualSynchronyTest.VsConfiguration();
            }
            input.ReadMessage(Membership);
            break;
          }
        }
      }
    }
  }
}
