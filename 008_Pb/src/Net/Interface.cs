/*
 * Holds one record describing a network interface as a protobuf message, with its kind, receive
 * and transmit capacities, speed, MTU, hardware address, a list of interface addresses, names, a
 * list of gateway IP addresses and an index. Six numeric and enum fields track presence in one bit
 * mask, and four string fields track it by a null backing field; the two lists are always present
 * and may be empty. Binary parsing fills the fields through the same setters callers use, so
 * presence is set the same way either way. Serialization and CalculateSize both skip absent
 * fields, so they must check presence identically.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Net {

  #region Messages
  public sealed partial class Interface : pb::IMessage<Interface>
    , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for the type; its factory lambda builds a fresh Interface for each message
    /// it parses, so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Interface> _parser = new pb::MessageParser<Interface>(() => new Interface());
    /// <summary>
    /// Keeps fields whose tags this type does not recognise, so they survive a parse, merge, clone
    /// and re-serialize round trip; stays null until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the six non-string scalar fields: bit 1 is inf_type, 2 rx_capacity, 4
    /// tx_capacity, 8 speed, 16 mtu and 32 inf_index.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Static entry point for parsing, for example Interface.Parser.ParseFrom(bytes), which returns
    /// a new instance and leaves existing ones untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Interface> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's reflection descriptor as entry 3, the fourth message type, in the
      // descriptor held by NetReflection; the index must match where this message sits in that
      // descriptor.
      get { return global::Pb.Net.NetReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage still reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Interface() {
      // A partial void method with no implementing declaration is removed by the C# compiler
      // together with this call, so this costs nothing unless a body is supplied.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Interface(Interface other) : this() {
      // The mask is copied along with the raw backing values so the copy reports the same
      // presence; copying only the values would make every scalar field read as unset.
      _hasBits0 = other._hasBits0;
      infType_ = other.infType_;
      rxCapacity_ = other.rxCapacity_;
      txCapacity_ = other.txCapacity_;
      speed_ = other.speed_;
      mtu_ = other.mtu_;
      // Strings are immutable in .NET, so sharing the reference is enough; a null reference also
      // carries over the unset state.
      physicalAddr_ = other.physicalAddr_;
      // Clone gives the copy its own list, so adding to or removing from one message's Addrs
      // leaves the other's list unchanged.
      addrs_ = other.addrs_.Clone();
      name_ = other.name_;
      description_ = other.description_;
      friendlyName_ = other.friendlyName_;
      gateways_ = other.gateways_.Clone();
      infIndex_ = other.infIndex_;
      // Copies the unknown fields too, so data this type cannot interpret survives in the clone; a
      // null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Interface Clone() {
      // Same as the copy constructor; the returned message is independent of this one for list
      // membership and presence.
      return new Interface(this);
    }

    /// <summary>Field number for the "inf_type" field.</summary>
    public const int InfTypeFieldNumber = 1;
    /// <summary>
    /// Value the getter reports while bit 1 is clear; Unknown is what an absent inf_type reads as.
    /// </summary>
    private readonly static global::Pb.Net.InterfaceType InfTypeDefaultValue = global::Pb.Net.InterfaceType.Unknown;

    private global::Pb.Net.InterfaceType infType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Net.InterfaceType InfType {
      // While the bit is clear the stored infType_ is ignored, even if it still holds an older
      // value left behind by ClearInfType.
      get { if ((_hasBits0 & 1) != 0) { return infType_; } else { return InfTypeDefaultValue; } }
      set {
        // Any assignment marks the field present, including assigning Unknown, so an explicitly
        // set default is still written on serialization.
        _hasBits0 |= 1;
        infType_ = value;
      }
    }
    /// <summary>Gets whether the "inf_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasInfType {
      // Reports only the presence bit, which lets callers tell an unset field apart from one set
      // to Unknown.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "inf_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearInfType() {
      // Only clears the bit; infType_ keeps its old value, but the getter, serializer and hash
      // code all stop using it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "rx_capacity" field.</summary>
    public const int RxCapacityFieldNumber = 3;
    private readonly static ulong RxCapacityDefaultValue = 0UL;

    private ulong rxCapacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong RxCapacity {
      // Same pattern with bit 2: RxCapacity reads 0 until set, and setting it to 0 still makes
      // HasRxCapacity true.
      get { if ((_hasBits0 & 2) != 0) { return rxCapacity_; } else { return RxCapacityDefaultValue; } }
      set {
        _hasBits0 |= 2;
        rxCapacity_ = value;
      }
    }
    /// <summary>Gets whether the "rx_capacity" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRxCapacity {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "rx_capacity" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRxCapacity() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "tx_capacity" field.</summary>
    public const int TxCapacityFieldNumber = 4;
    private readonly static ulong TxCapacityDefaultValue = 0UL;

    private ulong txCapacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TxCapacity {
      // Bit 4 controls presence; the getter falls back to 0 when it is clear.
      get { if ((_hasBits0 & 4) != 0) { return txCapacity_; } else { return TxCapacityDefaultValue; } }
      set {
        _hasBits0 |= 4;
        txCapacity_ = value;
      }
    }
    /// <summary>Gets whether the "tx_capacity" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTxCapacity {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "tx_capacity" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTxCapacity() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 5;
    private readonly static ulong SpeedDefaultValue = 0UL;

    private ulong speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Speed {
      // Bit 8 controls presence; the getter falls back to 0 when it is clear.
      get { if ((_hasBits0 & 8) != 0) { return speed_; } else { return SpeedDefaultValue; } }
      set {
        _hasBits0 |= 8;
        speed_ = value;
      }
    }
    /// <summary>Gets whether the "speed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSpeed {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "speed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSpeed() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "mtu" field.</summary>
    public const int MtuFieldNumber = 6;
    private readonly static uint MtuDefaultValue = 0;

    private uint mtu_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Mtu {
      // Bit 16 controls presence; the getter falls back to 0 when it is clear.
      get { if ((_hasBits0 & 16) != 0) { return mtu_; } else { return MtuDefaultValue; } }
      set {
        _hasBits0 |= 16;
        mtu_ = value;
      }
    }
    /// <summary>Gets whether the "mtu" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMtu {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "mtu" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMtu() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "physical_addr" field.</summary>
    public const int PhysicalAddrFieldNumber = 9;
    private readonly static string PhysicalAddrDefaultValue = "";

    private string physicalAddr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PhysicalAddr {
      // Presence for string fields is the backing reference itself: null means unset and reads as
      // the empty string, while an assigned empty string counts as present.
      get { return physicalAddr_ ?? PhysicalAddrDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so unsetting a string field has to
        // go through ClearPhysicalAddr instead of assigning null.
        physicalAddr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "physical_addr" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPhysicalAddr {
      get { return physicalAddr_ != null; }
    }
    /// <summary>Clears the value of the "physical_addr" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPhysicalAddr() {
      // Nulling the reference is what makes HasPhysicalAddr false and stops the field from being
      // serialized.
      physicalAddr_ = null;
    }

    /// <summary>Field number for the "addrs" field.</summary>
    public const int AddrsFieldNumber = 10;
    /// <summary>
    /// Codec for the repeated message field; 82 is the field 10 tag with the length-delimited wire
    /// type ((10 &lt;&lt; 3) | 2), and it is used both to write elements and to size them.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.Net.InterfaceAddr> _repeated_addrs_codec
        = pb::FieldCodec.ForMessage(82, global::Pb.Net.InterfaceAddr.Parser);
    /// <summary>
    /// Readonly and created up front, so Addrs is never null; callers edit the list in place rather
    /// than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.Net.InterfaceAddr> addrs_ = new pbc::RepeatedField<global::Pb.Net.InterfaceAddr>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.Net.InterfaceAddr> Addrs {
      // Returns the live list rather than a copy, so changes made through it are serialized with
      // this message.
      get { return addrs_; }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 12;
    private readonly static string NameDefaultValue = "";

    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      // Null means unset and reads as the empty string, the same rule as PhysicalAddr.
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 13;
    private readonly static string DescriptionDefaultValue = "";

    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      // Null means unset and reads as the empty string, the same rule as PhysicalAddr.
      get { return description_ ?? DescriptionDefaultValue; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "description" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDescription {
      get { return description_ != null; }
    }
    /// <summary>Clears the value of the "description" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDescription() {
      description_ = null;
    }

    /// <summary>Field number for the "friendly_name" field.</summary>
    public const int FriendlyNameFieldNumber = 14;
    private readonly static string FriendlyNameDefaultValue = "";

    private string friendlyName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FriendlyName {
      // Null means unset and reads as the empty string, the same rule as PhysicalAddr.
      get { return friendlyName_ ?? FriendlyNameDefaultValue; }
      set {
        friendlyName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "friendly_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFriendlyName {
      get { return friendlyName_ != null; }
    }
    /// <summary>Clears the value of the "friendly_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFriendlyName() {
      friendlyName_ = null;
    }

    /// <summary>Field number for the "gateways" field.</summary>
    public const int GatewaysFieldNumber = 15;
    /// <summary>
    /// 122 is the field 15 tag with the length-delimited wire type ((15 &lt;&lt; 3) | 2); each
    /// gateway is written as its own tagged element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.Net.AddrIp> _repeated_gateways_codec
        = pb::FieldCodec.ForMessage(122, global::Pb.Net.AddrIp.Parser);
    private readonly pbc::RepeatedField<global::Pb.Net.AddrIp> gateways_ = new pbc::RepeatedField<global::Pb.Net.AddrIp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.Net.AddrIp> Gateways {
      get { return gateways_; }
    }

    /// <summary>Field number for the "inf_index" field.</summary>
    public const int InfIndexFieldNumber = 16;
    /// <summary>
    /// Field 16 is the only field here whose number needs a two-byte tag, which changes the tag
    /// handling in writing, sizing and parsing.
    /// </summary>
    private readonly static uint InfIndexDefaultValue = 0;

    private uint infIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint InfIndex {
      // Bit 32 is the sixth and highest bit in use in the mask.
      get { if ((_hasBits0 & 32) != 0) { return infIndex_; } else { return InfIndexDefaultValue; } }
      set {
        _hasBits0 |= 32;
        infIndex_ = value;
      }
    }
    /// <summary>Gets whether the "inf_index" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasInfIndex {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "inf_index" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearInfIndex() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any argument that is not an Interface, including null, turns into null through the as cast
      // and compares unequal.
      return Equals(other as Interface);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Interface other) {
      // A null argument is never equal; the same reference is equal at once without checking any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so each unset field compares as its default
      // value; presence itself is not compared here.
      if (InfType != other.InfType) return false;
      if (RxCapacity != other.RxCapacity) return false;
      if (TxCapacity != other.TxCapacity) return false;
      if (Speed != other.Speed) return false;
      if (Mtu != other.Mtu) return false;
      // String comparison with != is ordinal value equality in C#, not a reference check.
      if (PhysicalAddr != other.PhysicalAddr) return false;
      // RepeatedField equality compares the lists element by element, in order.
      if(!addrs_.Equals(other.addrs_)) return false;
      if (Name != other.Name) return false;
      if (Description != other.Description) return false;
      if (FriendlyName != other.FriendlyName) return false;
      if(!gateways_.Equals(other.gateways_)) return false;
      if (InfIndex != other.InfIndex) return false;
      // The static object.Equals treats two null unknown-field sets as equal and one null against
      // one non-null as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; absent scalar and string fields
      // add nothing, while both lists always contribute.
      int hash = 1;
      if (HasInfType) hash ^= InfType.GetHashCode();
      if (HasRxCapacity) hash ^= RxCapacity.GetHashCode();
      if (HasTxCapacity) hash ^= TxCapacity.GetHashCode();
      if (HasSpeed) hash ^= Speed.GetHashCode();
      if (HasMtu) hash ^= Mtu.GetHashCode();
      if (HasPhysicalAddr) hash ^= PhysicalAddr.GetHashCode();
      hash ^= addrs_.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasDescription) hash ^= Description.GetHashCode();
      if (HasFriendlyName) hash ^= FriendlyName.GetHashCode();
      hash ^= gateways_.GetHashCode();
      if (HasInfIndex) hash ^= InfIndex.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives the JSON diagnostic form, which is meant for logs and debugging rather than as a
      // stable wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Forwards to the buffer-based writer below through IBufferMessage, so all field encoding
      // lives in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number and only when present; tag 8 is field 1 with
      // the varint wire type.
      if (HasInfType) {
        output.WriteRawTag(8);
        // The enum is written as its integer value, so numeric values with no named member still
        // go out unchanged.
        output.WriteEnum((int) InfType);
      }
      if (HasRxCapacity) {
        output.WriteRawTag(24);
        output.WriteUInt64(RxCapacity);
      }
      if (HasTxCapacity) {
        output.WriteRawTag(32);
        output.WriteUInt64(TxCapacity);
      }
      if (HasSpeed) {
        output.WriteRawTag(40);
        output.WriteUInt64(Speed);
      }
      if (HasMtu) {
        output.WriteRawTag(48);
        output.WriteUInt32(Mtu);
      }
      if (HasPhysicalAddr) {
        output.WriteRawTag(74);
        output.WriteString(PhysicalAddr);
      }
      // Writes one tagged, length-prefixed entry per address; an empty list writes nothing.
      addrs_.WriteTo(ref output, _repeated_addrs_codec);
      if (HasName) {
        output.WriteRawTag(98);
        output.WriteString(Name);
      }
      if (HasDescription) {
        output.WriteRawTag(106);
        output.WriteString(Description);
      }
      if (HasFriendlyName) {
        output.WriteRawTag(114);
        output.WriteString(FriendlyName);
      }
      gateways_.WriteTo(ref output, _repeated_gateways_codec);
      if (HasInfIndex) {
        // Tag 128 for field 16 does not fit in one varint byte, so it is written as the two bytes
        // 0x80 0x01.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(InfIndex);
      }
      // Unknown fields are appended after all known fields, so unrecognised data is preserved on
      // re-serialization.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo exactly, with the same presence checks and tag widths, or the
      // length prefix written for this message would disagree with the bytes actually produced.
      int size = 0;
      if (HasInfType) {
        // The leading 1 is the one-byte tag; field numbers 1 to 15 always fit in a single tag
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InfType);
      }
      if (HasRxCapacity) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RxCapacity);
      }
      if (HasTxCapacity) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TxCapacity);
      }
      if (HasSpeed) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Speed);
      }
      if (HasMtu) {
        // For example Mtu 1500 needs 11 bits, which takes two varint bytes, so the field adds 1 +
        // 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mtu);
      }
      if (HasPhysicalAddr) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix; "eth0"
        // costs 1 + 4 = 5, and with the tag 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhysicalAddr);
      }
      // Covers a tag, length prefix and body for every element; an empty list adds 0.
      size += addrs_.CalculateSize(_repeated_addrs_codec);
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (HasFriendlyName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendlyName);
      }
      size += gateways_.CalculateSize(_repeated_gateways_codec);
      if (HasInfIndex) {
        // The 2 is the two-byte tag for field 16; InfIndex 5 therefore adds 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(InfIndex);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Interface other) {
      // A null source is treated as nothing to merge rather than an error.
      if (other == null) {
        return;
      }
      // Scalar and string fields are copied only when present in the source, so unset fields there
      // never overwrite values already set here.
      if (other.HasInfType) {
        InfType = other.InfType;
      }
      if (other.HasRxCapacity) {
        RxCapacity = other.RxCapacity;
      }
      if (other.HasTxCapacity) {
        TxCapacity = other.TxCapacity;
      }
      if (other.HasSpeed) {
        Speed = other.Speed;
      }
      if (other.HasMtu) {
        Mtu = other.Mtu;
      }
      if (other.HasPhysicalAddr) {
        PhysicalAddr = other.PhysicalAddr;
      }
      // Lists are appended to, not replaced: merging a source with two addresses into a message
      // with one leaves three.
      addrs_.Add(other.addrs_);
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasDescription) {
        Description = other.Description;
      }
      if (other.HasFriendlyName) {
        FriendlyName = other.FriendlyName;
      }
      gateways_.Add(other.gateways_);
      if (other.HasInfIndex) {
        InfIndex = other.InfIndex;
      }
      // Unknown fields from both messages are combined; the result stays null only when both sides
      // are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to InternalMergeFrom through IBufferMessage; because parsing merges, reading
      // into a non-empty message keeps existing values unless the input overrides them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number arriving with an unexpected
            // wire type, is kept in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The read integer is cast without a range check, so a value with no named
            // InterfaceType member is stored as is; the setter also marks the field present.
            InfType = (global::Pb.Net.InterfaceType) input.ReadEnum();
            break;
          }
          case 24: {
            // When a scalar tag appears more than once, the later value wins because each read
            // overwrites through the setter.
            RxCapacity = input.ReadUInt64();
            break;
          }
          case 32: {
            TxCapacity = input.ReadUInt64();
            break;
          }
          case 40: {
            Speed = input.ReadUInt64();
            break;
          }
          case 48: {
            Mtu = input.ReadUInt32();
            break;
          }
          case 74: {
            // Assigning through the property marks the string field present, even when the decoded
            // string is empty.
            PhysicalAddr = input.ReadString();
            break;
          }
          case 82: {
            // Appends one parsed InterfaceAddr per occurrence of tag 82 to the existing list.
            addrs_.AddEntriesFrom(ref input, _repeated_addrs_codec);
            break;
          }
          case 98: {
            Name = input.ReadString();
            break;
          }
          case 106: {
            Description = input.ReadString();
            break;
          }
          case 114: {
            FriendlyName = input.ReadString();
            break;
          }
          case 122: {
            // Appends one parsed AddrIp per occurrence of tag 122 to the existing list.
            gateways_.AddEntriesFrom(ref input, _repeated_gateways_codec);
            break;
          }
          // ReadTag returns the decoded tag value, so the two wire bytes 0x80 0x01 for field 16
          // arrive here as the single value 128.
          case 128: {
            InfIndex = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
