/*
 * Holds one license-expiry event as a protobuf message: days to expiry, grace-period state and
 * remaining time, counts of expiring and expired product keys, a nested LicenseAbilities message
 * and nine obsolete fields. Presence of each scalar field is tracked by one bit in the shared mask
 * _hasBits0, while the nested message counts as present only when its reference is non-null.
 * Parsing enters through Parser or MergeFrom(CodedInputStream) and ends in InternalMergeFrom,
 * which dispatches on wire tags and stores values through the property setters so presence bits
 * get set. Serialization enters through WriteTo and ends in InternalWriteTo, and CalculateSize
 * must count exactly the bytes that method emits. Clone, GetHashCode, MergeFrom, InternalWriteTo
 * and CalculateSize all apply the same presence rules, so a new field must be handled in each of
 * them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

#region Messages
/// <summary>
/// Sealed message type; implementing IBufferMessage lets the protobuf library call the ref-context
/// InternalWriteTo and InternalMergeFrom paths below instead of going through streams.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class EventApplicationLicenseExpiry : pb::IMessage<EventApplicationLicenseExpiry>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates a blank instance for each parse; incoming bytes are then
  /// merged into that instance, so every parsed message starts with all presence bits cleared.
  /// </summary>
  private static readonly pb::MessageParser<EventApplicationLicenseExpiry> _parser = new pb::MessageParser<EventApplicationLicenseExpiry>(() => new EventApplicationLicenseExpiry());
  /// <summary>
  /// Keeps every field whose tag the parse switch does not recognize, so that such data is written
  /// back out unchanged; it stays null until the first unknown field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for the thirteen scalar fields: bit 1 is field 1, doubling up to bit 256 for
  /// field 9, then 512 through 4096 for fields 11 to 14, because field 10 is a message and has no
  /// bit.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventApplicationLicenseExpiry> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 picks this message out of the message types listed in the reflection class's file
    // descriptor, so it must match the position of this message in that descriptor.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventApplicationLicenseExpiry() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventApplicationLicenseExpiry(EventApplicationLicenseExpiry other) : this() {
    // Copying the mask together with every backing field keeps all Has* results identical on the
    // copy; values of cleared fields are copied too but stay hidden behind the getters.
    _hasBits0 = other._hasBits0;
    daysToExpiry_ = other.daysToExpiry_;
    remainingValid_ = other.remainingValid_;
    numDevicesDeprecated_ = other.numDevicesDeprecated_;
    numClientsDeprecated_ = other.numClientsDeprecated_;
    numSdksDeprecated_ = other.numSdksDeprecated_;
    numIntegrationsDeprecated_ = other.numIntegrationsDeprecated_;
    numLprsDeprecated_ = other.numLprsDeprecated_;
    numAudiosDeprecated_ = other.numAudiosDeprecated_;
    numTextSourcesDeprecated_ = other.numTextSourcesDeprecated_;
    // The nested message is cloned rather than shared, so later edits to either copy's
    // LicenseAbilities do not reach the other; a null reference stays null.
    licenseAbilities_ = other.licenseAbilities_ != null ? other.licenseAbilities_.Clone() : null;
    expiringProductKeysCount_ = other.expiringProductKeysCount_;
    expiredProductKeysCount_ = other.expiredProductKeysCount_;
    inGracePeriod_ = other.inGracePeriod_;
    graceExpiryMilliSecs_ = other.graceExpiryMilliSecs_;
    // Unknown fields are cloned as well, so a copied message writes the same unrecognized data as
    // its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventApplicationLicenseExpiry Clone() {
    // Returns a deep copy through the copy constructor, including the nested message and unknown
    // fields.
    return new EventApplicationLicenseExpiry(this);
  }

  /// <summary>Field number for the "days_to_expiry" field.</summary>
  public const int DaysToExpiryFieldNumber = 1;
  /// <summary>
  /// Value the getter reports while bit 1 is clear, whatever the backing field holds.
  /// </summary>
  private readonly static int DaysToExpiryDefaultValue = 0;

  private int daysToExpiry_;
  /// <summary>
  ///*
  /// Number of days to license expiry.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int DaysToExpiry {
    // Example: after DaysToExpiry = 30 and then ClearDaysToExpiry(), the backing field still holds
    // 30, but bit 1 is clear, so the getter returns 0.
    get { if ((_hasBits0 & 1) != 0) { return daysToExpiry_; } else { return DaysToExpiryDefaultValue; } }
    set {
      // The setter marks the field present for any value, so an explicit 0 still counts as set and
      // is serialized with its tag, unlike a field that was never assigned.
      _hasBits0 |= 1;
      daysToExpiry_ = value;
    }
  }
  /// <summary>Gets whether the "days_to_expiry" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDaysToExpiry {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "days_to_expiry" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDaysToExpiry() {
    // Clearing drops only the presence bit; the stale value remains in the backing field and
    // reappears only if the setter runs again.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "remaining_valid" field.</summary>
  public const int RemainingValidFieldNumber = 2;
  private readonly static bool RemainingValidDefaultValue = false;

  private bool remainingValid_;
  /// <summary>
  ///*
  /// Indicates whether there's a valid license present where the expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool RemainingValid {
    get { if ((_hasBits0 & 2) != 0) { return remainingValid_; } else { return RemainingValidDefaultValue; } }
    set {
      _hasBits0 |= 2;
      remainingValid_ = value;
    }
  }
  /// <summary>Gets whether the "remaining_valid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasRemainingValid {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "remaining_valid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearRemainingValid() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "num_devices_deprecated" field.</summary>
  public const int NumDevicesDeprecatedFieldNumber = 3;
  private readonly static uint NumDevicesDeprecatedDefaultValue = 0;

  private uint numDevicesDeprecated_;
  /// <summary>
  ///*
  /// Number of devices in the license where the feature expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public uint NumDevicesDeprecated {
    // Same pattern with bit 4: reading an unset value yields the static default 0 rather than the
    // backing field.
    get { if ((_hasBits0 & 4) != 0) { return numDevicesDeprecated_; } else { return NumDevicesDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 4;
      numDevicesDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "num_devices_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasNumDevicesDeprecated {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "num_devices_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearNumDevicesDeprecated() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "num_clients_deprecated" field.</summary>
  public const int NumClientsDeprecatedFieldNumber = 4;
  private readonly static uint NumClientsDeprecatedDefaultValue = 0;

  private uint numClientsDeprecated_;
  /// <summary>
  ///*
  /// Number of clients in the license where the feature expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public uint NumClientsDeprecated {
    get { if ((_hasBits0 & 8) != 0) { return numClientsDeprecated_; } else { return NumClientsDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 8;
      numClientsDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "num_clients_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasNumClientsDeprecated {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "num_clients_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearNumClientsDeprecated() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "num_sdks_deprecated" field.</summary>
  public const int NumSdksDeprecatedFieldNumber = 5;
  private readonly static uint NumSdksDeprecatedDefaultValue = 0;

  private uint numSdksDeprecated_;
  /// <summary>
  ///*
  /// Number of sdks in the license where the feature expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public uint NumSdksDeprecated {
    // Bit 16 marks this obsolete count as present; the unsigned type means values are encoded as
    // plain unsigned varints.
    get { if ((_hasBits0 & 16) != 0) { return numSdksDeprecated_; } else { return NumSdksDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 16;
      numSdksDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "num_sdks_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasNumSdksDeprecated {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "num_sdks_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearNumSdksDeprecated() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "num_integrations_deprecated" field.</summary>
  public const int NumIntegrationsDeprecatedFieldNumber = 6;
  private readonly static uint NumIntegrationsDeprecatedDefaultValue = 0;

  private uint numIntegrationsDeprecated_;
  /// <summary>
  ///*
  /// Number of integrations in the license where the feature expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public uint NumIntegrationsDeprecated {
    get { if ((_hasBits0 & 32) != 0) { return numIntegrationsDeprecated_; } else { return NumIntegrationsDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 32;
      numIntegrationsDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "num_integrations_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasNumIntegrationsDeprecated {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "num_integrations_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearNumIntegrationsDeprecated() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "num_lprs_deprecated" field.</summary>
  public const int NumLprsDeprecatedFieldNumber = 7;
  private readonly static uint NumLprsDeprecatedDefaultValue = 0;

  private uint numLprsDeprecated_;
  /// <summary>
  ///*
  /// Number of lprs in the license where the feature expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public uint NumLprsDeprecated {
    // Bit 64; like the other obsolete counts, this value is still parsed, compared, hashed, merged
    // and written.
    get { if ((_hasBits0 & 64) != 0) { return numLprsDeprecated_; } else { return NumLprsDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 64;
      numLprsDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "num_lprs_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasNumLprsDeprecated {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "num_lprs_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearNumLprsDeprecated() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "num_audios_deprecated" field.</summary>
  public const int NumAudiosDeprecatedFieldNumber = 8;
  private readonly static uint NumAudiosDeprecatedDefaultValue = 0;

  private uint numAudiosDeprecated_;
  /// <summary>
  ///*
  /// Number of audios in the license where the feature expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public uint NumAudiosDeprecated {
    get { if ((_hasBits0 & 128) != 0) { return numAudiosDeprecated_; } else { return NumAudiosDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 128;
      numAudiosDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "num_audios_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasNumAudiosDeprecated {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "num_audios_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearNumAudiosDeprecated() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "num_text_sources_deprecated" field.</summary>
  public const int NumTextSourcesDeprecatedFieldNumber = 9;
  private readonly static uint NumTextSourcesDeprecatedDefaultValue = 0;

  private uint numTextSourcesDeprecated_;
  /// <summary>
  ///*
  /// Number of text-sources in the license where the feature expiry happened.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public uint NumTextSourcesDeprecated {
    // Bit 256 is the last presence bit for fields 1 to 9; the next scalar field skips to bit 512.
    get { if ((_hasBits0 & 256) != 0) { return numTextSourcesDeprecated_; } else { return NumTextSourcesDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 256;
      numTextSourcesDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "num_text_sources_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public bool HasNumTextSourcesDeprecated {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "num_text_sources_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public void ClearNumTextSourcesDeprecated() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "license_abilities" field.</summary>
  public const int LicenseAbilitiesFieldNumber = 10;

  /// <summary>
  /// Presence of field 10 is the reference itself: null means absent, and nothing in _hasBits0
  /// refers to it.
  /// </summary>
  private global::Pb.CmnSys.Events.LicenseAbilities licenseAbilities_;
  /// <summary>
  ///*
  /// License abilities which are in the grace period.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.ObsoleteAttribute]
  public global::Pb.CmnSys.Events.LicenseAbilities LicenseAbilities {
    get { return licenseAbilities_; }
    // Assigning null makes the field absent, so it is no longer written, hashed or merged.
    set {
      licenseAbilities_ = value;
    }
  }

  /// <summary>Field number for the "expiring_product_keys_count" field.</summary>
  public const int ExpiringProductKeysCountFieldNumber = 11;
  private readonly static int ExpiringProductKeysCountDefaultValue = 0;

  private int expiringProductKeysCount_;
  /// <summary>
  ///*
  /// Number of expiring product keys in this period.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int ExpiringProductKeysCount {
    // Uses bit 512 although the field number is 11, because the nested message at field 10 takes
    // no bit.
    get { if ((_hasBits0 & 512) != 0) { return expiringProductKeysCount_; } else { return ExpiringProductKeysCountDefaultValue; } }
    set {
      _hasBits0 |= 512;
      expiringProductKeysCount_ = value;
    }
  }
  /// <summary>Gets whether the "expiring_product_keys_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasExpiringProductKeysCount {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "expiring_product_keys_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearExpiringProductKeysCount() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "expired_product_keys_count" field.</summary>
  public const int ExpiredProductKeysCountFieldNumber = 12;
  private readonly static int ExpiredProductKeysCountDefaultValue = 0;

  private int expiredProductKeysCount_;
  /// <summary>
  ///*
  /// Number of expired product keys in this period.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int ExpiredProductKeysCount {
    // Bit 1024 for field 12; an unset count reads as 0, the same as an explicit 0, so
    // HasExpiredProductKeysCount is the only way to tell the two apart.
    get { if ((_hasBits0 & 1024) != 0) { return expiredProductKeysCount_; } else { return ExpiredProductKeysCountDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      expiredProductKeysCount_ = value;
    }
  }
  /// <summary>Gets whether the "expired_product_keys_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasExpiredProductKeysCount {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "expired_product_keys_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearExpiredProductKeysCount() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "in_grace_period" field.</summary>
  public const int InGracePeriodFieldNumber = 13;
  private readonly static bool InGracePeriodDefaultValue = false;

  private bool inGracePeriod_;
  /// <summary>
  ///*
  /// Indicates whether currently in grace period.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool InGracePeriod {
    // Bit 2048; an unset flag reads as false.
    get { if ((_hasBits0 & 2048) != 0) { return inGracePeriod_; } else { return InGracePeriodDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      inGracePeriod_ = value;
    }
  }
  /// <summary>Gets whether the "in_grace_period" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasInGracePeriod {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "in_grace_period" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearInGracePeriod() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "grace_expiry_milli_secs" field.</summary>
  public const int GraceExpiryMilliSecsFieldNumber = 14;
  private readonly static long GraceExpiryMilliSecsDefaultValue = 0L;

  private long graceExpiryMilliSecs_;
  /// <summary>
  ///*
  /// Number of milli-seconds until grace-period expiry.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long GraceExpiryMilliSecs {
    // Bit 4096 is the highest bit in use; a 64-bit value is needed because millisecond spans
    // overflow int after about 24.8 days.
    get { if ((_hasBits0 & 4096) != 0) { return graceExpiryMilliSecs_; } else { return GraceExpiryMilliSecsDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      graceExpiryMilliSecs_ = value;
    }
  }
  /// <summary>Gets whether the "grace_expiry_milli_secs" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasGraceExpiryMilliSecs {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "grace_expiry_milli_secs" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearGraceExpiryMilliSecs() {
    _hasBits0 &= ~4096;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A non-matching type or null turns into a null reference through the as cast, which the typed
    // overload answers with false.
    return Equals(other as EventApplicationLicenseExpiry);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventApplicationLicenseExpiry other) {
    // A null argument is never equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same instance is equal to itself without comparing any field.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters, so a field that is unset and the same field set to its
    // default value compare as equal here.
    if (DaysToExpiry != other.DaysToExpiry) return false;
    #pragma warning disable 612
    if (RemainingValid != other.RemainingValid) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    if (NumDevicesDeprecated != other.NumDevicesDeprecated) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    if (NumClientsDeprecated != other.NumClientsDeprecated) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    if (NumSdksDeprecated != other.NumSdksDeprecated) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    if (NumIntegrationsDeprecated != other.NumIntegrationsDeprecated) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    if (NumLprsDeprecated != other.NumLprsDeprecated) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    if (NumAudiosDeprecated != other.NumAudiosDeprecated) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    if (NumTextSourcesDeprecated != other.NumTextSourcesDeprecated) return false;
    #pragma warning restore 612
    #pragma warning disable 612
    // object.Equals counts two null references as equal, treats one null side as unequal, and
    // otherwise defers to LicenseAbilities.Equals.
    if (!object.Equals(LicenseAbilities, other.LicenseAbilities)) return false;
    #pragma warning restore 612
    if (ExpiringProductKeysCount != other.ExpiringProductKeysCount) return false;
    if (ExpiredProductKeysCount != other.ExpiredProductKeysCount) return false;
    if (InGracePeriod != other.InGracePeriod) return false;
    if (GraceExpiryMilliSecs != other.GraceExpiryMilliSecs) return false;
    // Unknown fields must also match; the static Equals treats two null sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each present field, so the result does not depend on
    // the order of the checks.
    int hash = 1;
    if (HasDaysToExpiry) hash ^= DaysToExpiry.GetHashCode();
    if (HasRemainingValid) hash ^= RemainingValid.GetHashCode();
    if (HasNumDevicesDeprecated) hash ^= NumDevicesDeprecated.GetHashCode();
    if (HasNumClientsDeprecated) hash ^= NumClientsDeprecated.GetHashCode();
    if (HasNumSdksDeprecated) hash ^= NumSdksDeprecated.GetHashCode();
    if (HasNumIntegrationsDeprecated) hash ^= NumIntegrationsDeprecated.GetHashCode();
    if (HasNumLprsDeprecated) hash ^= NumLprsDeprecated.GetHashCode();
    if (HasNumAudiosDeprecated) hash ^= NumAudiosDeprecated.GetHashCode();
    if (HasNumTextSourcesDeprecated) hash ^= NumTextSourcesDeprecated.GetHashCode();
    // The nested message contributes only when its reference is non-null.
    if (licenseAbilities_ != null) hash ^= LicenseAbilities.GetHashCode();
    if (HasExpiringProductKeysCount) hash ^= ExpiringProductKeysCount.GetHashCode();
    if (HasExpiredProductKeysCount) hash ^= ExpiredProductKeysCount.GetHashCode();
    if (HasInGracePeriod) hash ^= InGracePeriod.GetHashCode();
    if (HasGraceExpiryMilliSecs) hash ^= GraceExpiryMilliSecs.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Returns the message as JSON for diagnostics, not a protobuf binary form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage leads back to InternalWriteTo through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, each only when present.
    if (HasDaysToExpiry) {
      // Tag value is field number shifted left by three bits, ORed with the wire type: 1 << 3 | 0
      // (varint) gives 8.
      output.WriteRawTag(8);
      output.WriteInt32(DaysToExpiry);
    }
    if (HasRemainingValid) {
      output.WriteRawTag(16);
      output.WriteBool(RemainingValid);
    }
    if (HasNumDevicesDeprecated) {
      output.WriteRawTag(24);
      output.WriteUInt32(NumDevicesDeprecated);
    }
    if (HasNumClientsDeprecated) {
      output.WriteRawTag(32);
      output.WriteUInt32(NumClientsDeprecated);
    }
    if (HasNumSdksDeprecated) {
      output.WriteRawTag(40);
      output.WriteUInt32(NumSdksDeprecated);
    }
    if (HasNumIntegrationsDeprecated) {
      output.WriteRawTag(48);
      output.WriteUInt32(NumIntegrationsDeprecated);
    }
    if (HasNumLprsDeprecated) {
      output.WriteRawTag(56);
      output.WriteUInt32(NumLprsDeprecated);
    }
    if (HasNumAudiosDeprecated) {
      output.WriteRawTag(64);
      output.WriteUInt32(NumAudiosDeprecated);
    }
    if (HasNumTextSourcesDeprecated) {
      output.WriteRawTag(72);
      output.WriteUInt32(NumTextSourcesDeprecated);
    }
    if (licenseAbilities_ != null) {
      // 10 << 3 | 2 gives 82, wire type 2 being length-delimited; WriteMessage writes the nested
      // message's length first, then its bytes.
      output.WriteRawTag(82);
      output.WriteMessage(LicenseAbilities);
    }
    if (HasExpiringProductKeysCount) {
      output.WriteRawTag(88);
      output.WriteInt32(ExpiringProductKeysCount);
    }
    if (HasExpiredProductKeysCount) {
      output.WriteRawTag(96);
      output.WriteInt32(ExpiredProductKeysCount);
    }
    if (HasInGracePeriod) {
      output.WriteRawTag(104);
      output.WriteBool(InGracePeriod);
    }
    if (HasGraceExpiryMilliSecs) {
      // 14 << 3 | 0 gives 112; the int64 is written as a varint.
      output.WriteRawTag(112);
      output.WriteInt64(GraceExpiryMilliSecs);
    }
    if (_unknownFields != null) {
      // Unknown fields go out after all known fields, in the form in which they were read.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must equal the number of bytes InternalWriteTo produces, since the library can size buffers
    // from it.
    int size = 0;
    if (HasDaysToExpiry) {
      // Every tag here is below 128 and fits in one varint byte, hence the leading 1. Example:
      // DaysToExpiry = 300 takes two varint bytes, so this adds 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DaysToExpiry);
    }
    if (HasRemainingValid) {
      // A bool is one tag byte plus one value byte.
      size += 1 + 1;
    }
    if (HasNumDevicesDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumDevicesDeprecated);
    }
    if (HasNumClientsDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumClientsDeprecated);
    }
    if (HasNumSdksDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumSdksDeprecated);
    }
    if (HasNumIntegrationsDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumIntegrationsDeprecated);
    }
    if (HasNumLprsDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumLprsDeprecated);
    }
    if (HasNumAudiosDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumAudiosDeprecated);
    }
    if (HasNumTextSourcesDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumTextSourcesDeprecated);
    }
    if (licenseAbilities_ != null) {
      // ComputeMessageSize includes the length prefix as well as the nested message's own size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LicenseAbilities);
    }
    if (HasExpiringProductKeysCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpiringProductKeysCount);
    }
    if (HasExpiredProductKeysCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpiredProductKeysCount);
    }
    if (HasInGracePeriod) {
      size += 1 + 1;
    }
    if (HasGraceExpiryMilliSecs) {
      // Example: 86,400,000 ms lies between 2^21 and 2^28, so its varint takes 4 bytes and this
      // adds 5.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(GraceExpiryMilliSecs);
    }
    if (_unknownFields != null) {
      // Adds the bytes of the preserved unknown fields, matching what InternalWriteTo appends at
      // the end.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventApplicationLicenseExpiry other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite values here; fields absent there keep their current
    // value and presence bit.
    if (other.HasDaysToExpiry) {
      DaysToExpiry = other.DaysToExpiry;
    }
    if (other.HasRemainingValid) {
      RemainingValid = other.RemainingValid;
    }
    if (other.HasNumDevicesDeprecated) {
      NumDevicesDeprecated = other.NumDevicesDeprecated;
    }
    if (other.HasNumClientsDeprecated) {
      NumClientsDeprecated = other.NumClientsDeprecated;
    }
    if (other.HasNumSdksDeprecated) {
      NumSdksDeprecated = other.NumSdksDeprecated;
    }
    if (other.HasNumIntegrationsDeprecated) {
      NumIntegrationsDeprecated = other.NumIntegrationsDeprecated;
    }
    if (other.HasNumLprsDeprecated) {
      NumLprsDeprecated = other.NumLprsDeprecated;
    }
    if (other.HasNumAudiosDeprecated) {
      NumAudiosDeprecated = other.NumAudiosDeprecated;
    }
    if (other.HasNumTextSourcesDeprecated) {
      NumTextSourcesDeprecated = other.NumTextSourcesDeprecated;
    }
    if (other.licenseAbilities_ != null) {
      // The nested message is merged field by field into the existing one rather than replaced; a
      // new instance is created first if none exists.
      if (licenseAbilities_ == null) {
        LicenseAbilities = new global::Pb.CmnSys.Events.LicenseAbilities();
      }
      LicenseAbilities.MergeFrom(other.LicenseAbilities);
    }
    if (other.HasExpiringProductKeysCount) {
      ExpiringProductKeysCount = other.ExpiringProductKeysCount;
    }
    if (other.HasExpiredProductKeysCount) {
      ExpiredProductKeysCount = other.ExpiredProductKeysCount;
    }
    if (other.HasInGracePeriod) {
      InGracePeriod = other.InGracePeriod;
    }
    if (other.HasGraceExpiryMilliSecs) {
      GraceExpiryMilliSecs = other.GraceExpiryMilliSecs;
    }
    // Unknown fields from other are added to this message's set, which is created if it was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage leads to InternalMergeFrom through the IBufferMessage interface.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below goes here, including a known field number arriving with an
          // unexpected wire type (tag 10 is field 1 with wire type 2), and is stored as an unknown
          // field.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Storing through the setter sets bit 1; if the tag appears more than once, the last
          // value read wins.
          DaysToExpiry = input.ReadInt32();
          break;
        }
        case 16: {
          // Tag 16 is field 2 as a varint, read as a bool.
          RemainingValid = input.ReadBool();
          break;
        }
        case 24: {
          // Obsolete fields are still read and flagged as present, so they are written again on
          // output.
          NumDevicesDeprecated = input.ReadUInt32();
          break;
        }
        case 32: {
          NumClientsDeprecated = input.ReadUInt32();
          break;
        }
        case 40: {
          NumSdksDeprecated = input.ReadUInt32();
          break;
        }
        case 48: {
          NumIntegrationsDeprecated = input.ReadUInt32();
          break;
        }
        case 56: {
          NumLprsDeprecated = input.ReadUInt32();
          break;
        }
        case 64: {
          NumAudiosDeprecated = input.ReadUInt32();
          break;
        }
        case 72: {
          NumTextSourcesDeprecated = input.ReadUInt32();
          break;
        }
        // Tag 82 is field 10, length-delimited.
        case 82: {
          // When field 10 appears more than once, each occurrence merges into the same instance
          // instead of replacing it.
          if (licenseAbilities_ == null) {
            LicenseAbilities = new global::Pb.CmnSys.Events.LicenseAbilities();
          }
          input.ReadMessage(LicenseAbilities);
          break;
        }
        case 88: {
          ExpiringProductKeysCount = input.ReadInt32();
          break;
        }
        case 96: {
          ExpiredProductKeysCount = input.ReadInt32();
          break;
        }
        case 104: {
          // Tag 104 is field 13 as a varint.
          InGracePeriod = input.ReadBool();
          break;
        }
        case 112: {
          // Tag 112 is field 14; the value is read as a signed 64-bit varint and marks bit 4096 as
          // present.
          GraceExpiryMilliSecs = input.ReadInt64();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
