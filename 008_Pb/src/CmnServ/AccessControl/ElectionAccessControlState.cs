/*
 * Holds an ordered list of per-server State records and turns it into protocol buffer binary form
 * and back, through the Google.Protobuf runtime. Each State carries a server id, two
 * connection-detail submessages, two flags, two 64-bit numbers and a version. A State tracks
 * whether each field is set in one of two ways: by the field being non-null, or by a bit in a
 * shared int. Parsing reads tags in a loop and picks the field for each one. Writing emits only
 * the set fields, in field-number order, and CalculateSize must agree byte for byte with what
 * writing emits. Tags the code does not recognise are kept and written back out, so data passing
 * through these types is not lost.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnServ.AccessControl {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class ElectionAccessControlState : pb::IMessage<ElectionAccessControlState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser builds each message with the parameterless constructor, so parsing always starts
    /// from an instance with nothing set and then merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<ElectionAccessControlState> _parser = new pb::MessageParser<ElectionAccessControlState>(() => new ElectionAccessControlState());
    /// <summary>
    /// Holds fields whose tags this class does not recognise; it stays null until one is read or
    /// merged, which is why every use of it below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ElectionAccessControlState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position among the file's top-level message types; the
      // nested State finds its own descriptor through this one.
      get { return global::Pb.CmnServ.AccessControl.CmnServAccessControlReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so code holding the
      // message only as IMessage sees the same schema.
      get { return Descriptor; }
    }

    /// <summary>
    /// The codec's tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each State is written
    /// and read as its own length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnServ.AccessControl.ElectionAccessControlState.Types.State> _repeated_electionCriteriaMap_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnServ.AccessControl.ElectionAccessControlState.Types.State.Parser);
    /// <summary>
    /// The list object is readonly, so callers change its contents through ElectionCriteriaMap but
    /// cannot replace it; entries keep insertion order and nothing keys or removes duplicates.
    /// </summary>
    private readonly global::Google.Protobuf.Collections.RepeatedField<global::Pb.CmnServ.AccessControl.ElectionAccessControlState.Types.State> electionCriteriaMap_ = new global::Google.Protobuf.Collections.RepeatedField<global::Pb.CmnServ.AccessControl.ElectionAccessControlState.Types.State>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ElectionAccessControlState() {
      // C# drops this call when no part of the partial class supplies a body for OnConstruction;
      // the copy constructor reaches it too through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ElectionAccessControlState(ElectionAccessControlState other) : this() {
      // Cloning the list gives the copy its own list, so adding or removing States in one message
      // does not change the other's list.
      electionCriteriaMap_ = other.electionCriteriaMap_.Clone();
      // Unknown fields are carried over as well, so the copy writes out the same data as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ElectionAccessControlState Clone() {
      // Delegates to the copy constructor, which rebuilds the list and the unknown-field set.
      return new ElectionAccessControlState(this);
    }

    /// <summary>Field number for the "Election_Criteria_Map" field.</summary>
    public const int ElectionCriteriaMapFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.Collections.RepeatedField<global::Pb.CmnServ.AccessControl.ElectionAccessControlState.Types.State> ElectionCriteriaMap {
      // There is no setter; the list is edited in place, and the same instance is used by writing,
      // sizing and merging.
      get { return electionCriteriaMap_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any object of another type, and the typed overload turns null
      // into false.
      return Equals(other as ElectionAccessControlState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ElectionAccessControlState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same States in a different order make
      // two messages unequal.
      if(!electionCriteriaMap_.Equals(other.electionCriteriaMap_)) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list hash, then the unknown-field hash only when that set
      // exists.
      int hash = 1;
      hash ^= electionCriteriaMap_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for diagnostic output, not as the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes into InternalWriteTo below, so stream-based and buffer-based
      // writing share one body.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes each State as tag 10, its length and its bytes; an empty list writes nothing at
      // all.
      electionCriteriaMap_.WriteTo(ref output, _repeated_electionCriteriaMap_codec);
      if (_unknownFields != null) {
        // Unknown fields always go after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as writing, so it counts one tag byte, a length prefix and the body
      // for each State. Example: two States of 11 bytes each give 2 × (1 + 1 + 11) = 26.
      size += electionCriteriaMap_.CalculateSize(_repeated_electionCriteriaMap_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ElectionAccessControlState other) {
      if (other == null) {
        return;
      }
      // Appends the other message's States after this one's; nothing is matched or replaced, so
      // merging the same source twice leaves each of its States in the list twice.
      electionCriteriaMap_.Add(other.electionCriteriaMap_);
      // Combines the unknown fields of both messages into this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so existing contents stay and parsed States are
      // appended after them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Only tag 10 is known here; each occurrence parses one State and appends it, so
        // occurrences spread across the input pile up in the order read.
        if (tag == 10) {
          electionCriteriaMap_.AddEntriesFrom(ref input, _repeated_electionCriteriaMap_codec);
          continue;
        }
        // Any other tag is stored as an unknown field rather than dropped, including field 1 sent
        // with a different wire type, so InternalWriteTo writes it back out.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ElectionAccessControlState message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public sealed partial class State : pb::IMessage<State>
          , pb::IBufferMessage
      {
    private static readonly pb::MessageParser<State> _parser = new pb::MessageParser<State>(() => new State());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the four scalar fields, which have no null state: 1 for
    /// CanConnectToAccessControl, 2 for HasPreviouslyConnectedToAccessControl, 4 for
    /// SizeOfSystemEventsDbDrive and 8 for AccessControlServiceStartTime.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<State> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // State finds its descriptor as the first nested type of the outer message's descriptor.
      get { return global::Pb.CmnServ.AccessControl.ElectionAccessControlState.Descriptor.NestedTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public State() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public State(State other) : this() {
      // The bits are copied together with the backing fields, so presence stays the same; a
      // cleared field's old value is copied too but stays hidden behind its cleared bit.
      _hasBits0 = other._hasBits0;
      // ByteString is immutable, so sharing the reference lets neither copy change the other's id.
      serverId_ = other.serverId_;
      // Submessages are cloned rather than shared, and a null source stays null so the copy also
      // reports the field as absent.
      connectionParam_ = other.connectionParam_ != null ? other.connectionParam_.Clone() : null;
      canConnectToAccessControl_ = other.canConnectToAccessControl_;
      hasPreviouslyConnectedToAccessControl_ = other.hasPreviouslyConnectedToAccessControl_;
      sizeOfSystemEventsDbDrive_ = other.sizeOfSystemEventsDbDrive_;
      serverVersion_ = other.serverVersion_ != null ? other.serverVersion_.Clone() : null;
      accessControlServiceStartTime_ = other.accessControlServiceStartTime_;
      connectionParamPrivate_ = other.connectionParamPrivate_ != null ? other.connectionParamPrivate_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public State Clone() {
      return new State(this);
    }

    /// <summary>Field number for the "Server_Id" field.</summary>
    public const int ServerIdFieldNumber = 1;
    /// <summary>
    /// The getter returns this while serverId_ is null, so reading an unset ServerId gives an empty
    /// byte string, never null.
    /// </summary>
    private readonly static pb::ByteString ServerIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ServerId {
      // Because of the ?? fallback, reading ServerId cannot tell an unset id from one set to
      // empty; HasServerId checks the raw field for that.
      get { return serverId_ ?? ServerIdDefaultValue; }
      set {
        // Null is rejected with ArgumentNullException; ClearServerId is the way to unset the
        // field.
        serverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "Server_Id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasServerId {
      // A ServerId set to an empty byte string still counts as present and is written to the wire.
      get { return serverId_ != null; }
    }
    /// <summary>Clears the value of the "Server_Id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearServerId() {
      // Setting null marks the field absent, so the getter falls back to the empty default and
      // writing skips field 1.
      serverId_ = null;
    }

    /// <summary>Field number for the "Connection_Param" field.</summary>
    public const int ConnectionParamFieldNumber = 2;
    /// <summary>
    /// This field is present exactly when it is non-null; it has no bit and no Has or Clear
    /// members, and assigning null unsets it.
    /// </summary>
    private global::Pb.CmnSys.AccessControl.AccessControlConnectionInfo connectionParam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.AccessControl.AccessControlConnectionInfo ConnectionParam {
      get { return connectionParam_; }
      set {
        // There is no null check: null is accepted and means the field is absent.
        connectionParam_ = value;
      }
    }

    /// <summary>Field number for the "Can_Connect_To_AccessControl" field.</summary>
    public const int CanConnectToAccessControlFieldNumber = 3;
    private readonly static bool CanConnectToAccessControlDefaultValue = false;

    private bool canConnectToAccessControl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CanConnectToAccessControl {
      // When bit 1 is clear the default false is returned, even if the backing field still holds
      // true from before a clear.
      get { if ((_hasBits0 & 1) != 0) { return canConnectToAccessControl_; } else { return CanConnectToAccessControlDefaultValue; } }
      set {
        // Setting any value, false included, marks the field present, so an explicit false is
        // written out while an unset flag is not.
        _hasBits0 |= 1;
        canConnectToAccessControl_ = value;
      }
    }
    /// <summary>Gets whether the "Can_Connect_To_AccessControl" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCanConnectToAccessControl {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "Can_Connect_To_AccessControl" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCanConnectToAccessControl() {
      // Only the bit is cleared; the backing value remains but is no longer read or written.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "Has_Previously_Connected_To_AccessControl" field.</summary>
    public const int HasPreviouslyConnectedToAccessControlFieldNumber = 4;
    private readonly static bool HasPreviouslyConnectedToAccessControlDefaultValue = false;

    private bool hasPreviouslyConnectedToAccessControl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPreviouslyConnectedToAccessControl {
      // Bit 2 controls this flag the same way bit 1 controls CanConnectToAccessControl.
      get { if ((_hasBits0 & 2) != 0) { return hasPreviouslyConnectedToAccessControl_; } else { return HasPreviouslyConnectedToAccessControlDefaultValue; } }
      set {
        _hasBits0 |= 2;
        hasPreviouslyConnectedToAccessControl_ = value;
      }
    }
    /// <summary>Gets whether the "Has_Previously_Connected_To_AccessControl" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHasPreviouslyConnectedToAccessControl {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "Has_Previously_Connected_To_AccessControl" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHasPreviouslyConnectedToAccessControl() {
      // Clearing bit 2 leaves the other presence bits alone.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "Size_Of_SystemEvents_Db_Drive" field.</summary>
    public const int SizeOfSystemEventsDbDriveFieldNumber = 5;
    private readonly static long SizeOfSystemEventsDbDriveDefaultValue = 0L;

    private long sizeOfSystemEventsDbDrive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long SizeOfSystemEventsDbDrive {
      // With bit 4 clear this reads 0, the same as an explicit 0.
      get { if ((_hasBits0 & 4) != 0) { return sizeOfSystemEventsDbDrive_; } else { return SizeOfSystemEventsDbDriveDefaultValue; } }
      set {
        // Setting 0 still marks the field present, so HasSizeOfSystemEventsDbDrive turns true and
        // 9 bytes are written.
        _hasBits0 |= 4;
        sizeOfSystemEventsDbDrive_ = value;
      }
    }
    /// <summary>Gets whether the "Size_Of_SystemEvents_Db_Drive" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSizeOfSystemEventsDbDrive {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "Size_Of_SystemEvents_Db_Drive" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSizeOfSystemEventsDbDrive() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "Server_Version" field.</summary>
    public const int ServerVersionFieldNumber = 6;
    /// <summary>
    /// Null means absent; like ConnectionParam this field has no presence bit.
    /// </summary>
    private global::Pb.Eagle.Version serverVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Eagle.Version ServerVersion {
      get { return serverVersion_; }
      set {
        serverVersion_ = value;
      }
    }

    /// <summary>Field number for the "AccessControl_Service_Start_Time" field.</summary>
    public const int AccessControlServiceStartTimeFieldNumber = 7;
    private readonly static long AccessControlServiceStartTimeDefaultValue = 0L;

    private long accessControlServiceStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long AccessControlServiceStartTime {
      // With bit 8 clear this reads 0.
      get { if ((_hasBits0 & 8) != 0) { return accessControlServiceStartTime_; } else { return AccessControlServiceStartTimeDefaultValue; } }
      set {
        // Setting marks bit 8, so the value is written even when it is 0.
        _hasBits0 |= 8;
        accessControlServiceStartTime_ = value;
      }
    }
    /// <summary>Gets whether the "AccessControl_Service_Start_Time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAccessControlServiceStartTime {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "AccessControl_Service_Start_Time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAccessControlServiceStartTime() {
      // Clears only bit 8; the stored number stays but is masked.
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "Connection_Param_Private" field.</summary>
    public const int ConnectionParamPrivateFieldNumber = 8;
    /// <summary>
    /// Follows the same null-means-absent rule as ConnectionParam, under field number 8.
    /// </summary>
    private global::Pb.CmnSys.AccessControl.AccessControlConnectionInfoPrivate connectionParamPrivate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.AccessControl.AccessControlConnectionInfoPrivate ConnectionParamPrivate {
      get { return connectionParamPrivate_; }
      set {
        // Assigning null unsets field 8, so writing and sizing skip it.
        connectionParamPrivate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a State makes the typed overload return false.
      return Equals(other as State);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(State other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString equality compares contents, and both sides are read through the getter, so an
      // unset id equals one set to empty.
      if (ServerId != other.ServerId) return false;
      // object.Equals is true when both are null and otherwise calls the submessage's own Equals.
      if (!object.Equals(ConnectionParam, other.ConnectionParam)) return false;
      // Scalars are also compared through their getters, so an unset flag equals an explicit
      // false; presence itself is not compared.
      if (CanConnectToAccessControl != other.CanConnectToAccessControl) return false;
      if (HasPreviouslyConnectedToAccessControl != other.HasPreviouslyConnectedToAccessControl) return false;
      if (SizeOfSystemEventsDbDrive != other.SizeOfSystemEventsDbDrive) return false;
      if (!object.Equals(ServerVersion, other.ServerVersion)) return false;
      if (AccessControlServiceStartTime != other.AccessControlServiceStartTime) return false;
      if (!object.Equals(ConnectionParamPrivate, other.ConnectionParamPrivate)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields feed the hash; unset scalars and null submessages leave it unchanged.
      if (HasServerId) hash ^= ServerId.GetHashCode();
      if (connectionParam_ != null) hash ^= ConnectionParam.GetHashCode();
      if (HasCanConnectToAccessControl) hash ^= CanConnectToAccessControl.GetHashCode();
      if (HasHasPreviouslyConnectedToAccessControl) hash ^= HasPreviouslyConnectedToAccessControl.GetHashCode();
      if (HasSizeOfSystemEventsDbDrive) hash ^= SizeOfSystemEventsDbDrive.GetHashCode();
      if (serverVersion_ != null) hash ^= ServerVersion.GetHashCode();
      if (HasAccessControlServiceStartTime) hash ^= AccessControlServiceStartTime.GetHashCode();
      if (connectionParamPrivate_ != null) hash ^= ConnectionParamPrivate.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasServerId) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); WriteBytes then writes the length
        // followed by the bytes.
        output.WriteRawTag(10);
        output.WriteBytes(ServerId);
      }
      if (connectionParam_ != null) {
        // Tag 18 is field 2, length-delimited (2 << 3 | 2); WriteMessage puts the submessage's
        // size before its body.
        output.WriteRawTag(18);
        output.WriteMessage(ConnectionParam);
      }
      if (HasCanConnectToAccessControl) {
        // Tag 24 is field 3 with wire type 0 (3 << 3 | 0), a varint, which a bool fills with one
        // byte.
        output.WriteRawTag(24);
        output.WriteBool(CanConnectToAccessControl);
      }
      if (HasHasPreviouslyConnectedToAccessControl) {
        // Tag 32 is field 4, again a one-byte varint bool (4 << 3 | 0).
        output.WriteRawTag(32);
        output.WriteBool(HasPreviouslyConnectedToAccessControl);
      }
      if (HasSizeOfSystemEventsDbDrive) {
        // Tag 41 is field 5 with wire type 1 (5 << 3 | 1): a fixed 8-byte value, so even negative
        // numbers take exactly 8 bytes.
        output.WriteRawTag(41);
        output.WriteSFixed64(SizeOfSystemEventsDbDrive);
      }
      if (serverVersion_ != null) {
        // Tag 50 is field 6, length-delimited (6 << 3 | 2).
        output.WriteRawTag(50);
        output.WriteMessage(ServerVersion);
      }
      if (HasAccessControlServiceStartTime) {
        // Tag 57 is field 7 with wire type 1 (7 << 3 | 1), again exactly 8 bytes.
        output.WriteRawTag(57);
        output.WriteSFixed64(AccessControlServiceStartTime);
      }
      if (connectionParamPrivate_ != null) {
        // Tag 66 is field 8, length-delimited (8 << 3 | 2).
        output.WriteRawTag(66);
        output.WriteMessage(ConnectionParamPrivate);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasServerId) {
        // Every tag here fits in one byte, hence each 1 +; ComputeBytesSize adds the length
        // prefix, so a 3-byte id costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerId);
      }
      if (connectionParam_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionParam);
      }
      if (HasCanConnectToAccessControl) {
        // One tag byte plus one varint byte for the bool.
        size += 1 + 1;
      }
      if (HasHasPreviouslyConnectedToAccessControl) {
        size += 1 + 1;
      }
      if (HasSizeOfSystemEventsDbDrive) {
        // One tag byte plus a fixed 8 bytes, whatever the value.
        size += 1 + 8;
      }
      if (serverVersion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerVersion);
      }
      if (HasAccessControlServiceStartTime) {
        size += 1 + 8;
      }
      if (connectionParamPrivate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionParamPrivate);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Example: a State with a 3-byte ServerId and CanConnectToAccessControl set totals 5 + 2 = 7
      // bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(State other) {
      if (other == null) {
        return;
      }
      if (other.HasServerId) {
        // HasServerId was true, so other.ServerId is non-null and passes the setter's null check.
        ServerId = other.ServerId;
      }
      if (other.connectionParam_ != null) {
        // An absent submessage is first created empty so other's fields are merged into it; a
        // present one is merged field by field rather than replaced.
        if (connectionParam_ == null) {
          ConnectionParam = new global::Pb.CmnSys.AccessControl.AccessControlConnectionInfo();
        }
        ConnectionParam.MergeFrom(other.ConnectionParam);
      }
      if (other.HasCanConnectToAccessControl) {
        // Scalars are overwritten only when set in other, so fields left unset in other never
        // erase values here.
        CanConnectToAccessControl = other.CanConnectToAccessControl;
      }
      if (other.HasHasPreviouslyConnectedToAccessControl) {
        HasPreviouslyConnectedToAccessControl = other.HasPreviouslyConnectedToAccessControl;
      }
      if (other.HasSizeOfSystemEventsDbDrive) {
        SizeOfSystemEventsDbDrive = other.SizeOfSystemEventsDbDrive;
      }
      if (other.serverVersion_ != null) {
        if (serverVersion_ == null) {
          ServerVersion = new global::Pb.Eagle.Version();
        }
        ServerVersion.MergeFrom(other.ServerVersion);
      }
      if (other.HasAccessControlServiceStartTime) {
        AccessControlServiceStartTime = other.AccessControlServiceStartTime;
      }
      if (other.connectionParamPrivate_ != null) {
        if (connectionParamPrivate_ == null) {
          ConnectionParamPrivate = new global::Pb.CmnSys.AccessControl.AccessControlConnectionInfoPrivate();
        }
        ConnectionParamPrivate.MergeFrom(other.ConnectionParamPrivate);
      }
      // Unknown fields from both States are combined, so nothing either side carried is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsed fields are merged into the current contents rather than replacing the whole State.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag reports the end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, or known fields with an unexpected wire type, are kept for
            // writing back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, each read replaces the last, so the final one
            // wins.
            ServerId = input.ReadBytes();
            break;
          }
          case 18: {
            // A repeated field 2 merges into the existing ConnectionParam instead of replacing it,
            // as the protocol buffer format requires for singular message fields.
            if (connectionParam_ == null) {
              ConnectionParam = new global::Pb.CmnSys.AccessControl.AccessControlConnectionInfo();
            }
            input.ReadMessage(ConnectionParam);
            break;
          }
          case 24: {
            // The setter sets bit 1, so a false read from the wire still counts as present.
            CanConnectToAccessControl = input.ReadBool();
            break;
          }
          case 32: {
            HasPreviouslyConnectedToAccessControl = input.ReadBool();
            break;
          }
          case 41: {
            // Reads exactly 8 bytes; the setter sets bit 4.
            SizeOfSystemEventsDbDrive = input.ReadSFixed64();
            break;
          }
          case 50: {
            // Field 6 follows the same create-then-merge rule as field 2.
            if (serverVersion_ == null) {
              ServerVersion = new global::Pb.Eagle.Version();
            }
            input.ReadMessage(ServerVersion);
            break;
          }
          case 57: {
            // Reads exactly 8 bytes; the setter sets bit 8.
            AccessControlServiceStartTime = input.ReadSFixed64();
            break;
          }
          case 66: {
            // Field 8 follows the same create-then-merge rule, so repeated occurrences merge into
            // one submessage.
            if (connectionParamPrivate_ == null) {
              ConnectionParamPrivate = new global::Pb.CmnSys.AccessControl.AccessControlConnectionInfoPrivate();
            }
            input.ReadMessage(ConnectionParamPrivate);
            break;
          }
        }
      }
    }

      }
    }
    #endregion

  }

}

#endregion Designer generated code
