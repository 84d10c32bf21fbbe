/*
 * Defines two protobuf messages. BuildingLevelInfo pairs a nested Level message with an int32
 * ordinal. BoundPoints holds four double fields named for north-east and south-west latitude and
 * longitude. Scalar fields track presence in a _hasBits0 bitmask, and a null reference marks the
 * message field as absent; only present fields are written, sized, hashed or merged. Writing goes
 * WriteTo → WriteRawMessage → InternalWriteTo. Parsing goes MergeFrom(CodedInputStream) →
 * ReadRawMessage → InternalMergeFrom, which dispatches on wire tags and keeps unrecognised fields
 * in _unknownFields so they are written back out. Both types find their schema through
 * CmnSysSvcMapsReflection.Descriptor by list index.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.Svc.Client;

#region Messages
public sealed partial class BuildingLevelInfo : pb::IMessage<BuildingLevelInfo>, pb::IBufferMessage {
  /// <summary>
  /// Shared static parser whose factory builds an empty instance; parsing then merges the input
  /// bytes into that instance through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<BuildingLevelInfo> _parser = new pb::MessageParser<BuildingLevelInfo>(() => new BuildingLevelInfo());
  /// <summary>
  /// Stays null until a field with an unmatched tag is read or merged in; when present it is
  /// written after the known fields and counted in size, equality and hash.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks the ordinal field as explicitly set; the Level field has no bit because a null
  /// level_ already means absent.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<BuildingLevelInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 in the reflection descriptor's list of top-level messages, which follows their order
    // in the schema, so reordering messages there changes this index.
    get { return global::Pb.Rpc.Svc.Client.CmnSysSvcMapsReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BuildingLevelInfo() {
    // Partial hook that any other part of this class may implement; with no implementation the
    // call is removed and construction does nothing more.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BuildingLevelInfo(BuildingLevelInfo other) : this() {
    // Copying the bitmask keeps presence identical, so a clone of an unset ordinal stays unset
    // rather than becoming an explicit 0.
    _hasBits0 = other._hasBits0;
    // Level is cloned, not shared, so editing the copy's nested message cannot change the
    // original.
    level_ = other.level_ != null ? other.level_.Clone() : null;
    ordinal_ = other.ordinal_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BuildingLevelInfo Clone() {
    return new BuildingLevelInfo(this);
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 1;
  /// <summary>
  /// A null value means the field is absent: it is then skipped when writing, sizing, hashing and
  /// merging.
  /// </summary>
  private global::Pb.Rpc.Svc.Client.Level level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Rpc.Svc.Client.Level Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "ordinal" field.</summary>
  public const int OrdinalFieldNumber = 2;
  /// <summary>
  /// Returned by the getter whenever bit 1 is clear, including after ClearOrdinal.
  /// </summary>
  private readonly static int OrdinalDefaultValue = 0;

  private int ordinal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Ordinal {
    // The getter hides the stored value unless bit 1 is set: after setting 7 and then calling
    // ClearOrdinal, ordinal_ still holds 7 but Ordinal returns 0.
    get { if ((_hasBits0 & 1) != 0) { return ordinal_; } else { return OrdinalDefaultValue; } }
    set {
      _hasBits0 |= 1;
      ordinal_ = value;
    }
  }
  /// <summary>Gets whether the "ordinal" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasOrdinal {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "ordinal" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearOrdinal() {
    // Only the presence bit is dropped; HasOrdinal becomes false and the field is no longer
    // serialized.
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as BuildingLevelInfo);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(BuildingLevelInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null Levels as equal and otherwise defers to Level's own Equals, so
    // nested contents are compared, not references.
    if (!object.Equals(Level, other.Level)) return false;
    // Compared through the getter, so an unset ordinal and one explicitly set to 0 compare equal
    // here.
    if (Ordinal != other.Ordinal) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Hash starts at 1 and XORs in each present field, then any unknown fields.
    if (level_ != null) hash ^= Level.GetHashCode();
    if (HasOrdinal) hash ^= Ordinal.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (level_ != null) {
      // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited);
      // WriteMessage writes the nested length and then its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Level);
    }
    if (HasOrdinal) {
      // Tag 16 is field 2 with wire type 0 (varint).
      output.WriteRawTag(16);
      output.WriteInt32(Ordinal);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after all known fields, so their bytes reappear unchanged on
      // output.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (level_ != null) {
      // One byte for the tag plus the nested message size with its length prefix. This sum must
      // agree with what InternalWriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Level);
    }
    if (HasOrdinal) {
      // Int32 varints take 1 to 5 bytes for non-negative values and 10 for negatives: Ordinal 5
      // adds 1+1 = 2 bytes, Ordinal -1 adds 1+10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ordinal);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(BuildingLevelInfo other) {
    // Merging a null message leaves this instance unchanged.
    if (other == null) {
      return;
    }
    if (other.level_ != null) {
      // A present Level is merged field by field into the existing one, or into a new empty one,
      // rather than replacing it, so fields unset in other.Level keep their current values here.
      if (level_ == null) {
        Level = new global::Pb.Rpc.Svc.Client.Level();
      }
      Level.MergeFrom(other.Level);
    }
    if (other.HasOrdinal) {
      // Only copied when set in the source; the setter also sets bit 1 here, so an explicit 0 in
      // other overrides this ordinal.
      Ordinal = other.Ordinal;
    }
    // Unknown fields from the other message are appended to this instance's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag yields 0 at the end of this message's input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, each occurrence merges into the same
            // Level instance.
            if (level_ == null) {
              Level = new global::Pb.Rpc.Svc.Client.Level();
            }
            input.ReadMessage(Level);
            break;
          }
          case 16: {
            // A repeated ordinal field simply overwrites, so the last value read wins.
            Ordinal = input.ReadInt32();
            break;
          }
      }
    }
  }
}

public sealed partial class BoundPoints : pb::IMessage<BoundPoints>, pb::IBufferMessage {
  private static readonly pb::MessageParser<BoundPoints> _parser = new pb::MessageParser<BoundPoints>(() => new BoundPoints());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the four doubles: 1 north-east lat, 2 north-east long, 4 south-west lat, 8
  /// south-west long.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<BoundPoints> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 in the same descriptor list, one after BuildingLevelInfo.
    get { return global::Pb.Rpc.Svc.Client.CmnSysSvcMapsReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BoundPoints() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BoundPoints(BoundPoints other) : this() {
    // All fields are value types, so copying them and the bitmask gives a fully independent copy.
    _hasBits0 = other._hasBits0;
    northEastLat_ = other.northEastLat_;
    northEastLong_ = other.northEastLong_;
    southWestLat_ = other.southWestLat_;
    southWestLong_ = other.southWestLong_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BoundPoints Clone() {
    return new BoundPoints(this);
  }

  /// <summary>Field number for the "north_east_lat" field.</summary>
  public const int NorthEastLatFieldNumber = 1;
  private readonly static double NorthEastLatDefaultValue = 0D;

  private double northEastLat_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double NorthEastLat {
    // Reads 0 unless bit 1 is set; the same pattern holds for the other three doubles with bits 2,
    // 4 and 8.
    get { if ((_hasBits0 & 1) != 0) { return northEastLat_; } else { return NorthEastLatDefaultValue; } }
    set {
      _hasBits0 |= 1;
      northEastLat_ = value;
    }
  }
  /// <summary>Gets whether the "north_east_lat" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNorthEastLat {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "north_east_lat" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNorthEastLat() {
    // Clearing a bit leaves the stored double in place but makes the getter return 0 and stops the
    // field from being written.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "north_east_long" field.</summary>
  public const int NorthEastLongFieldNumber = 2;
  private readonly static double NorthEastLongDefaultValue = 0D;

  private double northEastLong_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double NorthEastLong {
    get { if ((_hasBits0 & 2) != 0) { return northEastLong_; } else { return NorthEastLongDefaultValue; } }
    set {
      _hasBits0 |= 2;
      northEastLong_ = value;
    }
  }
  /// <summary>Gets whether the "north_east_long" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNorthEastLong {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "north_east_long" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNorthEastLong() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "south_west_lat" field.</summary>
  public const int SouthWestLatFieldNumber = 3;
  private readonly static double SouthWestLatDefaultValue = 0D;

  private double southWestLat_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double SouthWestLat {
    get { if ((_hasBits0 & 4) != 0) { return southWestLat_; } else { return SouthWestLatDefaultValue; } }
    set {
      _hasBits0 |= 4;
      southWestLat_ = value;
    }
  }
  /// <summary>Gets whether the "south_west_lat" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSouthWestLat {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "south_west_lat" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSouthWestLat() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "south_west_long" field.</summary>
  public const int SouthWestLongFieldNumber = 4;
  private readonly static double SouthWestLongDefaultValue = 0D;

  private double southWestLong_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double SouthWestLong {
    get { if ((_hasBits0 & 8) != 0) { return southWestLong_; } else { return SouthWestLongDefaultValue; } }
    set {
      _hasBits0 |= 8;
      southWestLong_ = value;
    }
  }
  /// <summary>Gets whether the "south_west_long" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSouthWestLong {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "south_west_long" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSouthWestLong() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as BoundPoints);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(BoundPoints other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparer compares the doubles' bit patterns, so two identical NaN values are equal while
    // 0.0 and -0.0 are not. Unset fields are compared as 0 via the getters.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(NorthEastLat, other.NorthEastLat)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(NorthEastLong, other.NorthEastLong)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SouthWestLat, other.SouthWestLat)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SouthWestLong, other.SouthWestLong)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only fields with their presence bit set contribute to the hash.
    if (HasNorthEastLat) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(NorthEastLat);
    if (HasNorthEastLong) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(NorthEastLong);
    if (HasSouthWestLat) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SouthWestLat);
    if (HasSouthWestLong) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SouthWestLong);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasNorthEastLat) {
      // Tag 9 is field 1 with wire type 1 (fixed 64-bit); tags 17, 25 and 33 below are fields 2, 3
      // and 4 with the same wire type.
      output.WriteRawTag(9);
      output.WriteDouble(NorthEastLat);
    }
    if (HasNorthEastLong) {
      output.WriteRawTag(17);
      output.WriteDouble(NorthEastLong);
    }
    if (HasSouthWestLat) {
      output.WriteRawTag(25);
      output.WriteDouble(SouthWestLat);
    }
    if (HasSouthWestLong) {
      output.WriteRawTag(33);
      output.WriteDouble(SouthWestLong);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasNorthEastLat) {
      // Each present double costs one tag byte plus eight fixed bytes, so all four set give 4 × 9
      // = 36 bytes before unknown fields.
      size += 1 + 8;
    }
    if (HasNorthEastLong) {
      size += 1 + 8;
    }
    if (HasSouthWestLat) {
      size += 1 + 8;
    }
    if (HasSouthWestLong) {
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(BoundPoints other) {
    if (other == null) {
      return;
    }
    // Each coordinate is copied only when present in the source, so unset fields in other never
    // clear values already set here.
    if (other.HasNorthEastLat) {
      NorthEastLat = other.NorthEastLat;
    }
    if (other.HasNorthEastLong) {
      NorthEastLong = other.NorthEastLong;
    }
    if (other.HasSouthWestLat) {
      SouthWestLat = other.SouthWestLat;
    }
    if (other.HasSouthWestLong) {
      SouthWestLong = other.SouthWestLong;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unmatched tags, such as a coordinate sent with a different wire type, are kept in
            // _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            // Each fixed 64-bit read goes through the setter, so parsing a field marks it present
            // even when its value is 0.
            NorthEastLat = input.ReadDouble();
            break;
          }
          case 17: {
            NorthEastLong = input.ReadDouble();
            break;
          }
          case 25: {
            SouthWestLat = input.ReadDouble();
            break;
          }
          case 33: {
            SouthWestLong = input.ReadDouble();
            break;
          }
      }
    }
  }
}

#endregion


#endregion Designer generated code
