/*
 * Holds one status record with four optional fields (an elected server id as bytes, an is-local
 * flag and two nested election-data messages) and converts it to and from the protobuf binary wire
 * format. Presence is tracked per field: the byte field and both nested messages count as set when
 * their backing field is non-null, while the bool uses bit 1 of _hasBits0. InternalWriteTo and
 * CalculateSize walk the same fields in field-number order and must stay in step, because the
 * computed size is used as the length prefix when this message is nested in another.
 * InternalMergeFrom reads tags until the input ends, and MergeFrom(other) folds another instance
 * in by overwriting scalars and merging nested messages.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnServ.Cloud {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class ElectionCloudTalkerStatus : pb::IMessage<ElectionCloudTalkerStatus>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds fields read from input whose tags this type does not know, so they are written back out
  /// and take part in equality; it stays null until the first such field is seen.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for fields whose type cannot be null; only bit 1 is used, and it is for isLocal.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// Each parse starts from a fresh empty instance made by this factory.
  /// </summary>
  private static readonly pb::MessageParser<ElectionCloudTalkerStatus> _parser = new pb::MessageParser<ElectionCloudTalkerStatus>(() => new ElectionCloudTalkerStatus());

  /// <summary>Gets the parser.</summary>
  public static pb::MessageParser<ElectionCloudTalkerStatus> Parser { get { return _parser; } }

  /// <summary>Gets the descriptor for this message.</summary>
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 selects the second message type declared in the file descriptor that
    // CmnServCloudReflection exposes, and it must match this message's position there.
    get { return global::Pb.CmnServ.Cloud.CmnServCloudReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public ElectionCloudTalkerStatus() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public ElectionCloudTalkerStatus(ElectionCloudTalkerStatus other) : this() {
    // Copying the presence bits keeps an unset isLocal unset in the copy rather than set to false.
    _hasBits0 = other._hasBits0;
    // The ByteString is shared rather than copied, which works because ByteString is immutable.
    electedServerId_ = other.electedServerId_;
    isLocal_ = other.isLocal_;
    // Nested messages are cloned so the copy and the source share no mutable state; null stays
    // null.
    localElectionData_ = other.localElectionData_ != null ? other.localElectionData_.Clone() : null;
    sharedElectionData_ = other.sharedElectionData_ != null ? other.sharedElectionData_.Clone() : null;
    // Unknown fields are cloned too, so serializing the copy yields the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public ElectionCloudTalkerStatus Clone() {
    return new ElectionCloudTalkerStatus(this);
  }

  /// <summary>Field number for the "electedServerId" field.</summary>
  public const int ElectedServerIdFieldNumber = 1;
  /// <summary>
  /// The getter returns this when the field is unset, so callers never see null.
  /// </summary>
  private readonly static pb::ByteString ElectedServerIdDefaultValue = pb::ByteString.Empty;

  private pb::ByteString electedServerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public pb::ByteString ElectedServerId {
    // An unset field reads as empty, so only HasElectedServerId can tell an unset field from one
    // set to an empty value.
    get { return electedServerId_ ?? ElectedServerIdDefaultValue; }
    set {
      // Null is rejected with an exception, and ClearElectedServerId is the way to unset the
      // field.
      electedServerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "electedServerId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public bool HasElectedServerId {
    get { return electedServerId_ != null; }
  }
  /// <summary>Clears the value of the "electedServerId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public void ClearElectedServerId() {
    electedServerId_ = null;
  }

  /// <summary>Field number for the "isLocal" field.</summary>
  public const int IsLocalFieldNumber = 2;
  private readonly static bool IsLocalDefaultValue = false;

  private bool isLocal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public bool IsLocal {
    // When bit 1 is clear the getter returns false whatever isLocal_ still holds, for example
    // after ClearIsLocal.
    get { if ((_hasBits0 & 1) != 0) { return isLocal_; } else { return IsLocalDefaultValue; } }
    set {
      _hasBits0 |= 1;
      isLocal_ = value;
    }
  }
  /// <summary>Gets whether the "isLocal" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public bool HasIsLocal {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "isLocal" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public void ClearIsLocal() {
    // Only the presence bit is cleared. isLocal_ keeps its old value, but the getter hides it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "localElectionData" field.</summary>
  public const int LocalElectionDataFieldNumber = 3;
  private global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State localElectionData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State LocalElectionData {
    // This field has no presence bit: null means unset, and assigning null is accepted.
    get { return localElectionData_; }
    set {
      localElectionData_ = value;
    }
  }

  /// <summary>Field number for the "sharedElectionData" field.</summary>
  public const int SharedElectionDataFieldNumber = 4;
  private global::Pb.CmnServ.Cloud.ElectionCloudTalkerState sharedElectionData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public global::Pb.CmnServ.Cloud.ElectionCloudTalkerState SharedElectionData {
    get { return sharedElectionData_; }
    set {
      sharedElectionData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public override bool Equals(object other) {
    return Equals(other as ElectionCloudTalkerStatus);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public bool Equals(ElectionCloudTalkerStatus other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's == compares contents, so distinct instances holding the same bytes are equal.
    // Equality uses getter values, so an unset field matches one explicitly set to its default.
    if (ElectedServerId != other.ElectedServerId) return false;
    if (IsLocal != other.IsLocal) return false;
    if (!object.Equals(LocalElectionData, other.LocalElectionData)) return false;
    if (!object.Equals(SharedElectionData, other.SharedElectionData)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field, so the order of the fields does not
    // change the result.
    int hash = 1;
    if (HasElectedServerId) hash ^= ElectedServerId.GetHashCode();
    if (HasIsLocal) hash ^= IsLocal.GetHashCode();
    if (localElectionData_ != null) hash ^= LocalElectionData.GetHashCode();
    if (sharedElectionData_ != null) hash ^= SharedElectionData.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public override string ToString() {
    // Produces JSON-style text meant for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public void WriteTo(pb::CodedOutputStream output) {
    // The stream calls back into InternalWriteTo below to write the fields.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasElectedServerId) {
      // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
      output.WriteRawTag(10);
      output.WriteBytes(ElectedServerId);
    }
    if (HasIsLocal) {
      // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
      output.WriteRawTag(16);
      output.WriteBool(IsLocal);
    }
    if (localElectionData_ != null) {
      // Tag 26 = (3 << 3) | 2. WriteMessage writes the nested message's length before its bytes.
      output.WriteRawTag(26);
      output.WriteMessage(LocalElectionData);
    }
    if (sharedElectionData_ != null) {
      // Tag 34 = (4 << 3) | 2, which is length-delimited like field 3.
      output.WriteRawTag(34);
      output.WriteMessage(SharedElectionData);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public int CalculateSize() {
    int size = 0;
    if (HasElectedServerId) {
      // One byte for tag 10 plus the length prefix and the payload. For example, a 16-byte id
      // costs 1 + 1 + 16 = 18 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ElectedServerId);
    }
    if (HasIsLocal) {
      // One tag byte plus one byte for the bool, which encodes as a single-byte varint.
      size += 1 + 1;
    }
    if (localElectionData_ != null) {
      // ComputeMessageSize includes the nested message's own length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalElectionData);
    }
    if (sharedElectionData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SharedElectionData);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public void MergeFrom(ElectionCloudTalkerStatus other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    if (other.HasElectedServerId) {
      // Scalars that are set in other overwrite this instance, and unset ones leave it unchanged.
      ElectedServerId = other.ElectedServerId;
    }
    if (other.HasIsLocal) {
      IsLocal = other.IsLocal;
    }
    if (other.localElectionData_ != null) {
      if (localElectionData_ == null) {
        // A missing nested message is first created empty, so the merge combines the fields one by
        // one instead of taking over other's instance.
        LocalElectionData = new global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State();
      }
      LocalElectionData.MergeFrom(other.LocalElectionData);
    }
    if (other.sharedElectionData_ != null) {
      if (sharedElectionData_ == null) {
        SharedElectionData = new global::Pb.CmnServ.Cloud.ElectionCloudTalkerState();
      }
      SharedElectionData.MergeFrom(other.SharedElectionData);
    }
    // Unknown fields from other are added to this instance's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parsing merges into the existing content rather than clearing it first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Tags not listed below are stored rather than dropped, so they survive a round trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If field 1 appears more than once in the input, each later value overwrites the
          // earlier one, so the last one wins.
          ElectedServerId = input.ReadBytes();
          break;
        }
        case 16: {
          IsLocal = input.ReadBool();
          break;
        }
        case 26: {
          // If field 3 appears more than once, later occurrences merge into the same instance.
          if (localElectionData_ == null) {
            LocalElectionData = new global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State();
          }
          input.ReadMessage(LocalElectionData);
          break;
        }
        case 34: {
          // Field 4 follows the same rule: repeated occurrences merge into one shared-data
          // instance.
          if (sharedElectionData_ == null) {
            SharedElectionData = new global::Pb.CmnServ.Cloud.ElectionCloudTalkerState();
          }
          input.ReadMessage(SharedElectionData);
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
