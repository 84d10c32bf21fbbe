/*
 * Holds two command messages on the protobuf wire format: one with two optional floats and two
 * optional enum selectors, the other with one optional float and one enum selector. Each field's
 * presence is tracked in a private bit mask, so an explicit 0 or Unknown counts as set and is
 * written, while an unset field reads back as its default. Parsing through Parser or MergeFrom
 * sends each tag to the matching setter and keeps unrecognised tags in an UnknownFieldSet that is
 * written back after the known fields. CalculateSize must count exactly the fields that
 * InternalWriteTo emits, or sized buffers will not match the written bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.DeviceCmds {

  #region Messages
  public sealed partial class DeviceCmdIrisAbsolute : pb::IMessage<DeviceCmdIrisAbsolute>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser creates each instance with the parameterless constructor, so
    /// OnConstruction runs for every parsed message too.
    /// </summary>
    private static readonly pb::MessageParser<DeviceCmdIrisAbsolute> _parser = new pb::MessageParser<DeviceCmdIrisAbsolute>(() => new DeviceCmdIrisAbsolute());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: 1 is Position, 2 is Speed, 4 is PositionSpace and 8 is SpeedSpace.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<DeviceCmdIrisAbsolute> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is picked by its position in the file's message list, so this index has to
      // move if the schema's message order changes.
      get { return global::Pb.CmnSys.DeviceCmds.CmnSysDeviceCmdsReflection.Descriptor.MessageTypes[20]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public DeviceCmdIrisAbsolute() {
      OnConstruction();
    }

    partial void OnConstruction();

    public DeviceCmdIrisAbsolute(DeviceCmdIrisAbsolute other) : this() {
      // The mask is copied along with the raw fields, so presence carries over, and a cleared
      // field's leftover value stays hidden behind its getter.
      _hasBits0 = other._hasBits0;
      position_ = other.position_;
      speed_ = other.speed_;
      positionSpace_ = other.positionSpace_;
      speedSpace_ = other.speedSpace_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    public DeviceCmdIrisAbsolute Clone() {
      return new DeviceCmdIrisAbsolute(this);
    }
    public const int PositionFieldNumber = 1;
    private readonly static float PositionDefaultValue = 0F;
    private float position_;
    public float Position {
      // An unset Position reads as 0, so only HasPosition can tell an explicit 0 apart from
      // absence.
      get { if ((_hasBits0 & 1) != 0) { return position_; } else { return PositionDefaultValue; } }
      set {
        // Any assignment, including 0, marks the field present.
        _hasBits0 |= 1;
        position_ = value;
      }
    }
    public bool HasPosition {
      get { return (_hasBits0 & 1) != 0; }
    }
    public void ClearPosition() {
      // Only the bit is dropped; the old float stays in position_ but the getter no longer returns
      // it.
      _hasBits0 &= ~1;
    }

    public const int SpeedFieldNumber = 2;
    private readonly static float SpeedDefaultValue = 0F;
    private float speed_;
    public float Speed {
      get { if ((_hasBits0 & 2) != 0) { return speed_; } else { return SpeedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        speed_ = value;
      }
    }
    public bool HasSpeed {
      get { return (_hasBits0 & 2) != 0; }
    }
    public void ClearSpeed() {
      _hasBits0 &= ~2;
    }

    public const int PositionSpaceFieldNumber = 3;
    private readonly static global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace PositionSpaceDefaultValue = global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace.Unknown;
    private global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace positionSpace_;
    public global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace PositionSpace {
      get { if ((_hasBits0 & 4) != 0) { return positionSpace_; } else { return PositionSpaceDefaultValue; } }
      set {
        _hasBits0 |= 4;
        positionSpace_ = value;
      }
    }
    public bool HasPositionSpace {
      get { return (_hasBits0 & 4) != 0; }
    }
    public void ClearPositionSpace() {
      _hasBits0 &= ~4;
    }

    public const int SpeedSpaceFieldNumber = 4;
    private readonly static global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace SpeedSpaceDefaultValue = global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace.Unknown;
    private global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace speedSpace_;
    public global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace SpeedSpace {
      get { if ((_hasBits0 & 8) != 0) { return speedSpace_; } else { return SpeedSpaceDefaultValue; } }
      set {
        _hasBits0 |= 8;
        speedSpace_ = value;
      }
    }
    public bool HasSpeedSpace {
      get { return (_hasBits0 & 8) != 0; }
    }
    public void ClearSpeedSpace() {
      _hasBits0 &= ~8;
    }

    public override bool Equals(object other) {
      return Equals(other as DeviceCmdIrisAbsolute);
    }
    public bool Equals(DeviceCmdIrisAbsolute other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, so an unset field equals one set explicitly to 0.
      // Bitwise float comparison treats identical NaN bit patterns as equal and 0 and -0 as
      // different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Position, other.Position)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
      if (PositionSpace != other.PositionSpace) return false;
      if (SpeedSpace != other.SpeedSpace) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, then of the unknown fields.
      int hash = 1;
      if (HasPosition) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Position);
      if (HasSpeed) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
      if (HasPositionSpace) hash ^= PositionSpace.GetHashCode();
      if (HasSpeedSpace) hash ^= SpeedSpace.GetHashCode();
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
      if (HasPosition) {
        // Tag 13 is field 1 shifted left three bits (8) plus wire type 5 (fixed 32-bit), and four
        // float bytes follow it.
        output.WriteRawTag(13);
        output.WriteFloat(Position);
      }
      if (HasSpeed) {
        // Tag 21 is field 2 (16) plus wire type 5.
        output.WriteRawTag(21);
        output.WriteFloat(Speed);
      }
      if (HasPositionSpace) {
        // Tag 24 is field 3 (24) plus wire type 0 (varint), and the enum follows as a varint.
        output.WriteRawTag(24);
        output.WriteEnum((int) PositionSpace);
      }
      if (HasSpeedSpace) {
        // Tag 32 is field 4 (32) plus wire type 0.
        output.WriteRawTag(32);
        output.WriteEnum((int) SpeedSpace);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, so data from fields this class does not know survives a
        // parse and rewrite.
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HasPosition) {
        // One tag byte plus four fixed bytes; field numbers below 16 fit their tag in a single
        // byte.
        size += 1 + 4;
      }
      if (HasSpeed) {
        size += 1 + 4;
      }
      if (HasPositionSpace) {
        // The enum is sized as a varint: small values take one byte and negative values take ten.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PositionSpace);
      }
      if (HasSpeedSpace) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SpeedSpace);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(DeviceCmdIrisAbsolute other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields present in other are copied and overwrite local values; fields absent there
      // keep their current values.
      if (other.HasPosition) {
        Position = other.Position;
      }
      if (other.HasSpeed) {
        Speed = other.Speed;
      }
      if (other.HasPositionSpace) {
        PositionSpace = other.PositionSpace;
      }
      if (other.HasSpeedSpace) {
        SpeedSpace = other.SpeedSpace;
      }
      // Unknown fields from other are added to this message's set rather than replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the current input or message limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with a different wire
            // type, is stored raw instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            Position = input.ReadFloat();
            break;
          }
          case 21: {
            Speed = input.ReadFloat();
            break;
          }
          case 24: {
            // The cast keeps numeric values that have no named enum member instead of rejecting
            // them.
            PositionSpace = (global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace) input.ReadEnum();
            break;
          }
          case 32: {
            SpeedSpace = (global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DeviceCmdIrisContinuous : pb::IMessage<DeviceCmdIrisContinuous>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; each parsed instance comes from the parameterless constructor.
    /// </summary>
    private static readonly pb::MessageParser<DeviceCmdIrisContinuous> _parser = new pb::MessageParser<DeviceCmdIrisContinuous>(() => new DeviceCmdIrisContinuous());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: 1 is Velocity and 2 is Space.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<DeviceCmdIrisContinuous> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Position 21 in the file's message list; it has to match the schema order.
      get { return global::Pb.CmnSys.DeviceCmds.CmnSysDeviceCmdsReflection.Descriptor.MessageTypes[21]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public DeviceCmdIrisContinuous() {
      OnConstruction();
    }

    partial void OnConstruction();

    public DeviceCmdIrisContinuous(DeviceCmdIrisContinuous other) : this() {
      // Presence bits travel with the values, so the copy reports the same Has flags.
      _hasBits0 = other._hasBits0;
      velocity_ = other.velocity_;
      space_ = other.space_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    public DeviceCmdIrisContinuous Clone() {
      return new DeviceCmdIrisContinuous(this);
    }
    public const int VelocityFieldNumber = 1;
    private readonly static float VelocityDefaultValue = 0F;
    private float velocity_;
    public float Velocity {
      // An unset Velocity reads as 0; use HasVelocity to tell it apart from an explicit 0.
      get { if ((_hasBits0 & 1) != 0) { return velocity_; } else { return VelocityDefaultValue; } }
      set {
        _hasBits0 |= 1;
        velocity_ = value;
      }
    }
    public bool HasVelocity {
      get { return (_hasBits0 & 1) != 0; }
    }
    public void ClearVelocity() {
      _hasBits0 &= ~1;
    }

    public const int SpaceFieldNumber = 2;
    private readonly static global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace SpaceDefaultValue = global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace.Unknown;
    private global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace space_;
    public global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace Space {
      // An unset Space reads as Unknown, which looks the same as Unknown set explicitly except
      // through HasSpace.
      get { if ((_hasBits0 & 2) != 0) { return space_; } else { return SpaceDefaultValue; } }
      set {
        _hasBits0 |= 2;
        space_ = value;
      }
    }
    public bool HasSpace {
      get { return (_hasBits0 & 2) != 0; }
    }
    public void ClearSpace() {
      _hasBits0 &= ~2;
    }

    public override bool Equals(object other) {
      return Equals(other as DeviceCmdIrisContinuous);
    }
    public bool Equals(DeviceCmdIrisContinuous other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Like the other message, comparison uses getter values, so presence alone does not make two
      // messages differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Velocity, other.Velocity)) return false;
      if (Space != other.Space) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (HasVelocity) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Velocity);
      if (HasSpace) hash ^= Space.GetHashCode();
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
      if (HasVelocity) {
        // Tag 13 is field 1 (8) plus wire type 5, followed by four float bytes.
        output.WriteRawTag(13);
        output.WriteFloat(Velocity);
      }
      if (HasSpace) {
        // Tag 16 is field 2 (16) plus wire type 0, followed by the enum as a varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) Space);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HasVelocity) {
        // One tag byte plus four bytes for the float.
        size += 1 + 4;
      }
      if (HasSpace) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Space);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(DeviceCmdIrisContinuous other) {
      if (other == null) {
        return;
      }
      // Present fields in other overwrite local ones; absent ones leave local values alone.
      if (other.HasVelocity) {
        Velocity = other.Velocity;
      }
      if (other.HasSpace) {
        Space = other.Space;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags without a matching case are kept as unknown fields so they are written back
            // out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            Velocity = input.ReadFloat();
            break;
          }
          case 16: {
            // Out-of-range enum numbers are kept as cast values, not rejected.
            Space = (global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
