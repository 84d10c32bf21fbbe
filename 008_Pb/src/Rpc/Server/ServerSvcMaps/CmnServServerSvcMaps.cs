/*
 * Builds the protobuf file descriptor once from an embedded base64 block, and defines
 * SetCameraFov, a message that holds a device Gid and four optional doubles: rotation, width,
 * height and distance. The four doubles share one presence bitmask, _hasBits0. The getters, the
 * Has and Clear members, hashing, sizing, writing and merging all read it, so a double counts as
 * present only after its setter runs. Parsing goes through Parser, which makes an empty instance
 * that InternalMergeFrom then fills tag by tag. Writing goes through InternalWriteTo, whose byte
 * count must match CalculateSize exactly. Fields with tags the reader does not know are kept in
 * _unknownFields and written out after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.Server.ServerSvcMaps {

  /// <summary>Holder for reflection information generated from ProtoBuf/Cmn/Serv/Cmn.Server.SvcMaps.proto</summary>
  public static class CmnServServerSvcMapsReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/Cmn/Serv/Cmn.Server.SvcMaps.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so the descriptor is never seen
      // before it is built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member. Message descriptors index into
    /// MessageTypes by position, so the order of the type-info list must follow the order of
    /// messages in the decoded descriptor.
    /// </summary>
    static CmnServServerSvcMapsReflection() {
      // The base64 text is split into literal pieces, which are joined before being decoded into
      // the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CixQcm90b0J1Zi9DbW5TZXJ2L0NtblNlcnYuU2VydmVyU3ZjTWFwcy5wcm90",
            "bxIbUGIuUnBjLlNlcnZlci5TZXJ2ZXJTdmNNYXBzGhpQcm90b0J1Zi9OZXQv",
            "TmV0LlJwYy5wcm90bxogUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5HaWQucHJv",
            "dG8idQoMU2V0Q2FtZXJhRm92EiIKCmRldmljZV9naWQYASABKAsyDi5QYi5D",
            "bW5TeXMuR2lkEhAKCHJvdGF0aW9uGAIgASgBEg0KBXdpZHRoGAMgASgBEg4K",
            "BmhlaWdodBgEIAEoARIQCghkaXN0YW5jZRgFIAEoASJuChFTZXRDYW1lcmFM",
            "b2NhdGlvbhIiCgpkZXZpY2VfZ2lkGAEgASgLMg4uUGIuQ21uU3lzLkdpZBIQ",
            "CghsYXRpdHVkZRgCIAEoARIRCglsb25naXR1ZGUYAyABKAESEAoIYWx0aXR1",
            "ZGUYBCABKAEiSAoTU2V0TG9jYXRpb25SZXNwb25zZRIiCgpkZXZpY2VfZ2lk",
            "GAEgASgLMg4uUGIuQ21uU3lzLkdpZBINCgVlcnJvchgCIAEoBSJSChVSZXNl",
            "dExvY2F0aW9uUmVzcG9uc2USJgoKZGV2aWNlX2dpZBgBIAEoCzIOLlBiLkNt",
            "blN5cy5HaWRCAhgBEhEKBWVycm9yGAIgASgFQgIYASJmChpTZXRSZW1vdGVD",
            "YW1lcmFMb2NhdGlvblJlcRJIChBjYW1lcmFfbG9jYXRpb25zGAEgAygLMi4u",
            "UGIuUnBjLlNlcnZlci5TZXJ2ZXJTdmNNYXBzLlNldENhbWVyYUxvY2F0aW9u",
            "Il8KGlNldFJlbW90ZUNhbWVyYUxvY2F0aW9uUnNwEkEKB3Jlc3VsdHMYASAD",
            "KAsyMC5QYi5ScGMuU2VydmVyLlNlcnZlclN2Y01hcHMuU2V0TG9jYXRpb25S",
            "ZXNwb25zZSJHChxSZXNldFJlbW90ZUNhbWVyYUxvY2F0aW9uUmVxEicKC2Rl",
            "dmljZV9naWRzGAEgAygLMg4uUGIuQ21uU3lzLkdpZEICGAEiZwocUmVzZXRS",
            "ZW1vdGVDYW1lcmFMb2NhdGlvblJzcBJHCgdyZXN1bHRzGAEgAygLMjIuUGIu",
            "UnBjLlNlcnZlci5TZXJ2ZXJTdmNNYXBzLlJlc2V0TG9jYXRpb25SZXNwb25z",
            "ZUICGAEiVwoVU2V0UmVtb3RlQ2FtZXJhRm92UmVxEj4KC2NhbWVyYV9mb3Zz",
            "GAEgAygLMikuUGIuUnBjLlNlcnZlci5TZXJ2ZXJTdmNNYXBzLlNldENhbWVy",
            "YUZvdiJoChVTZXRSZW1vdGVDYW1lcmFGb3ZSc3ASDQoFZXJyb3IYASABKAUS",
            "QAoHcmVzdWx0cxgCIAMoCzIvLlBiLlJwYy5TZXJ2ZXIuU2VydmVyU3ZjTWFw",
            "cy5TZXRDYW1lcmFGb3ZSZXN1bHQiRwoSU2V0Q2FtZXJhRm92UmVzdWx0Eg0K",
            "BWVycm9yGAEgASgFEiIKCmRldmljZV9naWQYAiABKAsyDi5QYi5DbW5TeXMu",
            "R2lkMqICCgpTZXJ2ZXJNYXBzEosBChdTZXRSZW1vdGVDYW1lcmFMb2NhdGlv",
            "bhI3LlBiLlJwYy5TZXJ2ZXIuU2VydmVyU3ZjTWFwcy5TZXRSZW1vdGVDYW1l",
            "cmFMb2NhdGlvblJlcRo3LlBiLlJwYy5TZXJ2ZXIuU2VydmVyU3ZjTWFwcy5T",
            "ZXRSZW1vdGVDYW1lcmFMb2NhdGlvblJzcBJ8ChJTZXRSZW1vdGVDYW1lcmFG",
            "b3YSMi5QYi5ScGMuU2VydmVyLlNlcnZlclN2Y01hcHMuU2V0UmVtb3RlQ2Ft",
            "ZXJhRm92UmVxGjIuUGIuUnBjLlNlcnZlci5TZXJ2ZXJTdmNNYXBzLlNldFJl",
            "bW90ZUNhbWVyYUZvdlJzcBoIiLUYAZC1GAFCBUgBgAEB"));
      // Builds the descriptor against its two dependency descriptors, which runs their own static
      // setup first. It binds each message class to its parser and to its property names in field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Net.Rpc.NetRpcReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetCameraFov), global::Pb.Rpc.Server.ServerSvcMaps.SetCameraFov.Parser, new[]{ "DeviceGid", "Rotation", "Width", "Height", "Distance" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetCameraLocation), global::Pb.Rpc.Server.ServerSvcMaps.SetCameraLocation.Parser, new[]{ "DeviceGid", "Latitude", "Longitude", "Altitude" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetLocationResponse), global::Pb.Rpc.Server.ServerSvcMaps.SetLocationResponse.Parser, new[]{ "DeviceGid", "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.ResetLocationResponse), global::Pb.Rpc.Server.ServerSvcMaps.ResetLocationResponse.Parser, new[]{ "DeviceGid", "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraLocationReq), global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraLocationReq.Parser, new[]{ "CameraLocations" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraLocationRsp), global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraLocationRsp.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.ResetRemoteCameraLocationReq), global::Pb.Rpc.Server.ServerSvcMaps.ResetRemoteCameraLocationReq.Parser, new[]{ "DeviceGids" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.ResetRemoteCameraLocationRsp), global::Pb.Rpc.Server.ServerSvcMaps.ResetRemoteCameraLocationRsp.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraFovReq), global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraFovReq.Parser, new[]{ "CameraFovs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraFovRsp), global::Pb.Rpc.Server.ServerSvcMaps.SetRemoteCameraFovRsp.Parser, new[]{ "Error", "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.ServerSvcMaps.SetCameraFovResult), global::Pb.Rpc.Server.ServerSvcMaps.SetCameraFovResult.Parser, new[]{ "Error", "DeviceGid" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///每台摄像机的视角和比例尺
  /// </summary>
  public sealed partial class SetCameraFov : pb::IMessage<SetCameraFov>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes a blank SetCameraFov for each parse; the parse then fills
    /// that instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<SetCameraFov> _parser = new pb::MessageParser<SetCameraFov>(() => new SetCameraFov());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged; every use below checks for null or
    /// passes it through the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the doubles: 1 is rotation, 2 is width, 4 is height and 8 is distance. The
    /// Gid field needs no bit because null already marks it absent.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetCameraFov> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the file descriptor.
      get { return global::Pb.Rpc.Server.ServerSvcMaps.CmnServServerSvcMapsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so callers that hold an IMessage get the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraFov() {
      // Does nothing unless another part of this partial class implements OnConstruction.
      OnConstruction();
    }

    /// <summary>
    /// Declared without a body so another partial part can add setup that runs in every
    /// constructor, including the copy constructor through this().
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Makes a deep copy: the Gid is cloned rather than shared, so later edits to either message's
    /// Gid do not reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraFov(SetCameraFov other) : this() {
      // Copying the bits keeps presence, so a field set to 0 in the source still reports Has as
      // true in the copy.
      _hasBits0 = other._hasBits0;
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      rotation_ = other.rotation_;
      width_ = other.width_;
      height_ = other.height_;
      distance_ = other.distance_;
      // Unknown fields are cloned too, so the copy keeps them through a later write.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraFov Clone() {
      // Goes through the copy constructor, so the result compares equal to this message.
      return new SetCameraFov(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Null means the device_gid field is absent and is left out of output.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
    /// <summary>
    ///摄像机
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the reference as given, so the caller and this message share the same Gid object.
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "rotation" field.</summary>
    public const int RotationFieldNumber = 2;
    /// <summary>
    /// Value that the getter returns while bit 1 is clear.
    /// </summary>
    private readonly static double RotationDefaultValue = 0D;

    private double rotation_;
    /// <summary>
    ///旋转角度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Rotation {
      // Returns the stored value only when bit 1 is set and 0 otherwise, even if rotation_ still
      // holds an older value after ClearRotation.
      get { if ((_hasBits0 & 1) != 0) { return rotation_; } else { return RotationDefaultValue; } }
      set {
        // Setting any value, 0 included, marks the field present so that it will be written.
        _hasBits0 |= 1;
        rotation_ = value;
      }
    }
    /// <summary>Gets whether the "rotation" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRotation {
      // Tells an explicit 0 apart from an unset field, which the getter alone cannot do.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "rotation" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRotation() {
      // Clears only the bit. rotation_ keeps its old value, but the getter hides it and writing,
      // hashing and merging skip it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 3;
    private readonly static double WidthDefaultValue = 0D;

    private double width_;
    /// <summary>
    ///作用范围的宽
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Width {
      // Same pattern as Rotation, using bit 2.
      get { if ((_hasBits0 & 2) != 0) { return width_; } else { return WidthDefaultValue; } }
      set {
        // Bit 2 marks width as present.
        _hasBits0 |= 2;
        width_ = value;
      }
    }
    /// <summary>Gets whether the "width" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWidth {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "width" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWidth() {
      // Clears bit 2 only; width_ keeps its value but is no longer read.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 4;
    private readonly static double HeightDefaultValue = 0D;

    private double height_;
    /// <summary>
    ///作用范围的高
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Height {
      // Same pattern, using bit 4 for height.
      get { if ((_hasBits0 & 4) != 0) { return height_; } else { return HeightDefaultValue; } }
      set {
        _hasBits0 |= 4;
        height_ = value;
      }
    }
    /// <summary>Gets whether the "height" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHeight {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "height" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHeight() {
      // Clears bit 4 only.
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "distance" field.</summary>
    public const int DistanceFieldNumber = 5;
    private readonly static double DistanceDefaultValue = 0D;

    private double distance_;
    /// <summary>
    ///与宽的比例距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Distance {
      // Same pattern, using bit 8 for distance.
      get { if ((_hasBits0 & 8) != 0) { return distance_; } else { return DistanceDefaultValue; } }
      set {
        _hasBits0 |= 8;
        distance_ = value;
      }
    }
    /// <summary>Gets whether the "distance" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDistance {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "distance" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDistance() {
      // Clears bit 8 only.
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a SetCameraFov becomes null through the as cast, and so does null
      // itself; both compare unequal.
      return Equals(other as SetCameraFov);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetCameraFov other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The Gid comparison is passed to Gid's own Equals; two null Gids match.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Values are compared through the getters, so an unset field and one set to 0 compare equal.
      // The bitwise comparer treats a NaN as equal to a NaN with the same bits, and 0.0 as
      // different from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Rotation, other.Rotation)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Width, other.Width)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Distance, other.Distance)) return false;
      // Unknown fields must match as well; two null sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only present fields, so an empty message hashes to 1.
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (HasRotation) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Rotation);
      if (HasWidth) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Width);
      if (HasHeight) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
      if (HasDistance) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Distance);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text meant for diagnostics, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in field-number order. Each tag is the field number shifted left three bits
      // plus the wire type, so device_gid is 1<<3|2 = 10, meaning length-delimited.
      if (deviceGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      if (HasRotation) {
        // Tag 17 is 2<<3|1, where wire type 1 means a fixed 8-byte value.
        output.WriteRawTag(17);
        output.WriteDouble(Rotation);
      }
      if (HasWidth) {
        // Tag 25 is 3<<3|1.
        output.WriteRawTag(25);
        output.WriteDouble(Width);
      }
      if (HasHeight) {
        // Tag 33 is 4<<3|1.
        output.WriteRawTag(33);
        output.WriteDouble(Height);
      }
      if (HasDistance) {
        // Tag 41 is 5<<3|1.
        output.WriteRawTag(41);
        output.WriteDouble(Distance);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo. For example, with no Gid and all four doubles set, the size
      // is 4 × (1 + 8) = 36 bytes.
      int size = 0;
      if (deviceGid_ != null) {
        // One tag byte, plus the Gid's length prefix and body as given by ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (HasRotation) {
        // Each double costs a one-byte tag, since every tag here is below 128, plus a fixed 8-byte
        // value.
        size += 1 + 8;
      }
      if (HasWidth) {
        size += 1 + 8;
      }
      if (HasHeight) {
        size += 1 + 8;
      }
      if (HasDistance) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetCameraFov other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // An absent Gid in the source leaves ours untouched. A present one is merged into our Gid
      // field by field, creating ours first if needed, instead of replacing the reference.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Only doubles present in the source overwrite ours, so an unset source field never resets a
      // value here.
      if (other.HasRotation) {
        Rotation = other.Rotation;
      }
      if (other.HasWidth) {
        Width = other.Width;
      }
      if (other.HasHeight) {
        Height = other.Height;
      }
      if (other.HasDistance) {
        Distance = other.Distance;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from the stream through the buffer-based path, which ends in InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields already present are
      // overwritten or merged, never cleared first.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are stored rather than dropped, and that includes a known field
            // number sent with another wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated device_gid entry merges into the Gid already read instead of replacing
            // it.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
          case 17: {
            // A later copy of the same double tag overwrites the earlier one, and the setter sets
            // its presence bit.
            Rotation = input.ReadDouble();
            break;
          }
          case 25: {
            Width = input.ReadDouble();
            break;
          }
          case 33: {
            Height = input.ReadDouble();
            break;
          }
          case 41: {
            Distance = input.ReadDouble();
            break;
          }
        }
      }
    }

  }
  #endregion
}
#endregion
