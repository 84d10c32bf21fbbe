/*
 * Holds a panel's settings as a protocol buffer message and converts them to and from the protobuf
 * wire format: a device address, a stream mode, a border flag, a region-of-interest state and
 * three float levels. The scalar fields record whether they were set through bits in _hasBits0.
 * The two nested message fields count as set only when they are non-null. Parsing runs through
 * InternalMergeFrom, which routes every known tag through the property setters so presence bits
 * get raised. Writing runs through InternalWriteTo, which emits present fields in field-number
 * order and then any kept unknown fields, and CalculateSize follows the same presence checks so
 * its count matches the written bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Legacy.CmnClient.SavedViews {

  public sealed class ImagePanel : pb::IMessage<ImagePanel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty ImagePanel for each parse, which
    /// InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<ImagePanel> _parser = new pb::MessageParser<ImagePanel>(() => new ImagePanel());
    /// <summary>
    /// Holds fields read with tags this type does not recognize, so they are written back out and
    /// take part in equality and hashing. It stays null until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the scalar fields: 1 for mode, 2 for border, 4 for gamma level, 8 for
    /// black level and 16 for white level. While a bit is clear, the getter returns the field's
    /// default whatever the backing field holds.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ImagePanel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position in the message list of the file-level descriptor, so it
      // must stay in step with that descriptor.
      get { return global::Pb.Legacy.CmnClient.SavedViews.LegacyCmnClientSavedViewsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImagePanel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImagePanel(ImagePanel other) : this() {
      // Copying the bits keeps presence identical, so a field cleared in other stays cleared here
      // even though its stale backing value is copied too.
      _hasBits0 = other._hasBits0;
      // Nested messages are cloned rather than shared, so later edits to the copy do not reach
      // other; a null field stays null and so stays absent.
      deviceAddress_ = other.deviceAddress_ != null ? other.deviceAddress_.Clone() : null;
      mode_ = other.mode_;
      border_ = other.border_;
      roiState_ = other.roiState_ != null ? other.roiState_.Clone() : null;
      gammaLevel_ = other.gammaLevel_;
      blackLevel_ = other.blackLevel_;
      whiteLevel_ = other.whiteLevel_;
      // Unknown fields are copied as well, so a clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImagePanel Clone() {
      return new ImagePanel(this);
    }

    /// <summary>Field number for the "device_address" field.</summary>
    public const int DeviceAddressFieldNumber = 1;
    /// <summary>
    /// Presence for this field is its nullness rather than a bit, so assigning null through the
    /// setter drops it from output, equality and the hash.
    /// </summary>
    private global::Pb.Legacy.CmnSys.DeviceAddress deviceAddress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Legacy.CmnSys.DeviceAddress DeviceAddress {
      get { return deviceAddress_; }
      set {
        deviceAddress_ = value;
      }
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 2;
    /// <summary>
    /// While bit 1 is clear, Mode reads as StreamMode.Unknown and is not written.
    /// </summary>
    private static readonly global::Pb.Legacy.CmnClient.SavedViews.StreamMode ModeDefaultValue = global::Pb.Legacy.CmnClient.SavedViews.StreamMode.Unknown;

    private global::Pb.Legacy.CmnClient.SavedViews.StreamMode mode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Legacy.CmnClient.SavedViews.StreamMode Mode {
      // For example, after ClearMode the bit is 0, so Mode returns ModeDefaultValue even though
      // mode_ still holds the old value; setting Mode again raises the bit.
      get { if ((_hasBits0 & 1) != 0) { return mode_; } else { return ModeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        mode_ = value;
      }
    }
    /// <summary>Gets whether the "mode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMode {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "mode" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMode() {
      // Only the bit is cleared: mode_ keeps its value but is no longer returned, hashed or
      // written.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "border" field.</summary>
    public const int BorderFieldNumber = 3;
    private static readonly bool BorderDefaultValue = false;

    private bool border_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Border {
      get { if ((_hasBits0 & 2) != 0) { return border_; } else { return BorderDefaultValue; } }
      set {
        _hasBits0 |= 2;
        border_ = value;
      }
    }
    /// <summary>Gets whether the "border" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBorder {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "border" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBorder() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "roi_state" field.</summary>
    public const int RoiStateFieldNumber = 4;
    /// <summary>
    /// Like deviceAddress_, this field is present only when non-null, and the parser and MergeFrom
    /// create it on demand before merging into it.
    /// </summary>
    private global::Pb.Media.RoiState roiState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Media.RoiState RoiState {
      get { return roiState_; }
      set {
        roiState_ = value;
      }
    }

    /// <summary>Field number for the "gamma_level" field.</summary>
    public const int GammaLevelFieldNumber = 5;
    private static readonly float GammaLevelDefaultValue = 0.55F;

    private float gammaLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GammaLevel {
      // An unset gamma level reads as 0.55, and HasGammaLevel tells that apart from an explicit
      // 0.55. The explicit value is written to output; the default is not.
      get { if ((_hasBits0 & 4) != 0) { return gammaLevel_; } else { return GammaLevelDefaultValue; } }
      set {
        _hasBits0 |= 4;
        gammaLevel_ = value;
      }
    }
    /// <summary>Gets whether the "gamma_level" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasGammaLevel {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "gamma_level" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearGammaLevel() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "black_level" field.</summary>
    public const int BlackLevelFieldNumber = 6;
    private static readonly float BlackLevelDefaultValue = 0.005F;

    private float blackLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float BlackLevel {
      get { if ((_hasBits0 & 8) != 0) { return blackLevel_; } else { return BlackLevelDefaultValue; } }
      set {
        _hasBits0 |= 8;
        blackLevel_ = value;
      }
    }
    /// <summary>Gets whether the "black_level" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBlackLevel {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "black_level" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBlackLevel() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "white_level" field.</summary>
    public const int WhiteLevelFieldNumber = 7;
    private static readonly float WhiteLevelDefaultValue = 0.98F;

    private float whiteLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float WhiteLevel {
      get { if ((_hasBits0 & 16) != 0) { return whiteLevel_; } else { return WhiteLevelDefaultValue; } }
      set {
        _hasBits0 |= 16;
        whiteLevel_ = value;
      }
    }
    /// <summary>Gets whether the "white_level" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWhiteLevel {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "white_level" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWhiteLevel() {
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not an ImagePanel, including null, becomes null here and so compares
      // unequal.
      return Equals(other as ImagePanel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ImagePanel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset scalar compares as its default: an
      // unset GammaLevel equals one explicitly set to 0.55.
      if (!object.Equals(DeviceAddress, other.DeviceAddress)) return false;
      if (Mode != other.Mode) return false;
      if (Border != other.Border) return false;
      if (!object.Equals(RoiState, other.RoiState)) return false;
      // Floats are compared by bit pattern, so a NaN equals an identical NaN and 0.0 differs from
      // -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GammaLevel, other.GammaLevel)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BlackLevel, other.BlackLevel)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(WhiteLevel, other.WhiteLevel)) return false;
      // Unknown fields take part, so two messages that differ only in unrecognized data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The hash of each present field is XORed into a start value of 1, and absent fields are
      // skipped.
      if (deviceAddress_ != null) hash ^= DeviceAddress.GetHashCode();
      if (HasMode) hash ^= Mode.GetHashCode();
      if (HasBorder) hash ^= Border.GetHashCode();
      if (roiState_ != null) hash ^= RoiState.GetHashCode();
      if (HasGammaLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GammaLevel);
      if (HasBlackLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BlackLevel);
      if (HasWhiteLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(WhiteLevel);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON-style text of the message for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceAddress_ != null) {
        // Each tag byte is (field number << 3) | wire type. So 10 is field 1 length-delimited, 16
        // and 24 are fields 2 and 3 as varints, 34 is field 4 length-delimited, and 45, 53 and 61
        // are fields 5 to 7 as fixed 32-bit values.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceAddress);
      }
      if (HasMode) {
        output.WriteRawTag(16);
        // The enum is written as its int value, so values outside the declared members still
        // round-trip.
        output.WriteEnum((int) Mode);
      }
      if (HasBorder) {
        output.WriteRawTag(24);
        output.WriteBool(Border);
      }
      if (roiState_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RoiState);
      }
      if (HasGammaLevel) {
        output.WriteRawTag(45);
        output.WriteFloat(GammaLevel);
      }
      if (HasBlackLevel) {
        output.WriteRawTag(53);
        output.WriteFloat(BlackLevel);
      }
      if (HasWhiteLevel) {
        output.WriteRawTag(61);
        output.WriteFloat(WhiteLevel);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (deviceAddress_ != null) {
        // Every tag here fits in one byte, hence the leading 1, and ComputeMessageSize adds the
        // length prefix to the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceAddress);
      }
      if (HasMode) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
      }
      if (HasBorder) {
        // A bool takes one varint byte.
        size += 1 + 1;
      }
      if (roiState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoiState);
      }
      if (HasGammaLevel) {
        // A float takes four fixed bytes. For example, with only Border and GammaLevel set, the
        // size is (1 + 1) + (1 + 4) = 7 bytes.
        size += 1 + 4;
      }
      if (HasBlackLevel) {
        size += 1 + 4;
      }
      if (HasWhiteLevel) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ImagePanel other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      if (other.deviceAddress_ != null) {
        // A nested message is merged field by field into an existing instance rather than
        // replaced, and one is created first when this side has none.
        if (deviceAddress_ == null) {
          DeviceAddress = new global::Pb.Legacy.CmnSys.DeviceAddress();
        }
        DeviceAddress.MergeFrom(other.DeviceAddress);
      }
      // Scalars are copied only when set in other, which also raises the bit here; unset scalars
      // in other leave this side untouched.
      if (other.HasMode) {
        Mode = other.Mode;
      }
      if (other.HasBorder) {
        Border = other.Border;
      }
      if (other.roiState_ != null) {
        if (roiState_ == null) {
          RoiState = new global::Pb.Media.RoiState();
        }
        RoiState.MergeFrom(other.RoiState);
      }
      if (other.HasGammaLevel) {
        GammaLevel = other.GammaLevel;
      }
      if (other.HasBlackLevel) {
        BlackLevel = other.BlackLevel;
      }
      if (other.HasWhiteLevel) {
        WhiteLevel = other.WhiteLevel;
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based reader, which calls InternalMergeFrom. Parsing merges into
      // this message rather than resetting it, so existing values survive unless the input
      // overrides them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including a known field number arriving with an unexpected wire
            // type, are stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of field 1 merges into the existing DeviceAddress instead of
            // replacing it.
            if (deviceAddress_ == null) {
              DeviceAddress = new global::Pb.Legacy.CmnSys.DeviceAddress();
            }
            input.ReadMessage(DeviceAddress);
            break;
          }
          case 16: {
            // Assigning through the setter raises the presence bit, and for scalars a later
            // occurrence of the same tag overwrites an earlier one. The cast keeps undeclared
            // numeric values as they are.
            Mode = (global::Pb.Legacy.CmnClient.SavedViews.StreamMode) input.ReadEnum();
            break;
          }
          case 24: {
            Border = input.ReadBool();
            break;
          }
          case 34: {
            if (roiState_ == null) {
              RoiState = new global::Pb.Media.RoiState();
            }
            input.ReadMessage(RoiState);
            break;
          }
          case 45: {
            // Tags 45, 53 and 61 carry four-byte little-endian floats.
            GammaLevel = input.ReadFloat();
            break;
          }
          case 53: {
            BlackLevel = input.ReadFloat();
            break;
          }
          case 61: {
            WhiteLevel = input.ReadFloat();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
