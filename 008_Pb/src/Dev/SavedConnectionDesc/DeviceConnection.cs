/*
 * Holds one saved device-connection record as a protocol buffer message and converts it to and
 * from the binary wire format. Scalar fields track presence in the bit mask _hasBits0, strings and
 * sub-messages track it by a null backing field, and the two repeated fields have no presence at
 * all. Parsing goes from MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on
 * each wire tag and sends unrecognised tags to _unknownFields. Writing goes from WriteTo into
 * InternalWriteTo, which emits only present fields in field-number order and then the unknown
 * fields. CalculateSize must count exactly the bytes InternalWriteTo emits, and Equals,
 * GetHashCode, the copy constructor and MergeFrom walk the same field list, so a new field must be
 * added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Dev.SavedConnectionDesc {

#region Messages
/// <summary>
/// Device Connection Data Saved for failover/losover of connection
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class DeviceConnection : pb::IMessage<DeviceConnection>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser behind the Parser property; its factory lambda gives each parse a fresh, empty
  /// DeviceConnection, which InternalMergeFrom then fills from the input.
  /// </summary>
  private static readonly pb::MessageParser<DeviceConnection> _parser = new pb::MessageParser<DeviceConnection>(() => new DeviceConnection());
  /// <summary>
  /// Fields read with tags this message does not recognise; it stays null until the first such tag.
  /// They are written back after all known fields, so a round trip keeps their bytes but moves them
  /// to the end.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One presence bit per scalar field, in this order: 1 mfg_type, 2 device_api_type, 4 root_type,
  /// 8 form_factor, 16 device_platform, 32 failover_level, 64 license_priority, 128
  /// req_device_state, 256 to 2048 the video, audio, text and speaker license counts, 4096
  /// reliable_transport, 8192 num_face_match_licenses, 16384 num_fips_video_licences. Strings and
  /// sub-messages do not use it.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<DeviceConnection> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 picks the fifth message type in the descriptor of the SavedConnectionDesc schema, so
    // it has to follow the order in which that schema declares its messages.
    get { return global::Pb.Dev.SavedConnectionDesc.SavedConnectionDescReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Lets code that holds only an IMessage reference reach the same static descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceConnection() {
    // OnConstruction is a partial method; in C#, if it has no implementation, this call has no
    // effect.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceConnection(DeviceConnection other) : this() {
    // Copying the mask first gives the copy the same presence. The scalar backing fields are then
    // copied as raw values, including any stale value behind a cleared bit, which stays hidden
    // because the getters check the bit.
    _hasBits0 = other._hasBits0;
    deviceId_ = other.deviceId_;
    mfgType_ = other.mfgType_;
    deviceApiType_ = other.deviceApiType_;
    rootType_ = other.rootType_;
    formFactor_ = other.formFactor_;
    devicePlatform_ = other.devicePlatform_;
    firmwareVersionStr_ = other.firmwareVersionStr_;
    physicalAddress_ = other.physicalAddress_;
    failoverLevel_ = other.failoverLevel_;
    licensePriority_ = other.licensePriority_;
    // Sub-messages are duplicated with Clone rather than shared, and an absent (null) one stays
    // null, so the copy reports the same presence.
    mfrStrings_ = other.mfrStrings_ != null ? other.mfrStrings_.Clone() : null;
    userStrings_ = other.userStrings_ != null ? other.userStrings_.Clone() : null;
    loginCredentials_ = other.loginCredentials_ != null ? other.loginCredentials_.Clone() : null;
    // The lists are never null, so they are cloned without a check; the copy gets its own list, so
    // adding to one does not change the other.
    appEndpoints_ = other.appEndpoints_.Clone();
    entityLogicalIds_ = other.entityLogicalIds_.Clone();
    reqDeviceState_ = other.reqDeviceState_;
    numVideoLicenses_ = other.numVideoLicenses_;
    numAudioLicenses_ = other.numAudioLicenses_;
    numTextLicenses_ = other.numTextLicenses_;
    numSpeakerLicenses_ = other.numSpeakerLicenses_;
    savedReplacementDeviceId_ = other.savedReplacementDeviceId_;
    reliableTransport_ = other.reliableTransport_;
    numFaceMatchLicenses_ = other.numFaceMatchLicenses_;
    numFipsVideoLicences_ = other.numFipsVideoLicences_;
    // Unknown fields are copied as well, so the copy serializes to the same bytes as the original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceConnection Clone() {
    // Returns a copy built by the copy constructor above, so changing the lists or sub-messages of
    // the result does not touch this instance.
    return new DeviceConnection(this);
  }

  /// <summary>Field number for the "device_id" field.</summary>
  public const int DeviceIdFieldNumber = 1;
  /// <summary>
  /// The value DeviceId reports while the field is absent. Presence itself is whether deviceId_ is
  /// null, not whether it equals this default.
  /// </summary>
  private readonly static string DeviceIdDefaultValue = "";

  private string deviceId_;
  /// <summary>
  /// when joining or adopting entity, this is the identifier used
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DeviceId {
    // An absent id reads the same as an explicitly empty one, so only HasDeviceId can tell the two
    // apart.
    get { return deviceId_ ?? DeviceIdDefaultValue; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so ClearDeviceId is the only way back
      // to absent. Assigning an empty string still marks the field present, and it is then written
      // as tag 10 followed by a zero length, two bytes in all.
      deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the device_id field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDeviceId {
    get { return deviceId_ != null; }
  }
  /// <summary>Clears the value of the device_id field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDeviceId() {
    // Setting null here bypasses the setter's check; afterwards DeviceId reads as empty and the
    // field is left out of output, size, hash and merge.
    deviceId_ = null;
  }

  /// <summary>Field number for the "mfg_type" field.</summary>
  public const int MfgTypeFieldNumber = 2;
  private readonly static uint MfgTypeDefaultValue = 0;

  private uint mfgType_;
  /// <summary>
  /// when starting a PepeConnection, the device association with fabric is known if mfg_type >0.
  /// i.e. value of zero means PepeConnection does not have fabric association knowledge of this device.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MfgType {
    // The backing value is returned only while bit 1 is set; after ClearMfgType the old number
    // stays in mfgType_ but reads as 0.
    get { if ((_hasBits0 & 1) != 0) { return mfgType_; } else { return MfgTypeDefaultValue; } }
    set {
      // Any assignment, including 0, sets the presence bit, so an explicit 0 is serialized as two
      // bytes (tag 16, value 0) while an absent field costs no bytes.
      _hasBits0 |= 1;
      mfgType_ = value;
    }
  }
  /// <summary>Gets whether the "mfg_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasMfgType {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "mfg_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearMfgType() {
    // Only the bit is cleared. The stale value is never seen, because Equals, hashing, writing and
    // merging all go through MfgType or HasMfgType, and the copy constructor copies the mask along
    // with it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "device_api_type" field.</summary>
  public const int DeviceApiTypeFieldNumber = 3;
  private readonly static uint DeviceApiTypeDefaultValue = 0;

  private uint deviceApiType_;
  /// <summary>
  /// api_type addressless = 0x81, relative_service=0xc1
  /// A device is of exactly one api_type
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint DeviceApiType {
    // Guarded by bit 2; an unset field reads as 0, which is not one of the api_type values named
    // above.
    get { if ((_hasBits0 & 2) != 0) { return deviceApiType_; } else { return DeviceApiTypeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      deviceApiType_ = value;
    }
  }
  /// <summary>Gets whether the "device_api_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDeviceApiType {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "device_api_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDeviceApiType() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "root_type" field.</summary>
  public const int RootTypeFieldNumber = 4;
  private readonly static uint RootTypeDefaultValue = 0;

  private uint rootType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint RootType {
    // Presence bit 4. As with the other uint fields, an absent value reads as 0 and an explicit 0
    // is still written.
    get { if ((_hasBits0 & 4) != 0) { return rootType_; } else { return RootTypeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      rootType_ = value;
    }
  }
  /// <summary>Gets whether the "root_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasRootType {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "root_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearRootType() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "form_factor" field.</summary>
  public const int FormFactorFieldNumber = 5;
  private readonly static uint FormFactorDefaultValue = 0;

  private uint formFactor_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint FormFactor {
    // Presence bit 8; no range check is made, so any uint is stored and written as a 1 to 5 byte
    // varint.
    get { if ((_hasBits0 & 8) != 0) { return formFactor_; } else { return FormFactorDefaultValue; } }
    set {
      _hasBits0 |= 8;
      formFactor_ = value;
    }
  }
  /// <summary>Gets whether the "form_factor" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasFormFactor {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "form_factor" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearFormFactor() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "device_platform" field.</summary>
  public const int DevicePlatformFieldNumber = 6;
  private readonly static uint DevicePlatformDefaultValue = 0;

  private uint devicePlatform_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint DevicePlatform {
    // Presence bit 16 holds this field, which is a distinct field from the one whose flag has the
    // value 16 in the wire tags.
    get { if ((_hasBits0 & 16) != 0) { return devicePlatform_; } else { return DevicePlatformDefaultValue; } }
    set {
      _hasBits0 |= 16;
      devicePlatform_ = value;
    }
  }
  /// <summary>Gets whether the "device_platform" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDevicePlatform {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "device_platform" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDevicePlatform() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "firmware_version_str" field.</summary>
  public const int FirmwareVersionStrFieldNumber = 7;
  private readonly static string FirmwareVersionStrDefaultValue = "";

  private string firmwareVersionStr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string FirmwareVersionStr {
    // Absent and empty both read as an empty string here; HasFirmwareVersionStr is the only way to
    // tell them apart.
    get { return firmwareVersionStr_ ?? FirmwareVersionStrDefaultValue; }
    set {
      firmwareVersionStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the firmware_version_str field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasFirmwareVersionStr {
    get { return firmwareVersionStr_ != null; }
  }
  /// <summary>Clears the value of the firmware_version_str field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearFirmwareVersionStr() {
    firmwareVersionStr_ = null;
  }

  /// <summary>Field number for the "physical_address" field.</summary>
  public const int PhysicalAddressFieldNumber = 8;
  private readonly static string PhysicalAddressDefaultValue = "";

  private string physicalAddress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PhysicalAddress {
    // Follows the same null-for-absent rule. Its format is not checked: any string is stored and
    // later written as UTF-8.
    get { return physicalAddress_ ?? PhysicalAddressDefaultValue; }
    set {
      physicalAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the physical_address field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPhysicalAddress {
    get { return physicalAddress_ != null; }
  }
  /// <summary>Clears the value of the physical_address field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPhysicalAddress() {
    physicalAddress_ = null;
  }

  /// <summary>Field number for the "failover_level" field.</summary>
  public const int FailoverLevelFieldNumber = 9;
  private readonly static uint FailoverLevelDefaultValue = 0;

  private uint failoverLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint FailoverLevel {
    // Presence bit 32; any uint from 0 to 4294967295 is accepted and written as a 1 to 5 byte
    // varint.
    get { if ((_hasBits0 & 32) != 0) { return failoverLevel_; } else { return FailoverLevelDefaultValue; } }
    set {
      _hasBits0 |= 32;
      failoverLevel_ = value;
    }
  }
  /// <summary>Gets whether the "failover_level" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasFailoverLevel {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "failover_level" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearFailoverLevel() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "license_priority" field.</summary>
  public const int LicensePriorityFieldNumber = 10;
  private readonly static uint LicensePriorityDefaultValue = 0;

  private uint licensePriority_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint LicensePriority {
    // Bit 64. This class only stores the number and enforces no ordering among priorities.
    get { if ((_hasBits0 & 64) != 0) { return licensePriority_; } else { return LicensePriorityDefaultValue; } }
    set {
      _hasBits0 |= 64;
      licensePriority_ = value;
    }
  }
  /// <summary>Gets whether the "license_priority" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasLicensePriority {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "license_priority" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearLicensePriority() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "mfr_strings" field.</summary>
  public const int MfrStringsFieldNumber = 11;
  /// <summary>
  /// Sub-message field: null means absent and there is no default instance, so MfrStrings returns
  /// null when unset and callers must check before use.
  /// </summary>
  private RootMfrStrings mfrStrings_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RootMfrStrings MfrStrings {
    get { return mfrStrings_; }
    set {
      // The setter accepts null, which is how a caller clears this field; message fields have no
      // separate Has or Clear member.
      mfrStrings_ = value;
    }
  }

  /// <summary>Field number for the "user_strings" field.</summary>
  public const int UserStringsFieldNumber = 12;
  private UserStrings userStrings_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserStrings UserStrings {
    get { return userStrings_; }
    set {
      // The reference itself is stored, so later changes to that object show up in this message
      // and in its serialized output.
      userStrings_ = value;
    }
  }

  /// <summary>Field number for the "login_credentials" field.</summary>
  public const int LoginCredentialsFieldNumber = 13;
  private LoginCredentials loginCredentials_;
  /// <summary>
  /// login credentials
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LoginCredentials LoginCredentials {
    get { return loginCredentials_; }
    set {
      // Same rule as the other sub-messages: null clears it, and the assigned instance is stored
      // without copying.
      loginCredentials_ = value;
    }
  }

  /// <summary>Field number for the "app_endpoints" field.</summary>
  public const int AppEndpointsFieldNumber = 14;
  /// <summary>
  /// Tag 114 is field 14 with wire type 2 (length-delimited): 14 * 8 + 2 = 114. RepeatedField uses
  /// this codec to write each element with its own tag and length prefix.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.Legacy.If.AppEndpointStr> _repeated_appEndpoints_codec
      = pb::FieldCodec.ForMessage(114, global::Pb.Legacy.If.AppEndpointStr.Parser);
  /// <summary>
  /// Readonly and initialised here, so the list always exists and callers change it in place; there
  /// is no setter to replace it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.Legacy.If.AppEndpointStr> appEndpoints_ = new pbc::RepeatedField<global::Pb.Legacy.If.AppEndpointStr>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.Legacy.If.AppEndpointStr> AppEndpoints {
    get { return appEndpoints_; }
  }

  /// <summary>Field number for the "entity_logical_ids" field.</summary>
  public const int EntityLogicalIdsFieldNumber = 15;
  /// <summary>
  /// Tag 122 = 15 * 8 + 2, field 15 as length-delimited; each EntityIdLogicalId is written as its
  /// own tagged entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.Dev.SavedConnectionDesc.EntityIdLogicalId> _repeated_entityLogicalIds_codec
      = pb::FieldCodec.ForMessage(122, global::Pb.Dev.SavedConnectionDesc.EntityIdLogicalId.Parser);
  private readonly pbc::RepeatedField<global::Pb.Dev.SavedConnectionDesc.EntityIdLogicalId> entityLogicalIds_ = new pbc::RepeatedField<global::Pb.Dev.SavedConnectionDesc.EntityIdLogicalId>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.Dev.SavedConnectionDesc.EntityIdLogicalId> EntityLogicalIds {
    get { return entityLogicalIds_; }
  }

  /// <summary>Field number for the "req_device_state" field.</summary>
  public const int ReqDeviceStateFieldNumber = 16;
  private readonly static uint ReqDeviceStateDefaultValue = 0;

  private uint reqDeviceState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint ReqDeviceState {
    // Bit 128 holds the first field numbered 16 or above; such fields need a two-byte tag on the
    // wire, as InternalWriteTo and CalculateSize show.
    get { if ((_hasBits0 & 128) != 0) { return reqDeviceState_; } else { return ReqDeviceStateDefaultValue; } }
    set {
      _hasBits0 |= 128;
      reqDeviceState_ = value;
    }
  }
  /// <summary>Gets whether the "req_device_state" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasReqDeviceState {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "req_device_state" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearReqDeviceState() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "num_video_licenses" field.</summary>
  public const int NumVideoLicensesFieldNumber = 17;
  private readonly static uint NumVideoLicensesDefaultValue = 0;

  private uint numVideoLicenses_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint NumVideoLicenses {
    // Bit 256. The four license counts at fields 17 to 20 use bits 256, 512, 1024 and 2048 and are
    // set and cleared independently of one another.
    get { if ((_hasBits0 & 256) != 0) { return numVideoLicenses_; } else { return NumVideoLicensesDefaultValue; } }
    set {
      _hasBits0 |= 256;
      numVideoLicenses_ = value;
    }
  }
  /// <summary>Gets whether the "num_video_licenses" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumVideoLicenses {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "num_video_licenses" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumVideoLicenses() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "num_audio_licenses" field.</summary>
  public const int NumAudioLicensesFieldNumber = 18;
  private readonly static uint NumAudioLicensesDefaultValue = 0;

  private uint numAudioLicenses_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint NumAudioLicenses {
    get { if ((_hasBits0 & 512) != 0) { return numAudioLicenses_; } else { return NumAudioLicensesDefaultValue; } }
    set {
      _hasBits0 |= 512;
      numAudioLicenses_ = value;
    }
  }
  /// <summary>Gets whether the "num_audio_licenses" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumAudioLicenses {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "num_audio_licenses" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumAudioLicenses() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "num_text_licenses" field.</summary>
  public const int NumTextLicensesFieldNumber = 19;
  private readonly static uint NumTextLicensesDefaultValue = 0;

  private uint numTextLicenses_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint NumTextLicenses {
    get { if ((_hasBits0 & 1024) != 0) { return numTextLicenses_; } else { return NumTextLicensesDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      numTextLicenses_ = value;
    }
  }
  /// <summary>Gets whether the "num_text_licenses" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumTextLicenses {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "num_text_licenses" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumTextLicenses() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "num_speaker_licenses" field.</summary>
  public const int NumSpeakerLicensesFieldNumber = 20;
  private readonly static uint NumSpeakerLicensesDefaultValue = 0;

  private uint numSpeakerLicenses_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint NumSpeakerLicenses {
    get { if ((_hasBits0 & 2048) != 0) { return numSpeakerLicenses_; } else { return NumSpeakerLicensesDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      numSpeakerLicenses_ = value;
    }
  }
  /// <summary>Gets whether the "num_speaker_licenses" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumSpeakerLicenses {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "num_speaker_licenses" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumSpeakerLicenses() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "saved_replacement_device_id" field.</summary>
  public const int SavedReplacementDeviceIdFieldNumber = 21;
  private readonly static string SavedReplacementDeviceIdDefaultValue = "";

  private string savedReplacementDeviceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string SavedReplacementDeviceId {
    // Absent reads as empty, as with the other strings; presence is whether
    // savedReplacementDeviceId_ is null.
    get { return savedReplacementDeviceId_ ?? SavedReplacementDeviceIdDefaultValue; }
    set {
      savedReplacementDeviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the saved_replacement_device_id field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSavedReplacementDeviceId {
    get { return savedReplacementDeviceId_ != null; }
  }
  /// <summary>Clears the value of the saved_replacement_device_id field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSavedReplacementDeviceId() {
    savedReplacementDeviceId_ = null;
  }

  /// <summary>Field number for the "reliable_transport" field.</summary>
  public const int ReliableTransportFieldNumber = 22;
  private readonly static bool ReliableTransportDefaultValue = false;

  private bool reliableTransport_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool ReliableTransport {
    // Bit 4096. An absent flag reads as false, while an explicit false is present and is written
    // as three bytes.
    get { if ((_hasBits0 & 4096) != 0) { return reliableTransport_; } else { return ReliableTransportDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      reliableTransport_ = value;
    }
  }
  /// <summary>Gets whether the "reliable_transport" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasReliableTransport {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "reliable_transport" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearReliableTransport() {
    _hasBits0 &= ~4096;
  }

  /// <summary>Field number for the "num_face_match_licenses" field.</summary>
  public const int NumFaceMatchLicensesFieldNumber = 23;
  private readonly static uint NumFaceMatchLicensesDefaultValue = 0;

  private uint numFaceMatchLicenses_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint NumFaceMatchLicenses {
    get { if ((_hasBits0 & 8192) != 0) { return numFaceMatchLicenses_; } else { return NumFaceMatchLicensesDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      numFaceMatchLicenses_ = value;
    }
  }
  /// <summary>Gets whether the "num_face_match_licenses" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumFaceMatchLicenses {
    get { return (_hasBits0 & 8192) != 0; }
  }
  /// <summary>Clears the value of the "num_face_match_licenses" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumFaceMatchLicenses() {
    _hasBits0 &= ~8192;
  }

  /// <summary>Field number for the "num_fips_video_licences" field.</summary>
  public const int NumFipsVideoLicencesFieldNumber = 24;
  private readonly static uint NumFipsVideoLicencesDefaultValue = 0;

  private uint numFipsVideoLicences_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint NumFipsVideoLicences {
    // Bit 16384 is the highest one in use, so all fifteen presence flags fit in the low bits of
    // _hasBits0.
    get { if ((_hasBits0 & 16384) != 0) { return numFipsVideoLicences_; } else { return NumFipsVideoLicencesDefaultValue; } }
    set {
      _hasBits0 |= 16384;
      numFipsVideoLicences_ = value;
    }
  }
  /// <summary>Gets whether the "num_fips_video_licences" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumFipsVideoLicences {
    get { return (_hasBits0 & 16384) != 0; }
  }
  /// <summary>Clears the value of the "num_fips_video_licences" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumFipsVideoLicences() {
    // Clearing this bit leaves the others untouched: a mask of 16385 (mfg_type plus this field)
    // becomes 1.
    _hasBits0 &= ~16384;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast yields null for an object of any other type, and the typed overload then returns
    // false.
    return Equals(other as DeviceConnection);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(DeviceConnection other) {
    // No instance equals null.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares what the getters return, so an absent field counts as its default value rather than
    // by its presence. Fields are checked in field-number order and the first mismatch returns
    // false.
    if (DeviceId != other.DeviceId) return false;
    if (MfgType != other.MfgType) return false;
    if (DeviceApiType != other.DeviceApiType) return false;
    if (RootType != other.RootType) return false;
    if (FormFactor != other.FormFactor) return false;
    if (DevicePlatform != other.DevicePlatform) return false;
    if (FirmwareVersionStr != other.FirmwareVersionStr) return false;
    if (PhysicalAddress != other.PhysicalAddress) return false;
    if (FailoverLevel != other.FailoverLevel) return false;
    if (LicensePriority != other.LicensePriority) return false;
    // object.Equals is true when both sub-messages are null, false when only one is, and otherwise
    // calls the sub-message's own Equals.
    if (!object.Equals(MfrStrings, other.MfrStrings)) return false;
    if (!object.Equals(UserStrings, other.UserStrings)) return false;
    if (!object.Equals(LoginCredentials, other.LoginCredentials)) return false;
    // RepeatedField equality needs the same count and equal elements in the same order, so
    // reordered lists are not equal.
    if(!appEndpoints_.Equals(other.appEndpoints_)) return false;
    if(!entityLogicalIds_.Equals(other.entityLogicalIds_)) return false;
    if (ReqDeviceState != other.ReqDeviceState) return false;
    if (NumVideoLicenses != other.NumVideoLicenses) return false;
    if (NumAudioLicenses != other.NumAudioLicenses) return false;
    if (NumTextLicenses != other.NumTextLicenses) return false;
    if (NumSpeakerLicenses != other.NumSpeakerLicenses) return false;
    if (SavedReplacementDeviceId != other.SavedReplacementDeviceId) return false;
    if (ReliableTransport != other.ReliableTransport) return false;
    if (NumFaceMatchLicenses != other.NumFaceMatchLicenses) return false;
    if (NumFipsVideoLicences != other.NumFipsVideoLicences) return false;
    // Unknown fields take part too, so two messages that differ only in unrecognised data are not
    // equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in one hash per present field. Example: with only MfgType set to 5, the
    // scalar part is 1 ^ 5 = 4, since a uint hashes to its own value, and then the two list hashes
    // are folded in.
    int hash = 1;
    // string.GetHashCode can differ between process runs in .NET Core, so this hash is only
    // meaningful inside one process.
    if (HasDeviceId) hash ^= DeviceId.GetHashCode();
    if (HasMfgType) hash ^= MfgType.GetHashCode();
    if (HasDeviceApiType) hash ^= DeviceApiType.GetHashCode();
    if (HasRootType) hash ^= RootType.GetHashCode();
    if (HasFormFactor) hash ^= FormFactor.GetHashCode();
    if (HasDevicePlatform) hash ^= DevicePlatform.GetHashCode();
    if (HasFirmwareVersionStr) hash ^= FirmwareVersionStr.GetHashCode();
    if (HasPhysicalAddress) hash ^= PhysicalAddress.GetHashCode();
    if (HasFailoverLevel) hash ^= FailoverLevel.GetHashCode();
    if (HasLicensePriority) hash ^= LicensePriority.GetHashCode();
    // Sub-messages add their own hash only when non-null.
    if (mfrStrings_ != null) hash ^= MfrStrings.GetHashCode();
    if (userStrings_ != null) hash ^= UserStrings.GetHashCode();
    if (loginCredentials_ != null) hash ^= LoginCredentials.GetHashCode();
    // The lists have no presence, so they are always folded in, even when empty.
    hash ^= appEndpoints_.GetHashCode();
    hash ^= entityLogicalIds_.GetHashCode();
    if (HasReqDeviceState) hash ^= ReqDeviceState.GetHashCode();
    if (HasNumVideoLicenses) hash ^= NumVideoLicenses.GetHashCode();
    if (HasNumAudioLicenses) hash ^= NumAudioLicenses.GetHashCode();
    if (HasNumTextLicenses) hash ^= NumTextLicenses.GetHashCode();
    if (HasNumSpeakerLicenses) hash ^= NumSpeakerLicenses.GetHashCode();
    if (HasSavedReplacementDeviceId) hash ^= SavedReplacementDeviceId.GetHashCode();
    if (HasReliableTransport) hash ^= ReliableTransport.GetHashCode();
    if (HasNumFaceMatchLicenses) hash ^= NumFaceMatchLicenses.GetHashCode();
    if (HasNumFipsVideoLicences) hash ^= NumFipsVideoLicences.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Returns the JSON text form of the message for logs and debugging, not the binary wire
    // format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes to InternalWriteTo below through IBufferMessage, so the byte layout
    // is defined there.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each present field is written as its tag and then its value. The tag is field number * 8 +
    // wire type: 10 = 1 * 8 + 2 for the length-delimited device_id, and 16 = 2 * 8 + 0 for the
    // varint mfg_type.
    if (HasDeviceId) {
      output.WriteRawTag(10);
      output.WriteString(DeviceId);
    }
    if (HasMfgType) {
      output.WriteRawTag(16);
      output.WriteUInt32(MfgType);
    }
    if (HasDeviceApiType) {
      output.WriteRawTag(24);
      output.WriteUInt32(DeviceApiType);
    }
    if (HasRootType) {
      output.WriteRawTag(32);
      output.WriteUInt32(RootType);
    }
    if (HasFormFactor) {
      output.WriteRawTag(40);
      output.WriteUInt32(FormFactor);
    }
    if (HasDevicePlatform) {
      output.WriteRawTag(48);
      output.WriteUInt32(DevicePlatform);
    }
    if (HasFirmwareVersionStr) {
      output.WriteRawTag(58);
      output.WriteString(FirmwareVersionStr);
    }
    if (HasPhysicalAddress) {
      output.WriteRawTag(66);
      output.WriteString(PhysicalAddress);
    }
    if (HasFailoverLevel) {
      output.WriteRawTag(72);
      output.WriteUInt32(FailoverLevel);
    }
    if (HasLicensePriority) {
      output.WriteRawTag(80);
      output.WriteUInt32(LicensePriority);
    }
    if (mfrStrings_ != null) {
      // Tag 90 = 11 * 8 + 2. WriteMessage puts the sub-message's length before its bytes, which is
      // why CalculateSize uses ComputeMessageSize for it.
      output.WriteRawTag(90);
      output.WriteMessage(MfrStrings);
    }
    if (userStrings_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(UserStrings);
    }
    if (loginCredentials_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(LoginCredentials);
    }
    // Both lists are written here, between fields 13 and 16, one tagged entry per element; an
    // empty list writes nothing.
    appEndpoints_.WriteTo(ref output, _repeated_appEndpoints_codec);
    entityLogicalIds_.WriteTo(ref output, _repeated_entityLogicalIds_codec);
    if (HasReqDeviceState) {
      // Field 16 gives tag 16 * 8 = 128, which does not fit in seven bits, so its varint takes two
      // bytes: 0x80 (low seven bits 0 plus the continuation flag) and then 0x01.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(ReqDeviceState);
    }
    if (HasNumVideoLicenses) {
      output.WriteRawTag(136, 1);
      output.WriteUInt32(NumVideoLicenses);
    }
    if (HasNumAudioLicenses) {
      output.WriteRawTag(144, 1);
      output.WriteUInt32(NumAudioLicenses);
    }
    if (HasNumTextLicenses) {
      output.WriteRawTag(152, 1);
      output.WriteUInt32(NumTextLicenses);
    }
    if (HasNumSpeakerLicenses) {
      output.WriteRawTag(160, 1);
      output.WriteUInt32(NumSpeakerLicenses);
    }
    if (HasSavedReplacementDeviceId) {
      // Tag 21 * 8 + 2 = 170; as a varint that is 42 with the continuation flag (0xAA), followed
      // by 1.
      output.WriteRawTag(170, 1);
      output.WriteString(SavedReplacementDeviceId);
    }
    if (HasReliableTransport) {
      // Tag 22 * 8 + 0 = 176; WriteBool writes the value as a single varint byte, 0 or 1.
      output.WriteRawTag(176, 1);
      output.WriteBool(ReliableTransport);
    }
    if (HasNumFaceMatchLicenses) {
      output.WriteRawTag(184, 1);
      output.WriteUInt32(NumFaceMatchLicenses);
    }
    if (HasNumFipsVideoLicences) {
      // Tag 24 * 8 = 192, encoded as 0xC0 0x01.
      output.WriteRawTag(192, 1);
      output.WriteUInt32(NumFipsVideoLicences);
    }
    // Unknown fields come last, after every known field, whatever their field numbers.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must match InternalWriteTo byte for byte, because a parent message uses this value as the
    // length prefix when it writes this one as a sub-message.
    int size = 0;
    if (HasDeviceId) {
      // Fields 1 to 15 need one tag byte. Example: DeviceId "abc" adds 1 + (1 length byte + 3
      // UTF-8 bytes) = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
    }
    if (HasMfgType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MfgType);
    }
    if (HasDeviceApiType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DeviceApiType);
    }
    if (HasRootType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RootType);
    }
    if (HasFormFactor) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FormFactor);
    }
    if (HasDevicePlatform) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DevicePlatform);
    }
    if (HasFirmwareVersionStr) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FirmwareVersionStr);
    }
    if (HasPhysicalAddress) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PhysicalAddress);
    }
    if (HasFailoverLevel) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FailoverLevel);
    }
    if (HasLicensePriority) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LicensePriority);
    }
    if (mfrStrings_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MfrStrings);
    }
    if (userStrings_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserStrings);
    }
    if (loginCredentials_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginCredentials);
    }
    // Each list counts every element's tag, length prefix and body, and an empty list adds 0.
    size += appEndpoints_.CalculateSize(_repeated_appEndpoints_codec);
    size += entityLogicalIds_.CalculateSize(_repeated_entityLogicalIds_codec);
    if (HasReqDeviceState) {
      // From field 16 up the tag takes two bytes, matching the two-byte WriteRawTag calls;
      // ReqDeviceState 300 adds 2 + 2 = 4, since 300 needs a two-byte varint.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ReqDeviceState);
    }
    if (HasNumVideoLicenses) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NumVideoLicenses);
    }
    if (HasNumAudioLicenses) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NumAudioLicenses);
    }
    if (HasNumTextLicenses) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NumTextLicenses);
    }
    if (HasNumSpeakerLicenses) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NumSpeakerLicenses);
    }
    if (HasSavedReplacementDeviceId) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(SavedReplacementDeviceId);
    }
    if (HasReliableTransport) {
      // A bool always encodes as one varint byte, so the size is a fixed 2 + 1 = 3 with no compute
      // call.
      size += 2 + 1;
    }
    if (HasNumFaceMatchLicenses) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NumFaceMatchLicenses);
    }
    if (HasNumFipsVideoLicences) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NumFipsVideoLicences);
    }
    // Adds the bytes that InternalWriteTo replays at the end.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(DeviceConnection other) {
    // Merging null does nothing and raises no error.
    if (other == null) {
      return;
    }
    // Scalars and strings are overwritten only when present in other, so an absent field there
    // never erases a value here, while an explicit 0 or empty string there does overwrite.
    if (other.HasDeviceId) {
      DeviceId = other.DeviceId;
    }
    if (other.HasMfgType) {
      MfgType = other.MfgType;
    }
    if (other.HasDeviceApiType) {
      DeviceApiType = other.DeviceApiType;
    }
    if (other.HasRootType) {
      RootType = other.RootType;
    }
    if (other.HasFormFactor) {
      FormFactor = other.FormFactor;
    }
    if (other.HasDevicePlatform) {
      DevicePlatform = other.DevicePlatform;
    }
    if (other.HasFirmwareVersionStr) {
      FirmwareVersionStr = other.FirmwareVersionStr;
    }
    if (other.HasPhysicalAddress) {
      PhysicalAddress = other.PhysicalAddress;
    }
    if (other.HasFailoverLevel) {
      FailoverLevel = other.FailoverLevel;
    }
    if (other.HasLicensePriority) {
      LicensePriority = other.LicensePriority;
    }
    // Sub-messages are merged rather than replaced; an empty target is created first so the merge
    // has an instance to write into.
    if (other.mfrStrings_ != null) {
      if (mfrStrings_ == null) {
        MfrStrings = new global::Pb.Dev.SavedConnectionDesc.RootMfrStrings();
      }
      MfrStrings.MergeFrom(other.MfrStrings);
    }
    if (other.userStrings_ != null) {
      if (userStrings_ == null) {
        UserStrings = new global::Pb.Dev.SavedConnectionDesc.UserStrings();
      }
      UserStrings.MergeFrom(other.UserStrings);
    }
    if (other.loginCredentials_ != null) {
      if (loginCredentials_ == null) {
        LoginCredentials = new global::Pb.Dev.SavedConnectionDesc.LoginCredentials();
      }
      LoginCredentials.MergeFrom(other.LoginCredentials);
    }
    // Lists are appended, not replaced: merging a message with two endpoints into one with three
    // leaves five.
    appEndpoints_.Add(other.appEndpoints_);
    entityLogicalIds_.Add(other.entityLogicalIds_);
    if (other.HasReqDeviceState) {
      ReqDeviceState = other.ReqDeviceState;
    }
    if (other.HasNumVideoLicenses) {
      NumVideoLicenses = other.NumVideoLicenses;
    }
    if (other.HasNumAudioLicenses) {
      NumAudioLicenses = other.NumAudioLicenses;
    }
    if (other.HasNumTextLicenses) {
      NumTextLicenses = other.NumTextLicenses;
    }
    if (other.HasNumSpeakerLicenses) {
      NumSpeakerLicenses = other.NumSpeakerLicenses;
    }
    if (other.HasSavedReplacementDeviceId) {
      SavedReplacementDeviceId = other.SavedReplacementDeviceId;
    }
    if (other.HasReliableTransport) {
      ReliableTransport = other.ReliableTransport;
    }
    if (other.HasNumFaceMatchLicenses) {
      NumFaceMatchLicenses = other.NumFaceMatchLicenses;
    }
    if (other.HasNumFipsVideoLicences) {
      NumFipsVideoLicences = other.NumFipsVideoLicences;
    }
    // Unknown fields from other are added to this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom below, so fields already set here stay unless the
    // input carries them.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each pass consumes one
    // field.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case, including a known field number sent with another wire type
          // such as field 2 as tag 18, is kept in _unknownFields and does not stop the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A field that appears more than once is simply overwritten, so the last value in the
          // input wins.
          DeviceId = input.ReadString();
          break;
        }
        case 16: {
          // Assigning through the property also sets the presence bit, so a parsed 0 counts as
          // present and is written back.
          MfgType = input.ReadUInt32();
          break;
        }
        case 24: {
          DeviceApiType = input.ReadUInt32();
          break;
        }
        case 32: {
          RootType = input.ReadUInt32();
          break;
        }
        case 40: {
          FormFactor = input.ReadUInt32();
          break;
        }
        case 48: {
          DevicePlatform = input.ReadUInt32();
          break;
        }
        case 58: {
          FirmwareVersionStr = input.ReadString();
          break;
        }
        case 66: {
          PhysicalAddress = input.ReadString();
          break;
        }
        case 72: {
          FailoverLevel = input.ReadUInt32();
          break;
        }
        case 80: {
          LicensePriority = input.ReadUInt32();
          break;
        }
        case 90: {
          // An existing sub-message is reused, so a second occurrence of field 11 is merged into
          // the first rather than replacing it.
          if (mfrStrings_ == null) {
            MfrStrings = new global::Pb.Dev.SavedConnectionDesc.RootMfrStrings();
          }
          input.ReadMessage(MfrStrings);
          break;
        }
        case 98: {
          if (userStrings_ == null) {
            UserStrings = new global::Pb.Dev.SavedConnectionDesc.UserStrings();
          }
          input.ReadMessage(UserStrings);
          break;
        }
        case 106: {
          if (loginCredentials_ == null) {
            LoginCredentials = new global::Pb.Dev.SavedConnectionDesc.LoginCredentials();
          }
          input.ReadMessage(LoginCredentials);
          break;
        }
        case 114: {
          // Each occurrence of tag 114 adds one element, in input order, after any already in the
          // list.
          appEndpoints_.AddEntriesFrom(ref input, _repeated_appEndpoints_codec);
          break;
        }
        case 122: {
          entityLogicalIds_.AddEntriesFrom(ref input, _repeated_entityLogicalIds_codec);
          break;
        }
        // ReadTag has already decoded the two-byte varint, so the bytes 0x80 0x01 arrive here as
        // 128.
        case 128: {
          ReqDeviceState = input.ReadUInt32();
          break;
        }
        case 136: {
          NumVideoLicenses = input.ReadUInt32();
          break;
        }
        case 144: {
          NumAudioLicenses = input.ReadUInt32();
          break;
        }
        case 152: {
          NumTextLicenses = input.ReadUInt32();
          break;
        }
        case 160: {
          NumSpeakerLicenses = input.ReadUInt32();
          break;
        }
        case 170: {
          // Read as a UTF-8 string; like the other strings, assigning it marks the field present
          // even when it is empty.
          SavedReplacementDeviceId = input.ReadString();
          break;
        }
        case 176: {
          // ReadBool treats any non-zero varint as true.
          ReliableTransport = input.ReadBool();
          break;
        }
        case 184: {
          NumFaceMatchLicenses = input.ReadUInt32();
          break;
        }
        case 192: {
          // Field 24 read as a varint under tag 192; assigning it sets presence bit 16384.
          NumFipsVideoLicences = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion
