/*
 * Defines two protobuf request messages with explicit field presence: one carries an address, a
 * start and end port, an API type number, an SSL flag, a username and a password, and the other
 * carries a device id, a username, a password and a flag for changing credentials on the device.
 * Number and bool fields record presence in a _hasBits0 bitmask, while a string field counts as
 * unset when its backing field is null. Getters return defaults when unset and equality compares
 * those values, but hashing, sizing, writing and merging act only on present fields. Parsing keeps
 * unmatched tags in _unknownFields so they are written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.SvcDeviceMgmt {

  #region Messages
  public sealed partial class IpDiscPortRangeReq : pb::IMessage<IpDiscPortRangeReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser builds instances through this factory, so each parse starts from an empty message
    /// with no presence bits set and all strings null, then merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<IpDiscPortRangeReq> _parser = new pb::MessageParser<IpDiscPortRangeReq>(() => new IpDiscPortRangeReq());
    /// <summary>
    /// Holds tags read by InternalMergeFrom that match no case there; it stays null until one
    /// arrives and is written after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bitmask for the non-string fields: bit 1 is StartPort, bit 2 EndPort, bit 4
    /// DeviceApiType and bit 8 IsSsl. Strings need no bit because a null backing field marks them
    /// unset.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<IpDiscPortRangeReq> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position in the reflection file descriptor's message list, so it
      // has to match that order; the second class here uses index 5.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IpDiscPortRangeReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IpDiscPortRangeReq(IpDiscPortRangeReq other) : this() {
      // Copying the bitmask keeps presence, so a field explicitly set to 0 or false in the source
      // still reports Has and is still serialized in the copy.
      _hasBits0 = other._hasBits0;
      // Strings are immutable, so sharing the references gives an independent copy; only the
      // unknown field set is cloned.
      address_ = other.address_;
      startPort_ = other.startPort_;
      endPort_ = other.endPort_;
      deviceApiType_ = other.deviceApiType_;
      isSsl_ = other.isSsl_;
      username_ = other.username_;
      password_ = other.password_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IpDiscPortRangeReq Clone() {
      return new IpDiscPortRangeReq(this);
    }

    /// <summary>Field number for the "address" field.</summary>
    public const int AddressFieldNumber = 1;
    private readonly static string AddressDefaultValue = "";

    private string address_;
    /// <summary>IPv4 address as a string</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Address {
      // Unset reads as the empty string, so Address alone cannot tell an unset field from one set
      // to empty; HasAddress checks the backing field instead.
      get { return address_ ?? AddressDefaultValue; }
      set {
        // A null value is rejected by CheckNotNull with an exception; ClearAddress is the way to
        // return the field to unset.
        address_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "address" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAddress {
      get { return address_ != null; }
    }
    /// <summary>Clears the value of the "address" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAddress() {
      address_ = null;
    }

    /// <summary>Field number for the "start_port" field.</summary>
    public const int StartPortFieldNumber = 2;
    private readonly static uint StartPortDefaultValue = 0;

    private uint startPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StartPort {
      // When bit 1 is clear the stored value is ignored, so after ClearStartPort the getter
      // returns 0 even though startPort_ still holds the old number.
      get { if ((_hasBits0 & 1) != 0) { return startPort_; } else { return StartPortDefaultValue; } }
      set {
        // Any assignment, including 0, marks the field present, so it is then hashed and
        // serialized.
        _hasBits0 |= 1;
        startPort_ = value;
      }
    }
    /// <summary>Gets whether the "start_port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasStartPort {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "start_port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearStartPort() {
      // Only the presence bit is cleared; the old value stays in startPort_ until the next set
      // overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "end_port" field.</summary>
    public const int EndPortFieldNumber = 3;
    private readonly static uint EndPortDefaultValue = 0;

    private uint endPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EndPort {
      // Same scheme as StartPort with bit 2; nothing in this class compares EndPort with
      // StartPort, so the two values are stored as given.
      get { if ((_hasBits0 & 2) != 0) { return endPort_; } else { return EndPortDefaultValue; } }
      set {
        _hasBits0 |= 2;
        endPort_ = value;
      }
    }
    /// <summary>Gets whether the "end_port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEndPort {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "end_port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEndPort() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "device_api_type" field.</summary>
    public const int DeviceApiTypeFieldNumber = 4;
    private readonly static int DeviceApiTypeDefaultValue = 0;

    private int deviceApiType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeviceApiType {
      // Bit 4 guards this field; the value is a plain int, so any number, negative ones included,
      // is stored as given.
      get { if ((_hasBits0 & 4) != 0) { return deviceApiType_; } else { return DeviceApiTypeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        deviceApiType_ = value;
      }
    }
    /// <summary>Gets whether the "device_api_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDeviceApiType {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "device_api_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDeviceApiType() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "is_ssl" field.</summary>
    public const int IsSslFieldNumber = 5;
    private readonly static bool IsSslDefaultValue = false;

    private bool isSsl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSsl {
      // Bit 8 guards the flag; an explicit false is present and serialized, while an unset flag
      // also reads as false but is left out.
      get { if ((_hasBits0 & 8) != 0) { return isSsl_; } else { return IsSslDefaultValue; } }
      set {
        _hasBits0 |= 8;
        isSsl_ = value;
      }
    }
    /// <summary>Gets whether the "is_ssl" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasIsSsl {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "is_ssl" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIsSsl() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 6;
    private readonly static string UsernameDefaultValue = "";

    private string username_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Username {
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // Same null-as-unset scheme as Address: an empty string assigned here is present and
        // serialized as a zero-length field.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUsername {
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the "username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUsername() {
      username_ = null;
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 7;
    private readonly static string PasswordDefaultValue = "";

    private string password_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_ ?? PasswordDefaultValue; }
      set {
        // Same scheme as Username; assigning null throws, and ClearPassword returns the field to
        // unset.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPassword {
      get { return password_ != null; }
    }
    /// <summary>Clears the value of the "password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPassword() {
      password_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as cast, so the typed overload
      // returns false for it.
      return Equals(other as IpDiscPortRangeReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IpDiscPortRangeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values through the getters, so an unset field and one explicitly set to its
      // default compare equal here.
      if (Address != other.Address) return false;
      if (StartPort != other.StartPort) return false;
      if (EndPort != other.EndPort) return false;
      if (DeviceApiType != other.DeviceApiType) return false;
      if (IsSsl != other.IsSsl) return false;
      if (Username != other.Username) return false;
      if (Password != other.Password) return false;
      // Unknown fields take part in equality, so two messages with the same known fields differ if
      // only one of them parsed extra tags.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the fields marked present, followed by the unknown fields
      // if any were parsed.
      int hash = 1;
      if (HasAddress) hash ^= Address.GetHashCode();
      if (HasStartPort) hash ^= StartPort.GetHashCode();
      if (HasEndPort) hash ^= EndPort.GetHashCode();
      if (HasDeviceApiType) hash ^= DeviceApiType.GetHashCode();
      if (HasIsSsl) hash ^= IsSsl.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasPassword) hash ^= Password.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message through the library's JSON diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the stream's buffer to InternalWriteTo below, so both write paths
      // produce the same bytes.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each present field is written as a tag then its value, in field number order; a tag is
      // field number times 8 plus wire type, so 10 is field 1 length-delimited and 16 is field 2
      // varint.
      if (HasAddress) {
        output.WriteRawTag(10);
        output.WriteString(Address);
      }
      if (HasStartPort) {
        output.WriteRawTag(16);
        output.WriteUInt32(StartPort);
      }
      if (HasEndPort) {
        output.WriteRawTag(24);
        output.WriteUInt32(EndPort);
      }
      if (HasDeviceApiType) {
        // Int32 is written as a varint, so a negative DeviceApiType takes ten bytes on the wire.
        output.WriteRawTag(32);
        output.WriteInt32(DeviceApiType);
      }
      if (HasIsSsl) {
        output.WriteRawTag(40);
        output.WriteBool(IsSsl);
      }
      if (HasUsername) {
        // 50 and 58 are fields 6 and 7 with wire type 2, length-delimited strings encoded as
        // UTF-8.
        output.WriteRawTag(50);
        output.WriteString(Username);
      }
      if (HasPassword) {
        output.WriteRawTag(58);
        output.WriteString(Password);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to mirror InternalWriteTo field for field, since the library sizes buffers and length
      // prefixes from this count; each tag takes one byte because all field numbers are below 16.
      int size = 0;
      if (HasAddress) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Address);
      }
      if (HasStartPort) {
        // Example: StartPort 8080 is below 16384, so its varint takes 2 bytes and the field costs
        // 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartPort);
      }
      if (HasEndPort) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndPort);
      }
      if (HasDeviceApiType) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeviceApiType);
      }
      if (HasIsSsl) {
        // A bool is a one-byte varint, so the field costs a fixed 2 bytes.
        size += 1 + 1;
      }
      if (HasUsername) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IpDiscPortRangeReq other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message; fields it lacks keep their current
      // values and presence here.
      if (other.HasAddress) {
        Address = other.Address;
      }
      if (other.HasStartPort) {
        StartPort = other.StartPort;
      }
      if (other.HasEndPort) {
        EndPort = other.EndPort;
      }
      if (other.HasDeviceApiType) {
        DeviceApiType = other.DeviceApiType;
      }
      if (other.HasIsSsl) {
        IsSsl = other.IsSsl;
      }
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasPassword) {
        Password = other.Password;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so parsing into an existing instance merges into
      // it instead of resetting it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number with an unexpected wire type such
          // as 18 for start_port, is kept in _unknownFields rather than dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a field occurs more than once, each read overwrites the previous one, so the last
            // occurrence wins.
            Address = input.ReadString();
            break;
          }
          case 16: {
            // Assigning through the property also sets the presence bit, so a 0 read from the wire
            // still counts as present.
            StartPort = input.ReadUInt32();
            break;
          }
          case 24: {
            EndPort = input.ReadUInt32();
            break;
          }
          case 32: {
            DeviceApiType = input.ReadInt32();
            break;
          }
          case 40: {
            IsSsl = input.ReadBool();
            break;
          }
          case 50: {
            Username = input.ReadString();
            break;
          }
          case 58: {
            Password = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class ModifyLoginCredReq : pb::IMessage<ModifyLoginCredReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Same presence, equality and parse scheme as IpDiscPortRangeReq, with ModifyOnDevice as the
    /// only field tracked in the bitmask.
    /// </summary>
    private static readonly pb::MessageParser<ModifyLoginCredReq> _parser = new pb::MessageParser<ModifyLoginCredReq>(() => new ModifyLoginCredReq());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, for ModifyOnDevice.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<ModifyLoginCredReq> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in the reflection descriptor's message list and has to
      // match that order.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyLoginCredReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyLoginCredReq(ModifyLoginCredReq other) : this() {
      // Copies presence bits along with values, so an explicit false ModifyOnDevice stays present
      // in the clone.
      _hasBits0 = other._hasBits0;
      deviceId_ = other.deviceId_;
      username_ = other.username_;
      password_ = other.password_;
      modifyOnDevice_ = other.modifyOnDevice_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyLoginCredReq Clone() {
      return new ModifyLoginCredReq(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    private readonly static string DeviceIdDefaultValue = "";

    private string deviceId_;
    /// <summary>
    /// The ID of the device for which the credentials are to be modified; empty for a discovered device
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceId {
      // An unset id reads as empty, so HasDeviceId is the only way to tell an unset id from an
      // explicit empty one.
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "device_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDeviceId() {
      deviceId_ = null;
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 2;
    private readonly static string UsernameDefaultValue = "";

    private string username_;
    /// <summary>
    /// The new username for the device (optional)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Username {
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // Username and Password are independent: either can be set without the other, and an unset
        // one is left out of the wire form.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUsername {
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the "username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUsername() {
      username_ = null;
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 3;
    private readonly static string PasswordDefaultValue = "";

    private string password_;
    /// <summary>
    /// The new password for the device (optional)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_ ?? PasswordDefaultValue; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPassword {
      get { return password_ != null; }
    }
    /// <summary>Clears the value of the "password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPassword() {
      password_ = null;
    }

    /// <summary>Field number for the "modify_on_device" field.</summary>
    public const int ModifyOnDeviceFieldNumber = 4;
    private readonly static bool ModifyOnDeviceDefaultValue = false;

    private bool modifyOnDevice_;
    /// <summary>
    /// If this flag is set, the credentials are also changed on the device itself (optional)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ModifyOnDevice {
      // Unset reads as false, the same as an explicit false; HasModifyOnDevice tells them apart.
      get { if ((_hasBits0 & 1) != 0) { return modifyOnDevice_; } else { return ModifyOnDeviceDefaultValue; } }
      set {
        _hasBits0 |= 1;
        modifyOnDevice_ = value;
      }
    }
    /// <summary>Gets whether the "modify_on_device" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasModifyOnDevice {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "modify_on_device" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearModifyOnDevice() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyLoginCredReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyLoginCredReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares getter values, so an unset string and an empty one count as equal.
      if (DeviceId != other.DeviceId) return false;
      if (Username != other.Username) return false;
      if (Password != other.Password) return false;
      if (ModifyOnDevice != other.ModifyOnDevice) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash covers only present fields, then the unknown fields if there are any.
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasPassword) hash ^= Password.GetHashCode();
      if (HasModifyOnDevice) hash ^= ModifyOnDevice.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tags 10, 18 and 26 are fields 1 to 3 as length-delimited strings; 32 is field 4 as a
      // varint.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (HasUsername) {
        output.WriteRawTag(18);
        output.WriteString(Username);
      }
      if (HasPassword) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (HasModifyOnDevice) {
        output.WriteRawTag(32);
        output.WriteBool(ModifyOnDevice);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors InternalWriteTo with one-byte tags; example: a 36-character ASCII DeviceId costs 1
      // tag byte, 1 length byte and 36 bytes, 38 in all.
      int size = 0;
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasUsername) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasPassword) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (HasModifyOnDevice) {
        // Tag byte plus a one-byte bool.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyLoginCredReq other) {
      if (other == null) {
        return;
      }
      // Merging a source with only ModifyOnDevice set changes that flag and leaves the id and
      // credentials here untouched.
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasPassword) {
        Password = other.Password;
      }
      if (other.HasModifyOnDevice) {
        ModifyOnDevice = other.ModifyOnDevice;
      }
      // As in the first class, unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, such as field 4 arriving length-delimited as 34, are stored as
            // unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 18: {
            Username = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 32: {
            // Setting through the property marks bit 1 even for false, so a false read from the
            // wire is present.
            ModifyOnDevice = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
