/*
 * Defines two protocol buffer message classes: WanLanTuple pairs a cluster Gid with a
 * WanLanSetting, and SiteLogin pairs a cluster Gid with a username and a password. Each class can
 * clone, compare, hash, measure, write and parse itself. Writing runs from WriteTo into
 * InternalWriteTo, and parsing runs from MergeFrom(CodedInputStream) into InternalMergeFrom, both
 * through the Google.Protobuf buffer contexts. Sizing, writing, merging and hashing all use the
 * same presence tests: a null Gid, a clear presence bit or a null string means the field is absent
 * and is skipped. Each class finds its schema in CmnClientClientSettingsReflection by a fixed
 * message index.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnClient {

  #region Messages

  public sealed partial class WanLanTuple : pb::IMessage<WanLanTuple>
      , pb::IBufferMessage
  {

    /// <summary>
    /// Shared parser whose factory makes an empty instance, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<WanLanTuple> _parser = new pb::MessageParser<WanLanTuple>(() => new WanLanTuple());
    /// <summary>
    /// Holds fields read from input whose tag this class does not handle, so they are written back
    /// out and kept through clone, merge and equality.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for scalar fields: bit 0 (value 1) marks WanLanSetting as set, since an enum
    /// has no null to show that it is absent.
    /// </summary>
    private int _hasBits0;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WanLanTuple> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the reflection class's type list, where
      // WanLanTuple comes first.
      get { return global::Pb.CmnClient.CmnClientClientSettingsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WanLanTuple() {
      // Calls the partial OnConstruction hook, which does nothing unless another part of this
      // partial class gives it a body; the copy constructor runs it too by chaining to this
      // constructor.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WanLanTuple(WanLanTuple other) : this() {
      // Copying the bits keeps WanLanSetting's presence, so a copy of an unset field stays unset
      // and still reads as Lan.
      _hasBits0 = other._hasBits0;
      // The Gid is deep-copied so the two messages do not share a mutable sub-message; a null Gid
      // stays null.
      clusterGid_ = other.clusterGid_ != null ? other.clusterGid_.Clone() : null;
      wanLanSetting_ = other.wanLanSetting_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WanLanTuple Clone() {
      // Deep copy through the copy constructor, so later changes to the copy's Gid do not reach
      // the original.
      return new WanLanTuple(this);
    }

    /// <summary>Field number for the "cluster_gid" field.</summary>
    public const int ClusterGidFieldNumber = 1;
    /// <summary>
    /// Null means cluster_gid is absent; sizing, writing and hashing all skip it in that case.
    /// </summary>
    private global::Pb.CmnSys.Gid clusterGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ClusterGid {
      get { return clusterGid_; }
      set {
        // There is no null check, so assigning null makes the field absent.
        clusterGid_ = value;
      }
    }

    /// <summary>Field number for the "wan_lan_setting" field.</summary>
    public const int WanLanSettingFieldNumber = 2;
    /// <summary>
    /// Value the getter returns while presence bit 0 is clear.
    /// </summary>
    private readonly static global::Pb.CmnClient.WanLanSetting WanLanSettingDefaultValue = global::Pb.CmnClient.WanLanSetting.Lan;

    private global::Pb.CmnClient.WanLanSetting wanLanSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnClient.WanLanSetting WanLanSetting {
      // The getter reads the bit, not the stored value, so after ClearWanLanSetting it returns Lan
      // even if wanLanSetting_ still holds another value.
      get { if ((_hasBits0 & 1) != 0) { return wanLanSetting_; } else { return WanLanSettingDefaultValue; } }
      set {
        // Any assignment, even of Lan, marks the field present, so it is sized and written out.
        _hasBits0 |= 1;
        wanLanSetting_ = value;
      }
    }
    /// <summary>Gets whether the wan_lan_setting field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWanLanSetting {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the wan_lan_setting field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWanLanSetting() {
      // Only the bit is cleared; the old value stays in wanLanSetting_, hidden by the getter.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null or a non-WanLanTuple object becomes null through the as cast, and the typed Equals
      // then returns false.
      return Equals(other as WanLanTuple);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WanLanTuple other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null Gid on either side and otherwise calls the Gid's own Equals.
      if (!object.Equals(ClusterGid, other.ClusterGid)) return false;
      if (WanLanSetting != other.WanLanSetting) return false;
      // Unknown fields take part, so two messages with the same known fields but different
      // unhandled tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so absent fields add nothing.
      int hash = 1;
      if (clusterGid_ != null) hash ^= ClusterGid.GetHashCode();
      if (HasWanLanSetting) hash ^= WanLanSetting.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns JSON text of the message for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to InternalWriteTo through the buffer write context.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (clusterGid_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited sub-message.
        output.WriteRawTag(10);
        output.WriteMessage(ClusterGid);
      }
      if (HasWanLanSetting) {
        // Tag 16 is field 2 with wire type 0 (2 << 3 | 0), a varint holding the enum number.
        output.WriteRawTag(16);
        output.WriteEnum((int) WanLanSetting);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so bytes this class did not handle pass
        // through unchanged.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (clusterGid_ != null) {
        // One tag byte, because field numbers below 16 fit in one byte, plus the length prefix and
        // body from ComputeMessageSize; a 5-byte Gid gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClusterGid);
      }
      if (HasWanLanSetting) {
        // The enum number is a varint: any number from 0 to 127 takes one byte, so such a value
        // adds 2 in all.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WanLanSetting);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WanLanTuple other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      if (other.clusterGid_ != null) {
        // Merges into the existing Gid instead of replacing it, creating one only if absent, so
        // Gid fields set here but not in other survive.
        if (clusterGid_ == null) {
          ClusterGid = new global::Pb.CmnSys.Gid();
        }
        ClusterGid.MergeFrom(other.ClusterGid);
      }
      // Only a set source field overwrites; an unset one leaves this value and its presence bit as
      // they are.
      if (other.HasWanLanSetting) {
        WanLanSetting = other.WanLanSetting;
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing runs through InternalMergeFrom and merges into the current values without
      // resetting them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number with an unexpected wire
            // type, is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into one Gid rather than keeping only the
            // last.
            if (clusterGid_ == null) {
              ClusterGid = new global::Pb.CmnSys.Gid();
            }
            // ReadMessage reads the length prefix and parses that many bytes into the Gid.
            input.ReadMessage(ClusterGid);
            break;
          }
          case 16: {
            // The number read is cast without a range check, so a number not named in
            // WanLanSetting is stored as is; the setter also marks the field present.
            WanLanSetting = (global::Pb.CmnClient.WanLanSetting) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class SiteLogin : pb::IMessage<SiteLogin>
      , pb::IBufferMessage
  {

    /// <summary>
    /// Shared parser that creates empty SiteLogin instances for InternalMergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<SiteLogin> _parser = new pb::MessageParser<SiteLogin>(() => new SiteLogin());
    /// <summary>
    /// Fields with unhandled tags, kept for rewriting and compared in Equals.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SiteLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches SiteLogin's second position in the reflection class's type list.
      get { return global::Pb.CmnClient.CmnClientClientSettingsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteLogin() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteLogin(SiteLogin other) : this() {
      // The Gid is deep-copied; strings are immutable, so the two copies can share them.
      clusterGid_ = other.clusterGid_ != null ? other.clusterGid_.Clone() : null;
      username_ = other.username_;
      password_ = other.password_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteLogin Clone() {
      return new SiteLogin(this);
    }

    /// <summary>Field number for the "cluster_gid" field.</summary>
    public const int ClusterGidFieldNumber = 1;
    /// <summary>
    /// Null marks cluster_gid as absent.
    /// </summary>
    private global::Pb.CmnSys.Gid clusterGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ClusterGid {
      get { return clusterGid_; }
      set {
        clusterGid_ = value;
      }
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 2;
    /// <summary>
    /// Returned while username_ is null, so an absent username reads as an empty string.
    /// </summary>
    private readonly static string UsernameDefaultValue = "";

    /// <summary>
    /// Null means absent, so unlike the enum field this string needs no presence bit.
    /// </summary>
    private string username_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Username {
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so making the field absent goes
        // through ClearUsername.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the username field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUsername {
      // An explicitly set empty string counts as present and is written.
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the username field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUsername() {
      username_ = null;
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 3;
    private readonly static string PasswordDefaultValue = "";

    private string password_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Password {
      get { return password_ ?? PasswordDefaultValue; }
      set {
        // Same null rule as Username: null throws, and ClearPassword makes the field absent.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the password field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPassword {
      get { return password_ != null; }
    }
    /// <summary>Clears the value of the password field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPassword() {
      password_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SiteLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SiteLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ClusterGid, other.ClusterGid)) return false;
      // The strings are compared by content through the getters.
      if (Username != other.Username) return false;
      if (Password != other.Password) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (clusterGid_ != null) hash ^= ClusterGid.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasPassword) hash ^= Password.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number, followed by the unknown fields.
      if (clusterGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ClusterGid);
      }
      if (HasUsername) {
        // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), a length-prefixed UTF-8 string.
        output.WriteRawTag(18);
        output.WriteString(Username);
      }
      if (HasPassword) {
        // Tag 26 is field 3 with wire type 2 (3 << 3 | 2), also a length-prefixed string.
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (clusterGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClusterGid);
      }
      if (HasUsername) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix; the username "abc"
        // adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasPassword) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SiteLogin other) {
      if (other == null) {
        return;
      }
      if (other.clusterGid_ != null) {
        if (clusterGid_ == null) {
          ClusterGid = new global::Pb.CmnSys.Gid();
        }
        ClusterGid.MergeFrom(other.ClusterGid);
      }
      // A set source string, even an empty one, replaces this one; unset source fields leave the
      // values here.
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasPassword) {
        Password = other.Password;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing merges into the current values through InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or of the length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags, including known numbers with an unexpected wire type, are kept as
            // unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 merges into the same Gid.
            if (clusterGid_ == null) {
              ClusterGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(ClusterGid);
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and returns a non-null string, so a parsed username is
            // always present; a later occurrence replaces an earlier one.
            Username = input.ReadString();
            break;
          }
          case 26: {
            // Same as Username: the last occurrence of field 3 wins.
            Password = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
