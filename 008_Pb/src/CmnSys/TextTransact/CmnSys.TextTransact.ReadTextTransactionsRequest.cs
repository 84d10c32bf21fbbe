#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.TextTransact {

  #region Messages
  public sealed partial class ReadTextTransactionsRequest : pb::IMessage<ReadTextTransactionsRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Keeps unrecognised fields so re-serialising a request does not drop them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<ReadTextTransactionsRequest> _parser = new pb::MessageParser<ReadTextTransactionsRequest>(() => new ReadTextTransactionsRequest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ReadTextTransactionsRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.TextTransact.CmnSysTextTransactExtraReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReadTextTransactionsRequest() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReadTextTransactionsRequest(ReadTextTransactionsRequest other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReadTextTransactionsRequest Clone() {
      return new ReadTextTransactionsRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ReadTextTransactionsRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ReadTextTransactionsRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ReadTextTransactionsRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }
  #endregion

  #region Nested types
  public static partial class Types {
    public enum ResponseDirection {
      [pbr::OriginalName("RESPONSE_DIRECTION_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("RESPONSE_DIRECTION_REQUESTER")] Requester = 1,
      [pbr::OriginalName("RESPONSE_DIRECTION_DEVICE")] Device = 2,
    }

    /// <summary>
    /// Zero is Unknown, and no member names a successful response.
    /// </summary>
    public enum ResponseStatus {
      [pbr::OriginalName("RESPONSE_STATUS_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("RESPONSE_STATUS_ERROR")] Error = 1,
      [pbr::OriginalName("RESPONSE_STATUS_TIMEOUT")] Timeout = 2,
      [pbr::OriginalName("RESPONSE_STATUS_LICENSE_INVALID")] LicenseInvalid = 3,
      [pbr::OriginalName("RESPONSE_STATUS_DEVICE_OFFLINE")] DeviceOffline = 4,
    }

    /// <summary>
    /// Only the ends of the range, 1 and 127, are named. A value in between, such as 65, has no
    /// enum name but can still be held in the C# enum. Cp437 at 256 lies above that range.
    /// </summary>
    public enum TextEncoding {
      [pbr::OriginalName("TEXT_ENCODING_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("TEXT_ENCODING_ASCII_MIN")] AsciiMin = 1,
      [pbr::OriginalName("TEXT_ENCODING_ASCII_MAX")] AsciiMax = 127,
      [pbr::OriginalName("TEXT_ENCODING_CP437")] Cp437 = 256,
    }

    public enum TextError {
      [pbr::OriginalName("TEXT_ERROR_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("TEXT_ERROR_BUSY")] Busy = 1,
      [pbr::OriginalName("TEXT_ERROR_PARSE")] Parse = 2,
      [pbr::OriginalName("TEXT_ERROR_PARAM")] Param = 3,
      [pbr::OriginalName("TEXT_ERROR_OS")] Os = 4,
      [pbr::OriginalName("TEXT_ERROR_ZONE_LIMIT_EXCEEDED")] ZoneLimitExceeded = 5,
    }

    /// <summary>
    /// The values are powers of two, 1, 2, 4 and 8, so they can be combined: Bsolid |
    /// BottomRightJustified is 5. No member is zero, so default(TextFlags) and such combinations
    /// have no name and print as plain numbers.
    /// </summary>
    public enum TextFlags {
      [pbr::OriginalName("TEXT_FLAGS_BSOLID")] Bsolid = 1,
      [pbr::OriginalName("TEXT_FLAGS_BOPAQUE")] Bopaque = 2,
      [pbr::OriginalName("TEXT_FLAGS_BOTTOM_RIGHT_JUSTIFIED")] BottomRightJustified = 4,
      [pbr::OriginalName("TEXT_FLAGS_BPRESERVE_HORIZONTAL_POSITION")] BpreserveHorizontalPosition = 8,
    }

    /// <summary>
    /// Zero is Unknown, which is what an unset state reads as.
    /// </summary>
    public enum TextSourceState {
      [pbr::OriginalName("TEXT_SOURCE_STATE_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("TEXT_SOURCE_STATE_INIT")] Init = 1,
      [pbr::OriginalName("TEXT_SOURCE_STATE_PENDING")] Pending = 2,
      [pbr::OriginalName("TEXT_SOURCE_STATE_ACTIVE")] Active = 3,
      [pbr::OriginalName("TEXT_SOURCE_STATE_DOWN")] Down = 4,
    }

  }
  #endregion

}

#endregion Designer generated code
