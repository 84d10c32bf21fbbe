/*
 * Defines the request message for adding face entries to a watchlist, plus its nested per-face
 * record, as Google.Protobuf message classes. Each class can be built in code, cloned, compared,
 * merged, and read from or written to the protobuf binary wire format. The request holds three Gid
 * sub-messages, two optional strings and a repeated list of FaceData records; FaceData holds one
 * Gid and two optional strings. Writing runs through WriteTo into InternalWriteTo, with
 * CalculateSize giving the same byte count, and reading runs through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each wire tag and keeps
 * unrecognised fields. Warning 0612 is disabled because the class's own equality, hashing and
 * serialization read properties it marks Obsolete, and 1591 because most public members have no
 * XML docs.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Pb.Rpc.SvcWatchlist {
  /// <summary>
  /// Request message; sealed, so its equality and wire handling cannot be overridden. The
  /// properties for fields 1 to 4 are marked Obsolete, while ListGid (field 5) and FaceData (field
  /// 6) are not.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class AddFaceWatchlistItemReq : pb::IMessage<AddFaceWatchlistItemReq>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance that InternalMergeFrom
    /// then fills, so separately parsed messages do not share field state.
    /// </summary>
    private static readonly pb::MessageParser<AddFaceWatchlistItemReq> _parser = new pb::MessageParser<AddFaceWatchlistItemReq>(() => new AddFaceWatchlistItemReq());
    /// <summary>
    /// Fields read from the wire whose tags this class does not handle; stays null until the first
    /// such field arrives, and is written back after the known fields so a parse-then-write round
    /// trip keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AddFaceWatchlistItemReq> Parser { get { return _parser; } }

    /// <summary>
    /// Descriptor used by reflection and JSON formatting, taken as entry 1 of the file descriptor's
    /// message types; the index must match the message order in the descriptor data held by
    /// CmnSysSvcWatchlistReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.Rpc.SvcWatchlist.CmnSysSvcWatchlistReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every singular field unset (null) and the FaceData list empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AddFaceWatchlistItemReq() {
    }

    /// <summary>
    /// Copy constructor behind Clone: each non-null Gid is copied through its Clone, a null Gid
    /// stays null so presence is kept, strings are shared because they are immutable, and the list
    /// and unknown fields are cloned as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AddFaceWatchlistItemReq(AddFaceWatchlistItemReq other) : this() {
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      imageGid_ = other.imageGid_ != null ? other.imageGid_.Clone() : null;
      shortDescription_ = other.shortDescription_;
      longDescription_ = other.longDescription_;
      listGid_ = other.listGid_ != null ? other.listGid_.Clone() : null;
      faceData_ = other.faceData_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AddFaceWatchlistItemReq Clone() {
      // Returns a new instance built by the copy constructor, so the Gids, list and unknown-field
      // set of the copy come from Clone calls rather than from this instance's references.
      return new AddFaceWatchlistItemReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent; for message fields presence is tracked only by this reference,
    /// and that null check drives hashing, writing and sizing.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
    /// <summary>
    /// Marked Obsolete, so uses outside this class draw a compiler warning; the setter stores null
    /// as given, which makes the field absent rather than throwing.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "image_gid" field.</summary>
    public const int ImageGidFieldNumber = 2;
    private global::Pb.CmnSys.Gid imageGid_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ImageGid {
      get { return imageGid_; }
      set {
        imageGid_ = value;
      }
    }

    /// <summary>Field number for the "short_description" field.</summary>
    public const int ShortDescriptionFieldNumber = 3;
    /// <summary>
    /// Value the getter returns while the field is unset, so readers see an empty string and never
    /// null.
    /// </summary>
    private static readonly string ShortDescriptionDefaultValue = "";

    /// <summary>
    /// Null means unset; HasShortDescription and the writer test this reference, so a value
    /// explicitly set to the empty string is still written to the wire while an unset one is not.
    /// </summary>
    private string shortDescription_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ShortDescription {
      get { return shortDescription_ ?? ShortDescriptionDefaultValue; }
      set {
        // Rejects null with an ArgumentNullException; ClearShortDescription is the way back to the
        // unset state.
        shortDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "short_description" field is set</summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasShortDescription { get { return shortDescription_ != null; } }
    /// <summary>Clears the value of the "short_description" field</summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearShortDescription() {
      // Afterwards HasShortDescription is false, the getter returns the empty default, and the
      // field is skipped when writing.
      shortDescription_ = null;
    }

    /// <summary>Field number for the "long_description" field.</summary>
    public const int LongDescriptionFieldNumber = 4;
    private static readonly string LongDescriptionDefaultValue = "";

    /// <summary>
    /// Same presence rule as shortDescription_: null means unset, and an empty string that was
    /// assigned still counts as set.
    /// </summary>
    private string longDescription_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string LongDescription {
      get { return longDescription_ ?? LongDescriptionDefaultValue; }
      set {
        // Null is rejected here as well; use ClearLongDescription to unset.
        longDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "long_description" field is set</summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLongDescription { get { return longDescription_ != null; } }
    /// <summary>Clears the value of the "long_description" field</summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLongDescription() {
      longDescription_ = null;
    }

    /// <summary>Field number for the "list_gid" field.</summary>
    public const int ListGidFieldNumber = 5;
    /// <summary>
    /// Field 5; not marked Obsolete, and null again means absent.
    /// </summary>
    private global::Pb.CmnSys.Gid listGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ListGid {
      get { return listGid_; }
      set {
        listGid_ = value;
      }
    }

    /// <summary>Field number for the "face_data" field.</summary>
    public const int FaceDataFieldNumber = 6;
    /// <summary>
    /// Codec for the repeated field. 50 is the full wire tag, field 6 times 8 (48) plus wire type 2
    /// for length-delimited data, and it is written before every element; elements are parsed with
    /// FaceData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.Rpc.SvcWatchlist.AddFaceWatchlistItemReq.Types.FaceData> _repeated_faceData_codec
        = pb::FieldCodec.ForMessage(50, global::Pb.Rpc.SvcWatchlist.AddFaceWatchlistItemReq.Types.FaceData.Parser);
    /// <summary>
    /// Readonly and created up front, so FaceData is never null and has no setter; callers add or
    /// remove items on the returned list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.Rpc.SvcWatchlist.AddFaceWatchlistItemReq.Types.FaceData> faceData_ = new pbc::RepeatedField<global::Pb.Rpc.SvcWatchlist.AddFaceWatchlistItemReq.Types.FaceData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.Rpc.SvcWatchlist.AddFaceWatchlistItemReq.Types.FaceData> FaceData {
      get { return faceData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not an AddFaceWatchlistItemReq becomes null through the as cast and
      // compares unequal.
      return Equals(other as AddFaceWatchlistItemReq);
    }

    /// <summary>
    /// Value equality, field by field. Gids go through object.Equals, so two absent Gids match and
    /// an absent Gid against a present one does not. Strings are compared through their getters, so
    /// an unset string and one set to the empty string compare equal here; the list is compared
    /// element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AddFaceWatchlistItemReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      if (!object.Equals(ImageGid, other.ImageGid)) return false;
      if (ShortDescription != other.ShortDescription) return false;
      if (LongDescription != other.LongDescription) return false;
      if (!object.Equals(ListGid, other.ListGid)) return false;
      if(!faceData_.Equals(other.faceData_)) return false;
      // Unknown fields count too: two requests with the same known fields but different unparsed
      // extras are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each present field, so absent fields add nothing;
      // the list hash is always included, even for an empty list.
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (imageGid_ != null) hash ^= ImageGid.GetHashCode();
      if (HasShortDescription) hash ^= ShortDescription.GetHashCode();
      if (HasLongDescription) hash ^= LongDescription.GetHashCode();
      if (listGid_ != null) hash ^= ListGid.GetHashCode();
      hash ^= faceData_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which reaches InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes present fields in field-number order, each as a one-byte tag followed by a
    /// length-prefixed body. Tag is field number times 8 plus wire type 2, e.g. 10 for field 1, 18
    /// for field 2, 26 for field 3, 34 for field 4 and 42 for field 5. A change here needs the
    /// matching change in CalculateSize and InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      if (imageGid_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ImageGid);
      }
      if (HasShortDescription) {
        output.WriteRawTag(26);
        output.WriteString(ShortDescription);
      }
      if (HasLongDescription) {
        output.WriteRawTag(34);
        output.WriteString(LongDescription);
      }
      if (listGid_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ListGid);
      }
      // Writes each FaceData item preceded by tag 50, in list order; an empty list writes nothing.
      faceData_.WriteTo(ref output, _repeated_faceData_codec);
      // Unknown fields go last, so extras kept from an earlier parse are emitted again unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns the byte count InternalWriteTo will produce, using the same presence checks. Each
    /// present field costs one tag byte plus its length-prefixed body; e.g. ShortDescription set to
    /// "ab" adds 1 + (1 length byte + 2) = 4 bytes. All five singular fields have numbers below 16,
    /// which is why one tag byte suffices.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (deviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (imageGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ImageGid);
      }
      if (HasShortDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortDescription);
      }
      if (HasLongDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LongDescription);
      }
      if (listGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ListGid);
      }
      // Adds the tag byte and length-prefixed size of every FaceData item, using the same codec
      // the writer uses.
      size += faceData_.CalculateSize(_repeated_faceData_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other into this instance: a present Gid merges into this side's Gid, creating an
    /// empty one first if this side has none. Set strings overwrite, unset strings leave this side
    /// as it is, FaceData items are appended after the existing ones, and unknown fields are
    /// combined. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AddFaceWatchlistItemReq other) {
      if (other == null) {
        return;
      }
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      if (other.imageGid_ != null) {
        if (imageGid_ == null) {
          ImageGid = new global::Pb.CmnSys.Gid();
        }
        ImageGid.MergeFrom(other.ImageGid);
      }
      if (other.HasShortDescription) {
        ShortDescription = other.ShortDescription;
      }
      if (other.HasLongDescription) {
        LongDescription = other.LongDescription;
      }
      if (other.listGid_ != null) {
        if (listGid_ == null) {
          ListGid = new global::Pb.CmnSys.Gid();
        }
        ListGid.MergeFrom(other.ListGid);
      }
      // Appends rather than replaces, so merging the same request twice doubles the list.
      faceData_.Add(other.faceData_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses from the stream into this instance through InternalMergeFrom; existing values are
      // kept and merged into, not reset first.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the enclosing
    /// length-limited message. Each known tag maps to one field; any other tag, including a known
    /// field number sent with a different wire type (e.g. 8, field 1 as a varint), is stored in
    /// _unknownFields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // A repeated tag 10 merges into the existing Gid rather than replacing it, as protobuf
        // requires for singular message fields; the same holds for tags 18 and 42.
        case 10: {
          if (deviceGid_ == null) {
            DeviceGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(DeviceGid);
          break;
        }
        case 18: {
          if (imageGid_ == null) {
            ImageGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(ImageGid);
          break;
        }
        // A later tag 26 overwrites an earlier one, so the last value wins; tag 34 behaves the
        // same.
        case 26: {
          ShortDescription = input.ReadString();
          break;
        }
        case 34: {
          LongDescription = input.ReadString();
          break;
        }
        case 42: {
          if (listGid_ == null) {
            ListGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(ListGid);
          break;
        }
        // Each tag-50 occurrence adds one FaceData read by the codec, so items accumulate in
        // arrival order.
        case 50: {
          faceData_.AddEntriesFrom(ref input, _repeated_faceData_codec);
          break;
        }
      }
      }
    }

    /// <summary>Container for nested types declared in the AddFaceWatchlistItemReq message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Per-face record carried in the request's FaceData list: one Gid and two optional strings,
      /// none of them marked Obsolete.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public sealed class FaceData : pb::IMessage<FaceData>, pb::IBufferMessage {
        /// <summary>
        /// Shared parser, also used by the request's repeated-field codec to read each item.
        /// </summary>
        private static readonly pb::MessageParser<FaceData> _parser = new pb::MessageParser<FaceData>(() => new FaceData());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<FaceData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // First nested type of the request's descriptor; the index must follow the nested-type
          // order in the descriptor data.
          get { return global::Pb.Rpc.SvcWatchlist.AddFaceWatchlistItemReq.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public FaceData() {
        }

        /// <summary>
        /// Same copy rules as the request: a non-null Gid is copied through Clone, strings are
        /// shared, and unknown fields are cloned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public FaceData(FaceData other) : this() {
          gid_ = other.gid_ != null ? other.gid_.Clone() : null;
          shortDescription_ = other.shortDescription_;
          longDescription_ = other.longDescription_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public FaceData Clone() {
          return new FaceData(this);
        }

        /// <summary>Field number for the "gid" field.</summary>
        public const int GidFieldNumber = 1;
        /// <summary>
        /// Field 1; null means absent, and the setter accepts null.
        /// </summary>
        private global::Pb.CmnSys.Gid gid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Gid Gid {
          get { return gid_; }
          set {
            gid_ = value;
          }
        }

        /// <summary>Field number for the "short_description" field.</summary>
        public const int ShortDescriptionFieldNumber = 2;
        private static readonly string ShortDescriptionDefaultValue = "";

        /// <summary>
        /// Null means unset; the getter substitutes the empty default and the setter rejects null.
        /// </summary>
        private string shortDescription_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ShortDescription {
          get { return shortDescription_ ?? ShortDescriptionDefaultValue; }
          set {
            shortDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "short_description" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasShortDescription { get { return shortDescription_ != null; } }
        /// <summary>Clears the value of the "short_description" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearShortDescription() {
          shortDescription_ = null;
        }

        /// <summary>Field number for the "long_description" field.</summary>
        public const int LongDescriptionFieldNumber = 3;
        private static readonly string LongDescriptionDefaultValue = "";

        /// <summary>
        /// Same presence rule for field 3: null is unset, an assigned empty string is set.
        /// </summary>
        private string longDescription_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string LongDescription {
          get { return longDescription_ ?? LongDescriptionDefaultValue; }
          set {
            longDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "long_description" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasLongDescription { get { return longDescription_ != null; } }
        /// <summary>Clears the value of the "long_description" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearLongDescription() {
          longDescription_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as FaceData);
        }

        /// <summary>
        /// Gid is compared through object.Equals, so two absent Gids match. Strings go through
        /// their getters, so unset equals the empty string, and unknown fields must match too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(FaceData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(Gid, other.Gid)) return false;
          if (ShortDescription != other.ShortDescription) return false;
          if (LongDescription != other.LongDescription) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Same scheme as the request: start at 1 and XOR in each present field and the unknown
          // fields.
          int hash = 1;
          if (gid_ != null) hash ^= Gid.GetHashCode();
          if (HasShortDescription) hash ^= ShortDescription.GetHashCode();
          if (HasLongDescription) hash ^= LongDescription.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2. The order and presence
          // checks must stay in step with CalculateSize.
          if (gid_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Gid);
          }
          if (HasShortDescription) {
            output.WriteRawTag(18);
            output.WriteString(ShortDescription);
          }
          if (HasLongDescription) {
            output.WriteRawTag(26);
            output.WriteString(LongDescription);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Mirrors the writer; e.g. with only a Gid whose own body is 4 bytes, the size is 1 tag
          // byte + 1 length byte + 4 = 6.
          int size = 0;
          if (gid_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
          }
          if (HasShortDescription) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortDescription);
          }
          if (HasLongDescription) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(LongDescription);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// A present Gid merges into a new or existing Gid here, set strings overwrite, and a null
        /// other is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(FaceData other) {
          if (other == null) {
            return;
          }
          if (other.gid_ != null) {
            if (gid_ == null) {
              Gid = new global::Pb.CmnSys.Gid();
            }
            Gid.MergeFrom(other.Gid);
          }
          if (other.HasShortDescription) {
            ShortDescription = other.ShortDescription;
          }
          if (other.HasLongDescription) {
            LongDescription = other.LongDescription;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          // Same loop as the request's reader: tag 0 stops, tags 10, 18 and 26 fill fields 1 to 3,
          // a repeated 10 merges into the Gid, and any other tag is kept as an unknown field.
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              if (gid_ == null) {
                Gid = new global::Pb.CmnSys.Gid();
              }
              input.ReadMessage(Gid);
              break;
            }
            case 18: {
              ShortDescription = input.ReadString();
              break;
            }
            case 26: {
              LongDescription = input.ReadString();
              break;
            }
          }
          }
        }

      }

    }
  }

}
#endregion

#endregion Designer generated code
